-- Login and session (027 GAuthorizationProvider, GServerContext): the tables a login reads, in the schema "vas"
-- (on SQLite an attached database named vas). The profile (SET_<profile> in the registry, written by layout.sh)
-- names this database; its user is the account the server runs under, logging in as the profile's DBA
-- (Windows authentication): the only login that runs on SQLite, since a user's login (sp_login12) is logic
-- only the database server holds.

-- The database's decimal check (CheckDatabaseSettings compares c_test with 6543.21).
CREATE TABLE vas.ginscas (
    c_test      DECIMAL(10,2)
);
INSERT INTO vas.ginscas (c_test) VALUES (6543.21);

-- The database's one configuration row: the DBA session is made from it (GetDbaSessionInfo), priz_unicode is
-- checked against the profile (CheckUnicodeSettings); the columns from url_histxml on are the configuration that
-- GConfiguration.SelectComplementaryDatabaseParameters reads (the site's URLs, flags, the implementer's contacts).
CREATE TABLE vas.ginscfd (
    lic             VARCHAR(4),
    verze_db        INTEGER,
    sub_verze_db    INTEGER,
    sub_verze_adz   INTEGER,
    revize_adz      INTEGER,
    cs_db           SMALLINT,
    typ_inst        SMALLINT,
    priz_archiv     SMALLINT,
    priz_blob       SMALLINT,
    priz_d          SMALLINT,
    vodotisk        VARCHAR(254),
    priz_unicode    SMALLINT,
    url_histxml VARCHAR(254), url_histxmldebug VARCHAR(254), url_telvovio VARCHAR(254), url_vsprava VARCHAR(254),
    url_teamviewer VARCHAR(254), url_skoleni VARCHAR(254), url_metod_portal VARCHAR(254), priz_ele SMALLINT,
    db_name VARCHAR(100), db_guid VARCHAR(36), xxdb VARCHAR(18), servername VARCHAR(100), dat_test_od DATETIME,
    mail_chyby VARCHAR(254), tel_chyby VARCHAR(254), pozn_chyby VARCHAR(254), pbug VARCHAR(254), err_mail VARCHAR(254),
    priz_ftx SMALLINT, s_gor_event SMALLINT, priz_disconnect SMALLINT, priz_session_audit SMALLINT,
    priz_multikult SMALLINT, idle_ping INTEGER, priz_totp SMALLINT, priz_rezim_utaj SMALLINT, stupen_utaj SMALLINT,
    kultura SMALLINT, stat_sis_aaa CHAR(3), dat_zmena DATETIME, priz_cluster SMALLINT,
    -- also named by 005 GGinscfd, GGinsmbx, GWflsdis, GWflsser
    vzkaz VARCHAR(254), stav_db SMALLINT, jeden SMALLINT, rezim_lic_cert SMALLINT, edi VARCHAR(1),
    crc_lic VARCHAR(254), zmenu_prov VARCHAR(12), zmenaa VARCHAR(50), dat_last_reboot DATETIME, priz_adm SMALLINT,
    dat_avi DATETIME, dat_do DATE, tavi VARCHAR(254), tstop VARCHAR(254), s_eko SMALLINT, s_ssl SMALLINT,
    s_reg SMALLINT, pwstat VARCHAR(50), tyi VARCHAR(1), poznamka VARCHAR(254), blobsp VARCHAR(20),
    vzkaz_16 VARCHAR(254), vzkaz_32 VARCHAR(254), vzkaz_ww VARCHAR(254), priz_eps SMALLINT, typ_srv SMALLINT,
    projekt VARCHAR(16), priz_f SMALLINT, typ_db VARCHAR(20), gin_typ_inst VARCHAR(3), priz_azure SMALLINT,
    mail_adl VARCHAR(254), tel_adl VARCHAR(254), pozn_adl VARCHAR(254), priz_vyvoj SMALLINT,
    priz_multitenant SMALLINT, gdz_nocheckversion SMALLINT
);
INSERT INTO vas.ginscfd (lic, verze_db, sub_verze_db, sub_verze_adz, revize_adz, cs_db, typ_inst, priz_archiv, priz_blob, priz_d, vodotisk, priz_unicode,
    pbug, stat_sis_aaa)
    VALUES ('TLV1', 524, 3, 1, 56, 1, 1, 0, 1, 0, NULL, 0, '', 'CZE');

