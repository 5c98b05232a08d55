/*
 * Field-only IGDto for the ginsfun table, keyed by the single string field ixs_fun, with DbRefresh
 * off and a DbFromVersion given. It holds validity dates, naming and abbreviation text, contact
 * text such as tel, mail, fax and url, and several ixs_ reference fields. Some of these reference
 * fields are paired with a nazev_ text field.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("ginsfun", DbRefresh = false, DbFromVersion = "386.04.15.")]
    public class GGinsfunDto : IGDto
    {
        /// <summary>
        /// ixs_fun has the same name, type and GLength as the ixs_fun fields in GGindpozDto and
        /// GGinllogDto.
        /// </summary>
        [GKey, GRequired, GLength(12, 0)]
        public GString ixs_fun;

        [GRequired, GLength(4, 0)]
        public GString lic;

        [GRequired]
        public GInt16 aktivita;

        public GInt16 arw;

        [GLength(254, 0)]
        public GString poznamka;

        /// <summary>
        /// dat_od and dat_do are both required GDate fields, unlike dat_zmena and dat_mpd, which
        /// are GDateTime.
        /// </summary>
        [GRequired]
        public GDate dat_od;

        [GRequired]
        public GDate dat_do;

        [GRequired]
        public GDateTime dat_zmena;

        [GRequired, GLength(12, 0)]
        public GString zmenu_prov;

        /// <summary>
        /// ixs_su, ixs_ref and ixs_orj are required, while their text companions nazev_su,
        /// nazev_ref and nazev_orj are not.
        /// </summary>
        [GRequired, GLength(12, 0)]
        public GString ixs_su;

        [GLength(25, 0)]
        public GString nazev_su;

        [GLength(16, 0)]
        public GString zkratka;

        [GLength(25, 0)]
        public GString nazev;

        [GRequired]
        public GInt16 uroven_fun;

        [GRequired]
        public GInt16 priorita_max;

        [GLength(30, 0)]
        public GString fc;

        [GLength(12, 0)]
        public GString ixs_nad;

        [GRequired, GLength(12, 0)]
        public GString ixs_ref;

        [GLength(200, 0)]
        public GString nazev_ref;

        [GRequired, GLength(12, 0)]
        public GString ixs_orj;

        [GLength(25, 0)]
        public GString nazev_orj;

        [GLength(8, 0)]
        public GString mistnost_kod;

        [GLength(50, 0)]
        public GString ur_hod;

        [GLength(33, 0)]
        public GString tel;

        [GLength(254, 0)]
        public GString mail;

        [GLength(33, 0)]
        public GString fax;

        [GLength(254, 0)]
        public GString ofic_nazev;

        [GRequired]
        public GInt16 status_fun;

        [GRequired]
        public GInt16 pri_fun;

        [GLength(12, 0)]
        public GString ixs_zmp;

        [GLength(25, 0)]
        public GString cs_nazev;

        public GInt16 num_pod;

        [GRequired]
        public GDateTime dat_mpd;

        [GLength(200, 0)]
        public GString nazev_rf;

        [GLength(16, 0)]
        public GString zkratka_su;

        [GLength(254, 0)]
        public GString url;

        [GRequired]
        public GInt16 z_int;

        [GRequired]
        public GInt16 aktuz;

        /// <summary>
        /// poradi_log is a required GInt32 and the only 32-bit integer field in this DTO; every
        /// other integer field is GInt16.
        /// </summary>
        [GRequired]
        public GInt32 poradi_log;

        [GLength(12, 0)]
        public GString ixs_ose;

        [GRequired]
        public GInt16 priz_servis;

        [GRequired, GLength(12, 0)]
        public GString ixs_lpc;

        [GLength(12, 0)]
        public GString ixs_su_navrh;

        [GLength(10, 0)]
        public GString barva;

        /// <summary>
        /// ico is required here, as in GGinvtvlDto where it is a key field, but it is optional in
        /// GGinllogDto.
        /// </summary>
        [GRequired, GLength(10, 0)]
        public GString ico;

        [GLength(12, 0)]
        public GString ixs_zap;

        [GLength(200, 0)]
        public GString nazev_fr;

        [GRequired]
        public GInt16 priz_ip_adr;

    }
}
