using System.Data.Common;
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Database object, modeling table WFLVCEX
    /// </summary>
    [GTable("wflvcex", DbRefresh = false, DbFromVersion = "388.02.66.")]
    public class GWflvcexDto : IGDto
    {
        /// <summary>
        /// ix_cer cerny obdelnik
        /// </summary>
        [GKey, GRequired, GLength(12)]
        public GString ixs_cer;
        /// <summary>
        /// identifikator externiho prostredi
        /// </summary>
        [GRequired, GLength(12)]
        public GString ixs_ext;
        /// <summary>
        /// poznamka o zmene
        /// </summary>
        [GLength(254)]
        public GString poznamka;
        /// <summary>
        /// aktivita polozky
        /// </summary>
        [GRequired]
        public GInt16 aktivita;
        /// <summary>
        /// datum posledniho prihlaseni uzivatele do Ginisu a zmeny
        /// </summary>
        [GRequired]
        public GDateTime dat_zmena;
        /// <summary>
        /// Uzivatel, ktery zmenu provedl
        /// </summary>
        [GRequired, GLength(12)]
        public GString zmenu_prov;
    }

    /// <summary>
    /// Database object, modeling table WFLVCEX
    /// </summary>
    public class GWflvcexExtDto : GWflvcexDto
    {
        /// <summary>
        /// nazev cerneho obdelniku
        /// </summary>
        public GString nazev_cer;
    }
}
