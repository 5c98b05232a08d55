/*
 * Fields of table ekocpov, keyed by the 16-bit priz_osv; GEkososeDto has a required priz_osv of
 * the same type.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable(DbRefresh =false, DbFromVersion = "390.04.41.", Name = "ekocpov")]
    public class GEkocpovDto : IGDto
    {
        [GKey]
        [GRequired]
        public Telvovio.General.GInt16 priz_osv;

        [GLength(50)]
        public Telvovio.General.GString priz_osv_txt;

        public Telvovio.General.GInt16 k_v;

        [GLength(15)]
        public Telvovio.General.GString k_s;
    }
}
