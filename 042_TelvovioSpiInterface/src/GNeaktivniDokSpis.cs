/*
 * Declares three data-transfer classes that implement IGDto and carry the same GTable("Seznam")
 * marker. Each is a flat set of public fields typed with the G wrapper types GString, GInt16,
 * GInt32, GDate, GDateTime and GDecimal, with no logic of its own. Column shape comes only from
 * the field types and from attributes such as GKeyAttribute, GRequiredAttribute and
 * GLengthAttribute. Many field names recur across the classes with differing types or declared
 * lengths, so code moving values between them must follow each class's own declaration.
 */
using Telvovio.General.ApplicationInterface;
using Telvovio.General;

namespace Telvovio.Spi.Interface
{
    /// <summary>
    /// Interní seznam pro DGC
    /// </summary>
    [GTable("Seznam")]
    public class GNeaktivniDokSpisDto : IGDto
    {
        /// <summary>
        /// ixp is the first of the two fields marked required in this class, and the only one
        /// marked as key; its length of 12 matches the other ix-prefixed fields such as ixp_spis
        /// and ixs_zup.
        /// </summary>
        [GKeyAttribute]
        [GRequiredAttribute]
        [GLengthAttribute(12)]
        public GString ixp;

        [GLengthAttribute(4)]
        public GString lic;

        [GLengthAttribute(12)]
        public GString ixp_spis;

        [GLengthAttribute(12)]
        public GString ixs_zup;

        public GInt16 priz_spis;

        [GLengthAttribute(12)]
        public GString ixs_fun_akt;

        [GLengthAttribute(12)]
        public GString ixs_su_akt;

        /// <summary>
        /// The length here comes from a named constant on GLengthAttribute rather than a literal;
        /// the same enumLengthNazev100 constant is reused for typ_ag_txt, misto_vzniku and
        /// misto_vzniku_tooltip.
        /// </summary>
        [GLengthAttribute(GLengthAttribute.enumLengthNazev100)]
        public GString nazev;

        [GLengthAttribute(50)]
        public GString akt_znacka;

        public GInt16 priz_neevid;

        public GInt16 status_pis;

        public GInt16 stav_pis;

        public GInt16 stav_sul;

        /// <summary>
        /// stav_sul_txt takes its length from enumLengthPopis50, whereas the same-named field in
        /// GPrehledObecnyDto uses the literal 50.
        /// </summary>
        [GLengthAttribute(GLengthAttribute.enumLengthPopis50)]
        public GString stav_sul_txt;

        public GInt16 typ_duv_del;

        [GLengthAttribute(12)]
        public GString ixs_spi;

        [GLengthAttribute(12)]
        public GString zmenu_prov;

        public GInt16 stav_dist;

        public GInt16 typ_ag;

        [GLengthAttribute(GLengthAttribute.enumLengthNazev100)]
        public GString typ_ag_txt;

        public GInt16 ktg_typ;

        [GLengthAttribute(12)]
        public GString ixs_typ;

        public GInt16 s_prij;

        public GInt16 s_ssl;
        /// <summary>
        /// Three GDateTime fields with the dat_zmena prefix sit together here; only the first has a
        /// same-named field in the other two classes.
        /// </summary>
        public GDateTime dat_zmena;
        public GDateTime dat_zmena_wflspid;
        public GDateTime dat_zmena_wflspidxx;
        public GInt16 s_ele;
        public GInt16 s_fyz;
        [GLengthAttribute(GLengthAttribute.enumLengthNazev100)]
        public GString misto_vzniku;
        [GLengthAttribute(GLengthAttribute.enumLengthNazev100)]
        public GString misto_vzniku_tooltip;
        public GInt16 s_sgn;
        public GDateTime dat_pod;

        [GLengthAttribute(50)]
        public GString cs_akt_znacka;
        public GInt16 priz_view_ssl;

        [GLengthAttribute(1)]
        public GString uzo;
        
        [GLengthAttribute(5)]
        public GString spis_pl;

        [GLengthAttribute(50)]
        public GString spis_znak;

        [GLengthAttribute(12)]
        public GString ixs_fun_wfl;

        public GInt16 s_uloz;

        /// <summary>
        /// dat_uloz is declared as GDate, not GDateTime, unlike dat_zmena and dat_pod in this
        /// class.
        /// </summary>
        public GDate dat_uloz;

        [GLengthAttribute(12)]
        public GString ixs_su_wfl;

        /// <summary>
        /// [GRequired] is the C# short form of the GRequiredAttribute used on ixp, so s_odes is the
        /// second and last field in this class marked required.
        /// </summary>
        [GRequired]
        public GInt16 s_odes;

        [GLengthAttribute(300)]
        public GString vlastnik;

        [GLengthAttribute(GLengthAttribute.enumLengthPopis254)]
        public GString esu_txt;

        public GInt16 priz_cj;

        public GDate dat_vyriz;

        [GLengthAttribute(12)]
        public GString ixs_cj;

        [GLengthAttribute(12)]
        public GString ixs_lpc;

