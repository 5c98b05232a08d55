/*
 * Carries one rzaspri record keyed by ixs_zak, with its coded fields, amounts, dates, workflow
 * states and flags. Nearly every member is tagged with a GFragment name: minimum, full, remnants,
 * foreach, detail, three WFL_ groups or DSG_FRAGMENT. These tags group the record's members into
 * named subsets. Many coded GInt16 members have a GString _txt companion holding their text, and a
 * few have a bool _ena flag. The type inherits GIconCalculatorDto and implements
 * IGWflMinimalDetailDto and IGControlsSystemAggregatedEntityUsage.
 */
using Telvovio.Gin.Interface;
using Telvovio.General;
using Telvovio.Wfl.Interface;

namespace Telvovio.Pap.Interface
{
  [GTable("rzaspri", DbRefresh = false, DbFromVersion = "390.0.0")]
  public class GRzaspriDto : GIconCalculatorDto, IGWflMinimalDetailDto, IGControlsSystemAggregatedEntityUsage
  {
    /// <summary>
    /// Sole key column, required and non-nullable, at most 12 characters, placed in the minimum
    /// fragment with the other identifying members.
    /// </summary>
    [GKey, GRequired(GDbNullable.False), GLength(12), GFragment("minimum")]
    public GString ixs_zak;

    [GLength(50), GFragment("full")]
    public GString nazev_rf;

    /// <summary>
    /// Unlike most string columns here, hlav_pred_pop has no GLength.
    /// </summary>
    [GFragment("minimum")]
    public GString hlav_pred_pop;

    [GLength(4), GFragment("remnants")]
    public GString lic;

    [GLength(10), GFragment("remnants")]
    public GString ico;

    [GLength(10), GFragment("remnants")]
    public GString ucs;

    [GFragment("full")]
    public GInt16 rok_zal;

    [GFragment("full")]
    public GInt16 pocet_kompetentu;

    /// <summary>
    /// Every code and _txt pair in this class shares one fragment, as zpu_rea and zpu_rea_txt do in
    /// minimum; move both together when retagging.
    /// </summary>
    [GFragment("minimum")]
    public GInt16 zpu_rea;

    [GFragment("minimum")]
    public GString zpu_rea_txt;

    [GFragment("minimum")]
    public GInt16 kat_pza;

    [GFragment("minimum")]
    public GString kat_pza_txt;

    [GFragment("full")]
    public GInt16 pap_tza;

    [GFragment("full")]
    public GString pap_tza_txt;

    [GLength(100), GFragment("minimum")]
    public GString nazev;

    [GLength(30), GFragment("minimum")]
    public GString ac;

    [GLength(20), GFragment("minimum")]
    public GString ac_ag;

    [GFragment("minimum")]
    public GInt16 leg_usm;

    [GFragment("minimum")]
    public bool lze_poslat_dokumenty;

    [GFragment("minimum")]
    public GString ac_sml;

    [GFragment("minimum")]
    public GString leg_usm_txt;

    [GFragment("full")]
    public GString cis_real;

    /// <summary>
    /// cis_real_ena shares full with cis_real, as ixs_fun_komp_ena shares remnants with
    /// ixs_fun_komp.
    /// </summary>
    [GFragment("full")]
    public bool cis_real_ena;

    [GFragment("full")]
    public GString cis_real_nazev;

    [GLength(12), GFragment("remnants")]
    public GString ixs_fun_komp;

    [GFragment("remnants")]
    public bool ixs_fun_komp_ena;

    [GLength(12), GFragment("minimum")]
    public GString ixs_fun_akt;

    [GFragment("minimum")]
    public GString ixs_fun_akt_txt;

    [GFragment("full")]
    public GInt16 def_fzc;

    [GFragment("full")]
    public GString def_fzc_txt;

    [GFragment("minimum")]
    public GInt16 s_zak;

    [GFragment("minimum")]
    public GString s_zak_txt;

    [GFragment("minimum")]
    public GDate dat_zal;

    [GFragment("full")]
    public GInt16 pre_urc;

    [GFragment("full")]
    public GString pre_urc_txt;

    [GFragment("full")]
    public GInt16 lim_zak;

    [GFragment("full")]
    public GString lim_zak_txt;

    [GFragment("full")]
    public GInt16 rez_pri;

    [GFragment("full")]
    public GString rez_pri_txt;

    /// <summary>
    /// fin_od and fin_do are 16-bit values in full, whereas the related-looking rokMes_od is a
    /// GString.
    /// </summary>
    [GFragment("full")]
    public GInt16 fin_od;

    [GFragment("full")]
    public GInt16 fin_do;

    [GFragment("full")]
    public GInt16 tfi_pri;

    [GFragment("full")]
    public GString tfi_pri_txt;

