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
    kultura SMALLINT, stat_sis_aaa CHAR(3), dat_zmena DATETIME, priz_cluster SMALLINT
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
    aktivita    SMALLINT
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
