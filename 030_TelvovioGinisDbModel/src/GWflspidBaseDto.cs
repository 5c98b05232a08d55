/*
 * Describes one record of the wflspid table as a flat set of public fields with no behaviour of
 * its own. All constraints are stated through attributes: GTable names the table and sets
 * DbRefresh to false, GKey marks the key field, GRequired tags fields, and GLength carries a
 * length for each string field. Text uses GString, small numbers GInt16, counts GInt32, and points
 * in time GDateTime or GDate.
 */
using Telvovio.General;
namespace Telvovio.Ginis.DbModel
{
    [GTable("wflspid", DbRefresh = false, DbFromVersion = "388.03.45.")]
    public class GWflspidBaseDto : IGDto
    {
        /// <summary>
        /// ixp is the only field tagged GKey; it has length 12, like every other ixp and ixs field
        /// here.
        /// </summary>
        [GKey, GRequired, GLength(12)]
        public GString ixp;

        [GRequired, GLength(4)]
        public GString lic;

        [GRequired, GLength(12)]
        public GString ixp_spis;

        [GRequired]
        public GInt16 priz_spis;

        [GRequired, GLength(12)]
        public GString ixs_fun_akt;

        [GRequired, GLength(12)]
        public GString ixs_su_akt;

        [GLength(100)]
        public GString nazev;

        [GLength(50)]
        public GString akt_znacka;

        [GRequired]
        public GInt16 stav_dist;

        [GRequired]
        public GInt16 stav_pis;

        [GRequired]
        public GInt16 typ_ag;

        [GRequired]
        public GInt16 ktg_typ;

        /// <summary>
        /// ixs_typ has no GRequired tag, unlike ixs_fun_akt and ixs_su_akt above it.
        /// </summary>
        [GLength(12)]
        public GString ixs_typ;

        [GRequired]
        public GInt16 s_prij;

        [GRequired]
        public GInt16 s_ssl;

        /// <summary>
        /// Required timestamps such as dat_zmena use GDateTime, while dat_uloz and dat_vyriz below
        /// use GDate with no attributes.
        /// </summary>
        [GRequired]
        public GDateTime dat_zmena;

        [GRequired, GLength(12)]
        public GString zmenu_prov;

        [GRequired]
        public GInt16 s_ele;

        [GRequired]
        public GInt16 s_fyz;

        [GLength(100)]
        public GString misto_vzniku;

        [GRequired]
        public GInt16 s_sgn;

        [GRequired]
        public GDateTime dat_pod;

        [GLength(50)]
        public GString cs_akt_znacka;

        [GRequired]
        public GInt16 priz_view_ssl;

        [GLength(1)]
        public GString uzo;

        [GLength(5)]
        public GString spis_pl;

        [GLength(50)]
        public GString spis_znak;

        [GRequired, GLength(12)]
        public GString ixs_fun_wfl;

        [GRequired]
        public GInt16 s_uloz;

        public GDate dat_uloz;

        [GLength(12)]
        public GString ixs_su_wfl;

        [GRequired]
        public GInt16 s_odes;

        [GRequired]
        public GDateTime dat_mpd0;

        [GRequired]
        public GInt16 priz_cj;

        public GDate dat_vyriz;

        [GLength(12)]
        public GString ixs_cj;

        [GRequired, GLength(12)]
        public GString ixs_lpc;

        [GRequired]
        public GInt16 puvod;

        [GRequired]
        public GInt16 s_schval;

        [GLength(20)]
        public GString umisteni;

        [GRequired]
        public GInt16 st_utaj_id;

        [GRequired]
        public GInt16 wfl_pristup;

        [GLength(2)]
        public GString skar_znak;

        /// <summary>
        /// skar_lhuta, rok_spo_uda, skar_lhuta_spra and rok_skartace are the only GInt16 fields
        /// without GRequired.
        /// </summary>
        public GInt16 skar_lhuta;

        public GInt16 rok_spo_uda;

        [GLength(12)]
        public GString ixp_top;

        [GRequired]
        public GInt16 typ_spis;

        [GLength(50)]
        public GString barcode;

        public GInt16 skar_lhuta_spra;

        [GRequired, GLength(12)]
        public GString ixs_ext;

        public GInt16 rok_skartace;

        [GRequired, GLength(12)]
        public GString ixs_spu;

        /// <summary>
        /// poc_listu is text of length 4, whereas the counts that follow, poc_stran, poc_kop and
        /// poc_priloh, are GInt32 with no attributes.
        /// </summary>
        [GLength(4)]
        public GString poc_listu;

        public GInt32 poc_stran;

        public GInt32 poc_kop;

        public GInt32 poc_priloh;

        [GLength(5)]
        public GString poc_l_priloh;

        [GLength(50)]
        public GString cj;

        /// <summary>
        /// ico is required with length 10; apart from lic at 4, every other required string has
        /// length 12.
        /// </summary>
        [GRequired, GLength(10)]
        public GString ico;

        [GLength(12)]
        public GString ixp_spis_prir;
    }
}