    [GFragment("full")]
    public GString rokMes_od;

    [GFragment("minimum")]
    public GInt16 leg_usm_par;

    [GFragment("minimum")]
    public GString leg_usm_par_txt;

    [GFragment("full")]
    public GInt16 dan_typ;

    [GFragment("full")]
    public GString dan_typ_txt;

    /// <summary>
    /// Unlike the amounts in GEvzvvzcDto, none of the GDecimal members here carries GRequired.
    /// </summary>
    [GFragment("full")]
    public GDecimal dan_proc;

    [GFragment("minimum")]
    public GDecimal castka_sml;

    [GFragment("full")]
    public GDecimal c_sum;

    [GFragment("full")]
    public GDecimal c_predp_bez;

    [GFragment("full")]
    public GDecimal c_predp;

    [GFragment("full")]
    public GInt16 jrb_urc;

    [GFragment("minimum")]
    public GInt16 priz_uza_zak;

    [GFragment("full")]
    public GInt16 priz_rea_aukce;

    [GFragment("remnants")]
    public GInt16 mena;

    [GFragment("remnants")]
    public GString mena_txt;

    [GFragment("remnants")]
    public GDecimal c_mena;

    [GLength(254), GFragment("remnants")]
    public GString poznamka;

    [GFragment("remnants")]
    public GInt16 priz_cast;

    [GFragment("remnants")]
    public GInt16 priz_relcas;

    /// <summary>
    /// ixs_pri_nad and ac_ag_nad are both capped at 12 characters, while ac_ag itself allows 20.
    /// </summary>
    [GLength(12), GFragment("full")]
    public GString ixs_pri_nad;

    [GLength(12), GFragment("full")]
    public GString ac_ag_nad;

    [GFragment("full")]
    public GInt16 vri_pri;

    [GFragment("full")]
    public GString vri_pri_txt;

    [GFragment("full")]
    public GInt16 dri_pri;

    [GFragment("full")]
    public GString dri_pri_txt;

    [GFragment("full")]
    public GInt16 pri_zak;

    [GFragment("full")]
    public GString pri_zak_txt;

    [GFragment("full")]
    public GDateTime dat_zmena;

    [GFragment("full")]
    public GDateTime dat_nen;

    [GFragment("full")]
    public GDateTime dat_poslPrenosNen;

    [GLength(12), GFragment("full")]
    public GString zmenu_prov;

    [GFragment("full")]
    public GString zmenu_prov_txt;

    [GLength(12), GFragment("minimum")]
    public GString ixp_den;

    [GFragment("minimum")]
    public GString ixp_den_nazev;

    [GFragment("remnants")]
    public GInt16 ner_zak;

    [GFragment("remnants")]
    public GString ner_zak_txt;

    [GFragment("remnants")]
    public GInt16 duz_zak;

    [GFragment("remnants")]
    public GString duz_zak_txt;

    [GFragment("full")]
    public GDate dat_zru;

    [GFragment("full")]
    public GInt16 kpr_urc;

    [GFragment("full")]
    public GString kpr_urc_txt;

    [GFragment("full")]
    public GInt16 priz_bfin;

    [GFragment("full")]
    public GDate dat_pred_ozn;

    [GFragment("full")]
    public GInt16 priz_pred_ozn;

    [GFragment("remnants")]
    public GInt16 priz_vaz_spis;

    [GFragment("remnants")]
    public GInt16 def_vaz_sml;

    /// <summary>
    /// Seven numbered date pairs follow, each with a _p and an _s member, all in the full fragment.
    /// </summary>
    [GFragment("full")]
    public GDate dat_tp1_p;

    [GFragment("full")]
    public GDate dat_tp1_s;

    [GFragment("full")]
    public GDate dat_tp2_p;

    [GFragment("full")]
    public GDate dat_tp2_s;

    [GFragment("full")]
    public GDate dat_tp3_p;

    [GFragment("full")]
    public GDate dat_tp3_s;

    [GFragment("full")]
    public GDate dat_tp4_p;

    [GFragment("full")]
    public GDate dat_tp4_s;

    [GFragment("full")]
    public GDate dat_tp5_p;

    [GFragment("full")]
    public GDate dat_tp5_s;

    [GFragment("full")]
    public GDate dat_tp6_p;

    [GFragment("full")]
    public GDate dat_tp6_s;

    [GFragment("full")]
    public GDate dat_tp7_p;

    [GFragment("full")]
    public GDate dat_tp7_s;

    [GFragment("full")]
    public GDecimal c_fprof;

    [GFragment("full")]
    public GDecimal c_sch_bez;

    [GFragment("full")]
    public GDecimal c_sch;

    [GFragment("full")]
    public GDate dat_sch;