        public GInt16 puvod;

        public GInt16 s_schval;

        /// <summary>
        /// umisteni is declared with length 20 here but with length 100 in GPrehledObecnyDto.
        /// </summary>
        [GLengthAttribute(20)]
        public GString umisteni;

        public GInt16 st_utaj_id;

        public GInt16 wfl_pristup;

        [GLengthAttribute(2)]
        public GString skar_znak;
        public GInt16 skar_lhuta;

        public GInt16 rok_spo_uda;

        [GLengthAttribute(12)]
        public GString ixp_top;

        public GInt16 typ_spis;

        public GInt16 typ_ag_xx;

        public GInt16 skar_lhuta_spra;

        /// <summary>
        /// poznamka uses enumLengthPopis254 here, while GPrehledObecnyDto declares the same field
        /// with length 100.
        /// </summary>
        [GLengthAttribute(GLengthAttribute.enumLengthPopis254)]
        public GString poznamka;

        [GLengthAttribute(12)]
        public GString ixs_prior;

        [GLengthAttribute(50)]
        public GString akt_znacka_prior;

        public GInt16 stav_pis_prior;

        /// <summary>
        /// The blank line between this attribute and the field does not detach it; the
        /// enumLengthPopis300 length still applies to nazev_zmenu_prov_add.
        /// </summary>
        [GLengthAttribute(GLengthAttribute.enumLengthPopis300)]

        public GString nazev_zmenu_prov_add;

        public GInt16 info_ikon_add;

        public GInt16 m_vyber;

        /// <summary>
        /// m_err is the only GString in this class without a GLengthAttribute.
        /// </summary>
        public GString m_err;

        /// <summary>
        /// doctype_bitmap, typ_entity_ico and pozice_spis_ico are GInt32 fields that appear in the
        /// same order in GPrehledObecnyDto.
        /// </summary>
        public GInt32 doctype_bitmap;

        //Rozšíření ikonou dle typu entity
        public GInt32 typ_entity_ico;

        //Pozice spise
        public GInt32 pozice_spis_ico;
    }

    /// <summary>
    /// Aktivní seznam neevidovaných dokumentů a spisů
    /// </summary>
    [GTable("Seznam")]
    public class GNeevidDokSpisDto : IGDto
    {
        /// <summary>
        /// The key field here keeps the length of 12 but, unlike GNeaktivniDokSpisDto.ixp, carries
        /// no required marker; no field in this class is marked required.
        /// </summary>
        [GKeyAttribute]
        [GLengthAttribute(12)]
        public GString ixp;

        [GLengthAttribute(12)]
        public GString ixs_zup;

        public GInt16 priz_zup;

        public GInt16 priz_spis;

        [GLengthAttribute(12)]
        public GString ixp_spis;

        public GInt16 stav_sul;

        public GInt16 priz_vyp;
        public GInt16 priz_skn;

        [GLengthAttribute(5)]
        public GString spis_pl;

        [GLengthAttribute(50)]
        public GString spis_znak;

        [GLengthAttribute(2)]
        public GString skar_znak;
        public GInt16 skar_lhuta;

        [GLengthAttribute(GLengthAttribute.enumLengthNazev100)]
        public GString nazev;

        [GLengthAttribute(50)]
        public GString akt_znacka;

        [GLengthAttribute(12)]
        public GString ixs_su_od;

        [GLengthAttribute(12)]
        public GString ixs_spi;

        [GLengthAttribute(12)]
        public GString ixs_fun;

        /// <summary>
        /// Dates in this class mix GDate and GDateTime: dat_vyriz is GDate and dat_skartace is
        /// GDateTime, while GPrehledObecnyDto declares its dat_skartace as GDate.
        /// </summary>
        public GDate dat_vyriz;
        public GDateTime dat_pod;
        public GDateTime dat_skartace;
        public GDateTime dat_prij_spi;
        public GDateTime dat_zmena;

        [GLengthAttribute(12)]
        public GString zmenu_prov;
        
        [GLengthAttribute(50)]
        public GString poz_skar;
        public GDate dat_uzav;
        public GInt16 status_pis;

        [GLengthAttribute(GLengthAttribute.enumLengthPopis254)]
        public GString obsah_text;

        /// <summary>
        /// ixs_zmp_od carries GIxsAttribute with Pid set to false instead of a length, whereas
        /// GPrehledObecnyDto gives its ixs_zmp_od a GLengthAttribute of 12.
        /// </summary>
        [GIxsAttribute(Pid = false)]
        public GString ixs_zmp_od;

        /// <summary>
        /// pocet_pis and pocet_j, together with the _c pair below, are the only GInt32 fields in
        /// this class; the other whole-number fields are GInt16.
        /// </summary>
        public GInt32 pocet_pis;
        public GInt32 pocet_j;
        public GInt16 s_ele;
        public GInt16 s_fyz;

        public GInt16 priz_neevid;
        public GInt32 pocet_pis_c;
        public GInt32 pocet_j_c;

