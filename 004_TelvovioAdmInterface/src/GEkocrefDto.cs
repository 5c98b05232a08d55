/*
 * Fields of table ekocref, keyed by the 16-bit rezim_fin; GEkosucsDto and GEkosuusDto both hold a
 * required rezim_fin of that type.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable(DbRefresh = false, DbFromVersion = "388.03.70.", Name = "ekocref")]
    public class GEkocrefDto : IGDto
    {
        [GKey]
        [GRequired]
        public Telvovio.General.GInt16 rezim_fin;

        [GLength(50)]
        public Telvovio.General.GString rezim_fin_txt;

        public Telvovio.General.GInt16 k_v;

        [GLength(15)]
        public Telvovio.General.GString k_s;
    }
}
