/*
 * Maps one row of the sslstyp table, the widest DTO in this set, keyed by the single string
 * ixs_typ. It holds a GInt16 for each numeric setting, plus several 12-character ixs_ fields and a
 * number of descriptive text columns. GLength gives each text column its upper bound, and
 * GRequired marks the columns that must be filled.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("sslstyp", DbRefresh = false, DbFromVersion = "524.03.11.")]
    public class GSslstypDto : IGDto
    {
        [GKey]
        [GRequired]
        [GLength(12)]
        public GString ixs_typ;

        /// <summary>
        /// lic is limited to 4 characters, the same length as the lic key part in GWflvcerDto.
        /// </summary>
        [GRequired]
        [GLength(4)]
        public GString lic;

        [GRequired]
        public GInt16 aktivita;

        public GInt16 arw;

        [GLength(50)]
        public GString poznamka;

        /// <summary>
        /// dat_od and dat_do are GDate values that carry no time of day, unlike dat_zmena, which is
        /// a GDateTime. Neither is marked GRequired.
        /// </summary>
        public GDate dat_od;

        public GDate dat_do;

        [GRequired]
        public GDateTime dat_zmena;

        [GRequired]
        [GLength(12)]
        public GString zmenu_prov;

        [GLength(50)]
        public GString nazev;

        [GRequired]
        public GInt16 ktg_typ;

        [GLength(254)]
        public GString popis;

        [GRequired]
        public GInt16 st_utaj_id;

        public GInt16 lhuta_vyr;

        [GLength(16)]
        public GString zkratka;

        [GLength(12)]
        public GString ixs_ulz;

        [GRequired]
        public GInt16 aktivita_ssl;

        [GLength(5)]
        public GString spis_pl;

        [GLength(50)]
        public GString spis_znak;

        [GLength(254)]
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

        [GRequired]
        public GInt16 poc_dnu_vyp_dor;

        [GLength(12)]
        public GString ixs_typ_opr;

        [GRequired]
        public GInt16 priz_rsp;

        /// <summary>
        /// ixs_frm_gform and ixs_frm_gform_spi are separate optional 12-character columns, so
        /// either can be set without the other.
        /// </summary>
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
        /// At 1000 characters, zakon_duvod_gdpr is the longest text column in this DTO.
        /// </summary>
        [GLength(1000)]
        public GString zakon_duvod_gdpr;

        [GRequired]
        public GInt16 s_dotaz_irp;

        [GRequired]
        public GInt16 plan_zve;

        [GRequired]
        public GInt16 priz_fyz;

        [GRequired]
        [GLength(12)]
        public GString ixs_zap;

        [GLength(12)]
        public GString ixs_fsk;

        /// <summary>
        /// Here ico is required and limited to 10 characters. In GWflssroDto and GWflsssaDto the
        /// ico column has the same length but is optional.
        /// </summary>
        [GRequired]
        [GLength(10)]
        public GString ico;

        [GLength(200)]
        public GString id_ext_alt;

        [GLength(12)]
        public GString ixs_skr;
    }
}
