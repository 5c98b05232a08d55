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
    ixs_lpc     VARCHAR(12)
);
CREATE TABLE vas.ginvusr (ixs_usr VARCHAR(12), ixs_fun VARCHAR(12), aktivita SMALLINT);
CREATE TABLE IF NOT EXISTS vas.gincakt (aktivita SMALLINT NOT NULL PRIMARY KEY, nazev VARCHAR(50), aktivita_txt VARCHAR(60));   -- also in adm.sql
CREATE TABLE vas.gincusr (ktg_usr SMALLINT PRIMARY KEY, ktg_usr_txt VARCHAR(60));
CREATE TABLE vas.ginckus (typ_usr SMALLINT PRIMARY KEY, typ_usr_txt VARCHAR(60));
CREATE TABLE IF NOT EXISTS vas.ginszmp (ixs_zmp CHAR(12) NOT NULL PRIMARY KEY, nazev_rf VARCHAR(254), nazev_ref VARCHAR(100), nazev_fun VARCHAR(100), nazev_su VARCHAR(100));   -- also in adm.sql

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
    ixs_lpc     VARCHAR(12)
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
    login_sid VARCHAR(254), login_sid2 VARCHAR(254), ixs_zap VARCHAR(12));
CREATE TABLE vas.ginsfun (ixs_fun VARCHAR(12) NOT NULL PRIMARY KEY, ixs_ref VARCHAR(12), nazev VARCHAR(100), nazev_rf VARCHAR(200), aktivita SMALLINT,
    lic VARCHAR(4), arw SMALLINT, poznamka VARCHAR(254), dat_od DATE, dat_do DATE, dat_zmena TIMESTAMP, zmenu_prov VARCHAR(12),
    ixs_su VARCHAR(12), nazev_su VARCHAR(100), zkratka VARCHAR(20), uroven_fun SMALLINT, priorita_max SMALLINT, fc VARCHAR(20),
    ixs_nad VARCHAR(12), nazev_ref VARCHAR(100), ixs_orj VARCHAR(12), nazev_orj VARCHAR(100), mistnost_kod VARCHAR(20),
    ur_hod VARCHAR(254), tel VARCHAR(50), mail VARCHAR(254), fax VARCHAR(50), ofic_nazev VARCHAR(254), status_fun SMALLINT,
    pri_fun SMALLINT, ixs_zmp VARCHAR(12), num_pod SMALLINT, dat_mpd TIMESTAMP, zkratka_su VARCHAR(20), url VARCHAR(254),
    z_int SMALLINT, aktuz SMALLINT, poradi_log INTEGER, ixs_ose VARCHAR(12), priz_servis SMALLINT, ixs_lpc VARCHAR(12),
    ixs_su_navrh VARCHAR(12), barva VARCHAR(20), ico VARCHAR(10), ixs_zap VARCHAR(12), cs_nazev VARCHAR(25));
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
    faze        VARCHAR(8) NOT NULL
);

-- New identifiers (GGeneratorIxs): the licence, the kinds of identifiers, one counter table (referents),
-- the requests and the identifiers they gave.
CREATE TABLE IF NOT EXISTS vas.ginslok (lic VARCHAR(4) NOT NULL PRIMARY KEY, nazev VARCHAR(100), rezim SMALLINT, aktivita SMALLINT);   -- also in core.sql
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
    aktivita     SMALLINT
);

-- groups of subjects and their members (029 GGindssu: ix SF function, SS filing node, SG organisation)
CREATE TABLE vas.ginsssu (ixs_ssu VARCHAR(12) NOT NULL PRIMARY KEY, nazev VARCHAR(100), zkratka VARCHAR(20), typ_ssu SMALLINT, priz_ssu SMALLINT, aktivita SMALLINT);
CREATE TABLE vas.gindssu (ixs_ssu VARCHAR(12) NOT NULL, ixs VARCHAR(12) NOT NULL, ix CHAR(3), aktivita SMALLINT, poznamka VARCHAR(254), dat_zmena TIMESTAMP, zmenu_prov VARCHAR(12), PRIMARY KEY (ixs_ssu, ixs));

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
CREATE TABLE IF NOT EXISTS vas.ginllog (log_por_cislo INTEGER NOT NULL PRIMARY KEY, ixs_fun CHAR(12), ixs_ref CHAR(12), dat_login DATETIME, dat_logout DATETIME);

