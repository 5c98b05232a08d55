-- Gin module (028/029): tables that its jobs read and write, in the schema "vas" (on SQLite an attached
-- database named vas). Columns as 029's SQL names them.

-- User groups (GGinsusr) and the code lists their detail reads.
CREATE TABLE vas.ginsusr (
    ixs_usr     VARCHAR(12) NOT NULL PRIMARY KEY,
    lic         VARCHAR(4),
    aktivita    SMALLINT,
    arw         SMALLINT,
    poznamka    VARCHAR(254),
    dat_od      DATETIME,
    dat_do      DATETIME,
    dat_zmena   DATETIME,
    zmenu_prov  VARCHAR(12),
    zkratka     VARCHAR(30),
    nazev       VARCHAR(100),
    ktg_usr     SMALLINT,
    dat_mpd     DATETIME,
    typ_usr     SMALLINT,
    ixs_lpc     VARCHAR(12),
    -- also named by 005 GAdmDataListFactory, GGinvinu; 010 GGinsusr
    ico         VARCHAR(10)
);
CREATE TABLE vas.ginvusr (ixs_usr VARCHAR(12), ixs_fun VARCHAR(12), aktivita SMALLINT,
    -- also named by 005 GAdmDataListFactory; 029 GGinvusr
    zmenu_prov VARCHAR(12), dat_zmena DATETIME, ixs_lpc VARCHAR(12)
);
CREATE TABLE IF NOT EXISTS vas.gincakt (aktivita SMALLINT NOT NULL PRIMARY KEY, nazev VARCHAR(50), aktivita_txt VARCHAR(60),
    -- also named by 005 GAgendoveRoleIszr; 010 GReaderGincakt; 029 GGinsfun, GGinsorj
    k_xml VARCHAR(254), aktivita_rsx INTEGER
);   -- also in adm.sql
CREATE TABLE vas.gincusr (ktg_usr SMALLINT PRIMARY KEY, ktg_usr_txt VARCHAR(60));
CREATE TABLE vas.ginckus (typ_usr SMALLINT PRIMARY KEY, typ_usr_txt VARCHAR(60));
CREATE TABLE IF NOT EXISTS vas.ginszmp (ixs_zmp CHAR(12) NOT NULL PRIMARY KEY, nazev_rf VARCHAR(254), nazev_ref VARCHAR(100), nazev_fun VARCHAR(100), nazev_su VARCHAR(100),
    -- also named by 005 GGinsfun; 010 GGinszmp; 016 GRozvrh, GRozvrhRadekServis
    aktivita SMALLINT, ixs_fun VARCHAR(12), lic VARCHAR(4), arw SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12),
    ixs_ref VARCHAR(12), ixs_su VARCHAR(12), ixs_orj VARCHAR(12), nazev_orj VARCHAR(100), typ_zmp SMALLINT,
    jmeno VARCHAR(50), prijmeni VARCHAR(50), tit_pred VARCHAR(30), tit_za VARCHAR(30), dat_mpd DATETIME,
    ixs_zmp_od VARCHAR(12)
);   -- also in adm.sql

-- Organisation units (GGinsorj).
CREATE TABLE vas.ginsorj (
    ixs_orj     VARCHAR(12) NOT NULL PRIMARY KEY,
    lic         VARCHAR(4),
    aktivita    SMALLINT,
    arw         SMALLINT,
    poznamka    VARCHAR(254),
    dat_od      DATETIME,
    dat_do      DATETIME,
    dat_zmena   DATETIME,
    zmenu_prov  VARCHAR(12),
    ixs_su      VARCHAR(12),
    zkratka     VARCHAR(30),
    nazev       VARCHAR(100),
    uroven_orj  SMALLINT,
    ixs_nad     VARCHAR(12),
    kod_orj     VARCHAR(30),
    ixs_isu     VARCHAR(12),
    ixs_fun     VARCHAR(12),
    ofic_nazev  VARCHAR(254),
    cs_nazev    VARCHAR(100),
    num_pod     SMALLINT,
    mail        VARCHAR(100),
    z_int       SMALLINT,
    dat_mpd     DATETIME,
    tel         VARCHAR(30),
    fax         VARCHAR(30),
    ico         VARCHAR(10),
    ixs_lpc     VARCHAR(12),
    -- also named by 005 GGinsorj
    dat_sync    DATETIME
);

-- Referents, functions and their deputies (GGinvzas); the columns GGinsrefService/GGinsfunService select.
CREATE TABLE vas.ginsref (ixs_ref VARCHAR(12) NOT NULL PRIMARY KEY, login_name VARCHAR(60), nazev VARCHAR(100), aktivita SMALLINT,
    lic VARCHAR(4), arw SMALLINT, poznamka VARCHAR(254), dat_od DATE, dat_do DATE, dat_zmena TIMESTAMP, zmenu_prov VARCHAR(12),
    ixs_su VARCHAR(12), zkratka VARCHAR(20), jmeno VARCHAR(50), prijmeni VARCHAR(50), tit_pred VARCHAR(30), tit_za VARCHAR(30),
    oc VARCHAR(20), rc VARCHAR(11), pritomnost SMALLINT, cs_nazev VARCHAR(25), dat_mpd TIMESTAMP, mail VARCHAR(254),
    ixs_esu VARCHAR(12), z_int SMALLINT, typ_aut SMALLINT, poc_dni_exp SMALLINT, dat_exp DATE, priz_ext SMALLINT,
    priz_int SMALLINT, priz_f SMALLINT, login_name_ext VARCHAR(254), login_name_grant VARCHAR(60), login_name2 VARCHAR(60),
    login_name_grant2 VARCHAR(60), typ_aut2 SMALLINT, dat_exp2 DATE, priz_msmsesu SMALLINT, ixs_esu_pam VARCHAR(12),
    tel VARCHAR(50), tel_privat VARCHAR(50), tel_mobil VARCHAR(50), ixs_lpc VARCHAR(12), rod_prijmeni VARCHAR(50), fax VARCHAR(50),
    login_passwdh VARCHAR(254), login_salt VARCHAR(254), login_passwdh2 VARCHAR(254), login_salt2 VARCHAR(254), ico VARCHAR(10),
    login_sid VARCHAR(254), login_sid2 VARCHAR(254), ixs_zap VARCHAR(12),
    -- also named by 027 GTotpSupport; 029 GGinSecurity, GGinsref
    priz_totp SMALLINT, totp_key VARCHAR(254), remsig_id VARCHAR(254), login VARCHAR(254)
);
CREATE TABLE vas.ginsfun (ixs_fun VARCHAR(12) NOT NULL PRIMARY KEY, ixs_ref VARCHAR(12), nazev VARCHAR(100), nazev_rf VARCHAR(200), aktivita SMALLINT,
    lic VARCHAR(4), arw SMALLINT, poznamka VARCHAR(254), dat_od DATE, dat_do DATE, dat_zmena TIMESTAMP, zmenu_prov VARCHAR(12),
    ixs_su VARCHAR(12), nazev_su VARCHAR(100), zkratka VARCHAR(20), uroven_fun SMALLINT, priorita_max SMALLINT, fc VARCHAR(20),
    ixs_nad VARCHAR(12), nazev_ref VARCHAR(100), ixs_orj VARCHAR(12), nazev_orj VARCHAR(100), mistnost_kod VARCHAR(20),
    ur_hod VARCHAR(254), tel VARCHAR(50), mail VARCHAR(254), fax VARCHAR(50), ofic_nazev VARCHAR(254), status_fun SMALLINT,
    pri_fun SMALLINT, ixs_zmp VARCHAR(12), num_pod SMALLINT, dat_mpd TIMESTAMP, zkratka_su VARCHAR(20), url VARCHAR(254),
    z_int SMALLINT, aktuz SMALLINT, poradi_log INTEGER, ixs_ose VARCHAR(12), priz_servis SMALLINT, ixs_lpc VARCHAR(12),
    ixs_su_navrh VARCHAR(12), barva VARCHAR(20), ico VARCHAR(10), ixs_zap VARCHAR(12), cs_nazev VARCHAR(25),
    -- also named by 010 GGinsfun_issue; 016 GEkoPrekontaceSablona, GPredkontaceData; 029 GBlogEditoriService
    nazev_fun VARCHAR(100), ixs_kon VARCHAR(12), typ_ag SMALLINT, ixs_blg VARCHAR(12)
);
CREATE TABLE vas.ginvzas (
    ixs_fun     VARCHAR(12) NOT NULL,
    ixs_ref     VARCHAR(12) NOT NULL,
    nazev_ref   VARCHAR(100),
    ixs_zmp     VARCHAR(12),
    aktivita    SMALLINT,
    dat_od      DATETIME,
    dat_do      DATETIME,
    dat_zmena   DATETIME,
    zmenu_prov  VARCHAR(12),
    nazev_rf    VARCHAR(200),
    poradi_log  INTEGER,
    faze        VARCHAR(8) NOT NULL,
    -- also named by 005 GAdmDataListFactory; 010 GGinsurl
    mimo_faze   VARCHAR(254)
);