-- Licences (implementations) of the database: the session's licence names its implementation
-- (GConfiguration.SelectImplementationName); GAppLogic key generators take the active one (rezim 100).
CREATE TABLE IF NOT EXISTS vas.ginslok (
    lic         VARCHAR(4) NOT NULL PRIMARY KEY,
    nazev       VARCHAR(100),
    rezim       SMALLINT,
    aktivita    SMALLINT,
    -- also named by 023 GLicencniBalik
    ixs_lok     VARCHAR(12),
    arw         SMALLINT,
    poznamka    VARCHAR(254),
    dat_od      DATE,
    dat_do      DATE,
    dat_zmena   DATETIME,
    zmenu_prov  VARCHAR(12),
    mpd_adr     VARCHAR(254),
    mpd_net     VARCHAR(254),
    mail        VARCHAR(254),
    ico         VARCHAR(10),
    projekt     VARCHAR(16),
    tyi         VARCHAR(1),
    typ_db      VARCHAR(20),
    zak         VARCHAR(254),
    kultura     SMALLINT,
    ico_fakt    VARCHAR(254),
    lic_db      VARCHAR(254)
);
INSERT OR IGNORE INTO vas.ginslok (lic, nazev, rezim, aktivita) VALUES ('TLV1', 'Telvovio', 100, 100);

-- Installed scripts (GDZ/ADZ): GCoreServerLogic.TestGdzScriptInstalled takes an id_akce with a dat_stop as installed;
-- 043 GDigitalniSpisovna keeps its action rows here too.
CREATE TABLE IF NOT EXISTS vas.ginlser (
    id_akce     VARCHAR(20) NOT NULL PRIMARY KEY,
    typ_ser     SMALLINT,
    popis       VARCHAR(254),
    dat_stop    TIMESTAMP,
    dat_zmena   TIMESTAMP,
    zmenu_prov  VARCHAR(12)
);

-- Tables that the SQL of the module's server classes names besides those above: plain tables, columns as
-- the SQL names them, types as the code's DataSets and DTOs read them; each line names the classes that use it.

-- 044 GAdtGinisFunctions
CREATE TABLE vas.gdestsc (verze_db SMALLINT, sub_verze_db SMALLINT, revize_adz SMALLINT, tab_owner VARCHAR(254),
    tab_name VARCHAR(30), coll_name VARCHAR(254), coll_position VARCHAR(254), coll_nati_type VARCHAR(254),
    coll_base_type VARCHAR(254), coll_ansi_type VARCHAR(254), coll_notnull VARCHAR(254),
    coll_nati_default VARCHAR(254), coll_ansi_default VARCHAR(254), coll_size VARCHAR(254),
    coll_precision VARCHAR(254), coll_collation VARCHAR(254), coll_pk_position VARCHAR(254));
-- 044 GAdtGinisFunctions
CREATE TABLE vas.gdestsf (verze_db SMALLINT, sub_verze_db SMALLINT, revize_adz SMALLINT);
-- 044 GAdtGinisFunctions
CREATE TABLE vas.gdestsg (verze_db SMALLINT, sub_verze_db SMALLINT, revize_adz SMALLINT);
-- 044 GAdtGinisFunctions
CREATE TABLE vas.gdestsh (verze_db SMALLINT, sub_verze_db SMALLINT, revize_adz SMALLINT);
-- 044 GAdtGinisFunctions
CREATE TABLE vas.gdestsi (verze_db SMALLINT, sub_verze_db SMALLINT, revize_adz SMALLINT);
-- 044 GAdtGinisFunctions
CREATE TABLE vas.gdestso (verze_db SMALLINT, sub_verze_db SMALLINT, revize_adz SMALLINT, tab_owner VARCHAR(254));
-- 044 GAdtGinisFunctions
CREATE TABLE vas.gdestst (verze_db SMALLINT, sub_verze_db SMALLINT, revize_adz SMALLINT, tab_owner VARCHAR(254),
    tab_name VARCHAR(30), submodel VARCHAR(3));
