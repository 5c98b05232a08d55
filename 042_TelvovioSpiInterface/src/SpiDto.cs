/*
 * Declares four data-transfer classes that implement IGDto and consist only of public fields typed
 * with the G-wrapper types from Telvovio.General. All four carry the same GTable("Seznam")
 * attribute. Each class has exactly one GKey field, and that field is always also GRequired and
 * GLength(12). The classes hold no methods, so any checking implied by the GRequired, GKey and
 * GLength attributes happens in whatever code reads them. Several 12-length strings match other
 * classes' keys in name and length; for example, ixs_zup in GSpivzupDto mirrors the key of
 * GSpitzupDto.
 */
using Telvovio.General;

namespace Telvovio.Spi.Interface
{
    #region GSpitspiDto
    /// <summary>
    /// The GTable argument is identical across all four classes, so the table name alone does not
    /// tell these types apart.
    /// </summary>
    [GTable("Seznam")]
    public class GSpitspiDto : IGDto
    {
        /// <summary>
        /// The ixp key is one of two GRequired fields here, the other being ixs_vsk, which makes
        /// this the only class in the file with more than one required field.
        /// </summary>
        [GRequired]
        [GKey]
        [GLength(12)]
        public GString ixp;
        [GLength(12)]
        public GString ixs_typ;
        [GRequired]
        [GLength(12)]
        public GString ixs_vsk;
        public GString nazev_typ;
        [GLength(5)]
        public GString spis_pl;
        [GLength(50)]
        public GString spis_znak;
        [GLength(2)]
        public GString skar_znak;
        public GInt16 skar_lhuta;
        /// <summary>
        /// nazev and akt_znacka have no GLength in this class, while GSpituloDto and GSpivzupDto
        /// give them GLength(100) and GLength(50).
        /// </summary>
        public GString nazev;
        public GString akt_znacka;
        public GInt16 rok_skartace;
        public GInt16 s_vyriz;
        public GInt16 s_uzav;
        public GInt16 priz_spis;
        public GInt16 stav_pis;
        public GInt16 typ_ag;
        public GDateTime dat_pod;
        public GDate dat_vyriz;
        [GLength(12)]
        public GString ixs_su_akt;
        [GLength(12)]
        public GString ixs_fun_akt;
        public GString vlastnik;
        public GDateTime dat_zmena;
        public GInt16 m_vyber;
        public GString m_err;
        /// <summary>
        /// The GInt32 doctype_bitmap appears in every class except GSpitzupDto.
        /// </summary>
        public GInt32 doctype_bitmap;
        public GInt32 typ_entity_ico;
        public GInt32 pozice_spis_ico;
        public GString souvisejici;
        public GDate dat_uzav;
        public GInt16 s_ele;
        public GInt16 s_fyz;
        public GInt16 info_ikon_add;
    }
    #endregion GSpitspiDto

    #region GSpituloDto
    /// <summary>
    /// Uses the same key name and length (ixp, 12) as GSpitspiDto and GSpivzupDto.
    /// </summary>
    [GTable("Seznam")]
    public class GSpituloDto : IGDto
    {
        [GRequired]
        [GKey]
        [GLength(12)]
        public GString ixp;
        [GLength(5)]
        public GString spis_pl;
        [GLength(50)]
        public GString spis_znak;
        [GLength(2)]
        public GString skar_znak;
        public GInt16 skar_lhuta;
        [GLength(100)]
        public GString nazev;
        [GLength(50)]
        public GString akt_znacka;
        /// <summary>
        /// Like the key, these four reference-style strings are limited to GLength(12).
        /// </summary>
        [GLength(12)]
        public GString ixs_su_od;
        [GLength(12)]
        public GString ixs_fun_od;
        [GLength(12)]
        public GString ixs_spi;
        [GLength(12)]
        public GString ixs_fun;
        public GInt16 priz_spis;
        public GInt16 stav_sul;
        public GInt16 priz_vyp;
        public GInt16 priz_skn;
        public GDateTime dat_pod;
        public GDate dat_vyriz;
        public GDateTime dat_skartace;
        public GInt16 rok_skartace;
        public GDateTime dat_prij_spi;
        public GDateTime dat_zmena;
        public GInt16 m_vyber;
        public GString m_err;
        public GDate dat_uzav;
        [GLength(12)]
        public GString ixs_zmp_od;
        public GInt16 typ_ag;
        public GInt16 s_ele;
        public GInt16 s_fyz;
        public GInt32 doctype_bitmap;
        public GInt32 typ_entity_ico;
        public GInt32 pozice_spis_ico;
    }
    #endregion GSpituloDto

