/*
 * Fields of table ekocprk, keyed by the 16-bit priz_kom, which GEkoskomDto also carries as a
 * required field.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable(DbRefresh = false, DbFromVersion = "524.01.20.", Name = "ekocprk")]
    public class GEkocprkDto : IGDto
    {
        [GKey]
        [GRequired]
        public GInt16 priz_kom;

        [GLength(50)]
        public GString priz_kom_txt;

        public GInt16 k_v;

        [GLength(15)]
        public GString k_s;
    }
}
