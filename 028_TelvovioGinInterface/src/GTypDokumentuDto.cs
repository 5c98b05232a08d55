/*
 * Describes one sslstyp table record keyed by the 12-character ixs_typ. Fields carry required,
 * length and fragment attributes, with the b, c, e, f, g and h fragments spread across the class.
 * There are no methods, so the attributes are the whole contract.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    [GTable("sslstyp")]
    public class GTypDokumentuDto : IGDto
    {
        [GKey]
        [GRequired]
        [GLength(12)]
        public GString ixs_typ;
        [GRequired]
        [GLength(4)]
        public GString lic;
        [GRequired]
        public GInt16 aktivita;
        public GInt16 arw;
        [GLength(50)]
        [GFragment("e")]
        public GString poznamka;
        /// <summary>
        /// dat_od and dat_do belong to fragment e but, unlike the matching dates in
        /// GFunkcniMistoDto, are not marked GRequired.
        /// </summary>
        [GFragment("e")]
        public GDate dat_od;
        [GFragment("e")]
        public GDate dat_do;
        [GRequired]
        public GDateTime dat_zmena;
        [GRequired]
        [GLength(12)]
        public GString zmenu_prov;
        [GFragment("b")]
        [GLength(50)]
        public GString nazev;
        [GRequired]
        public GInt16 ktg_typ;
        [GLength(254)]
        [GFragment("e")]
        public GString popis;
        [GRequired]
        public GInt16 st_utaj_id;
        [GFragment("c")]
        public GInt16 lhuta_vyr;
        [GLength(16)]
        [GFragment("c")]
        public GString zkratka;
        [GLength(12)]
        public GString ixs_ulz;
        [GRequired]
        public GInt16 aktivita_ssl;
        [GLength(5)]
        [GFragment("c")]
        public GString spis_pl;
        [GLength(50)]
        [GFragment("c")]
        public GString spis_znak;
        [GLength(254)]
        [GFragment("e")]
        public GString ofic_nazev;
        [GRequired]
        public GInt16 s_gen_cj;
        [GLength(12)]
        public GString ixs_esu;
        [GRequired]
        [GLength(12)]
        public GString ixs_lpc;
        [GRequired]
        public GInt16 z_int;
        [GLength(50)]
        public GString cs_nazev;
        [GRequired]
        public GInt16 priz_vycet;
        [GLength(12)]
        public GString ixs_cin;
        /// <summary>
        /// poc_dnu_vyp_dor is the only field in fragment f, and it is also required.
        /// </summary>
        [GRequired]
        [GFragment("f")]
        public GInt16 poc_dnu_vyp_dor;
        [GLength(12)]
        public GString ixs_typ_opr;
        [GRequired]
        public GInt16 priz_rsp;
        [GLength(12)]
        public GString ixs_frm_gform;
        [GRequired]
        public GInt16 priz_epk;
        [GLength(100)]
        public GString predpl_vec;
        public GInt16 typ_vazby;
        [GLength(12)]
        public GString ixp_sablony;
        [GLength(12)]
        public GString ixs_frm_gform_spi;
        [GRequired]
        public GInt16 priz_dupli;
        [GRequired]
        public GInt16 over_duver; 
        /// <summary>
        /// zakon_duvod_gdpr has the largest length limit here, 1000 characters, and is the only
        /// field in fragment g.
        /// </summary>
        [GLength(1000)]
        [GFragment("g")]
        public GString zakon_duvod_gdpr;
        [GRequired]
        public GInt16 s_dotaz_irp;
        [GRequired]
        public GInt16 plan_zve;
        [GRequired]
        public GInt16 priz_fyz;
        [GLength(12)]
        public GString ixs_zap;
        [GLength(12)]
        public GString ixs_fsk;
        /// <summary>
        /// szr_agenda_count has no attributes at all, unlike the fields around it.
        /// </summary>
        public GInt32 szr_agenda_count;
        /// <summary>
        /// The h fragment groups ixs_skr, skar_znak, skar_lhuta, nazev_spu and ktg_spu. None of
        /// them has a length limit, and only ixs_skr carries GIxs(false).
        /// </summary>
        [GFragment("h")]
        [GIxs(false)]
        public GString ixs_skr;
        [GFragment("h")]
        public GString skar_znak;
        [GFragment("h")]
        public GInt16 skar_lhuta;
        [GFragment("h")]
        public GString nazev_spu;
        [GFragment("h")]
        public GInt16 ktg_spu;
    }
}
