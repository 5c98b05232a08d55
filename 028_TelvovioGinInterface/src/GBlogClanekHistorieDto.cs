using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// History row keyed by article plus ser_cislo (Order = 1); unlike GBlogClanekDto, priorita_clb
    /// here is a plain GInt16 and most fields are required.
    /// </summary>
    [GTable("ginhclb")]
    public class GBlogClanekHistorieDto : IGDtoWithCompositeKey
    {
        #region members

        [GKey, GRequired, GLength(12)]
        public GString ixs_clb; // = "ixs_clb"; fragment: ""; fields:  PhysicalName=IXS_CLB
        [GKey(Order = 1), GRequired]
        public GInt32 ser_cislo; // = "ser_cislo"; fragment: ""; fields:  PhysicalName=SER_CISLO
        [GRequired, GLength(12)]
        public GString ixs_blg; // = "ixs_blg"; fragment: ""; fields:  PhysicalName=IXS_BLG
        [GRequired, GLength(100)]
        public GString nazev; // = "nazev"; fragment: ""; fields:  PhysicalName=NAZEV
        public GBlob obsah; // = "obsah"; fragment: ""; fields:  PhysicalName=OBSAH
        [GLength(254)]
        public GString tagy;
        [GRequired]
        public GDateTime dat_od; // = "dat_od"; fragment: ""; fields:  PhysicalName=DAT_OD
        [GRequired]
        public GDateTime dat_do; // = "dat_do"; fragment: ""; fields:  PhysicalName=DAT_DO
        [GRequired]
        public GInt16 priorita_clb; // = "priorita_clb"; fragment: ""; fields:  PhysicalName=PRIORITA_CLB
        [GLength(254)]
        public GString poznamka; // = "poznamka"; fragment: ""; fields:  PhysicalName=POZNAMKA
        [GRequired]
        public GInt16 aktivita; // = "aktivita"; fragment: ""; fields:  PhysicalName=AKTIVITA
        [GRequired]
        public GDateTime dat_zmena; // = "dat_zmena"; fragment: ""; fields:  PhysicalName=DAT_ZMENA
        [GRequired, GLength(12)]
        public GString zmenu_prov; // = "zmenu_prov"; fragment: ""; fields:  PhysicalName=ZMENU_PROV
        public GString stav_txt; // = "stav_txt"; fragment: ""; fields:  PhysicalName=STAV_TXT
        public GString priorita_clb_txt; // = "priorita_clb_txt"; fragment: ""; fields:  PhysicalName=PRIORITA_CLB_TXT
        public GString blog_txt; // = "blog_txt"; fragment: ""; fields:  PhysicalName=BLOG_TXT
        public GString zmenu_prov_txt; // = "zmenu_prov_txt"; fragment: ""; fields:  PhysicalName=ZMENU_PROV_TXT

        #endregion members
    }
}
