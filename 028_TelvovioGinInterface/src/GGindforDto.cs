using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// DTO pro tabulku gindfor
    /// </summary>
    [GTable("gindfor", DbRefresh = false, DbFromVersion = "388.0.0")]
    public class GGindforDto : IGDtoWithCompositeKey
    {
        /// <summary>
        /// Klíč formulářů.
        /// </summary>
        [GKey]
        [GIxs]
        public GString ixs_for;

        /// <summary>
        /// Název referenčního sloupce (pro FTXML obou TADS_ATRIBUTY_DOKUMENT i GORIS_ATRIBUTY_DOKUMENT z tabulky ginsfor0, pro femxml názevSloupce z tabulky ginsosl0). PK
        /// </summary>
        [GKey(Order = 1)]
        [GLength(240)]
        public GString sloupec;

        /// <summary>
        /// poznámka;                                                                 ,YES,,254
        /// </summary>
        [GLength(254)]
        public GString poznamka;

        /// <summary>
        /// datum změny                                                               ,YES,,7
        /// </summary>
        public GDateTime dat_zmena;

        /// <summary>
        /// Změnu provedl.
        /// </summary>
        [GLength(12)]
        public GString zmenu_prov;

        /// <summary>
        /// název;                                                                    ,YES,,254
        /// </summary>
        [GLength(254)]
        public GString nazev;

        /// <summary>
        /// popis;                                                                    ,YES,,254
        /// </summary>
        [GLength(254)]
        public GString popis;

        /// <summary>
        /// Příznak, kdy je použití atributu povinné, volitelné nebo nepoužívané (typ 2,1,0)                                                                                                                                                                                                                              ,YES,,2
        /// </summary>
        public GInt16 priz_pouz;

        /// <summary>
        /// typ pole (1=textbox,2=combobox,3=zúužený combobox,4=checkbox);            ,YES,,2
        /// </summary>
        public GInt16 druh_pole;

        /// <summary>
        /// zobrazení doplňující informace do volby combo (simatrib.uda)              ,YES,,254
        /// </summary>
        [GLength(254)]
        public GString ukaz_hodnota;

        /// <summary>
        /// příznak pole;                                                             ,YES,,2
        /// </summary>
        public GInt16 priz_pole;

        /// <summary>
        /// datový typ (1=string;2=int;3=datum;4=float);                              ,YES,,2
        /// </summary>
        public GInt16 dat_typ;

        /// <summary>
        /// velikost;                                                                 ,YES,,2
        /// </summary>
        public GInt16 velikost;

        /// <summary>
        /// Kod formuláře, ktery je cilovým pro přenesení atributů pro vznik vektorových prací (GORIS_ATRIBUTY_DOKUMENT)  ,YES,,40
        /// </summary>
        [GLength(254)]
        public GString kod_form;

        /// <summary>
        /// XPATH pro mapování elementu do sloupečku v tabulce                                    ,YES,,4000
        /// </summary>
        [GLength(4000)]
        public GString xml_xpath;

        /// <summary>
        /// Typ mapování do tabulky (GINFIK_SPIS_META_UDAJE)
        /// </summary>
        public GInt16 typ_mapovani;

        /// <summary>
        /// Hodnota set v případě konstanty - typ_mapovani = pevna_hodnota
        /// </summary>
        [GLength(1000)]
        public GString pevna_hodnota;
    }
}
