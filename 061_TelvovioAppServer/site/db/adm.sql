-- Adm module (003/004/005): tables that its jobs read and write, in the schema "vas" (on SQLite an attached
-- database named vas). Columns as the code names them; types as the DTOs of 004 give them.

-- Internal subjects (organisations with their own ico): 005 GInterniSubjektService, 010 GEkosico.
CREATE TABLE vas.ekosico (
    ico         VARCHAR(10) NOT NULL PRIMARY KEY,
    typ_org     SMALLINT,
    nazev       VARCHAR(100),
    ixs_esu     VARCHAR(12)
);

-- Workstations (IP addresses) allowed to work with the system: 005 GReaderGinssta (003's reader), GGinssta.
CREATE TABLE vas.ginssta (
    ip_adr        VARCHAR(50) NOT NULL PRIMARY KEY,
    aktivita      SMALLINT NOT NULL,
    nazev         VARCHAR(254),
    poznamka      VARCHAR(254),
    priz_restrict SMALLINT,
    dat_zmena     DATETIME,
    zmenu_prov    CHAR(12)
);

-- Code list of record activity (100 active, 900 cancelled ...): validation of aktivita (ValidatorIsInDb "gincakt").
-- (gin.sql has the same tables: both scripts make them when missing, with the columns of both)
CREATE TABLE IF NOT EXISTS vas.gincakt (
    aktivita    SMALLINT NOT NULL PRIMARY KEY,
    nazev       VARCHAR(50),
    aktivita_txt VARCHAR(60)
);
INSERT OR IGNORE INTO vas.gincakt (aktivita, nazev) VALUES (100, 'aktivní');
INSERT OR IGNORE INTO vas.gincakt (aktivita, nazev) VALUES (300, 'neaktivní');
INSERT OR IGNORE INTO vas.gincakt (aktivita, nazev) VALUES (500, 'archivní');
INSERT OR IGNORE INTO vas.gincakt (aktivita, nazev) VALUES (600, 'skrytý');
INSERT OR IGNORE INTO vas.gincakt (aktivita, nazev) VALUES (900, 'zrušený');
INSERT OR IGNORE INTO vas.gincakt (aktivita, nazev) VALUES (901, 'budoucí');
INSERT OR IGNORE INTO vas.gincakt (aktivita, nazev) VALUES (902, 'předešlé');

-- Who made a change (zmenu_prov of every table): validation "ginszmp", 027 zmenu_prov_txt.
CREATE TABLE IF NOT EXISTS vas.ginszmp (
    ixs_zmp     CHAR(12) NOT NULL PRIMARY KEY,
    nazev_rf    VARCHAR(254),
    nazev_ref   VARCHAR(100),
    nazev_fun   VARCHAR(100),
    nazev_su    VARCHAR(100)
);

-- Access keys: 005 GGinskey (table controller).
CREATE TABLE vas.ginskey (
    acckey      CHAR(12) NOT NULL PRIMARY KEY,
    nazev       VARCHAR(50),
    poznamka    VARCHAR(254),
    aktivita    SMALLINT NOT NULL,
    dat_zmena   DATETIME,
    zmenu_prov  CHAR(12)
);

-- History of changed objects and the objects themselves: GAdmAppLogicDto.DbSave_ginhobj -> 005 GGinhobj.
CREATE TABLE vas.ginhobj (
    por_cislo   INTEGER PRIMARY KEY,
    sxs         VARCHAR(254),
    typ_obj     SMALLINT,
    typ_ag      SMALLINT,
    aktivita    SMALLINT,
    dat_zmena   DATETIME,
    zmenu_prov  CHAR(12),
    nazev       VARCHAR(254),
    ixs_lpc     CHAR(12),
    typ_op      SMALLINT,
    poznamka    VARCHAR(254),
    ixs_ext     CHAR(12),
    cs_nazev    VARCHAR(254),
    nazev_rf    VARCHAR(254),
    faze        VARCHAR(12)
);
CREATE TABLE vas.ginsobj (
    sxs         VARCHAR(254) NOT NULL,
    typ_obj     SMALLINT NOT NULL,
    typ_ag      SMALLINT,
    aktivita    SMALLINT,
    dat_zmena   DATETIME,
    zmenu_prov  CHAR(12),
    nazev       VARCHAR(254),
    ixs_lpc     CHAR(12),
    PRIMARY KEY (sxs, typ_obj)
);

-- Vaults of secrets configured for the server (027 GVaultConfigurationService; 005 GSecretLocator names a vault by them).
CREATE TABLE vas.ginsvau (
    ixs_vau     CHAR(12) NOT NULL PRIMARY KEY,
    poradi      SMALLINT,
    typ_vau     SMALLINT NOT NULL,
    nazev       VARCHAR(254),
    nazev_azure VARCHAR(254),
    ixs_oap     CHAR(12),
    path        VARCHAR(254),
    aktivita    SMALLINT NOT NULL,
    sab_url     VARCHAR(254),
    sab_login   VARCHAR(254)
);

-- Buildings: 005 GBudovy (003's GBudovy client).
CREATE TABLE IF NOT EXISTS vas.ginsbud (
    ico          VARCHAR(10) NOT NULL,
    budova_kod   VARCHAR(8) NOT NULL,
    budova_naz   VARCHAR(50),
    budova_druh  SMALLINT,
    dat_od       DATETIME,
    dat_do       DATETIME,
    poznamka     VARCHAR(254),
    aktivita     SMALLINT NOT NULL,
    dat_zmena    DATETIME,
    zmenu_prov   CHAR(12),
    PRIMARY KEY (ico, budova_kod)
);

-- Segments of buildings: 005 GSegmenty (003's GSegmenty client).
CREATE TABLE vas.ginssbu (
    ico          VARCHAR(10) NOT NULL,
    budova_kod   VARCHAR(8) NOT NULL,
    segment_kod  VARCHAR(8) NOT NULL,
    segment_naz  VARCHAR(50),
    segment_druh SMALLINT,
    poznamka     VARCHAR(254),
    aktivita     SMALLINT NOT NULL,
    dat_zmena    DATETIME,
    zmenu_prov   CHAR(12),
    PRIMARY KEY (ico, budova_kod, segment_kod)
);

-- Rooms of building segments: 005 GMistnosti (003's GMistnosti client).
CREATE TABLE IF NOT EXISTS vas.ginsmis (
    ico           VARCHAR(10) NOT NULL,
    budova_kod    VARCHAR(8) NOT NULL,
    segment_kod   VARCHAR(8) NOT NULL,
    mistnost_kod  VARCHAR(8) NOT NULL,
    mistnost_naz  VARCHAR(50),
    mistnost_druh SMALLINT,
    dat_od        DATETIME,
    dat_do        DATETIME,
    poznamka      VARCHAR(254),
    aktivita      SMALLINT NOT NULL,
    dat_zmena     DATETIME,
    zmenu_prov    CHAR(12),
    PRIMARY KEY (ico, budova_kod, segment_kod, mistnost_kod)
);

-- Signature flags (code list): 005 GReaderAdmWflcprp (003's reader).
CREATE TABLE vas.wflcprp (
    priz_podp     SMALLINT NOT NULL PRIMARY KEY,
    priz_podp_txt VARCHAR(50),
    k_v           SMALLINT,
    k_s           VARCHAR(15),
    priz_podp_rsx INTEGER
);

-- ISZR agendas, their levels of assignment and roles: 005 GAgendyIszr, GAgendoveRoleIszr.
CREATE TABLE vas.ginsurp (
    ur_pri      SMALLINT NOT NULL PRIMARY KEY,
    nazev       VARCHAR(100)
);
CREATE TABLE vas.szrsage (
    agenda           VARCHAR(10) NOT NULL PRIMARY KEY,
    nazev            VARCHAR(254),
    aktivita         SMALLINT NOT NULL,
    poznamka         VARCHAR(254),
    dat_zmena        DATETIME,
    zmenu_prov       CHAR(12),
    ur_pri           SMALLINT,
    priz_agr         SMALLINT,
    dat_od           DATETIME,
    dat_do           DATETIME,
    ag_role_num      INTEGER,
    ag_role_status   VARCHAR(50),
    cs2_ag_role      VARCHAR(254),
    seznam_udaju     TEXT,
    s_prist_rob      SMALLINT,
    seznam_udaju_ros TEXT
);

-- Configuration levels: 005 GReaderGinccfg (003's reader).
CREATE TABLE vas.ginccfg (
    uroven_cfg     SMALLINT NOT NULL PRIMARY KEY,
    uroven_cfg_txt VARCHAR(100),
    aktivita_usr   SMALLINT
);

-- Saved column and field settings of a page (list or detail) per settings set: 005 GGinsucf, read
-- by the list and detail engines (GAdmDataListFactory, GAdmDataDetailFactory).
CREATE TABLE vas.ginducf (
    ixs_ucf       CHAR(12) NOT NULL,
    page_id       VARCHAR(120) NOT NULL,
    varianta_ucf  SMALLINT NOT NULL,
    field_id      VARCHAR(120) NOT NULL,
    priz_zobr     VARCHAR(254),
    priz_pov      VARCHAR(254),
    por_cislo     SMALLINT,
    priz_edit     VARCHAR(254),
    field_label   VARCHAR(254),
    field_descr   VARCHAR(254),
    priz_system   SMALLINT,
    field_eval    VARCHAR(254),
    field_verif   VARCHAR(254),
    aktivita      SMALLINT,
    dat_zmena     DATETIME,
    zmenu_prov    CHAR(12),
    priz_disable  VARCHAR(254),
    field_default VARCHAR(254),
    priz_new      VARCHAR(254),
    priz_save     VARCHAR(254),
    PRIMARY KEY (ixs_ucf, page_id, varianta_ucf, field_id)
);

-- Properties (values of a document, file ...) and their allowed values: 005 lists seznam_ginsvla_full,
-- seznam_ginshvl_full (Telvovio.Adm.Server.cs); columns as 004 GGinsvlaDto/GGinshvlDto. (010 reads them too.)
CREATE TABLE IF NOT EXISTS vas.ginsvla (
    ixs_vla       VARCHAR(12) NOT NULL PRIMARY KEY,
    nazev         VARCHAR(50) NOT NULL,
    zkratka       VARCHAR(16),
    aktivita      SMALLINT NOT NULL,
    priz_edit     SMALLINT NOT NULL,
    priz_add      SMALLINT NOT NULL,
    typ_vla       SMALLINT NOT NULL,
    dat_typ       SMALLINT NOT NULL,
    velikost      SMALLINT,
    maska         VARCHAR(50),
    dat_zmena     DATETIME,
    zmenu_prov    CHAR(12),
    kod           VARCHAR(6) NOT NULL,
    ixs_cis       VARCHAR(12),
    hovla         VARCHAR(50),
    hovla_txt     VARCHAR(50),
    priz_del      SMALLINT NOT NULL,
    kod_form      VARCHAR(254),
    uroven_vla    SMALLINT NOT NULL,
    barva         VARCHAR(10),
    s_view_detail SMALLINT NOT NULL,
    ixs_rpp       VARCHAR(12),
    rpp_colname   VARCHAR(18)
);
CREATE TABLE IF NOT EXISTS vas.ginshvl (
    ixs_vla     VARCHAR(12) NOT NULL,
    hovla       VARCHAR(254) NOT NULL,
    hovla_txt   VARCHAR(254) NOT NULL,
    aktivita    SMALLINT NOT NULL,
    dat_zmena   DATETIME,
    zmenu_prov  CHAR(12),
    hovla_txt2  VARCHAR(1000),
    PRIMARY KEY (ixs_vla, hovla)
);
-- Profiles of properties (010 GGinsvla names a record column's profile), links of properties, structures and
-- profiles to document types (010 GGinsvla/GGinsstv/GGinspro filter by ixs_typ) and the code list of the value
-- types whose text 010 GGinsvla looks up.
CREATE TABLE IF NOT EXISTS vas.ginvtvl (
    ixs         VARCHAR(12) NOT NULL,
    ixs_typ     VARCHAR(12) NOT NULL,
    aktivita    SMALLINT NOT NULL,
    PRIMARY KEY (ixs, ixs_typ)
);
CREATE TABLE IF NOT EXISTS vas.ginspro (
    ixs_pro     VARCHAR(12) NOT NULL PRIMARY KEY,
    nazev       VARCHAR(50) NOT NULL,
    zkratka     VARCHAR(16),
    kod         VARCHAR(6),
    aktivita    SMALLINT NOT NULL,
    priz_vir    SMALLINT NOT NULL,
    ixs_rpp     VARCHAR(12),
    ixs_for     VARCHAR(12),
    ixb_sez     VARCHAR(12),
    ixb_det     VARCHAR(12),
    dat_zmena   DATETIME,
    zmenu_prov  CHAR(12)
);
CREATE TABLE IF NOT EXISTS vas.gincdat (
    dat_typ     SMALLINT NOT NULL PRIMARY KEY,
    dat_typ_txt VARCHAR(50)
);

-- Shredding regimes: 005 GGinsskr (table controller; its name is "sign / period / plan item"), their key
-- generator (ix "AW9" of GGincobjEnumShort.Ginsskr; a site adds its licence's row), the plan items and the
-- shredding signs its rules check, the event categories of the transaction log (none: nothing is logged).
CREATE TABLE vas.ginsskr (
    ixs_skr         CHAR(12) NOT NULL PRIMARY KEY,
    ixs_spu         CHAR(12) NOT NULL,
    zkratka         VARCHAR(16),
    nazev           VARCHAR(254) NOT NULL,
    poznamka        VARCHAR(254),
    komentar        VARCHAR(254),
    oduvodneni      VARCHAR(254),
    skar_znak       VARCHAR(2) NOT NULL,
    skar_lhuta      SMALLINT NOT NULL,
    dat_od          DATE NOT NULL,
    dat_do          DATE NOT NULL,
    aktivita        SMALLINT NOT NULL,
    dat_zmena       DATETIME NOT NULL,
    zmenu_prov      CHAR(12) NOT NULL,
    kontrolni_lhuta SMALLINT,
    rok_vyrazeni    SMALLINT,
    lic             VARCHAR(4)
);
CREATE TABLE vas.ginrskr (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
CREATE TABLE IF NOT EXISTS vas.ginsspu (
    ixs_spu     CHAR(12) NOT NULL PRIMARY KEY,
    nazev       VARCHAR(254),
    ktg_spu     SMALLINT
);
CREATE TABLE IF NOT EXISTS vas.sslcskz (skar_znak VARCHAR(2) NOT NULL PRIMARY KEY, skar_znak_zkr VARCHAR(10));
CREATE TABLE IF NOT EXISTS vas.gincevn (ktg_evn INTEGER NOT NULL PRIMARY KEY);

-- Centres of file nodes (005 GReaderAdmGinstre lists them: ixs_tre, nazev, ico; a shared centre has ico 00000000).
CREATE TABLE IF NOT EXISTS vas.ginstre (
    ixs_tre     CHAR(12) NOT NULL PRIMARY KEY,
    zkratka     VARCHAR(25),
    nazev       VARCHAR(254),
    aktivita    SMALLINT,
    ico         VARCHAR(10)
);
CREATE TABLE IF NOT EXISTS vas.ginsmbx (
    mailbox     VARCHAR(100) NOT NULL PRIMARY KEY,
    ixs_su      CHAR(12),
    typ_mbx     SMALLINT,
    nazev       VARCHAR(254),
    aktivita    SMALLINT,
    dat_zmena   DATETIME,
    zmenu_prov  CHAR(12),
    -- the PSR mailbox's certificate (039 GMailboxGinsmbxDto; Telvovio.Psr.Server GPsrConfigurationFactory)
    ixs_cer     CHAR(12),
    otisk       VARCHAR(64),
    priz_main   SMALLINT
);

-- eForm configurations (004 GWflsfskDto): the form's id and version and the ELE files (ixb) of its templates;
-- Telvovio.Psr.Server GPsrEFormProvaider reads them.
CREATE TABLE IF NOT EXISTS vas.wflsfsk (
    ixs_fsk             VARCHAR(12) NOT NULL PRIMARY KEY,
    eform_id            VARCHAR(254),
    eformversion        VARCHAR(100),
    nazev               VARCHAR(254),
    typ_zarazeni        SMALLINT,
    ixb_xslt_default    VARCHAR(12),
    ixb_xslt_ro         VARCHAR(12),
    ixb_xml_edoc        VARCHAR(12),
    ixb_xslt_html       VARCHAR(12),
    ixb_xsl_fo          VARCHAR(12),
    ixb_posp            VARCHAR(12),
    aktivita            SMALLINT,
    dat_zmena           DATETIME,
    zmenu_prov          VARCHAR(12),
    ixb_xml_dct         VARCHAR(12),
    ixb_xml_nat         VARCHAR(12),
    ixb_xsd_nat         VARCHAR(12),
    ixb_xml_mtd         VARCHAR(12),
    ixb_html_form       VARCHAR(12),
    ixb_xslt_sb         VARCHAR(12),
    ixb_xsd_edoc        VARCHAR(12),
    ixb_xslt_nat_edoc   VARCHAR(12),
    ixb_xslt_edoc_nat   VARCHAR(12),
    ixb_xml_map         VARCHAR(12),
    ixb_xml_edd         VARCHAR(12),
    ixs_slo             VARCHAR(12),
    ixs_fsk_do          VARCHAR(12),
    priz_xml_pril_pod   SMALLINT
);
CREATE TABLE IF NOT EXISTS vas.wflsssk (
    ixs_slo         CHAR(12) NOT NULL PRIMARY KEY,
    mailbox         VARCHAR(100) NOT NULL,
    nazev           VARCHAR(50),
    typ_slo_upvs    SMALLINT NOT NULL,
    id_upvs         INTEGER,
    poznamka        VARCHAR(254),
    aktivita        SMALLINT NOT NULL,
    dat_zmena       DATETIME NOT NULL,
    zmenu_prov      CHAR(12) NOT NULL
);
CREATE TABLE IF NOT EXISTS vas.wflrssk (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));

-- Licences of the products (pol/ppol) with their phases: 005 GGinslic's list (licences with a phase of one of
-- ginscfd's versions, and licences with none). The rows come from the licence file the installer reads.
CREATE TABLE IF NOT EXISTS vas.ginslic (
    lic         VARCHAR(4) NOT NULL,
    dat_od      DATETIME,
    pol         VARCHAR(4) NOT NULL,
    ppol        VARCHAR(3) NOT NULL,
    rezim_lic   SMALLINT,
    popis       VARCHAR(254),
    dat_do      DATETIME,
    pocet       INTEGER,
    dat_zmena   DATETIME,
    zmenu_prov  CHAR(12),
    PRIMARY KEY (lic, pol, ppol)
);
CREATE TABLE IF NOT EXISTS vas.gincpro (pol VARCHAR(4) NOT NULL, ppol VARCHAR(3) NOT NULL, popis VARCHAR(254), PRIMARY KEY (pol, ppol));
CREATE TABLE IF NOT EXISTS vas.gincrel (rezim_lic SMALLINT NOT NULL PRIMARY KEY, rezim_lic_txt VARCHAR(100));
CREATE TABLE IF NOT EXISTS vas.gincfpv (pol VARCHAR(4) NOT NULL, ppol VARCHAR(3) NOT NULL, verze_db INTEGER NOT NULL, faze VARCHAR(8) NOT NULL);
CREATE TABLE IF NOT EXISTS vas.gincfaz (
    faze          VARCHAR(8) NOT NULL PRIMARY KEY,
    faze_txt      VARCHAR(100),
    priz_zobr_lic SMALLINT,
    pocet_lic     INTEGER,
    pocet_adm     INTEGER
);

-- Certification authorities (005 GWflscau; GDbTslLoader imports the EU trusted lists' certificates into it), the
-- certificate's copy (wfldcau), the accreditation code list (GWflcpakEnumShort 0/10) and the key generator.
CREATE TABLE IF NOT EXISTS vas.wflscau (
    ixs_cau      CHAR(12) NOT NULL PRIMARY KEY,
    jmeno        VARCHAR(254) NOT NULL,
    stat         VARCHAR(254),
    ulice        VARCHAR(254),
    obec         VARCHAR(254),
    firma        VARCHAR(254),
    utvar        VARCHAR(254),
    email        VARCHAR(254),
    id_cert      VARCHAR(254) NOT NULL,
    otisk        VARCHAR(254) NOT NULL,
    poznamka     VARCHAR(254),
    dat_od       DATETIME NOT NULL,
    dat_do       DATETIME NOT NULL,
    priz_akr     SMALLINT NOT NULL,
    aktivita     SMALLINT NOT NULL,
    dat_zmena    DATETIME NOT NULL,
    zmenu_prov   CHAR(12) NOT NULL,
    adresa       VARCHAR(254),
    tel          VARCHAR(254),
    ixs_esu      CHAR(12),
    typ_cert     VARCHAR(254),
    status       VARCHAR(254),
    ixs_cau_nad  CHAR(12),
    priz_eu_tsl  SMALLINT NOT NULL,
    ixs_cau_next CHAR(12)
);
CREATE TABLE IF NOT EXISTS vas.wfldcau (ixs_cau CHAR(12) NOT NULL PRIMARY KEY, typ_souboru_cert VARCHAR(10), kopie BLOB);
CREATE TABLE IF NOT EXISTS vas.wflcpak (priz_akr SMALLINT NOT NULL PRIMARY KEY, priz_akr_txt VARCHAR(60));
INSERT OR IGNORE INTO vas.wflcpak (priz_akr, priz_akr_txt) VALUES (0, 'neakreditovaná');
INSERT OR IGNORE INTO vas.wflcpak (priz_akr, priz_akr_txt) VALUES (10, 'akreditovaná');
CREATE TABLE IF NOT EXISTS vas.wflrcau (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
-- The file plan's codes (sslsspz: a code under its parent code spis_znak_nad, its normalized form "A#1#" and sort form) and
-- the plans' separators and increments (sslsspl): 005 GReaderSslsspz (the next child code of a code).
-- A plan's external designation (spis_pl_ext) and organisation unit (ixs_tre): 010 GSslsspl, a SIP package's plan (066);
-- the codes' retention and other columns 010 GSslsspz's list selects.
CREATE TABLE IF NOT EXISTS vas.sslsspz (
    spis_pl VARCHAR(5) NOT NULL, spis_znak VARCHAR(50) NOT NULL, spis_znak_nad VARCHAR(50), spis_znak_norm VARCHAR(100),
    cs2_spis_znak VARCHAR(100), nazev VARCHAR(100), aktivita SMALLINT, ixs_skr VARCHAR(12),
    skar_znak VARCHAR(2), skar_lhuta SMALLINT, skar_lhuta_spra SMALLINT, popis VARCHAR(254), poznamka VARCHAR(254), num_pod SMALLINT,
    ixs_spu VARCHAR(12), spis_pl_nas VARCHAR(5), spis_znak_nas VARCHAR(50),
    PRIMARY KEY (spis_pl, spis_znak)
);
CREATE TABLE IF NOT EXISTS vas.sslsspl (
    spis_pl VARCHAR(5) NOT NULL PRIMARY KEY, nazev VARCHAR(100), oddelovace VARCHAR(10), prirustek SMALLINT, aktivita SMALLINT,
    spis_pl_ext VARCHAR(50), ixs_tre VARCHAR(12)
);
