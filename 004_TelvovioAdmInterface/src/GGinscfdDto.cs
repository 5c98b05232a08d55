/*
 * Declares the row shape of the ginscfd table as a flat class of public fields in the G wrapper
 * types, exposed through IGDto. The GTable attribute names the table and carries DbRefresh = false
 * and a DbFromVersion string. Each field carries its own GKey, GRequired or GLength(n) marks. The
 * class has no methods, constructors or shared state, so these attributes act only through
 * whatever code reads them by reflection.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface {
  [GTable("ginscfd", DbRefresh = false, DbFromVersion = "388.01.78.")]
  public class GGinscfdDto : IGDto {
    [GRequired] public GInt16 cs_db;
    [GRequired] public GInt16 typ_inst;
    [GRequired] public GInt16 priz_archiv;
    [GRequired] public GInt16 priz_blob;
    [GRequired] public GInt16 stav_db;
    [GLength(254)] public GString vzkaz;
    /// <summary>
    /// dat_zmena and zmenu_prov form a required pair. The later dat_zmena_lock/zmenu_prov_lock and
    /// dat_zmena_vzkaz/zmenu_prov_vzkaz pairs repeat the GLength(12) string but carry no GRequired
    /// on either half.
    /// </summary>
    [GRequired] public GDateTime dat_zmena;
    [GRequired][GLength(12)] public GString zmenu_prov;
    [GRequired] public GInt16 priz_adm;
    [GRequired] public GDateTime dat_avi;
    [GRequired] public GDateTime dat_do;
    [GLength(254)] public GString tavi;
    [GLength(254)] public GString tstop;
    [GRequired] public GInt16 s_eko;
    [GRequired] public GInt16 s_ssl;
    [GRequired] public GInt16 s_reg;
    [GRequired] public GInt16 verze_db;
    [GRequired] public GInt16 sub_verze_db;
    [GLength(50)] public GString pwstat;
    [GRequired][GLength(4)] public GString lic;
    /// <summary>
    /// jeden is the only GKey field in the class, so this single GInt16 is the whole key of the row
    /// shape.
    /// </summary>
    [GKey][GRequired] public GInt16 jeden;
    /// <summary>
    /// xxdb shares GLength(18) with rrdb, pnsdb, pnsxxdb, klon_id and hhdb. Keep them equal if one
    /// length changes and the values are exchanged between them.
    /// </summary>
    [GLength(18)] public GString xxdb;
    [GLength(50)] public GString poznamka;
    [GLength(20)] public GString blobsp;
    [GLength(254)] public GString vzkaz_16;
    [GLength(254)] public GString vzkaz_32;
    [GLength(254)] public GString vzkaz_ww;
    [GRequired] public GInt16 priz_ftx;
    [GRequired] public GInt16 priz_ele;
    [GRequired] public GInt16 priz_eps;
    [GRequired] public GInt16 typ_srv;
    [GLength(16)] public GString projekt;
    [GRequired] public GInt16 priz_d;
    [GRequired] public GInt16 priz_f;
    [GLength(50)] public GString zmenaa;
    [GLength(3)] public GString typ_db;
    [GLength(100)] public GString db_name;
    [GLength(100)] public GString servername;
    [GLength(254)] public GString err_mail;
    [GRequired] public GInt16 sub_verze_dbo;
    [GRequired] public GInt16 priz_edit_do;
    [GRequired] public GInt16 int_blok_aut;
    [GLength(18)] public GString rrdb;
    /// <summary>
    /// Only dat_zmena, dat_avi, dat_do and dat_mpd are required dates. dat_test_od and the other
    /// GDateTime fields like it carry no GRequired.
    /// </summary>
    public GDateTime dat_test_od;
    [GLength(254)] public GString vzkaz_test;
    [GLength(254)] public GString vodotisk;
    [GRequired] public GInt16 s_gor_event;
    [GLength(254)] public GString cfg_uda;
    [GRequired] public GInt16 s_prep;
    [GRequired] public GInt16 sub_verze_adz;
    /// <summary>
    /// tyi and edi both have GLength(1), but only tyi is marked GRequired.
    /// </summary>
    [GRequired][GLength(1)] public GString tyi;
    [GRequired] public GInt16 kultura;
    [GRequired][GLength(3)] public GString gin_typ_inst;
    public GDateTime dat_last_reboot;
    [GRequired] public GInt16 netest_akt_adz;
    [GRequired] public GInt16 priz_new_db;
    [GRequired] public GInt16 priz_mail_adl;
    [GLength(100)] public GString db_name_test;
    [GLength(100)] public GString servername_test;
    [GRequired] public GInt16 revize_adz;
    [GRequired] public GInt16 priz_cluster;
    [GLength(18)] public GString pnsdb;
    [GLength(18)] public GString pnsxxdb;
    [GRequired][GLength(3)] public GString stat_sis_aaa;
    [GRequired] public GInt16 priz_multikult;
    /// <summary>
    /// pruh_barva is a GInt32 without GRequired, wider than the GInt16 fields around it.
    /// </summary>
    public GInt32 pruh_barva;
    [GLength(25)] public GString pruh_zkratka;
    [GRequired] public GInt16 priz_min_rgt;
    [GLength(254)] public GString mail_adl;
    [GLength(254)] public GString tel_adl;
    [GLength(254)] public GString pozn_adl;
    [GLength(254)] public GString url_histxml;
    [GLength(254)] public GString url_telvovio;
    [GLength(254)] public GString url_vsprava;
    [GLength(254)] public GString ftp_dist;
    [GLength(254)] public GString ftp_dist_ldb;
    [GLength(254)] public GString ftp_dist_pdb;
    [GLength(254)] public GString url_histxmldebug;
    [GLength(254)] public GString mail_adl_info;
    [GLength(254)] public GString mail_chyby;
    [GLength(254)] public GString tel_chyby;
    [GLength(254)] public GString pozn_chyby;
    [GLength(254)] public GString url_teamviewer;
    [GLength(18)] public GString klon_id;
    [GLength(18)] public GString hhdb;
    public GDateTime dat_vznik_db;
    [GLength(254)] public GString crc_lic;
    /// <summary>
    /// The four pocet_lic_ counts are required GInt32 fields, unlike the GInt16 used for most
    /// numeric columns here.
    /// </summary>
    [GRequired] public GInt32 pocet_lic_r;
    [GRequired] public GInt32 pocet_lic_t;
    [GRequired] public GInt32 pocet_lic_m;
    [GRequired] public GInt32 pocet_lic_s;
    public GDateTime dat_ldcl;
    [GLength(254)] public GString pbug;
    [GLength(1)] public GString edi;
    [GRequired] public GInt16 priz_unicode;
    [GRequired] public GDateTime dat_mpd;
    [GRequired] public GInt16 priz_azure;
    [GRequired] public GInt32 idle_ping;
    [GRequired] public GInt16 priz_disconnect;
    [GRequired] public GInt16 priz_session_audit;
    [GRequired] public GInt16 priz_demo_del_esu;
    /// <summary>
    /// sessid_anon is the only GInt64 field in the class and is not marked GRequired.
    /// </summary>
    public GInt64 sessid_anon;
    [GLength(36)] public GString db_guid;
    [GRequired] public GInt16 priz_multitenant;
    [GRequired] public GInt16 priz_ginsfil;
    [GRequired] public GInt16 priz_ginssou;
    [GRequired] public GInt16 priz_vyvoj;
    public GDateTime dat_zmena_lock;
    [GLength(12)] public GString zmenu_prov_lock;
    public GDateTime dat_zmena_vzkaz;
    [GLength(12)] public GString zmenu_prov_vzkaz;
    [GRequired] public GInt16 gdz_nocheckversion;
    [GRequired] public GInt16 priz_totp;
    [GRequired] public GInt16 p_contained_users;
    [GLength(254)] public GString url_skoleni;
    [GRequired] public GInt16 rezim_lic_cert;
    [GLength(254)] public GString collation_cs_col;
    /// <summary>
    /// lock_timeout and command_timeout are the only GInt16 fields in this class without GRequired.
    /// Every other GInt16 above carries it.
    /// </summary>
    public GInt16 lock_timeout;
    public GInt16 command_timeout;
  }
}
