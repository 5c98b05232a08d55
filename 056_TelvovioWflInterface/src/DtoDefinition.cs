using System.Collections.Generic;
using Telvovio.General;
using Telvovio.Psr.Interface;
using Telvovio.Gin.Interface;

namespace Telvovio.Wfl.Interface
{
    //WFLVDFK - dokumenty FK
    [GTable("wflvdfk")]
    public class GWflvdfkDto : IGDto, IGWflMinimalDetailDto
    {
        /// <summary>
        /// Composite key: ixp_zdroj (Order 1) with radek_dfk (Order 2) identifies a row; both are
        /// required, so a record missing either cannot be stored.
        /// </summary>
        [GKey(Order = 1)]
        [GRequired]
        [GLength(12)]
        public GString ixp_zdroj;                              // "ixp_zdroj"                GSTRING (12)
        /// <summary>
        /// Also marked as key but without an Order, so its position in the key relative to
        /// ixp_zdroj and radek_dfk is not fixed by this attribute.
        /// </summary>
        [GKey]
        [GRequired]
        [GLength(12)]
        public GString ixp { get; set; }
        public GInt16 rok;                               // "rok"                      GINT(2)           Rok vzniku FK
        /// <summary>
        /// Row number within one source document; together with ixp_zdroj it must be unique, so a
        /// duplicate number under the same source collides on the key.
        /// </summary>
        [GKey(Order = 2)]
        [GRequired]
        public GInt32 radek_dfk;                          // "RADEK_DFK"                GNUMERIC(4)       Pořadové číslo řádku FK v rámci fin. operace.
        [GLength(12)]
        public GString ixs_fun_po;                             // "IXS_FUN_PO"               GSTRING(12)       Funkce (vnitřní - uživatel), kterási přeje za služby DFK. Není to tedy požadavek.
        [GLength(254)]
        public GString popis_dfk_po;                            // "popis_dfk_po"             GSTRING(254)      Slovní popis služeb, které chce žadatel toto DFK vyhotovit.
        [GLength(12)]
        public GString ixs_fun_sr;                             // "IXS_FUN_SR"               GSTRING(12)       Funkce,  u které byla žádost DFK později zaevidována dle pokynu pracovníka a následně začala být schvalována.
        [GLength(254)]
        public GString popis_dfk_sr;                            // "popis_dfk_sr"             GSTRING(254)      Popis žádosti.
        [GLength(12)]
        public GString ixs_fun_hu;                             // "IXS_FUN_HU"               GSTRING(12)       Funkce, která dodala finanční kontrolu.
        [GLength(254)]
        public GString popis_dfk_hu;                            // "popis_dfk_HU"             GSTRING(254)      Popis dodaného DFK.
        [GRequired]
 	    public GInt16 aktivita;                           // "AKTIVITA"                 GNUMERIC(1)       (0) realizováno (1)činí se (2)odloženo    (3) perm (4)navržena ke zrušení (5)zrušen
        [GRequired]
        public GDateTime dat_zmena;                       // "DAT_ZMENA"                GDT(23)           Datum poslední modifikace wflvdfk
        [GRequired]
        [GLength(12)]
        public GString zmenu_prov;                             // "ZMENU_PROV"               GSTRING(12)       název úlohy který naposled zmenl řádek
        public GInt16 krg_rsp;                           // "KRG_RSP"                  GNUMERIC(3)       Kategorie okruhů ERUD, která odpovídá za zpracování požadavku na ověření a schválení FK.
        /// <summary>
        /// Empty or zero means this record's source is primary; any other value marks it secondary
        /// and names the first source.
        /// </summary>
        [GLength(12)]             
        public GString ixp_zdroj_prim;                         // "IXP_ZDROJ_PRIM"           GSTRING(12)        pokud nula, pak je JNP zdroje primární, pokud <>0 je sekundární a hodnota je prvním zdrojem.
        public GInt16 stav_pis;                          // "STAV_PIS"                 GNUMERIC(1)        stav vyhotovení
        public GString akt_znacka;                            // "akt_znacka"
        public GInt16 stav_vyriz;
        public GString stav_vyriz_txt;
        public GInt16 s_odes_epk;
        public GInt16 s_schval;
        [GLength(12)]
        public GString ixs_spd;
        [GLength(12)]
        public GString ixs_fun_zdroj;                          //funkce, z jake byl vznesen pozadavek na vytvoreni podrizeneho FK
        public GString ixs_typ;
        public GInt16 ktg_typ;
        public GString ixs_typ_txt;
        public GDateTime dat_pod;
        public GDate dat_vyriz;
        public GDate dat_ukon;
        //original
        public GInt16 s_fyz;
        public GInt16 s_ele;
        public GInt16 s_sgn;
        //dist_import
        public GInt16 typ_spis;
        public GInt16 s_prij;
        public GInt16 priz_cj;
        public GInt16 puvod;
        public GInt16 priz_spis;
        public GInt16 typ_ag;
        public GInt16 stav_dist;
        public GString ixs_fun;
        public GInt16 aktivita_spd;
        public GString vyrizeni_txt;
        public GString stav_pis_txt;
        public GString stav_vyriz_tx;
        public GDateTime dat_odes_epk;
        public GDate dat_pod_column;
        public GDateTime dat_vyriz_spd;
        public GDate dat_vyriz_column;
        public GString zpracovatel;
        public GString stav_vyriz_joined;
        public GString ixs_ssa;
        public GDateTime dat_odes;