    [GFragment("remnants")]
    public GDecimal c_uhr_bez;

    [GFragment("remnants")]
    public GDecimal c_uhr;

    /// <summary>
    /// Only the _inen flag and number sit in minimum; the vevz, prof and etrz variants and
    /// vz_cislo_ivz sit in remnants. vz_cislo_inen also lacks the GLength(30) that the other
    /// numbers have.
    /// </summary>
    [GFragment("minimum")]
    public GInt16 priz_zve_inen;

    [GFragment("remnants")]
    public GInt16 priz_zve_vevz;

    [GFragment("remnants")]
    public GInt16 priz_zve_prof;

    [GFragment("remnants")]
    public GInt16 priz_zve_etrz;

    [GFragment("minimum")]
    public GString vz_cislo_inen;

    [GLength(30), GFragment("remnants")]
    public GString vz_cislo_vevz;

    [GLength(30), GFragment("remnants")]
    public GString vz_cislo_prof;

    [GLength(30), GFragment("remnants")]
    public GString vz_cislo_etrz;

    [GLength(30), GFragment("remnants")]
    public GString vz_cislo_ivz;

    [GFragment("remnants")]
    public GInt16 poc_casti;

    /// <summary>
    /// These four members are auto-properties rather than fields, so reflection that reads fields
    /// alone, such as Type.GetFields, skips them.
    /// </summary>
    [GLength(12), GFragment("remnants")]
    public GString ixp { get; set; }
    [GFragment("remnants")]
    public GInt16 preevidence { get; set; }

    [GFragment("remnants")]
    public GString el_obraz_typ { get; set; }
    [GFragment("remnants")]
    public GString el_obraz_soubor { get; set; }

    /// <summary>
    /// Six members form the foreach fragment, kept apart from both the full and remnants groups.
    /// </summary>
    [GFragment("foreach")]
    public GInt16 financovani;

    [GFragment("foreach")]
    public GInt32 vazbyPP;

    [GFragment("foreach")]
    public GInt32 vazbyPPRok;

    [GFragment("foreach")]
    public GString zda_fk_pri;

    [GFragment("foreach")]
    public GString zda_revo;

    [GFragment("foreach")]
    public GInt16 zda_revo_p;

    /// <summary>
    /// vlastnosti has no GFragment, and neither do kod_tzp, zapisHist or zahajeni.
    /// </summary>
    public GGinVlastnostiDataDto vlastnosti;

    /// <summary>
    /// Three workflow states share type GWflvdfkDto, each under its own fragment name: WFL_FK,
    /// WFL_UK and WFL_PK.
    /// </summary>
    [GFragment("WFL_FK")]
    public GWflvdfkDto stav_fk;

    [GFragment("WFL_UK")]
    public GWflvdfkDto stav_uk;

    [GFragment("WFL_PK")]
    public GWflvdfkDto stav_pk;

    [GFragment("minimum")]
    public bool autor;

    [GFragment("minimum")]
    public bool prideleno;

    public GInt16 kod_tzp;

    [GFragment("minimum")]
    public GString znak_s;

    [GFragment("full")]
    public GInt16 count;

    /// <summary>
    /// The kpi_ group holds one GDecimal and four bool members, all in remnants.
    /// </summary>
    [GFragment("remnants")]
    public GDecimal kpi_financovani;

    [GFragment("remnants")]
    public bool kpi_harmonogram;

    [GFragment("remnants")]
    public bool kpi_vazbaNaPlan;

    [GFragment("remnants")]
    public bool kpi_blokaceZdroju;

    [GFragment("remnants")]
    public bool kpi_prirazenoKeSpisu;

    [GFragment("remnants")]
    public GString ixs_zak_mza;

    [GFragment("remnants")]
    public GString akt_znacka;
    [GFragment("minimum")]
    public GInt32 pocet_nabidek;

    [GFragment("remnants")]
    public GInt32 ser_cis;

    [GFragment("remnants")]    
    public GInt16 mode_gen_drd;

    [GFragment("remnants")]
    public GString mode_gen_drd_txt;

    [GFragment("remnants")]
    public GInt16 pocetPKS;
    public bool zapisHist;
    /// <summary>
    /// readOnly and readOnlyBezZR start true on every new instance, while the untagged zapisHist
    /// and zahajeni default to false.
    /// </summary>
    [GFragment("detail")]
    public bool readOnly = true;
    [GFragment("detail")]
    public bool readOnlyBezZR = true;
    public bool zahajeni;

    /// <summary>
    /// The only member in DSG_FRAGMENT, and declared as an auto-property rather than a field.
    /// </summary>
    [GFragment("DSG_FRAGMENT")]
    public GControlsSystemAggregatedDto ControlsSystemAggregated { get; set; }
  }
}