-- Event log (027 GTransactionProtocol: categories as in adm.sql, counter, header, items), written by 057 GTransactionLogFileGenerator's audit entry.
CREATE TABLE IF NOT EXISTS vas.gincevn (ktg_evn INTEGER NOT NULL PRIMARY KEY);
CREATE TABLE IF NOT EXISTS vas.ginrevn (evn_por_cislo_max INTEGER);
CREATE TABLE IF NOT EXISTS vas.ginsevn (evn_por_cislo INTEGER NOT NULL PRIMARY KEY, log_por_cislo INTEGER, ktg_evn INTEGER, typ_evn SMALLINT,
    res_evn SMALLINT, proces_id VARCHAR(60), proces_txt VARCHAR(254), typ_subj SMALLINT, sxs_subj VARCHAR(12), tab_name VARCHAR(30),
    klas_evn INTEGER, ixs_aus VARCHAR(12), priz_zobr SMALLINT);
CREATE TABLE IF NOT EXISTS vas.gindevn (evn_por_cislo INTEGER NOT NULL, radek INTEGER NOT NULL, var_name VARCHAR(60), var_name_txt VARCHAR(254),
    var_value VARCHAR(254), var_value_txt VARCHAR(254), dat_typ SMALLINT, priz_zobr SMALLINT);
-- ESU distribution lists (GGinsrzd, GGinRozdelovnikyEsu): the lists, their subjects and the lists' identifier generator;
-- what the list of a list's subjects reads beside them: representatives (gindesu), kinds of link (wflctyv), delivery
-- ways (wflsdva) and the data boxes' state (ginsads).
CREATE TABLE IF NOT EXISTS vas.ginsrzd (ixs_rzd CHAR(12) NOT NULL PRIMARY KEY, nazev VARCHAR(100), poznamka VARCHAR(254), typ_rzd SMALLINT, ixs_vlastnik CHAR(12), aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov CHAR(12));
CREATE TABLE IF NOT EXISTS vas.gindrzd (ixs_rzd CHAR(12) NOT NULL, ixs_esu CHAR(12) NOT NULL, por_zast SMALLINT NOT NULL, aktivita SMALLINT, typ_vazby SMALLINT, ixs_dva CHAR(12), dat_zmena DATETIME, zmenu_prov CHAR(12), PRIMARY KEY (ixs_rzd, ixs_esu, por_zast));
CREATE TABLE IF NOT EXISTS vas.ginrrzd (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
CREATE TABLE IF NOT EXISTS vas.gindesu (ixs_esu CHAR(12) NOT NULL, lic VARCHAR(4), por_zast SMALLINT, zast_txt VARCHAR(254));
CREATE TABLE IF NOT EXISTS vas.wflctyv (typ_vazby SMALLINT NOT NULL PRIMARY KEY, typ_vazby_txt VARCHAR(100));
CREATE TABLE IF NOT EXISTS vas.wflsdva (ixs_dva CHAR(12) NOT NULL PRIMARY KEY, nazev VARCHAR(100));
CREATE TABLE IF NOT EXISTS vas.ginsads (id_ds VARCHAR(7), dbstatus SMALLINT, dat_zmena DATETIME);
-- Files of the phases kept in the database (GGinsfil): the files with their copy, the phases' revisions, the revision
-- counter and the phases' revision rows.
CREATE TABLE IF NOT EXISTS vas.ginsfil (var_faze SMALLINT, faze VARCHAR(8) NOT NULL, soubor VARCHAR(254) NOT NULL, cesta VARCHAR(254) NOT NULL, typ_souboru SMALLINT, crc INTEGER, datum DATETIME, velikost INTEGER, popis VARCHAR(254), revize VARCHAR(30), aktivita SMALLINT, dat_zmena DATETIME, priz_zip SMALLINT, soubor_h VARCHAR(128), alg_h VARCHAR(60), kopie BLOB, priz_odla SMALLINT DEFAULT 0, por_cislo INTEGER);
CREATE TABLE IF NOT EXISTS vas.ginsfiz (faze VARCHAR(8), soubor VARCHAR(254), cesta VARCHAR(254), priz_odla SMALLINT DEFAULT 0);
CREATE TABLE IF NOT EXISTS vas.ginvfaz (faze VARCHAR(8) NOT NULL PRIMARY KEY, revize VARCHAR(30), dat_akt DATETIME, dat_zmena DATETIME, zmenu_prov CHAR(12));
CREATE TABLE IF NOT EXISTS vas.ginrrev (jeden SMALLINT, max_por_cislo INTEGER);
CREATE TABLE IF NOT EXISTS vas.ginsfap (var_faze SMALLINT, faze VARCHAR(8) NOT NULL, verze SMALLINT, sub_verze SMALLINT, revize VARCHAR(30), dat_zmena DATETIME, zmenu_prov CHAR(12));
-- The internal subjects (ginsisu: a unit's subject ginsorj.ixs_isu, as 019 GDetailVZService.NaplnUdajeELVZ joins them).
CREATE TABLE IF NOT EXISTS vas.ginsisu (ixs_esu VARCHAR(12) NOT NULL PRIMARY KEY);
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