-- 044 GAdtGinisFunctions
CREATE TABLE vas.gdestsu (verze_db SMALLINT, sub_verze_db SMALLINT, revize_adz SMALLINT);
-- 044 GAdtGinisFunctions
CREATE TABLE vas.gdestsw (verze_db SMALLINT, sub_verze_db SMALLINT, revize_adz SMALLINT);
-- 044 GAdtGinisFunctions
CREATE TABLE vas.gdestsy (verze_db SMALLINT, sub_verze_db SMALLINT, revize_adz SMALLINT);
-- 027 GSharedLogic
CREATE TABLE vas.gincedi (edi VARCHAR(1), edi_txt VARCHAR(254));
-- 027 GConfiguration
CREATE TABLE vas.gincfuc (fun_celek VARCHAR(254));
-- 044 GAdtGinisFunctions
CREATE TABLE vas.ginckul (kultura SMALLINT, kultura_zkr VARCHAR(254), priz_adz SMALLINT);
-- 027 GSharedLogic
CREATE TABLE vas.gincnek (nek VARCHAR(254), nek_txt VARCHAR(254), nek_zkr VARCHAR(254));
-- 027 GAuthorizationProvider, GCoreServerLogic; 029 GExtPrihlUcet
CREATE TABLE vas.gindexu (ixs_exu VARCHAR(12), por_cislo INTEGER, dat_suc_login DATETIME, login VARCHAR(254),
    dat_od DATE, dat_do DATE, heslo VARCHAR(30), dat_exp DATETIME, aktivita SMALLINT, login_passwdh VARCHAR(254),
    login_salt VARCHAR(254), login_typ SMALLINT, id_eu VARCHAR(200), poznamka VARCHAR(254), dat_zmena DATETIME,
    zmenu_prov VARCHAR(12), dat_fal_login DATETIME, num_fal_login SMALLINT);
-- 047 GAdtScriptSourceManagerDb
CREATE TABLE vas.gindgdt (soubor VARCHAR(254), kopie BLOB, ixs_gdt VARCHAR(12));
-- 027 GSharedLogic
CREATE TABLE vas.gindkud (por_cis_kud SMALLINT, por_cislo INTEGER, config_uda VARCHAR(254));
-- 027 GinsmbxSubModule; 029 GGinsmbx
CREATE TABLE vas.gindmbr (ldb VARCHAR(254), pdb VARCHAR(254), mailbox VARCHAR(100), ixs_ref VARCHAR(12),
    aktivita SMALLINT, priz_findbx SMALLINT, dat_exp DATETIME);
-- 027 GSharedLogic
CREATE TABLE vas.gindprs (id_prs VARCHAR(254), param_name VARCHAR(254), param_value VARCHAR(254), priz_cli SMALLINT);
-- 027 GLogAib
CREATE TABLE vas.ginlaib (request_id VARCHAR(254), ser_cislo INTEGER, modul_aib VARCHAR(254), dat_start DATETIME,
    log_por_cislo INTEGER, vysledek SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12), vysledek_ext SMALLINT,
    chyba_txt_ext VARCHAR(254), url VARCHAR(254), metoda_aib VARCHAR(254), revize_aib VARCHAR(254));
-- 027 ZudParamsSubModule
CREATE TABLE vas.ginlaku (id_uda VARCHAR(15), typ_aku VARCHAR(15), por_aku SMALLINT, por_cislo INTEGER,
    config_aku VARCHAR(254));
-- 027 GServerContext
CREATE TABLE vas.ginlexc (log_por_cislo INTEGER, faze VARCHAR(8), dat_zmena DATETIME, txt_err VARCHAR(254),
    ser_cis_err VARCHAR(254));
-- 027 GCoreServerLogic; 057 GTransakcniProtokol
CREATE TABLE vas.ginlpwd (ixs_ref VARCHAR(12), login_name VARCHAR(60), dat_exp DATETIME, faze VARCHAR(8),
    typ_akce_pwd SMALLINT, uspech_pwd VARCHAR(254), dat_zmena DATETIME, zmenu_prov VARCHAR(12), typ_login SMALLINT);
-- 027 GSanitizationLogDbLogic
CREATE TABLE vas.ginlsan (stack_h VARCHAR(254), hodnota_h VARCHAR(254), ixs_lpc VARCHAR(12), hodnota VARCHAR(250),
    aktivita SMALLINT, dat_mpd DATETIME, dat_zmena DATETIME, hodnota_bin VARCHAR(254), stack_obsah VARCHAR(254));
-- 027 GSharedLogic
CREATE TABLE vas.ginlspl (verze VARCHAR(150), db_objekt VARCHAR(254));
-- 027 GCoreServerLogic
CREATE TABLE vas.ginltic (dat_exp_tic DATETIME, lic VARCHAR(4), por_cislo INTEGER);
-- 027 GSharedLogic
CREATE TABLE vas.ginluda (comp_name VARCHAR(50), por_cis_uda INTEGER);
-- 027 GComputerSettings
CREATE TABLE vas.ginncna (ixs_una VARCHAR(12), por_cislo INTEGER, popis VARCHAR(254), faze VARCHAR(8),
    comp_name VARCHAR(50));
