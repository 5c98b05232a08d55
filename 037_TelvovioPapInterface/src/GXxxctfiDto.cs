/*
 * Pairs a required GInt16 key typ_fin with a text field of at most 50 characters.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
    public class GXxxctfiDto : IGDto
    {
        [GRequired, GKey]
        public GInt16 typ_fin;
        [GLength(50)]
        public GString typ_fin_txt;
    }
}