        public TypEntityIco typ_entity_ico;
        public VlastnictviRedistribuceIco vlastnictvi_redistribuce_ico;
        public FKTypProcesu typ_procesu;
        public FKStavKontroly stav_kontroly;
        public GString ixs_fun_txt;
        public GString ixs_fun_zdroj_txt;
        public GString zpracovatel_txt;
        public GString ixs_ssa_txt;
        public GString preset_ixs_ssa;

        public GWflvdfkDto() { }
    }

    /// <summary>
    /// Payload describing payment details of a control; amounts are decimals and the split between
    /// c_mena, c_celk and c_sch is not checked here.
    /// </summary>
    public class GFinancniKontrolaUPD : IGDto
    {
        public GString ac_ag;
        public GString ixs_typ;
        public GString ixs_esu;
        public GString popis;
        public GDecimal c_mena;
        public GDecimal mena;
        public GDecimal c_celk;
        public GDecimal c_sch;
        public GString ixp_pfk;
        public GDateTime dat_spl;
        public GString ucs;
        public GInt16 typ_ag;
    }

    /// <summary>
    /// Saves a control together with its approval steps; the popis_dfk_* fields repeat the texts
    /// also held on dto, so both copies must agree when they are written.
    /// </summary>
    public class GFinancniKontrolaSaveDto : IGDto
    {
        public GWflvdfkDto dto;
        public GString ixs_ssa;
        /// <summary>
        /// Approval steps saved with the control; ukonySaved records whether they have already been
        /// stored.
        /// </summary>
        public List<GWflSchvalovaciProcesDto> ukony;
        public GString popis_dfk_po;
        public GString popis_dfk_hu;
        public GString popis_dfk_sr;
        public GString typ_pozad_pod_txt;
        public GBoolean ukonySaved;
    }

    /// <summary>
    /// Groups several ktg_typ values under one name; the array may be empty or null, so readers
    /// must handle both.
    /// </summary>
    public class GHFinancniKontrolaKtgTypDto : IGDto
    {
        public GString name;
        public GInt16[] ktg_typ;
    }


    /// <summary>
    /// Input for checking which role a control is passed to; radek_sab and ixs_sro select the
    /// approval row, ixp and rok the document.
    /// </summary>
    public class GFinancniKontrolaIxsFunCheckInputDto : IGDto
    {
        public GString ixs_ssa;
        public GInt32 radek_sab;
        public GString ixs_sro;
        public GString ixs_fun;
        public GString ixp;
        public GInt16 rok;
        public GString id_alg;
    }

    /// <summary>
    /// Result of that check; ixs_fun_komu is the role the control goes to, returned for the same
    /// radek_sab and ixs_sro as the input.
    /// </summary>
    public class GFinancniKontrolaIxsFunCheckOutputDto : IGDto
    {
        public GInt32 radek_sab;
        public GString ixs_sro;
        public GString ixs_fun_komu;
        public GString fun_komu_rf;
    }
}
