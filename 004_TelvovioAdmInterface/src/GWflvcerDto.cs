/*
 * Maps one row of the wflvcer table, whose key has four parts: ixs_cer, then ixs, lic and por_zast
 * with Orders 1 to 3. The class therefore implements IGDtoWithCompositeKey. Beyond the key it
 * stores a required validity range and three pairs of timestamp and user columns.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("wflvcer", DbRefresh = false, DbFromVersion = "386.02.47.")]
    public class GWflvcerDto : IGDto, IGDtoWithCompositeKey
    {
        [GKey]
        [GRequired]
        [GLength(12)]
        public GString ixs_cer;

        [GKey(Order = 1)]
        [GRequired]
        [GLength(12)]
        public GString ixs;

        [GKey(Order = 2)]
        [GRequired]
        [GLength(4)]
        public GString lic;

        /// <summary>
        /// por_zast is the only numeric part of the key, and it must be set like the three string
        /// parts.
        /// </summary>
        [GKey(Order = 3)]
        [GRequired]
        public GInt16 por_zast;

        [GRequired]
        [GLength(3)]
        public GString ix;

        [GLength(254)]
        public GString poznamka;

        [GRequired]
        public GDateTime dat_od;

        [GRequired]
        public GDateTime dat_do;

        [GRequired]
        public GInt16 aktivita;

        [GRequired]
        public GDateTime dat_zmena;

        [GRequired]
        [GLength(12)]
        public GString zmenu_prov;

        [GLength(12)]
        public GString ixb;

        /// <summary>
        /// dat_zadost, dat_schval and dat_zam may each be left unset. Their matching
        /// zmenu_prov_zadost, zmenu_prov_schval and zmenu_prov_zam are all marked GRequired.
        /// </summary>
        public GDateTime dat_zadost;

        public GDateTime dat_schval;

        public GDateTime dat_zam;

        [GRequired]
        [GLength(12)]
        public GString zmenu_prov_zadost;

        [GRequired]
        [GLength(12)]
        public GString zmenu_prov_schval;

        [GRequired]
        [GLength(12)]
        public GString zmenu_prov_zam;

        [GRequired]
        public GDateTime dat_mpd2;
    }
}