-- 027 GSharedLogic
CREATE TABLE vas.ginnini (dat_zmena DATETIME, zmenu_prov VARCHAR(12), agenda VARCHAR(10), agendova_role VARCHAR(15),
    duvod_ucel VARCHAR(254), ixs_fun VARCHAR(12), ixs_ins CHAR(12));
-- 027 GAsyncTaskDbLogic
CREATE TABLE vas.ginrast (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
-- 027 GSharedLogic
CREATE TABLE vas.ginrkud (por_cis_kud_max SMALLINT, jeden SMALLINT);
-- 027 GCalendarNotificationDatZmena, GGinsoka; 029 GCalendarNotificationService
CREATE TABLE vas.ginroka (dat_zmena DATETIME);
-- 027 GDbGinspar
CREATE TABLE vas.ginrpar (db VARCHAR(254), parametru VARCHAR(254), dat_zmena DATETIME);
-- 027 GAsyncTaskDbLogic
CREATE TABLE vas.ginsast (ixs_fun VARCHAR(12), verze_task VARCHAR(254), verze_ast VARCHAR(254), trida VARCHAR(254),
    stav_ast SMALLINT, priz_odstr_vysl SMALLINT, priz_poz_storno SMALLINT, aktivita SMALLINT, dat_zmena DATETIME,
    zmenu_prov VARCHAR(12), popis VARCHAR(254), ixs_lpc VARCHAR(12), ixs_ast VARCHAR(12), obsah_ctx_init BLOB,
    obsah_vstup BLOB, obsah_prubeh BLOB, obsah_vysledek BLOB);
-- 027 GAuthorizationProvider, GCoreServerLogic; 029 GExtPrihlUcet
CREATE TABLE vas.ginsexu (ixs_esu VARCHAR(12), lic VARCHAR(4), por_zast SMALLINT, verif_exu SMALLINT,
    ixs_exu VARCHAR(12), aktivita SMALLINT, dat_verif DATETIME, kontolni_otazka VARCHAR(254),
    kontrolni_odpoved VARCHAR(254), mail VARCHAR(254), tel VARCHAR(50), poznamka VARCHAR(254),
    mail_valid VARCHAR(254), priz_mail SMALLINT, priz_sms SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12),
    ixs_zmp_verif VARCHAR(12), dat_vznik DATETIME);
-- 027 GPatchInstaller
CREATE TABLE vas.ginsfip (poradi SMALLINT, soubor_h_akt VARCHAR(254), alg_h VARCHAR(100), soubor_h_puv VARCHAR(254),
    faze VARCHAR(8), soubor VARCHAR(254), cesta VARCHAR(254), kopie BLOB, velikost BIGINT, zmenu_prov VARCHAR(12));
-- 027 GSharedLogic
CREATE TABLE vas.ginskud (dat_last_gen DATETIME, por_cis_kud SMALLINT, id_uda VARCHAR(15), poznamka VARCHAR(254),
    cfg_uda VARCHAR(254), zmenu_prov VARCHAR(12), ixs_fun VARCHAR(12));
-- 044 GAdtGinisFunctions
CREATE TABLE vas.ginslop (delka_max VARCHAR(254));
-- 044 GAdtGinisFunctions
CREATE TABLE vas.ginslot (data_name VARCHAR(254), data_value_lok VARCHAR(254));
-- 027 GIdleInspector
CREATE TABLE vas.ginsokd (por_cislo INTEGER, cas_od VARCHAR(254), cas_do VARCHAR(254), dny VARCHAR(254),
    dat_zmena DATETIME, lic VARCHAR(4), aktivita SMALLINT);