-- New identifiers (GGeneratorIxs): the licence, the kinds of identifiers, one counter table (referents),
-- the requests and the identifiers they gave.
CREATE TABLE IF NOT EXISTS vas.ginslok (lic VARCHAR(4) NOT NULL PRIMARY KEY, nazev VARCHAR(100), rezim SMALLINT, aktivita SMALLINT,
    -- also named by 023 GLicencniBalik
    ixs_lok VARCHAR(12), arw SMALLINT, poznamka VARCHAR(254), dat_od DATE, dat_do DATE, dat_zmena DATETIME,
    zmenu_prov VARCHAR(12), mpd_adr VARCHAR(254), mpd_net VARCHAR(254), mail VARCHAR(254), ico VARCHAR(10),
    projekt VARCHAR(16), tyi VARCHAR(1), typ_db VARCHAR(20), zak VARCHAR(254), kultura SMALLINT,
    ico_fakt VARCHAR(254), lic_db VARCHAR(254)
);   -- also in core.sql
CREATE TABLE vas.gincixs (ix VARCHAR(3) NOT NULL PRIMARY KEY, subjekt_txt VARCHAR(100), r_tab VARCHAR(18), s_tab VARCHAR(18), nazev_ixs VARCHAR(60));
CREATE TABLE vas.ginrref (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
CREATE TABLE vas.ginlixg (
    id_ixg      INTEGER NOT NULL PRIMARY KEY,
    login_uziv  VARCHAR(60),
    ix          VARCHAR(3),
    pocet       INTEGER,
    poznamka    VARCHAR(254),
    zdroj       VARCHAR(60),
    dat_zmena   DATETIME
);
CREATE TABLE vas.ginlixd (ixs VARCHAR(12) NOT NULL, id_ixg INTEGER NOT NULL);

-- Agenda types of the filing plan (GTypAgendyService).
CREATE TABLE IF NOT EXISTS vas.ginctag (
    typ_ag       SMALLINT NOT NULL PRIMARY KEY,
    typ_ag_txt   VARCHAR(100),
    k_v          SMALLINT,
    k_s          VARCHAR(15),
    typ_uct      SMALLINT,
    zkr_ag       VARCHAR(3),
    ktg_ag       SMALLINT,
    priz_ext     SMALLINT,
    priz_ekovago SMALLINT,
    k_xml        VARCHAR(254),
    ixs_ext      VARCHAR(12),
    typ_ag_rsx   SMALLINT,
    aktivita     SMALLINT,
    -- also named by 005 GGinsins
    faze         VARCHAR(8)
);

-- groups of subjects and their members (029 GGindssu: ix SF function, SS filing node, SG organisation)
CREATE TABLE vas.ginsssu (ixs_ssu VARCHAR(12) NOT NULL PRIMARY KEY, nazev VARCHAR(100), zkratka VARCHAR(20), typ_ssu SMALLINT, priz_ssu SMALLINT, aktivita SMALLINT,
    -- also named by 029 GGinsssu; 057 GWflInterniSubjekty
    ixs_fun_akt VARCHAR(12), ixs_zmp_zakl VARCHAR(12), poznamka VARCHAR(254), dat_zmena DATETIME,
    zmenu_prov VARCHAR(12), ixs_lpc VARCHAR(12)
);
CREATE TABLE vas.gindssu (ixs_ssu VARCHAR(12) NOT NULL, ixs VARCHAR(12) NOT NULL, ix CHAR(3), aktivita SMALLINT, poznamka VARCHAR(254), dat_zmena TIMESTAMP, zmenu_prov VARCHAR(12),
    -- also named by 057 GWflInterniSubjekty
    ixs_lpc VARCHAR(12),
    PRIMARY KEY (ixs_ssu, ixs));

-- groups of the items an AI recognizer found in a task's document (029 GAIRecognizedItemGroupService)
CREATE TABLE vas.gindarg (ixs_ulo VARCHAR(12) NOT NULL, por_cislo_skupina INTEGER NOT NULL, druh_skupiny SMALLINT, PRIMARY KEY (ixs_ulo, por_cislo_skupina));
-- Automated-reading providers (029 GAiRecognizerService: aiv_poskyt 10 NATHAN, 20 Form Recognizer, 30 QR code); ico null,
-- 000000 or 00000000 is shared by every organisation.
CREATE TABLE vas.ginsaiv (ixs_aiv VARCHAR(12) NOT NULL PRIMARY KEY, ico VARCHAR(12), aiv_poskyt SMALLINT, ixs_oap VARCHAR(12), aktivita SMALLINT, dat_zmena TIMESTAMP, zmenu_prov VARCHAR(12));

-- Calendar days (GGinskalService).
CREATE TABLE vas.ginskal (datum DATE NOT NULL PRIMARY KEY, den_mes SMALLINT, mesic SMALLINT, rok SMALLINT, den_tyd SMALLINT, tyden SMALLINT,
    typ_dne SMALLINT, svatek VARCHAR(100), prac_por_cislo INTEGER, cas_start TIMESTAMP, cas_stop TIMESTAMP, dat_zmena TIMESTAMP,
    zmenu_prov VARCHAR(12), prac_por_cislo_tot INTEGER);

-- Blog: the user groups configured for a blog (GBlogKonfigSkupinyService).
CREATE TABLE vas.ginvblu (
    ixs_usr     VARCHAR(12) NOT NULL,
    ixs_blg     VARCHAR(12) NOT NULL,
    aktivita    SMALLINT,
    dat_zmena   DATETIME,
    zmenu_prov  VARCHAR(12),
    PRIMARY KEY (ixs_usr, ixs_blg)
);

-- Dashboards: the view templates (GDashboardViewTemplateService); typ_pohled/typ_vystup are 028's
-- GIntDashboardProvider/GDashboardZoneViewTypeEnum codes.
CREATE TABLE vas.ipaspoh (
    ixs_poh     VARCHAR(12) NOT NULL PRIMARY KEY,
    nazev       VARCHAR(100),
    typ_ag      SMALLINT,
    typ_prist_poh SMALLINT,
    poznamka    VARCHAR(254),
    aktivita    SMALLINT,
    dat_zmena   DATETIME,
    zmenu_prov  VARCHAR(12),
    typ_pohled  SMALLINT,
    typ_vystup  SMALLINT,
    obsah_json  BLOB
);
-- Log of sign-ins (the dashboard's last sign-in of the account by someone else, 057 GDashboardService).
CREATE TABLE IF NOT EXISTS vas.ginllog (log_por_cislo INTEGER NOT NULL PRIMARY KEY, ixs_fun CHAR(12), ixs_ref CHAR(12), dat_login DATETIME, dat_logout DATETIME,
    -- also named by 005 GAdmDataListFactory, GAdmDataListFactory_seznam_ginsoat_full, GAdmDetailFactory; 023 GLicencniBalik
    ixs_zmp VARCHAR(12), ip_adr VARCHAR(50), ixs_lpc VARCHAR(12), faze VARCHAR(8), revize VARCHAR(30),
    comp_name VARCHAR(50), login_uziv VARCHAR(60), login_win VARCHAR(254), priz_remote SMALLINT, typ_remote SMALLINT,
    login_remote VARCHAR(254), comp_name_remote VARCHAR(254), ip_adr_remote VARCHAR(254), dat_login_remote DATETIME,
    ins_id VARCHAR(254), verze VARCHAR(150), sub_verze SMALLINT, sessid INTEGER, ixs_lpc_nad VARCHAR(12),
    por_cislo_exu INTEGER, lic VARCHAR(4), dat_ping DATETIME, rezim SMALLINT, ixs_ins CHAR(12),
    login_usr VARCHAR(254), dat_login_fun DATETIME, sub_verze_db SMALLINT, sub_verze_adz SMALLINT, kultura SMALLINT,
    ixs_exu VARCHAR(12), ixs_usr VARCHAR(12), ixs_ext CHAR(12)
);

-- Event log (027 GTransactionProtocol: categories as in adm.sql, counter, header, items), written by 057 GTransactionLogFileGenerator's audit entry.
CREATE TABLE IF NOT EXISTS vas.gincevn (ktg_evn INTEGER NOT NULL PRIMARY KEY,
    -- also named by 005 GAdmDataListFactory, GAdmDetailFactory, GReaderGincevn; 057 GTransactionLogFileGenerator
    ktg_evn_txt VARCHAR(254), priz_gen SMALLINT, priz_prn SMALLINT, priz_xml SMALLINT, priz_evn SMALLINT,
    priz_exp SMALLINT, dat_do DATE, dat_do_exp DATETIME, dat_do_prn DATETIME, dat_do_xml DATETIME,
    dat_do_evn DATETIME, dat_zmena DATETIME, dat_do_akt DATETIME, priz_zobr SMALLINT, zmenu_prov VARCHAR(12)
);
CREATE TABLE IF NOT EXISTS vas.ginrevn (evn_por_cislo_max INTEGER);
CREATE TABLE IF NOT EXISTS vas.ginsevn (evn_por_cislo INTEGER NOT NULL PRIMARY KEY, log_por_cislo INTEGER, ktg_evn INTEGER, typ_evn SMALLINT,
    res_evn SMALLINT, proces_id VARCHAR(60), proces_txt VARCHAR(254), typ_subj SMALLINT, sxs_subj VARCHAR(12), tab_name VARCHAR(30),
    klas_evn INTEGER, ixs_aus VARCHAR(12), priz_zobr SMALLINT,
    -- also named by 005 GAdmDataListFactory; 023 GTransakcniProtokol; 057 GTransactionLogFileGenerator
    iud_por_od INTEGER, iud_por_do INTEGER, dat_evn DATETIME, proces_src VARCHAR(254), zmenu_prov VARCHAR(12)
);
CREATE TABLE IF NOT EXISTS vas.gindevn (evn_por_cislo INTEGER NOT NULL, radek INTEGER NOT NULL, var_name VARCHAR(60), var_name_txt VARCHAR(254),
    var_value VARCHAR(254), var_value_txt VARCHAR(254), dat_typ SMALLINT, priz_zobr SMALLINT);
-- ESU distribution lists (GGinsrzd, GGinRozdelovnikyEsu): the lists, their subjects and the lists' identifier generator;
-- what the list of a list's subjects reads beside them: representatives (gindesu), kinds of link (wflctyv), delivery
-- ways (wflsdva) and the data boxes' state (ginsads).
CREATE TABLE IF NOT EXISTS vas.ginsrzd (ixs_rzd CHAR(12) NOT NULL PRIMARY KEY, nazev VARCHAR(100), poznamka VARCHAR(254), typ_rzd SMALLINT, ixs_vlastnik CHAR(12), aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov CHAR(12));
CREATE TABLE IF NOT EXISTS vas.gindrzd (ixs_rzd CHAR(12) NOT NULL, ixs_esu CHAR(12) NOT NULL, por_zast SMALLINT NOT NULL, aktivita SMALLINT, typ_vazby SMALLINT, ixs_dva CHAR(12), dat_zmena DATETIME, zmenu_prov CHAR(12), PRIMARY KEY (ixs_rzd, ixs_esu, por_zast));
CREATE TABLE IF NOT EXISTS vas.ginrrzd (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
CREATE TABLE IF NOT EXISTS vas.gindesu (ixs_esu CHAR(12) NOT NULL, lic VARCHAR(4), por_zast SMALLINT, zast_txt VARCHAR(254));
CREATE TABLE IF NOT EXISTS vas.wflctyv (typ_vazby SMALLINT NOT NULL PRIMARY KEY, typ_vazby_txt VARCHAR(100),
    -- also named by 010 GWflctyv
    k_v SMALLINT
);
CREATE TABLE IF NOT EXISTS vas.wflsdva (ixs_dva CHAR(12) NOT NULL PRIMARY KEY, nazev VARCHAR(100),
    -- also named by 010 GWflsdva
    poznamka VARCHAR(254), typ_vazby SMALLINT, aktivita SMALLINT
);
CREATE TABLE IF NOT EXISTS vas.ginsads (id_ds VARCHAR(7), dbstatus SMALLINT, dat_zmena DATETIME,
    -- also named by 029 GGinsads
    typ_ds SMALLINT, zmenu_prov VARCHAR(12)
);
-- Files of the phases kept in the database (GGinsfil): the files with their copy, the phases' revisions, the revision
-- counter and the phases' revision rows.
CREATE TABLE IF NOT EXISTS vas.ginsfil (var_faze SMALLINT, faze VARCHAR(8) NOT NULL, soubor VARCHAR(254) NOT NULL, cesta VARCHAR(254) NOT NULL, typ_souboru SMALLINT, crc INTEGER, datum DATETIME, velikost INTEGER, popis VARCHAR(254), revize VARCHAR(30), aktivita SMALLINT, dat_zmena DATETIME, priz_zip SMALLINT, soubor_h VARCHAR(128), alg_h VARCHAR(60), kopie BLOB, priz_odla SMALLINT DEFAULT 0, por_cislo INTEGER,
    -- also named by 029 GAdsService; 033 GDBFileSupport
    zmenu_prov VARCHAR(12), soubor_orig VARCHAR(254), cesta_orig VARCHAR(254)
);
CREATE TABLE IF NOT EXISTS vas.ginsfiz (faze VARCHAR(8), soubor VARCHAR(254), cesta VARCHAR(254), priz_odla SMALLINT DEFAULT 0,
    -- also named by 033 GDBFileSupport
    kopie BLOB, crc INTEGER
);
CREATE TABLE IF NOT EXISTS vas.ginvfaz (faze VARCHAR(8) NOT NULL PRIMARY KEY, revize VARCHAR(30), dat_akt DATETIME, dat_zmena DATETIME, zmenu_prov CHAR(12));
CREATE TABLE IF NOT EXISTS vas.ginrrev (jeden SMALLINT, max_por_cislo INTEGER);
CREATE TABLE IF NOT EXISTS vas.ginsfap (var_faze SMALLINT, faze VARCHAR(8) NOT NULL, verze SMALLINT, sub_verze SMALLINT, revize VARCHAR(30), dat_zmena DATETIME, zmenu_prov CHAR(12),
    -- also named by 005 GAdmDataListFactory
    sub_verze_db_min SMALLINT, revize_ins VARCHAR(40), priz_nemazat SMALLINT
);
-- The internal subjects (ginsisu: a unit's subject ginsorj.ixs_isu, as 019 GDetailVZService.NaplnUdajeELVZ joins them).
CREATE TABLE IF NOT EXISTS vas.ginsisu (ixs_esu VARCHAR(12) NOT NULL PRIMARY KEY,
    -- also named by 005 GGinsisu; 023 GLicencniBalik
    ico VARCHAR(10)
);
-- The web services' call log (027 GWebServiceServerLogic, GEslServerContext.LogWebService: a row at the start, its end by arch_key)
-- and the installations of the external systems per phase (GWebServiceServerLogic.ObtainIxsExt/FindIxsExt; columns of 004 GGinsinsDto).
CREATE TABLE IF NOT EXISTS vas.ginlwsl (log_por_cislo INTEGER, nazev_ws VARCHAR(254), dat_start DATETIME, rad_vstup INTEGER, pozn_vstup VARCHAR(254), ixs_lpc CHAR(12), arch_key VARCHAR(254), dat_stop DATETIME, rad_vystup INTEGER, pozn_vystup VARCHAR(254));
CREATE TABLE IF NOT EXISTS vas.ginsins (ixs_ins CHAR(12) NOT NULL PRIMARY KEY, lic VARCHAR(4), aktivita SMALLINT, arw SMALLINT, poznamka VARCHAR(254), dat_od DATE, dat_do DATE, dat_zmena DATETIME, zmenu_prov CHAR(12), zkratka VARCHAR(20), nazev VARCHAR(254), faze VARCHAR(8), ktg_ins SMALLINT, priz_ext SMALLINT, typ_ag_ext SMALLINT, exp_tic INTEGER, ixs_ext CHAR(12), ixs_lpc CHAR(12), ixs_zap CHAR(12));
-- AI chat apps (029 GLAiChatAppsRepo, GAiChatApps): the app, its RAG data source, its contents, model and model
-- service, with the code lists the repository joins (values of 030's GGinclgcEnum, GGinclmaEnum, GGinclpsEnum).
CREATE TABLE vas.ginslap (ixs_lap VARCHAR(12) NOT NULL PRIMARY KEY, nazev VARCHAR(100), lap_sys_prompt TEXT, lap_temperature DECIMAL(4,2), lap_topp DECIMAL(4,2),
    max_tokeny_in INTEGER, max_tokeny_out INTEGER, lap_typ SMALLINT, lap_vystup_typ SMALLINT, ixs_ldz VARCHAR(12), ixs_lmd VARCHAR(12), aktivita SMALLINT);
CREATE TABLE vas.ginsldz (ixs_ldz VARCHAR(12) NOT NULL PRIMARY KEY, endpoint_url VARCHAR(254), nazev_indexu VARCHAR(100), aktivita SMALLINT);
CREATE TABLE vas.ginvlgc (ixs_lap VARCHAR(12) NOT NULL, lgcontent SMALLINT NOT NULL, aktivita SMALLINT);
CREATE TABLE vas.ginslmd (ixs_lmd VARCHAR(12) NOT NULL PRIMARY KEY, ixs_lps VARCHAR(12), nazev VARCHAR(100), lmd_token_limit INTEGER, lm_api_typ SMALLINT,
    dat_od DATETIME, dat_do DATETIME, aktivita SMALLINT);
CREATE TABLE vas.ginslps (ixs_lps VARCHAR(12) NOT NULL PRIMARY KEY, endpoint VARCHAR(254), nazev VARCHAR(100), popis VARCHAR(254), ixs_oap VARCHAR(12),
    lpsluzby_typ SMALLINT, aktivita SMALLINT);
CREATE TABLE vas.ginclgc (lgcontent SMALLINT NOT NULL PRIMARY KEY, lgcontent_txt VARCHAR(254));
CREATE TABLE vas.ginclma (lm_api_typ SMALLINT NOT NULL PRIMARY KEY, lm_api_typ_txt VARCHAR(254));
CREATE TABLE vas.ginclps (lpsluzby_typ SMALLINT NOT NULL PRIMARY KEY, lpsluzby_typ_txt VARCHAR(254));
INSERT INTO vas.ginclgc VALUES (0, 'Neurceno'), (1, 'Uka_eko'), (2, 'Uka_pdf');
INSERT INTO vas.ginclma VALUES (0, 'Neurceno'), (10, 'OpenAI_24-06-01'), (11, 'OpenAI_24-10-21');
INSERT INTO vas.ginclps VALUES (0, 'Neurceno'), (10, 'AzureOpenAI');

-- Tables that the SQL of the module's server classes names besides those above: plain tables, columns as
-- the SQL names them, types as the code's DataSets and DTOs read them; each line names the classes that use it.

-- 029 GEventNotifications
CREATE TABLE vas.gincaok (id_aok_txt VARCHAR(50), id_aok SMALLINT);
-- 029 GNotificationRules
CREATE TABLE vas.gincavp (dat_typ SMALLINT, id_avp_txt VARCHAR(254), id_avp VARCHAR(15));
-- 029 GGinbchService
CREATE TABLE vas.gincbch (typ_bch INTEGER, typ_bch_txt VARCHAR(254));
-- 029 GBlogClanekHistorieService, GBlogClanekService; 010 GGincclb
CREATE TABLE vas.gincclb (priorita_clb SMALLINT, k_v SMALLINT, k_s VARCHAR(15), k_xml VARCHAR(254),
    priorita_clb_rsx INTEGER, priorita_clb_txt VARCHAR(254));
-- 029 GBlogClanekUdalostService
CREATE TABLE vas.gincclu (zmena_clb SMALLINT, zmena_clb_txt VARCHAR(254));
-- 029 GDefiniceNastaveniIAS
CREATE TABLE vas.gincduh (typ_duh SMALLINT);
-- 029 GDefiniceNastaveniIAS
CREATE TABLE vas.gincgrd (sl_ias VARCHAR(254));
-- 029 GDefiniceNastaveniIAS
CREATE TABLE vas.gincias (priz_krit_zat SMALLINT, typ_ias SMALLINT);
-- 029 GControlsSystem, GControlsSystemService; 010 GGinckon
CREATE TABLE vas.ginckon (typ_koch SMALLINT, typ_koch_txt VARCHAR(254), ixs_alv VARCHAR(12), typ_aku VARCHAR(15),
    k_v SMALLINT);
-- 029 GAdsService
CREATE TABLE vas.gincpdo (priz_dotaz_txt VARCHAR(50), priz_dotaz SMALLINT);
-- 029 GDefiniceNastaveniIAS
CREATE TABLE vas.gincpia (pol_ias VARCHAR(254));
-- 029 GDefiniceNastaveniIAS
CREATE TABLE vas.gincpkz (priz_krit_zat SMALLINT);
-- 029 GAdsService
CREATE TABLE vas.gincpva (priz_vazby_txt VARCHAR(254), priz_vazby SMALLINT);
-- 029 GAdsService
CREATE TABLE vas.gincpzm (priz_zmeny_txt VARCHAR(254), priz_zmeny SMALLINT);
-- 029 GGinsmas
CREATE TABLE vas.ginctma (typ_masky_txt VARCHAR(50), typ_masky SMALLINT);
-- 029 GControlsSystem, GControlsSystemService; 038 GPapSezZpravaDsg
CREATE TABLE vas.ginctob (typ_kobj_txt VARCHAR(50), typ_kobj INTEGER, typ_ag SMALLINT);
-- 029 GDbParams
CREATE TABLE vas.ginctpa (typ_par SMALLINT, typ_par_txt VARCHAR(254));
-- 029 GControlsSystem, GControlsSystemService
CREATE TABLE vas.ginctvk (typ_vkon_txt VARCHAR(254), typ_vkon INTEGER);
-- 029 GEventNotifications, GNotificationOrders; 010 GGincuda
CREATE TABLE vas.gincuda (id_uda VARCHAR(15), id_uda_txt VARCHAR(254), ktg_uda SMALLINT, priorita_uda SMALLINT,
    poznamka VARCHAR(254), aktivita SMALLINT, submodel VARCHAR(3), dat_zmena DATETIME, priz_odloz SMALLINT,
    priz_unik SMALLINT, priz_plan SMALLINT, comp_name VARCHAR(50), zmenu_prov VARCHAR(12));
-- 029 GDefiniceNastaveniIAS
CREATE TABLE vas.gincvgr (sl_ias VARCHAR(254), typ_ias SMALLINT);
-- 029 GDefiniceNastaveniIAS
CREATE TABLE vas.gincvia (typ_ias SMALLINT, faze VARCHAR(8));
-- 029 GDefiniceNastaveniIAS
CREATE TABLE vas.gincvid (typ_duh SMALLINT, typ_ias SMALLINT);
-- 029 GDefiniceNastaveniIAS
CREATE TABLE vas.gincvip (pol_ias VARCHAR(254), typ_ias SMALLINT);
-- 029 GAdsService
CREATE TABLE vas.ginczul (zpus_uloz_txt VARCHAR(50), zpus_uloz SMALLINT);
-- 029 GControlsSystem, GControlsSystemService; 038 GPapSezZpravaDsg
CREATE TABLE vas.ginczvk (zav_kon_txt VARCHAR(50), zav_kon INTEGER);
-- 029 GGindads, GGinsads
CREATE TABLE vas.gindads (id_ds VARCHAR(7), dbstatus VARCHAR(1), dat_od DATE, dat_do DATE, dat_zmena DATETIME,
    zmenu_prov VARCHAR(12), typ_ds SMALLINT);
-- 029 GNotificationOrders
CREATE TABLE vas.gindavi (por_cis_avi INTEGER, por_txt VARCHAR(254), txt VARCHAR(1024));
-- 029 GNotificationRules
CREATE TABLE vas.gindavp (por_cis_avp INTEGER, id_uda VARCHAR(15), id_avp VARCHAR(15), por_cis_avi INTEGER,
    id_avo SMALLINT, hodnota VARCHAR(250), priz_pov SMALLINT, aktivita SMALLINT, dat_zmena DATETIME,
    zmenu_prov VARCHAR(12));
-- 029 GEventNotifications, GNotificationRules
CREATE TABLE vas.gindavu (por_cis_avu INTEGER, id_uda VARCHAR(15), param_uda VARCHAR(20), por_cis_avi INTEGER,
    id_avo SMALLINT, priz_pov SMALLINT, aktivita SMALLINT, hodnota VARCHAR(250), dat_zmena DATETIME,
    zmenu_prov VARCHAR(12));
-- 029 GGindgrf
CREATE TABLE vas.gindgrf (ixs_grf VARCHAR(12), ixs_grt VARCHAR(12), grt_por_cislo INTEGER, grf_count INTEGER,
    grf_sum DECIMAL(15,2), dat_zmena DATETIME);
-- 029 GDoplnoveLogika, GGindgrf
CREATE TABLE vas.gindgrt (ixs_grt VARCHAR(12), grt_por_cislo INTEGER, dat_od DATE, dat_do DATE, rok SMALLINT,
    mesic SMALLINT, tyden SMALLINT, den SMALLINT, den_tydne SMALLINT, hodina SMALLINT, rokmes VARCHAR(6),
    rokmesden VARCHAR(8));
-- 029 GControlsSystem, GControlsSystemService; 038 GPapSezZpravaDsg
CREATE TABLE vas.gindkon (por_cis_dkon INTEGER, por_cis_kon INTEGER, typ_kobj INTEGER, zav_kon INTEGER,
    ixs_fun_akt VARCHAR(12), ixx_1 VARCHAR(254), ixx_2 VARCHAR(50), ixx_3 VARCHAR(50), dat_od DATE, dat_do DATE,
    txt_1 VARCHAR(254), txt_2 VARCHAR(254), txt_3 VARCHAR(254), typ_vkon INTEGER, dat_navedomi DATETIME,
    dat_zmena DATETIME, zmenu_prov VARCHAR(12), aktivita SMALLINT, ixb_pri VARCHAR(12), por_cis_oav INTEGER,
    ixs_fun_avi VARCHAR(12));
-- 029 GControlsSystem, GControlsSystemService (the archive of gindkon: its columns)
CREATE TABLE vas.gindkonxx (por_cis_dkon INTEGER, por_cis_kon INTEGER, typ_kobj INTEGER, zav_kon INTEGER,
    ixs_fun_akt VARCHAR(12), ixx_1 VARCHAR(254), ixx_2 VARCHAR(50), ixx_3 VARCHAR(50), dat_od DATE, dat_do DATE,
    txt_1 VARCHAR(254), txt_2 VARCHAR(254), txt_3 VARCHAR(254), typ_vkon INTEGER, dat_navedomi DATETIME,
    dat_zmena DATETIME, zmenu_prov VARCHAR(12), aktivita SMALLINT, ixb_pri VARCHAR(12), por_cis_oav INTEGER,
    ixs_fun_avi VARCHAR(12));
-- 029 GGinMasky
CREATE TABLE vas.gindmas (ixs_mas VARCHAR(12), sloupec VARCHAR(254), operator VARCHAR(254), hodnota VARCHAR(250),
    typ_hod_msk SMALLINT, por_cislo INTEGER);
-- 029 GGinVlastnostiDataService, GGinVlastnostiDocumentMetaService, GGinVlastnostiMetaService
CREATE TABLE vas.gindstv (ixs_stv VARCHAR(12), ixs_vla VARCHAR(12), aktivita SMALLINT, dat_zmena DATETIME,
    zmenu_prov VARCHAR(12), k_v SMALLINT, k_s VARCHAR(15), kod VARCHAR(6), priz_vir SMALLINT, kod_form VARCHAR(254),
    ixs_pro VARCHAR(12));
-- 029 GBlogClanekHistorieService
CREATE TABLE vas.ginhclb (ser_cislo INTEGER, ixs_clb VARCHAR(12), ixs_blg VARCHAR(12), nazev VARCHAR(100), obsah BLOB,
    tagy VARCHAR(254), dat_od DATE, dat_do DATE, priorita_clb SMALLINT, poznamka VARCHAR(254));
-- 029 GControlsSystem, GControlsSystemService; 038 GPapSezZpravaDsg
CREATE TABLE vas.ginlkon (dat_zmena DATETIME, por_cis_kon INTEGER, typ_koch SMALLINT);
-- 029 GControlsSystem (the archive of ginlkon: its columns)
CREATE TABLE vas.ginlkonxx (dat_zmena DATETIME, por_cis_kon INTEGER, typ_koch SMALLINT);
-- 029 GGinsmsg
CREATE TABLE vas.ginlmsr (dat_zmena DATETIME, id_msg INTEGER, ixs_ref VARCHAR(12));
-- 029 GControlsSystem, GControlsSystemService
CREATE TABLE vas.ginloaz (dat_zmena DATETIME, por_cis_oav INTEGER, mail VARCHAR(254));
-- 029 GAdsService
CREATE TABLE vas.ginlses (dat_zmena DATETIME, ixs_alv VARCHAR(12), ixs_frm VARCHAR(12));
-- 029 GGinsfun
CREATE TABLE vas.ginrfun (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
-- 029 GGinsgrf
CREATE TABLE vas.ginrgrf (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
-- 029 GGinsmas
CREATE TABLE vas.ginrmas (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
-- 029 GGinsorj
CREATE TABLE vas.ginrorj (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
-- 029 GSignaturePolicyService
CREATE TABLE vas.ginrovp (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
-- 029 GGinspod
CREATE TABLE vas.ginrpod (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
-- 029 GGinsser
CREATE TABLE vas.ginrser (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
-- 029 GGinsssu; 057 GWflInterniSubjekty
CREATE TABLE vas.ginrssu (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
-- 029 GGinsuna
CREATE TABLE vas.ginruna (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
-- 029 GSettingTemplate
CREATE TABLE vas.ginrunw (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
-- 029 GEventNotifications
CREATE TABLE vas.ginsaok (id_aok SMALLINT, id_uda VARCHAR(15), param_uda VARCHAR(20), priz_del SMALLINT);
-- 029 GGinsare
CREATE TABLE vas.ginsare (ico_num INTEGER, ico VARCHAR(10), nazev VARCHAR(100), dic VARCHAR(14),
    pr_forma VARCHAR(254), nazev_obce VARCHAR(48), nazev_casti_obce VARCHAR(48), nazev_ulice VARCHAR(48),
    psc VARCHAR(12), cislo_domu VARCHAR(10), cislo_orientacni VARCHAR(6), adresa_kod VARCHAR(20),
    adresni_misto_kod INTEGER, poznamka VARCHAR(254), aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12),
    dur VARCHAR(2));
-- 029 GEventNotifications, GNotificationOrders
CREATE TABLE vas.ginsavi (por_cis_avi INTEGER, id_uda VARCHAR(15), ixs_fun VARCHAR(12), priz_del SMALLINT,
    aktivita SMALLINT, nazev VARCHAR(100), kontakt VARCHAR(254), dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 029 GNotificationRules
CREATE TABLE vas.ginsavp (poznamka VARCHAR(254), id_avp VARCHAR(15), id_uda VARCHAR(15), id_avo SMALLINT,
    hodnota VARCHAR(250), priz_pov SMALLINT, priz_usr SMALLINT, aktivita SMALLINT);
-- 029 GBlogClanekHistorieService, GBlogClanekService, GBlogService
CREATE TABLE vas.ginsblg (priz_blg_all SMALLINT, ixs_blg VARCHAR(12), nazev VARCHAR(100), typ_blg SMALLINT,
    poznamka VARCHAR(254), aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 029 GLogikaGrafySeznamyGenerated_Desktop
CREATE TABLE vas.ginsgrt (ixs_grt VARCHAR(12), nazev VARCHAR(100), poznamka VARCHAR(254), dat_od DATE, dat_do DATE,
    grt_jednotka INTEGER, grt_krok INTEGER, aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 029 GGinsfun
CREATE TABLE vas.ginsido (ixs_ref VARCHAR(12), el_id VARCHAR(254), aktivita SMALLINT);
-- 029 GLAiChatSceneriosRepo
CREATE TABLE vas.ginslsc (ixs_lsc VARCHAR(12), lsc_prompt VARCHAR(254), lsc_prompt_txt VARCHAR(254),
    lsc_sys_prompt VARCHAR(254), aktivita SMALLINT);
-- 029 GGinMasky, GGinsmas
CREATE TABLE vas.ginsmas (ixs_mas VARCHAR(12), typ_masky SMALLINT, tema VARCHAR(12), aktivita SMALLINT,
    nazev VARCHAR(100), poznamka VARCHAR(254), dat_zmena DATETIME, zmenu_prov VARCHAR(12), ixs_tre VARCHAR(12));
-- 029 GGinsmsg
CREATE TABLE vas.ginsmsg (id_msg INTEGER, dat_od DATE, dat_do DATE, typ_msg SMALLINT, uroven_msg SMALLINT,
    url VARCHAR(254), faze VARCHAR(8), popis VARCHAR(254), dat_zmena DATETIME);
-- 029 GCalendarNotificationService, GCalendarService; 027 GGinsoka
CREATE TABLE vas.ginsoka (dat_zmena DATETIME, ixs_nad VARCHAR(12), ixs_oka VARCHAR(12), nazev VARCHAR(100),
    dat_od DATE, dat_do DATE, cely_den SMALLINT, opakovani SMALLINT, misto VARCHAR(100), uzo VARCHAR(12),
    poznamka VARCHAR(254), vidit SMALLINT, vidit_su SMALLINT, vidit_kniha SMALLINT, faze VARCHAR(8),
    ixs_ref VARCHAR(12), ixs_fun VARCHAR(12), ix VARCHAR(3), ixx VARCHAR(12), aktivita SMALLINT,
    zmenu_prov VARCHAR(12), ixs_fun_puv VARCHAR(12), por_cislo INTEGER, status_uda SMALLINT, ixs_exu VARCHAR(12),
    popis VARCHAR(254), mena SMALLINT, zp SMALLINT, priz_zaplaceno SMALLINT);
-- 029 GSignaturePolicyService
CREATE TABLE vas.ginsovp (ixs_ovp VARCHAR(12), nazev VARCHAR(100), oid VARCHAR(254), url VARCHAR(254),
    popis VARCHAR(254), typ_ovp SMALLINT, ixb VARCHAR(12), aktivita SMALLINT, dat_zmena DATETIME,
    zmenu_prov VARCHAR(12));
-- 029 GGinsrev
CREATE TABLE vas.ginsrev (revize VARCHAR(30), faze VARCHAR(8), verze VARCHAR(150), sub_verze_db_min SMALLINT,
    stav_revize SMALLINT, dat_zmena DATETIME, mail VARCHAR(254));
-- 029 GGinsser
CREATE TABLE vas.ginsser (ixs_ser VARCHAR(12), autor VARCHAR(100), popis VARCHAR(254), file_name VARCHAR(254),
    verze VARCHAR(150), sub_verze SMALLINT);
-- 029 GGinTipy
CREATE TABLE vas.ginstip (aktivita SMALLINT, tip_txt VARCHAR(254), por_cislo INTEGER);
-- 029 GUserNotifications
CREATE TABLE vas.ginsubl (typ_aku VARCHAR(15), mail VARCHAR(254), aktivita SMALLINT, dat_zmena DATETIME,
    zmenu_prov VARCHAR(12));
-- 029 GEventNotifications, GNotificationPlaceholders, GNotificationRules
CREATE TABLE vas.ginsuda (param_uda_txt VARCHAR(254), z_symbol VARCHAR(30), id_uda VARCHAR(15), param_uda VARCHAR(20),
    priz_usr SMALLINT, aktivita SMALLINT, dat_typ SMALLINT, poznamka VARCHAR(254));
-- 029 GGinsuna
CREATE TABLE vas.ginsuna (ixs_una VARCHAR(12), faze VARCHAR(8), popis VARCHAR(254), apl_objekt VARCHAR(254),
    dat_zmena DATETIME, login_uziv VARCHAR(60));
-- 029 GSettingTemplate
CREATE TABLE vas.ginsunw (ixs_unw VARCHAR(12), nazev VARCHAR(100), aktivita SMALLINT);
-- 029 GAdsService
CREATE TABLE vas.ginsxme (ixs_xme VARCHAR(12), nazev VARCHAR(100), poznamka VARCHAR(254), dat_zmena DATETIME,
    zmenu_prov VARCHAR(12), xmeta_ver SMALLINT, xmeta_subver SMALLINT, aktivita SMALLINT);
-- 029 GGintcoo
CREATE TABLE vas.gintcoo (cookieisds VARCHAR(254), dat_zmena DATETIME, log_por_cislo INTEGER, typ_cookie SMALLINT,
    mailbox VARCHAR(100), zmenu_prov VARCHAR(12));
-- 029 GGinthes
CREATE TABLE vas.ginthes (log_por_cislo INTEGER, ixp VARCHAR(12), ixs_esu VARCHAR(12), tabulka VARCHAR(18),
    sloupec VARCHAR(254), popis VARCHAR(254), dat_zmena DATETIME);
-- 029 GGinMasky
CREATE TABLE vas.gintmas (log_por_cislo INTEGER);
-- 029 GAdsService
CREATE TABLE vas.ginvalf (ixs_alv VARCHAR(12), ixs_frm VARCHAR(12), aktivita SMALLINT);
-- 029 GGinbchService
CREATE TABLE vas.ginvbch (ixs_ulo VARCHAR(12), typ_bch INTEGER, id_bch VARCHAR(254), popis VARCHAR(254),
    poznamka VARCHAR(254), dat_zmena_bch DATETIME, zmenu_prov VARCHAR(12));
-- 029 GBlogClanekService, GBlogService
CREATE TABLE vas.ginvbli (ixs_blg VARCHAR(12), aktivita SMALLINT, ico VARCHAR(10));
-- 029 GBlogClanekService, GBlogService
CREATE TABLE vas.ginvblt (ixs_blg VARCHAR(12), aktivita SMALLINT, ixs_tre VARCHAR(12));
-- 029 GExtPrihlUcet
CREATE TABLE vas.ginvexu (ixs_esu VARCHAR(12), por_cislo INTEGER, ixs_exu VARCHAR(12), dat_od DATE, dat_do DATE,
    poznamka VARCHAR(254), aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 029 GLAiChatSceneriosRepo
CREATE TABLE vas.ginvlsc (ixs_lap VARCHAR(12), aktivita SMALLINT, ixs_lsc VARCHAR(12));
-- 029 GGinMasky, GGinsmas
CREATE TABLE vas.ginvmas (ixs VARCHAR(12), ixs_mas VARCHAR(12), aktivita SMALLINT, dat_zmena DATETIME,
    zmenu_prov VARCHAR(12));
-- 029 GCalendarNotificationService, GCalendarService
CREATE TABLE vas.ginvoka (ixs_oka VARCHAR(12), typ_avizace SMALLINT, dat_avizace DATETIME, nazev VARCHAR(254),
    val_avizace SMALLINT, unit_avizace SMALLINT, zmenu_prov VARCHAR(12), dat_zmena DATETIME);
-- 029 GGinVlastnostiDocumentMetaService, GGinvovk; 005 Telvovio.Adm.Server
CREATE TABLE vas.ginvovk (sxs VARCHAR(254), ixs VARCHAR(12), typ_obj SMALLINT, typ_vps SMALLINT, aktivita SMALLINT,
    dat_zmena DATETIME, zmenu_prov VARCHAR(12), ico VARCHAR(10), poradi SMALLINT);
-- 029 GGinVlastnostiDocumentMetaService, GGinvovl; 005 Telvovio.Adm.Server
CREATE TABLE vas.ginvovl (typ_obj SMALLINT, ixs VARCHAR(12), typ_vps SMALLINT, aktivita SMALLINT, dat_zmena DATETIME,
    zmenu_prov VARCHAR(12), ico VARCHAR(10), poradi SMALLINT);
-- 029 GGinvpsu, GGinvpsuReader; 005 GGinspod
CREATE TABLE vas.ginvpsu (cj_ext VARCHAR(50), aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12),
    ixs_su VARCHAR(12), k_v SMALLINT, ur_pri SMALLINT, ur_pri_txt VARCHAR(254), popis VARCHAR(254),
    poznamka VARCHAR(254));
-- 029 GGinsssu, GGinvssu; 057 GWflInterniSubjekty
CREATE TABLE vas.ginvssu (ixs_ssu VARCHAR(12), aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12),
    ixs VARCHAR(12), ix VARCHAR(3), vztah_ssu VARCHAR(254), poznamka VARCHAR(254), ixs_lpc VARCHAR(12));
-- 029 GGinvtrc
CREATE TABLE vas.ginvtrc (ixs_tre VARCHAR(12), ixs_cer VARCHAR(12), aktivita SMALLINT, dat_zmena DATETIME,
    zmenu_prov VARCHAR(12));
-- 029 GGinVlastnostiDataService, GGinVlastnostiMetaService; 010 GGinsvla
CREATE TABLE vas.ginvvli (ixs_vla VARCHAR(12), aktivita SMALLINT, ico VARCHAR(10));
-- 029 GGinVlastnostiDataService, GGinVlastnostiDocumentMetaService
CREATE TABLE vas.ginvvls (hovla_txt VARCHAR(50), sxs VARCHAR(254), ixs_vla VARCHAR(12), radek INTEGER,
    priz_posl SMALLINT, aktivita SMALLINT, ixx VARCHAR(12), por_cislo INTEGER, ixs_pro VARCHAR(12),
    ixs_stv VARCHAR(12), typ_obj SMALLINT);
-- 029 GDashboardSqlService
CREATE TABLE vas.ipadcfp (ixs_upo VARCHAR(12), por_cislo INTEGER, aktivita SMALLINT);
-- 029 GDashboardSqlService
CREATE TABLE vas.ipadcfs (ixs_poh VARCHAR(12), por_cislo INTEGER, aktivita SMALLINT);
-- 029 GDashboardSqlService
CREATE TABLE vas.ipadpoh (ixs_poh VARCHAR(12), por_cislo INTEGER, aktivita SMALLINT, klic VARCHAR(200), obsah BLOB);
-- 029 GDashboardSqlService
CREATE TABLE vas.ipadupa (ixs_upo VARCHAR(12), aktivita SMALLINT, klic VARCHAR(200), por_cislo INTEGER);
-- 029 GDashboardViewService, GDashboardViewTemplateService
CREATE TABLE vas.ipadupo (ixs_upo VARCHAR(12), aktivita SMALLINT, zmenu_prov VARCHAR(12), dat_zmena DATETIME,
    obsah_json BLOB);
-- 029 GDashboardViewSettings
CREATE TABLE vas.ipadwpp (webpart INTEGER, klic_nazev VARCHAR(254), poradi SMALLINT);
-- 029 GDashboardPanelService, GDashboardViewService, GDashboardZoneService
CREATE TABLE vas.ipadzfu (ixs_nas VARCHAR(12), ixs_fun VARCHAR(12), zona SMALLINT, por_cislo INTEGER,
    aktivita SMALLINT, zmenu_prov VARCHAR(12), dat_zmena DATETIME, faze VARCHAR(8), ixs_upo VARCHAR(12),
    webpart INTEGER, usr_obj_start SMALLINT);
-- 029 GDashboardPanelService
CREATE TABLE vas.iparnas (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
-- 029 GDashboardViewTemplateService
CREATE TABLE vas.iparpoh (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
-- 029 GDashboardTaskService
CREATE TABLE vas.iparupa (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
-- 029 GDashboardViewService, GDashboardViewTemplateService
CREATE TABLE vas.iparupo (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
-- 029 GDashboardPanelService, GDashboardViewService
CREATE TABLE vas.ipasnas (ixs_nas VARCHAR(12), nazev VARCHAR(100), typ_nas SMALLINT, typ_konf_nas SMALLINT,
    poznamka VARCHAR(254), aktivita SMALLINT, zmenu_prov VARCHAR(12), dat_zmena DATETIME, ixs_fun_akt VARCHAR(12),
    layout_zon SMALLINT, obsah_json BLOB, faze VARCHAR(8));
-- 029 GDashboardTaskService
CREATE TABLE vas.ipasupa (ixs_upa VARCHAR(12), nazev VARCHAR(100), poznamka VARCHAR(254), aktivita SMALLINT,
    dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 029 GDashboardSqlService, GDashboardViewService, GDashboardViewTemplateService
CREATE TABLE vas.ipasupo (ixs_upo VARCHAR(12), ixs_upa VARCHAR(12), ixs_poh VARCHAR(12), nazev VARCHAR(100),
    poznamka VARCHAR(254), aktivita SMALLINT, zmenu_prov VARCHAR(12), dat_zmena DATETIME, typ_vystup SMALLINT,
    obsah_json BLOB, ipa_akt VARCHAR(254), priz_plan SMALLINT);
-- 029 GDashboardViewSettings
CREATE TABLE vas.ipaswpa (webpart INTEGER);
-- 029 GDashboardSharedPanelService
CREATE TABLE vas.ipavfna (ixs_nas VARCHAR(12), ixs_fun VARCHAR(12), aktivita SMALLINT, zmenu_prov VARCHAR(12),
    dat_zmena DATETIME, faze VARCHAR(8));
-- 029 GPopisy
CREATE TABLE vas.poksden (ixp_den VARCHAR(12), nazev VARCHAR(100));
-- 029 GPopisy
CREATE TABLE vas.pokszpd (radek INTEGER, usek SMALLINT, ixp_den VARCHAR(12), ixs_fun VARCHAR(12),
    popis VARCHAR(254), aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12), dat_pristup DATETIME,
    cetnost INTEGER);
-- 029 GWflscer; 057 GWfl
CREATE TABLE vas.wfldasp (ixs_cer VARCHAR(12), aktivita SMALLINT, dat_zmena DATETIME, poznamka VARCHAR(254),
    zmenu_prov VARCHAR(12), obsah BLOB);
-- 029 GWfldkou; 057 GWfldkouService
CREATE TABLE vas.wfldkou (tel VARCHAR(50), mail VARCHAR(254), poznamka VARCHAR(254), dat_zmena DATETIME,
    zmenu_prov VARCHAR(12), ixb VARCHAR(12), ixp VARCHAR(12), aktivita SMALLINT, ixs_esu VARCHAR(12),
    ixs_exu VARCHAR(12));
-- 029 GSignaturePositionService
CREATE TABLE vas.wflrumi (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
-- 029 GSignaturePositionService
CREATE TABLE vas.wflsumi (aktivita SMALLINT);
-- 029 GFutureSignaturePositionBindingService
CREATE TABLE vas.wflvump (aktivita SMALLINT, ixs_umi VARCHAR(12), ixs VARCHAR(12));
