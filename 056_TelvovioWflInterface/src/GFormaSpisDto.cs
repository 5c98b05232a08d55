/*
 * Pairs a TypFormyDokumentu value with a popis string; data only.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    public class GFormaSpisDto : IGDto
    {
        public TypFormyDokumentu typ_formy { get; set; }
        public GString popis { get; set; }
    }
}