-- 027 GAuthorizationProvider
CREATE TABLE vas.ginsppo (pdb VARCHAR(254), ldb VARCHAR(254));
-- 027 GCoreServerLogic, GEslServerContext; 005 GIntsext
CREATE TABLE vas.ginsppw (ixs_ext CHAR(12), ixs_ref VARCHAR(12), aktivita SMALLINT, pdb VARCHAR(254),
    ldb VARCHAR(254), dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 027 GSharedLogic
CREATE TABLE vas.ginsprs (id_prs VARCHAR(254), ixx_1 VARCHAR(254), ixx_2 VARCHAR(50), ixx_3 VARCHAR(50),
    typ_ag SMALLINT, faze VARCHAR(8), log_por_cislo INTEGER, dat_zmena DATETIME);
-- 027 GAuthorizationProvider; 029 GExtPrihlUcet
CREATE TABLE vas.ginsvex (ixs_usr VARCHAR(12), verif_exu SMALLINT, nazev VARCHAR(100));
-- 027 GDbGintakt
CREATE TABLE vas.gintakt (dat_ping DATETIME, log_por_cislo INTEGER);
-- 027 GConfiguration
CREATE TABLE vas.gintcft (param VARCHAR(254), config VARCHAR(254));
-- 027 GAuthorizationProvider
CREATE TABLE vas.gintgpr (log_por_cislo INTEGER);
-- 027 GCoreServerLogic
CREATE TABLE vas.ginttic (dat_exp_tic DATETIME, lic VARCHAR(4), por_cislo INTEGER);
-- 027 GCoreServerLogic; 029 GPublicUserDelegation
CREATE TABLE vas.ginvexz (ixs_exu_zas VARCHAR(12), por_cis_zas INTEGER, verif_exu SMALLINT, ixs_exu VARCHAR(12),
    dat_od DATE, dat_do DATE, aktivita SMALLINT, poznamka VARCHAR(254), zmenu_prov VARCHAR(12), dat_zmena DATETIME,
    ixs_lpc VARCHAR(12));
-- 027 GSharedLogic
CREATE TABLE vas.szrsagc (typ_ovm_aisc VARCHAR(254), ais INTEGER, agenda VARCHAR(10), aktivita SMALLINT);
-- 027 GSharedLogic
CREATE TABLE vas.szrsduv (duvod_ucel VARCHAR(254), poznamka VARCHAR(254), agenda VARCHAR(10), aktivita SMALLINT);
-- 027 GAuthorizationProvider
CREATE TABLE vas.vgintl10 (dat_login DATETIME, ixs_ref VARCHAR(12), nazev_ref VARCHAR(100), zkratka VARCHAR(20),
    ixs_fun VARCHAR(12), nazev_fun VARCHAR(100), ixs_zmp VARCHAR(12), priorita_max SMALLINT, fc VARCHAR(20),
    ixs_orj VARCHAR(12), nazev_orj VARCHAR(100), ixs_ins CHAR(12), ixs_su VARCHAR(12), ixs_isu VARCHAR(12),
    nazev_rf VARCHAR(254), nazev_su VARCHAR(100), nazev_ins VARCHAR(254), dat_exp DATETIME, rezim SMALLINT,
    poradi_log INTEGER, priz_f SMALLINT, aktuz SMALLINT, exp_tic INTEGER, typ_ag SMALLINT, lic VARCHAR(4),
    sessid INTEGER, log_por_cislo_kon INTEGER, nazev_ref_kon VARCHAR(254), ip_adr_kon VARCHAR(254),
    dat_login_kon DATETIME, login_uziv_kon VARCHAR(254), cs_db SMALLINT, typ_inst SMALLINT, priz_archiv SMALLINT,
    priz_blob SMALLINT, verze_db SMALLINT, sub_verze_db SMALLINT, sub_verze_adz SMALLINT, priz_d SMALLINT,
    vodotisk VARCHAR(254), priz_test SMALLINT, vzkaz_test VARCHAR(254), revize_adz SMALLINT, ico VARCHAR(10),
    ixs_usr VARCHAR(12), nazev_usr VARCHAR(254), ixs_tre VARCHAR(12), totp_key VARCHAR(254), lock_timeout SMALLINT,
    command_timeout SMALLINT, priz_vyvoj SMALLINT, zkratka_su VARCHAR(20), log_por_cislo INTEGER);
-- 046 GDmsBlob
CREATE TABLE vas.wfldblo (disk_name VARCHAR(20), ixs_ulo VARCHAR(12), meta_name VARCHAR(254), meta_value VARCHAR(254));
-- 046 GDmsBlob
CREATE TABLE vas.wflsblo (disk_name VARCHAR(20), ixs_ulo VARCHAR(12), soubor VARCHAR(254), soubor_pri VARCHAR(50),
    soubor_h VARCHAR(254), alg_h VARCHAR(100), velikost BIGINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12), obsah BLOB);