    #region GSpitzupDto
    [GTable("Seznam")]
    public class GSpitzupDto : IGDto
    {
        /// <summary>
        /// This is the only class whose key is not named ixp; the key name ixs_zup reappears, with
        /// the same length, as a plain field in GSpivzupDto.
        /// </summary>
        [GRequired]
        [GKey]
        [GLength(12)]
        public GString ixs_zup;
        public GInt32 pocet_pis;
        public GInt32 pocet_j;
        public GInt16 stav_sul;
        public GInt16 priz_vyp;
        public GInt16 priz_skn;
        public GInt16 kod_tyz;
        public GInt16 typ_bal_add;
        [GLength(50)]
        public GString kod_tyz_txt;
        /// <summary>
        /// These two text fields allow 300 characters, the largest GLength declared anywhere in the
        /// file.
        /// </summary>
        [GLength(300)]
        public GString prevzato_od_txt;
        [GLength(300)]
        public GString prevzal_txt;
        [GLength(5)]
        public GString spis_pl;
        [GLength(50)]
        public GString spis_znak;
        [GLength(2)]
        public GString skar_znak;
        public GInt16 skar_lhuta;
        [GLength(100)]
        public GString nazev;
        [GLength(100)]
        public GString popis;
        public GInt16 rok_skartace;
        public GInt16 por_cislo;
        [GLength(5)]
        public GString zkratka;
        public GInt16 rok;
        public GInt16 rok_od;
        public GInt16 rok_do;
        /// <summary>
        /// bm, kubatura and vaha are the only GDecimal fields in the file.
        /// </summary>
        public GDecimal bm;
        public GDecimal kubatura;
        public GDecimal vaha;
        [GLength(12)]
        public GString ixs_su_od;
        [GLength(12)]
        public GString ixs_fun_od;
        [GLength(12)]
        public GString ixs_spi_akt;
        [GLength(12)]
        public GString ixs_fun_akt;
        public GDateTime dat_vzniku;
        public GDateTime dat_zmena;
        public GDateTime dat_prij_spi;
        public GInt16 m_vyber;
        public GString m_err;
        [GLength(12)]
        public GString ixs_zmp_od;
        [GLength(50)]
        public GString poznamka;
        public GInt32 poc_krabic;
        public GInt16 s_ele;
        public GInt16 s_fyz;
        [GLength(20)]
        public GString pocet_pis_jed_txt_add;
        [GLength(30)]
        public GString znacka_zup;
        public GInt16 oznaceni_add;
        [GLength(12)]
        public GString ixb_aip;
        public GDateTime dat_vzniku_prijeti;
        /// <summary>
        /// rok_od_do_add has no GLength, unlike the other string fields declared after spis_pl in
        /// this class.
        /// </summary>
        public GString rok_od_do_add;
    }
    #endregion GSpitzupDto

    #region GSpivzupDto
    [GTable("Seznam")]
    public class GSpivzupDto : IGDto
    {
        /// <summary>
        /// The ixp key follows the same pattern as in GSpitspiDto and GSpituloDto: GRequired, GKey
        /// and GLength(12).
        /// </summary>
        [GRequired]
        [GKey]
        [GLength(12)]
        public GString ixp;
        /// <summary>
        /// ixs_zup, ixp_spis and ixp_dok are optional here, since only ixp is GRequired, and each
        /// uses the 12-character length of the key fields.
        /// </summary>
        [GLength(12)]
        public GString ixs_zup;
        [GLength(12)]
        public GString ixp_spis;
        [GLength(12)]
        public GString ixp_dok;
        public GInt16 priz_zup;
        public GInt16 priz_spis;
        public GInt16 stav_sul;
        public GInt16 priz_vyp;
        public GInt16 priz_skn;
        [GLength(12)]
        public GString ixs_vsk;
        [GLength(5)]
        public GString spis_pl;
        [GLength(50)]
        public GString spis_znak;
        [GLength(2)]
        public GString skar_znak;
        public GInt16 skar_lhuta;
        [GLength(100)]
        public GString nazev;
        [GLength(50)]
        public GString akt_znacka;
        [GLength(12)]
        public GString ixs_su_od;
        [GLength(12)]
        public GString ixs_spi;
        [GLength(12)]
        public GString ixs_fun;
        public GDate dat_vyriz;
        public GDateTime dat_pod;
        public GDateTime dat_skartace;
        public GDateTime dat_prij_spi;
        public GDateTime dat_zmena;
        [GLength(12)]
        public GString zmenu_prov;
        [GLength(50)]
        public GString poz_skar;
        public GDate dat_uzav;
        public GInt16 status_pis;
        /// <summary>
        /// obsah_text allows 254 characters, the longest string limit in this class.
        /// </summary>
        [GLength(254)]
        public GString obsah_text;
        [GLength(12)]
        public GString ixs_zmp_od;
        public GInt16 skar_lhuta_spra;
        public GInt16 s_uzav;
        [GLength(12)]
        public GString ixs_lpc;
        public GInt16 s_ele;
        public GInt16 s_fyz;
        public GString m_err;
        public GInt16 stav_k_f;
        [GLength(12)]
        public GString ixb_sip;
        /// <summary>
        /// ixs_zup_skryte and ixs_spis_skryte are the only GBoolean fields in the file.
        /// </summary>
        public GBoolean ixs_zup_skryte;
        public GBoolean ixs_spis_skryte;
        public GInt16 stav_ext_spi;
        [GLength(50)]
        public GString id_ext_spi;
        public GInt16 priz_neevid;
        public GInt16 stav_ext_arch;
        [GLength(50)]
        public GString id_ext_arch;
        public GInt16 typ_duv_del;
        /// <summary>
        /// doctype_bitmap is declared last here, while GSpitspiDto and GSpituloDto place it among
        /// their other GInt32 fields.
        /// </summary>
        public GInt32 doctype_bitmap;
    }
    #endregion GSpivzupDto
}