        [GLengthAttribute(12)]
        public GString ixb_neevid;
    }
    /// <summary>
    /// seznam pro zobrazení přehledu obecného
    /// </summary>
    [GTable("Seznam")]
    public class GPrehledObecnyDto : IGDto
    {
        /// <summary>
        /// Unlike the other two classes, GPrehledObecnyDto has no field marked with GKeyAttribute
        /// and none marked required, so ixp here carries only its length.
        /// </summary>
        [GLengthAttribute(12)]
        public GString ixp;

        [GLengthAttribute(12)]
        public GString ixs_zup;

        [GLengthAttribute(12)]
        public GString ixs_ulm;

        [GLengthAttribute(12)]
        public GString ixs_spis;

        [GLengthAttribute(12)]
        public GString ixs_zup_nad;

        public GInt16 priz_zup;
        public GInt16 priz_spis;

        [GLengthAttribute(12)]
        public GString ixb_sip;

        public GInt16 stav_sul;
        public GInt16 stav_pis;

        [GLengthAttribute(50)]
        public GString stav_sul_txt;
        public GInt16 priz_vyp;
        public GInt16 priz_skn;

        [GLengthAttribute(12)]
        public GString ixs_vsk;

        [GLengthAttribute(5)]
        public GString spis_pl;

        [GLengthAttribute(50)]
        public GString spis_znak;

        [GLengthAttribute(2)]
        public GString skar_znak;

        [GLengthAttribute(GLengthAttribute.enumLengthNazev100)]
        public GString spis_znak_nazev;

        public GInt16 skar_lhuta;
        public GInt16 rok_skartace;

        [GLengthAttribute(GLengthAttribute.enumLengthNazev100)]
        public GString nazev;

        [GLengthAttribute(GLengthAttribute.enumLengthNazev100)]
        public GString popis;

        [GLengthAttribute(50)]
        public GString akt_znacka;

        [GLengthAttribute(12)]
        public GString ixs_su_od;

        [GLengthAttribute(12)]
        public GString ixs_spi;

        [GLengthAttribute(12)]
        public GString ixs_fun;

        public GDate dat_vyriz;
        public GDate dat_skartace;
        public GDateTime dat_pod;
        public GDateTime dat_prij_spi;
        public GDateTime dat_zmena;

        [GLengthAttribute(12)]
        public GString zmenu_prov;
        public GDate dat_uzav;
        public GInt16 status_pis;

        [GLengthAttribute(12)]
        public GString ixs_zmp_od;
        public GInt16 skar_lhuta_spra;
        public GInt16 s_uzav;

        [GLengthAttribute(12)]
        public GString ixs_lpc;
        public GInt16 typ_ag;

        [GLengthAttribute(300)]
        public GString prevzato_od_txt;

        [GLengthAttribute(300)]
        public GString vlastnik;
        public GInt16 m_vyber;

        [GLengthAttribute(20)]
        public GString pocet_pis_jed_txt_add;

        [GLengthAttribute(30)]
        public GString znacka_zup;

        public GInt32 por_cislo;

        [GLengthAttribute(5)]
        public GString zkratka;
        public GInt16 kod_tyz;

        [GLengthAttribute(50)]
        public GString kod_tyz_txt;

        [GLengthAttribute(100)]
        public GString umisteni;
        /// <summary>
        /// bm is the only GDecimal field across the three classes.
        /// </summary>
        public GDecimal bm;
        public GInt16 rok;

        [GLengthAttribute(100)]
        public GString poznamka;

        [GLengthAttribute(300)]
        public GString prevzal_txt;

        public GDateTime dat_vzniku;
        public GInt32 poc_krabic;
        public GInt32 pocet_pis;
        public GInt32 pocet_j;

        public GInt16 s_ele;
        public GInt16 s_fyz;


        public GInt16 stav_ext_spi;

        [GLengthAttribute(50)]
        public GString id_ext_spi;
        public GInt16 priz_neevid;

        public GInt16 stav_spi;

        [GLengthAttribute(50)]
        public GString stav_spi_txt;
        public GInt16 priz_trans_log;

        [GLengthAttribute(50)]
        public GString por_cislo_add;
        
        public GInt16 typ_bal_add;
        /// <summary>
        /// rok_od_do_add is a GString without a declared length, placed beside the GInt16 pair
        /// rok_od and rok_do.
        /// </summary>
        public GString rok_od_do_add;
        public GInt16 rok_od;
        public GInt16 rok_do;
        [GLengthAttribute(150)]
        public GString info_text;
        public GInt32 doctype_bitmap;

        //Rozšíření ikonou dle typu entity
        public GInt32 typ_entity_ico;
        //Pozice spise
        public GInt32 pozice_spis_ico;
        /// <summary>
        /// m_err and poz_skar follow the icon fields here, so the order differs from
        /// GNeaktivniDokSpisDto; as there, m_err has no declared length, and poz_skar repeats
        /// GNeevidDokSpisDto's length of 50.
        /// </summary>
        public GString m_err;

        [GLengthAttribute(50)]
        public GString poz_skar;
    }
}
