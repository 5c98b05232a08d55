-- Adm module (003/004/005): tables that its jobs read and write, in the schema "vas" (on SQLite an attached
-- database named vas). Columns as the code names them; types as the DTOs of 004 give them.

-- Internal subjects (organisations with their own ico): 005 GInterniSubjektService, 010 GEkosico.
CREATE TABLE vas.ekosico (
    ico         VARCHAR(10) NOT NULL PRIMARY KEY,
    typ_org     SMALLINT,
    nazev       VARCHAR(100),
    ixs_esu     VARCHAR(12),
    -- also named by 005 GGinsisu; 010 GEkosico; 016 GDatovaVeta, GEkoInit
    zrizovatel_txt VARCHAR(254),
    ixs_esu_zrizovatel VARCHAR(12),
    priz_roz    SMALLINT,
    cfu         VARCHAR(12),
    dat_zmena   DATETIME,
    vaha_esu    SMALLINT,
    zmenu_prov  VARCHAR(12),
    apl_lock    SMALLINT
);

-- Workstations (IP addresses) allowed to work with the system: 005 GReaderGinssta (003's reader), GGinssta.
CREATE TABLE vas.ginssta (
    ip_adr        VARCHAR(50) NOT NULL PRIMARY KEY,
    aktivita      SMALLINT NOT NULL,
    nazev         VARCHAR(254),
    poznamka      VARCHAR(254),
    priz_restrict SMALLINT,
    dat_zmena     DATETIME,
    zmenu_prov    CHAR(12),
    -- also named by 005 GAdmDataListFactory
    arw           SMALLINT,
    dat_od        DATE,
    dat_do        DATE,
    ram           INTEGER,
    hdd           INTEGER,
    cpu           VARCHAR(254),
    os            VARCHAR(254),
    cputype       INTEGER,
    language      INTEGER,
    osfixesrevision INTEGER,
    osmajorrevision INTEGER,
    osminorrevision INTEGER,
    screenheight  INTEGER,
    screenwidth   INTEGER,
    ostype        INTEGER,
    gin_adr       VARCHAR(254),
    gin_inst_type INTEGER,
    db_net_adr    VARCHAR(254),
    db_net_verze  VARCHAR(254),
    hdd_txt       VARCHAR(254),
    hdd_free_txt  VARCHAR(254),
    ixs_ref       VARCHAR(12),
    ico           VARCHAR(10),
    budova_kod    VARCHAR(8),
    segment_kod   VARCHAR(8),
    mistnost_kod  VARCHAR(8),
    cpu_max_speed INTEGER,
    cpu_name      VARCHAR(254),
    cpu_id        VARCHAR(254),
    cpu_description VARCHAR(254),
    disk_c_free_size INTEGER,
    disk_c_total_size INTEGER,
    os_current_version VARCHAR(254),
    os_edition_id VARCHAR(254),
    os_product_name VARCHAR(254),
    os_bit        SMALLINT,
    client_version VARCHAR(254),
    client_type   VARCHAR(254),
    client_charset VARCHAR(254),
    dot_net_framework VARCHAR(254)
);

-- Code list of record activity (100 active, 900 cancelled ...): validation of aktivita (ValidatorIsInDb "gincakt").
-- (gin.sql has the same tables: both scripts make them when missing, with the columns of both)
CREATE TABLE IF NOT EXISTS vas.gincakt (
    aktivita    SMALLINT NOT NULL PRIMARY KEY,
    nazev       VARCHAR(50),
    aktivita_txt VARCHAR(60),
    -- also named by 005 GAgendoveRoleIszr; 010 GReaderGincakt; 029 GGinsfun, GGinsorj
    k_xml       VARCHAR(254),
    aktivita_rsx INTEGER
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
    nazev_su    VARCHAR(100),
    -- also named by 005 GGinsfun; 010 GGinszmp; 016 GRozvrh, GRozvrhRadekServis
    aktivita    SMALLINT,
    ixs_fun     VARCHAR(12),
    lic         VARCHAR(4),
    arw         SMALLINT,
    dat_zmena   DATETIME,
    zmenu_prov  VARCHAR(12),
    ixs_ref     VARCHAR(12),
    ixs_su      VARCHAR(12),
    ixs_orj     VARCHAR(12),
    nazev_orj   VARCHAR(100),
    typ_zmp     SMALLINT,
    jmeno       VARCHAR(50),
    prijmeni    VARCHAR(50),
    tit_pred    VARCHAR(30),
    tit_za      VARCHAR(30),
    dat_mpd     DATETIME,
    ixs_zmp_od  VARCHAR(12)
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
    sab_login   VARCHAR(254),
    -- also named by 005 GAdmDataListFactory_gin_views, GGinsvau; 027 SABSubModule
    poznamka    VARCHAR(254),
    dat_zmena   DATETIME,
    zmenu_prov  VARCHAR(12),
    sab_acc     VARCHAR(254)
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
    -- also named by 005 GAdmDataListFactory; 029 GGinsbud
    ixs_esu_uziv VARCHAR(12),
    ixs_esu_spr  VARCHAR(12),
    id_kod       VARCHAR(12),
    ixs_lpc      VARCHAR(12),
    ixs_elo      VARCHAR(12),
    ixs_maj      VARCHAR(12),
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
    -- also named by 005 GAdmDataListFactory; 029 GGinssbu
    patro        VARCHAR(10),
    ixs_esu_uziv VARCHAR(12),
    ixs_esu_spr  VARCHAR(12),
    plocha       DECIMAL(15,2),
    kod_vyu      INTEGER,
    id_kod       VARCHAR(12),
    ixs_lpc      VARCHAR(12),
    ixs_elo      VARCHAR(12),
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
    -- also named by 005 GAdmDataListFactory; 010 GGinsmis; 029 GGinsmis
    patro         VARCHAR(10),
    ixs_esu_uziv  VARCHAR(12),
    ixs_esu_spr   VARCHAR(12),
    plocha        DECIMAL(15,2),
    kod_vyu       INTEGER,
    id_kod        VARCHAR(12),
    ixs_ref       VARCHAR(12),
    ixs_lpc       VARCHAR(12),
    ixs_elo       VARCHAR(12),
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
    nazev       VARCHAR(100),
    -- also named by 005 GAdmDataListFactory; 010 GGinsurp
    ur_pri_txt  VARCHAR(254),
    popis       VARCHAR(254),
    poznamka    VARCHAR(254),
    aktivita    SMALLINT,
    dat_zmena   DATETIME,
    zmenu_prov  VARCHAR(12)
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
    seznam_udaju_ros TEXT,
    -- also named by 005 GAdmDataListFactory; 010 GSzrsage
    ixs_lpc          VARCHAR(12)
);

-- Configuration levels: 005 GReaderGinccfg (003's reader).
CREATE TABLE vas.ginccfg (
    uroven_cfg     SMALLINT NOT NULL PRIMARY KEY,
    uroven_cfg_txt VARCHAR(100),
    aktivita_usr   SMALLINT,
    -- also named by 005 GGinspar
    uroven_cfg_rsx VARCHAR(254),
    ixs_cis        VARCHAR(12)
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
    rpp_colname   VARCHAR(18),
    -- also named by 010 GGinsvla; 029 GGinVlastnostiDataService, GGinVlastnostiMetaService
    priz_vycet    SMALLINT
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
    -- also named by 005 GAdmDataListFactory, Telvovio.Adm.Server; 029 GGinVlastnostiMetaService, GGinvtvl
    zmenu_prov  VARCHAR(12),
    dat_zmena   DATETIME,
    typ_vps     SMALLINT,
    ico         VARCHAR(10),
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
    zmenu_prov  CHAR(12),
    -- also named by 010 GGinspro, GGinsvla; 029 GGinVlastnostiDataService, GGinVlastnostiMetaService
    priz_vycet  SMALLINT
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
    ktg_spu     SMALLINT,
    -- also named by 005 GAdmDataListFactory, GGinsspu, GReaderGinsspu; 057 GWflLists
    zkratka     VARCHAR(20),
    poznamka    VARCHAR(254),
    dat_od      DATE,
    dat_do      DATE,
    aktivita    SMALLINT,
    dat_zmena   DATETIME,
    zmenu_prov  VARCHAR(12)
);
CREATE TABLE IF NOT EXISTS vas.sslcskz (skar_znak VARCHAR(2) NOT NULL PRIMARY KEY, skar_znak_zkr VARCHAR(10),
    -- also named by 005 GAdmDataListFactory; 010 GSslcskz
    skar_znak_txt VARCHAR(254), k_v SMALLINT, priorita SMALLINT
);
CREATE TABLE IF NOT EXISTS vas.gincevn (ktg_evn INTEGER NOT NULL PRIMARY KEY,
    -- also named by 005 GAdmDataListFactory, GAdmDetailFactory, GReaderGincevn; 057 GTransactionLogFileGenerator
    ktg_evn_txt VARCHAR(254), priz_gen SMALLINT, priz_prn SMALLINT, priz_xml SMALLINT, priz_evn SMALLINT,
    priz_exp SMALLINT, dat_do DATE, dat_do_exp DATETIME, dat_do_prn DATETIME, dat_do_xml DATETIME,
    dat_do_evn DATETIME, dat_zmena DATETIME, dat_do_akt DATETIME, priz_zobr SMALLINT, zmenu_prov VARCHAR(12)
);

-- Centres of file nodes (005 GReaderAdmGinstre lists them: ixs_tre, nazev, ico; a shared centre has ico 00000000).
CREATE TABLE IF NOT EXISTS vas.ginstre (
    ixs_tre     CHAR(12) NOT NULL PRIMARY KEY,
    zkratka     VARCHAR(25),
    nazev       VARCHAR(254),
    aktivita    SMALLINT,
    ico         VARCHAR(10),
    -- also named by 005 GAdmDataListFactory, GAdmDataListFactory_api, GGinsmbx; 010 GReaderGinstre
    poznamka    VARCHAR(254),
    dat_od      DATE,
    dat_do      DATE,
    ixs_isu     VARCHAR(12),
    spis_pl     VARCHAR(5),
    spis_znak   VARCHAR(20),
    spis_znak_spis VARCHAR(254),
    spis_znak_kopie VARCHAR(254),
    ixs_su_pod  VARCHAR(12),
    ixs_fun_pod VARCHAR(12),
    spis_graf   VARCHAR(254),
    spis_graf_v VARCHAR(254),
    dat_zmena   DATETIME,
    zmenu_prov  VARCHAR(12),
    ixs_lpc     VARCHAR(12),
    ixs_ext_ess VARCHAR(12)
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
    priz_main   SMALLINT,
    -- also named by 005 GAdmDataListFactory_full, GAdmDataListFactory_seznam_ginsmbx_mail, GGinsmbx, GinCmnUcet7
    server_name VARCHAR(20),
    port        SMALLINT,
    priz_ba     SMALLINT,
    poznamka    VARCHAR(254),
    priz_automat SMALLINT,
    dat_start   DATETIME,
    dat_stop    TIMESTAMP,
    txt_err_uziv VARCHAR(254),
    txt_err     VARCHAR(254),
    gor_err     INTEGER,
    db_err      INTEGER,
    dat_err     DATETIME,
    lok_err     VARCHAR(254),
    typ_aute    SMALLINT,
    priz_findbx SMALLINT,
    ldb         VARCHAR(254),
    pdb         VARCHAR(254),
    krok_inb    SMALLINT,
    priz_send_only SMALLINT,
    priz_master SMALLINT,
    typ_db      VARCHAR(20),
    db_name     VARCHAR(254),
    servername32 VARCHAR(254),
    pds_ldb     VARCHAR(254),
    pds_pdb     VARCHAR(254),
    pds_url     VARCHAR(254),
    id_uzemi    VARCHAR(100),
    typ_isds    VARCHAR(100),
    dat_chpasswd DATETIME,
    dat_exp_warn1 DATETIME,
    dat_exp_warn2 DATETIME,
    dat_exp     DATETIME,
    priz_read   SMALLINT,
    priz_write  SMALLINT,
    priz_find   SMALLINT,
    priz_work   SMALLINT,
    faze_krok_inb VARCHAR(254),
    ixs_isu     VARCHAR(12),
    ixs_zmp_start VARCHAR(12),
    ixs_zmp_stop VARCHAR(12),
    priz_ssl    SMALLINT,
    dat_posl_stazeni DATETIME,
    ixs_oap     VARCHAR(12),
    dat_od      DATE,
    dat_do      DATE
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
    -- also named by 023 GLicencniBalik
    ico_fakt    VARCHAR(254),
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
    pocet_adm     INTEGER,
    -- also named by 005 GAdmDataListFactory, GEkosucs, GGinsins, GGinspar
    faze_typ      SMALLINT,
    akt_faze      SMALLINT,
    vzkaz         VARCHAR(254),
    aktivita      SMALLINT,
    typ_ag        SMALLINT,
    submodel      VARCHAR(3),
    subsyst       VARCHAR(254),
    priz_adm      SMALLINT,
    priz_ext      SMALLINT,
    priz_exu      SMALLINT,
    priz_gentag   SMALLINT,
    verze         VARCHAR(150),
    sub_verze     SMALLINT,
    k_v           SMALLINT,
    agt           VARCHAR(254),
    skoleni       VARCHAR(254),
    dat_zmena     DATETIME,
    zmenu_prov    VARCHAR(12)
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
    -- also named by 005 GAdmDataListFactory, GSslsspz; 043 GSpiServerBase, GdokSpisListsService
    ixs_szn VARCHAR(12), dat_zmena DATETIME, zmenu_prov VARCHAR(12), priz_zded SMALLINT, priz_trvskar SMALLINT,
    spis_pl_ext VARCHAR(50),
    PRIMARY KEY (spis_pl, spis_znak)
);
CREATE TABLE IF NOT EXISTS vas.sslsspl (
    spis_pl VARCHAR(5) NOT NULL PRIMARY KEY, nazev VARCHAR(100), oddelovace VARCHAR(10), prirustek SMALLINT, aktivita SMALLINT,
    spis_pl_ext VARCHAR(50), ixs_tre VARCHAR(12),
    -- also named by 005 GAdmDataListFactory; 010 GSslsspl
    popis VARCHAR(254), poznamka VARCHAR(254), dat_od DATE, dat_do DATE, dat_zmena DATETIME, zmenu_prov VARCHAR(12),
    priz_vycet SMALLINT, arw SMALLINT
);

-- Tables that the SQL of the module's server classes names besides those above: plain tables, columns as
-- the SQL names them, types as the code's DataSets and DTOs read them; each line names the classes that use it.

-- 005 GAdmDataListFactory.SeznamySrvsobdEkosucs, GReaderAdeDdpstpp; 010 GDdpstpp
CREATE TABLE vas.ddpstpp (nazev VARCHAR(100), typ_phl VARCHAR(254), aktivita SMALLINT, poznamka VARCHAR(254));
-- 005 GAdmDataListFactory, GReaderAdeEkocpov
CREATE TABLE vas.ekocpov (priz_osv SMALLINT, priz_osv_txt VARCHAR(254), k_v SMALLINT, k_s VARCHAR(15));
-- 005 GAdmDataListFactory, GReaderAdeEkocprk
CREATE TABLE vas.ekocprk (priz_kom SMALLINT, priz_kom_txt VARCHAR(254), k_v SMALLINT, k_s VARCHAR(15));
-- 005 GReaderEkocref
CREATE TABLE vas.ekocref (rezim_fin SMALLINT, rezim_fin_txt VARCHAR(254));
-- 005 GAdmDataListFactory, GReaderAdeEkocrpr
CREATE TABLE vas.ekocrpr (priz_rpr SMALLINT, priz_rpr_txt VARCHAR(254), k_v SMALLINT, k_s VARCHAR(15));
-- 005 GAdmDataListFactory, GReaderAdeEkoctel
CREATE TABLE vas.ekoctel (typ_elem SMALLINT, typ_elem_txt VARCHAR(254), k_v SMALLINT, k_s VARCHAR(15));
-- 005 GAdmDataListFactory, GEkoskto, GReaderAdeEkoctyg
CREATE TABLE vas.ekoctyg (typ_ose SMALLINT, typ_ose_txt VARCHAR(100), k_s VARCHAR(15), k_v SMALLINT, aktivita SMALLINT);
-- 005 GAdmDataListFactory, GAdmDataListFactory_full, GReaderAdeEkoctyo
CREATE TABLE vas.ekoctyo (typ_ose SMALLINT, typ_ose_txt VARCHAR(100), k_v SMALLINT, k_s VARCHAR(15), aktivita SMALLINT);
-- 005 GAdmDataListFactory; 016 GObecneSeskupeni
CREATE TABLE vas.ekodkto (ixs_kto VARCHAR(12), typ_ose SMALLINT, nazev VARCHAR(100), zkratka VARCHAR(20),
    poznamka VARCHAR(254), aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 005 GEkosrea; 010 GGinsfun
CREATE TABLE vas.ekodrea (ico VARCHAR(10), cis_real VARCHAR(6), rok SMALLINT, nks_vl VARCHAR(12),
    poznamka VARCHAR(254), dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 005 GEkodses; 016 GObecneSeskupeni
CREATE TABLE vas.ekodses (rokmes_od VARCHAR(6), ixs_ose VARCHAR(12), aktivita SMALLINT, rokmes_do VARCHAR(6),
    element_ose VARCHAR(30));
-- 005 GAdmDataListFactory, GEkodses, GReaderAdeEkoskto
CREATE TABLE vas.ekoskto (ixs_kto VARCHAR(12), nazev VARCHAR(100), zkratka VARCHAR(20), poznamka VARCHAR(254),
    aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12), max_typ_ose SMALLINT, rokmes_od VARCHAR(6),
    rokmes_do VARCHAR(6));
-- 005 GAdmDataListFactory, GAdmDataListFactory_full, GEkodses
CREATE TABLE vas.ekosnks (nazev VARCHAR(100), aktivita SMALLINT, ico VARCHAR(10), nks VARCHAR(12), dat_od DATE,
    dat_do DATE, lic VARCHAR(4), poznamka VARCHAR(254), zkratka VARCHAR(20), dat_zmena DATETIME,
    zmenu_prov VARCHAR(12), cs_nazev VARCHAR(100), ixs_esu VARCHAR(12), akt_prohl SMALLINT, rok_od SMALLINT,
    rok_do SMALLINT, priz_isl SMALLINT);
-- 005 GAdmDataListFactory, GAdmDataListFactory_full, GEkodses
CREATE TABLE vas.ekosose (ixs_ose VARCHAR(12), aktivita SMALLINT, arw SMALLINT, poznamka VARCHAR(254), dat_od DATE,
    dat_do DATE, nazev VARCHAR(100), zkratka VARCHAR(20), priz_osv SMALLINT, typ_elem SMALLINT, typ_ose SMALLINT,
    wradek1 VARCHAR(254), wradek2 VARCHAR(254), wradek3 VARCHAR(254), wradek4 VARCHAR(254), dat_zmena DATETIME,
    zmenu_prov VARCHAR(12), h_elem_od VARCHAR(254), h_elem_do VARCHAR(254), ixs_dwd VARCHAR(12), ixs_kto VARCHAR(12),
    rokmes_od VARCHAR(6), rokmes_do VARCHAR(6));
-- 005 GAdeKnihaBase, GAdmDataListFactory.SeznamySrvsobdEkosucs, GAdmDataListFactory_full
CREATE TABLE vas.ekosuus (uus CHAR(6), ucs VARCHAR(12), ico VARCHAR(10), aktivita SMALLINT, poznamka VARCHAR(254),
    dat_od DATE, dat_do DATE, nazev VARCHAR(100), zkratka VARCHAR(20), dat_zmena DATETIME, zmenu_prov VARCHAR(12),
    rok_od SMALLINT, rok_do SMALLINT, fm_iissp VARCHAR(254), ixs_esu VARCHAR(12), id_okres VARCHAR(6),
    ixs_su VARCHAR(12), akt_prohl SMALLINT, rezim_fin SMALLINT, lic VARCHAR(4), arw SMALLINT, ico_ext VARCHAR(254),
    ucs_ext VARCHAR(254), uus_ext VARCHAR(254));
-- 005 GAdmDataListFactory_full; 016 GPevnaMaska
CREATE TABLE vas.ekovfse (ixs_fun VARCHAR(12), typ_ose SMALLINT, element_ose VARCHAR(30), aktivita SMALLINT,
    dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 005 GEkovfte, GReaderAdeEkosnks; 010 GEkosnks
CREATE TABLE vas.ekovnks (ucs VARCHAR(12), nks VARCHAR(12), ico VARCHAR(10), aktivita SMALLINT, rezim_fin SMALLINT,
    rok_od SMALLINT, rok_do SMALLINT);
-- 005 GAdmDataListFactory, GEkovuvl; 010 gekosuvl
CREATE TABLE vas.ekovuvl (ixp_den VARCHAR(12), rok SMALLINT, bu_vl VARCHAR(17), sk_vl CHAR(4), aktivita SMALLINT,
    dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 005 GAdmDataListFactory
CREATE TABLE vas.gincadi (urpri_fico SMALLINT, urpri_fico_txt VARCHAR(254));
-- 005 GAdmDataListFactory; 010 GGincadr
CREATE TABLE vas.gincadr (typ_adr SMALLINT, typ_adr_txt VARCHAR(50));
-- 005 GAdmDataListFactory
CREATE TABLE vas.gincafa (akt_faze SMALLINT, akt_faze_txt VARCHAR(254));
-- 005 GAdmDataListFactory, GGinsaiv, GReaderAdmGincaiv
CREATE TABLE vas.gincaiv (aiv_poskyt_txt VARCHAR(254), aiv_poskyt SMALLINT, k_v SMALLINT, k_s VARCHAR(15));
-- 005 GReaderGincaut
CREATE TABLE vas.gincaut (typ_aute SMALLINT, typ_aute_txt VARCHAR(254));
-- 005 GAdmDataListFactory; 029 GGincbud
CREATE TABLE vas.gincbud (budova_druh SMALLINT, budova_druh_txt VARCHAR(254), k_v SMALLINT);
-- 005 GAdmDataListFactory, GAdmDataListFactory_gin_views; 029 GWflvcer
CREATE TABLE vas.ginccer (typ_cer_txt VARCHAR(254), typ_cer SMALLINT);
-- 005 GReaderGinccst
CREATE TABLE vas.ginccst (csas_type SMALLINT, csas_type_txt VARCHAR(254), k_v SMALLINT, k_s VARCHAR(15));
-- 005 GGincsta
CREATE TABLE vas.ginccsu (stat SMALLINT, stat_csu SMALLINT, stat_csu_txt VARCHAR(254));
-- 005 GAdmDataListFactory; 010 GGincdph
CREATE TABLE vas.gincdph (priz_dph SMALLINT, k_xml VARCHAR(254), priz_dph_txt VARCHAR(50), k_v SMALLINT);
-- 005 GWflsfsk
CREATE TABLE vas.gincdpo (druh_pole_txt VARCHAR(254), druh_pole SMALLINT);
-- 005 GAdmDataListFactory; 010 GGincesu
CREATE TABLE vas.gincesu (typ_esu SMALLINT, k_xml VARCHAR(254), typ_esu_txt VARCHAR(50), k_v SMALLINT);
-- 005 GGincfaz, GReaderAdmGincfat
CREATE TABLE vas.gincfat (faze_typ_txt VARCHAR(254), faze_typ SMALLINT, k_v SMALLINT, k_s VARCHAR(15));
-- 005 GGinspar, GReaderGinchop; 023 GParametr
CREATE TABLE vas.ginchop (param VARCHAR(254), config VARCHAR(254), aktivita SMALLINT, config_txt VARCHAR(254),
    popis VARCHAR(254), k_s VARCHAR(15), dat_zmena DATETIME, form_pop SMALLINT, dat_mpd DATETIME, param_rsx INTEGER);
-- 005 GAdmDataListFactory, GGinsspu, GReaderAdmGinckts
CREATE TABLE vas.ginckts (ktg_spu SMALLINT, ktg_spu_txt VARCHAR(254), k_v SMALLINT, k_s VARCHAR(15));
-- 005 GReaderGincmbx
CREATE TABLE vas.gincmbx (typ_mbx SMALLINT, typ_mbx_txt VARCHAR(254), k_v SMALLINT);
-- 005 GAdmDataListFactory, GReaderAdmGincmis
CREATE TABLE vas.gincmis (mistnost_druh_txt VARCHAR(254), mistnost_druh SMALLINT, k_v SMALLINT, k_s VARCHAR(15));
-- 005 GReaderAdmGincoap
CREATE TABLE vas.gincoap (prompt SMALLINT, prompt_txt VARCHAR(254), k_v SMALLINT, k_s VARCHAR(15));
-- 005 GAdmDataListFactory_seznam_ginsoat_full
CREATE TABLE vas.gincoas (secret_scope SMALLINT, secret_scope_txt VARCHAR(254));
-- 005 GAdmDataListFactory_seznam_ginsoat_full, GReaderGincoat
CREATE TABLE vas.gincoat (oa_token_typ SMALLINT, oa_token_typ_txt VARCHAR(254));
-- 005 GAdmAppLogicDtoGen, GAdmDataListFactory, GAdmDataListFactoryRASTR
CREATE TABLE vas.gincobj (typ_obj SMALLINT, typ_obj_txt VARCHAR(254));
-- 005 GAdmDataListFactory.SeznamySrvsobdEkosucs; 010 GGincokr; 016 GEkoUctarna
CREATE TABLE vas.gincokr (id_okres_txt VARCHAR(254), id_okres VARCHAR(6), id_okres_zkr VARCHAR(254),
    id_kraj VARCHAR(254), kod_okr INTEGER);
-- 005 GAdmDataListFactory, GGincorj
CREATE TABLE vas.gincorj (uroven_orj SMALLINT, uroven_orj_txt VARCHAR(254), k_v SMALLINT, k_s VARCHAR(15),
    aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 005 GAdmDataListFactory_seznam_ginsoat_full; 010 GGincose
CREATE TABLE vas.gincose (oauth_service SMALLINT, oauth_service_txt VARCHAR(254), k_v SMALLINT, k_s VARCHAR(15));
-- 005 GAdmDataListFactory, GGinspar, GReaderGincpar
CREATE TABLE vas.gincpaf (param VARCHAR(254), faze VARCHAR(8), aktivita SMALLINT, aktivita_usr SMALLINT);
-- 005 GAdmDataListFactory, GWflscau; 010 GGincpan
CREATE TABLE vas.gincpan (priz_an SMALLINT, priz_an_txt VARCHAR(50), priz_an_c1 VARCHAR(1), priz_an_rsx INTEGER);
-- 005 GAdmDataListFactory, GGinspar, GReaderGincpar
CREATE TABLE vas.gincpar (param_txt VARCHAR(254), param VARCHAR(254), aktivita SMALLINT, priz_zobr SMALLINT,
    priz_passwd SMALLINT, priz_cen SMALLINT, param_rsx INTEGER, config_txt VARCHAR(254), priz_zobr_adm SMALLINT,
    priz_glob SMALLINT, priz_num SMALLINT, popis VARCHAR(254), typ_par SMALLINT, ixs_cis VARCHAR(12),
    priz_multi SMALLINT, povol_null SMALLINT, priz_long SMALLINT, k_v SMALLINT, priz_tem SMALLINT, k_s VARCHAR(15),
    submodel VARCHAR(3), dat_zmena DATETIME, login_uziv VARCHAR(60), priz_rp SMALLINT, dat_mpd DATETIME,
    form_pop SMALLINT, param_sgrp VARCHAR(254), spl_1 VARCHAR(254), spl_2 VARCHAR(254), spl_3 VARCHAR(254),
    priz_hrom SMALLINT, config VARCHAR(254), priz_crypt SMALLINT, priz_hash SMALLINT, velikost BIGINT);
-- 005 GinCmnUcet7
CREATE TABLE vas.gincpat (priz_automat SMALLINT, priz_automat_txt VARCHAR(254));
-- 005 GAdmDataListFactory, GGinspar, GReaderGincpar
CREATE TABLE vas.gincpau (param VARCHAR(254), uroven_cfg SMALLINT, aktivita_usr SMALLINT);
-- 005 GAdmDataListFactory, GReaderAdmGincpav
CREATE TABLE vas.gincpav (priz_aut_vyriz SMALLINT, priz_aut_vyriz_txt VARCHAR(254), k_v SMALLINT, k_s VARCHAR(15));
-- 005 GinCmnUcet7
CREATE TABLE vas.gincpba (priz_ba SMALLINT, priz_ba_txt VARCHAR(254));
-- 005 GAdmDataListFactory; 010 GGincpdd
CREATE TABLE vas.gincpdd (priz_dd SMALLINT, priz_dd_txt VARCHAR(50));
-- 005 GAdmDataListFactory; 010 GGincpfo; 019 GUchazeciService
CREATE TABLE vas.gincpfo (pr_forma_txt VARCHAR(254), pr_forma VARCHAR(254), dat_od DATE, dat_akt DATETIME,
    pr_forma_def VARCHAR(254));
-- 005 GReaderAdmGincpip
CREATE TABLE vas.gincpip (priz_ip_adr SMALLINT, priz_ip_adr_txt VARCHAR(254), k_v SMALLINT, k_s VARCHAR(15));
-- 005 GReaderAdmGincpkf
CREATE TABLE vas.gincpkf (priz_kon_form SMALLINT, priz_kon_form_txt VARCHAR(254), k_v SMALLINT, k_s VARCHAR(15));
-- 005 GAdmDataListFactory, GReaderAdmGincpna
CREATE TABLE vas.gincpna (priz_povol_nda SMALLINT, priz_povol_nda_txt VARCHAR(254), ktg_povol_nda SMALLINT,
    aktivita SMALLINT);
-- 005 GWflsfsk
CREATE TABLE vas.gincpol (priz_pole_txt VARCHAR(254), priz_pole SMALLINT);
-- 005 GReaderGincprf
CREATE TABLE vas.gincprf (pri_fun SMALLINT, pri_fun_txt VARCHAR(254), pri_fun_rsx VARCHAR(254));
-- 005 GAdmDataListFactory, GGinlgdt
CREATE TABLE vas.gincprg (priorita_gdt_txt VARCHAR(254), priorita_gdt SMALLINT);
-- 005 GAdmDataListFactory, GReaderGincpri
CREATE TABLE vas.gincpri (priorita_max SMALLINT, priorita_max_txt VARCHAR(254), priorita_max_rsx SMALLINT);
-- 005 GAdmDataListFactory, GReaderAdmGincprv
CREATE TABLE vas.gincprv (priz_vaz SMALLINT, priz_vaz_txt VARCHAR(254), k_v SMALLINT, k_s VARCHAR(15));
-- 005 GAdmDataListFactory, GReaderAdmGincpve
CREATE TABLE vas.gincpve (priz_val_esu SMALLINT, priz_val_esu_txt VARCHAR(254), k_v SMALLINT, k_s VARCHAR(15));
-- 005 GAdmDataListFactory, GReaderAdmGincren
CREATE TABLE vas.gincren (rezim_nakl_txt VARCHAR(254), rezim_nakl SMALLINT, k_v SMALLINT, k_s VARCHAR(15),
    rezim_nakl_rsx INTEGER);
-- 005 GAdmDetailFactory
CREATE TABLE vas.gincrvn (res_evn_txt VARCHAR(254), res_evn SMALLINT);
-- 005 GAdmDataListFactory, GReaderAdmGincsbu
CREATE TABLE vas.gincsbu (segment_druh SMALLINT, segment_druh_txt VARCHAR(254), k_v SMALLINT, k_s VARCHAR(15));
-- 005 GAdmDataListFactory; 010 GGincses
CREATE TABLE vas.gincses (stupen_ver SMALLINT, k_xml VARCHAR(254), stav_ver_txt VARCHAR(50), k_v SMALLINT);
-- 005 GAdmDataListFactory, GEkosucs, GGinspar
CREATE TABLE vas.gincsmo (submodel VARCHAR(3), aktivita SMALLINT, sub_verze SMALLINT, submodel_tab VARCHAR(254));
-- 005 GReaderGincstf
CREATE TABLE vas.gincstf (status_fun SMALLINT, status_fun_txt VARCHAR(254), status_fun_rsx VARCHAR(254));
-- 005 GAdmDataListFactory, GReaderGincsve
CREATE TABLE vas.gincsve (svetadil SMALLINT, svetadil_txt VARCHAR(254));
-- 005 GAdmDataListFactory_seznam_ginsoap_full, GinCmnUcet7
CREATE TABLE vas.ginctao (typ_aut_oauth_txt VARCHAR(254), typ_aut_oauth SMALLINT);
-- 005 GAdmDataListFactory, GReaderGinctau
CREATE TABLE vas.ginctau (typ_aut SMALLINT, typ_aut_txt VARCHAR(254));
-- 005 GAdmDataListFactory_seznam_ginsoap_full, GinCmnUcet7
CREATE TABLE vas.ginctcl (typ_cloudu_txt VARCHAR(254), typ_cloudu SMALLINT);
-- 005 GGincfaz
CREATE TABLE vas.ginctfa (faze VARCHAR(8), faze_txt VARCHAR(100), faze_typ SMALLINT, verze VARCHAR(150),
    sub_verze SMALLINT, k_v SMALLINT, k_s VARCHAR(15), akt_faze SMALLINT, vzkaz VARCHAR(254), dat_zmena DATETIME,
    zmenu_prov VARCHAR(12), typ_ag SMALLINT, dat_avi DATETIME, dat_do DATE, tavi VARCHAR(254), tstop VARCHAR(254),
    pocet INTEGER, aktivita SMALLINT, uee VARCHAR(10), uei VARCHAR(10), submodel VARCHAR(3), priz_adm SMALLINT,
    priz_ext SMALLINT, exp_tic INTEGER, priz_gentag SMALLINT, rpp_w_x SMALLINT, rpp_w_y SMALLINT, priz_f SMALLINT,
    faze_adr VARCHAR(254), faze_exe VARCHAR(254), priz_uninstall SMALLINT, agt VARCHAR(254), subsyst VARCHAR(254),
    priz_exu SMALLINT, priz_arch SMALLINT, pocet_lic INTEGER, pocet_adm INTEGER, pocet_prihl INTEGER,
    priz_zobr_lic SMALLINT, priz_bsl SMALLINT, pocet_lic_srv INTEGER, pocet_skut_srv INTEGER, pozn_srv VARCHAR(254));
-- 005 GAdmDataListFactory, GGinvsfu
CREATE TABLE vas.ginctps (typ_prist_sfu SMALLINT, typ_prist_sfu_txt VARCHAR(254));
-- 005 GReaderGinctvp, Telvovio.Adm.Server
CREATE TABLE vas.ginctvp (typ_vla SMALLINT, typ_vla_txt VARCHAR(254));
-- 005 GAdmDataListFactory, GGinlgdt
CREATE TABLE vas.ginctyg (typ_gdt_txt VARCHAR(254), typ_gdt SMALLINT);
-- 005 GAdmDataListFactory, GGinctyo; 010 GGinctyo
CREATE TABLE vas.ginctyo (typ_org SMALLINT, typ_org_txt VARCHAR(254), k_v SMALLINT, k_s VARCHAR(15), typ_esu SMALLINT,
    aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12), pr_forma VARCHAR(254), priz_banka SMALLINT,
    typ_isds VARCHAR(100), typ_org_rsx INTEGER);
-- 005 GReaderGincufu
CREATE TABLE vas.gincufu (uroven_fun SMALLINT, uroven_fun_txt VARCHAR(254), aktivita SMALLINT);
-- 005 GAdmDataListFactory
CREATE TABLE vas.gincuta (stupen_utaj_txt VARCHAR(254), stupen_utaj SMALLINT);
-- 005 GReaderGincuvl
CREATE TABLE vas.gincuvl (uroven_vla SMALLINT, uroven_vla_txt VARCHAR(254));
-- 005 GAdmDataListFactory_gin_views, GReaderGincvau
CREATE TABLE vas.gincvau (typ_vau_txt VARCHAR(254), typ_vau SMALLINT);
-- 005 GReaderAdmGinvovp, GinCmnUcet7, Telvovio.Adm.Server
CREATE TABLE vas.gincvps (typ_vps_txt VARCHAR(254), typ_vps SMALLINT);
-- 005 GAdmDataListFactory, GReaderAdmGincvsk
CREATE TABLE vas.gincvsk (obd_vsk SMALLINT, obd_vsk_txt VARCHAR(254), k_v SMALLINT, k_s VARCHAR(15));
-- 005 GGinspar; 010 GGinscisCiselnik; 029 GDbParams
CREATE TABLE vas.gindcis (sql_prik VARCHAR(254), por_cislo INTEGER, ixs_cis VARCHAR(12));
-- 005 GGinsdbp; 027 DatabaseProfileSubModule; 029 GDbProfily
CREATE TABLE vas.ginddbp (dbprofil VARCHAR(15), dbp_klic VARCHAR(254), dbp_hodnota VARCHAR(254));
-- 005 GWflsfsk; 029 GGindforService
CREATE TABLE vas.gindfor (ixs_for VARCHAR(12), sloupec VARCHAR(254), poznamka VARCHAR(254), nazev VARCHAR(100),
    popis VARCHAR(254), priz_pouz SMALLINT, druh_pole SMALLINT, ukaz_hodnota VARCHAR(254), priz_pole SMALLINT,
    dat_typ SMALLINT, velikost BIGINT, kod_form VARCHAR(254), xml_xpath VARCHAR(254), dat_zmena DATETIME,
    zmenu_prov VARCHAR(12), typ_mapovani SMALLINT, pevna_hodnota VARCHAR(254));
-- 005 GGinspar; 023 GParametr; 029 GDbParams
CREATE TABLE vas.gindhop (por_cislo INTEGER, popis VARCHAR(254), param VARCHAR(254), config VARCHAR(254));
-- 005 GGinsmbx; 029 GGindmbxService
CREATE TABLE vas.gindmbx (mailbox VARCHAR(100), ixs_cer VARCHAR(12), dat_od DATE, dat_do DATE, aktivita SMALLINT,
    dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 005 GAdmDataListFactory_seznam_ginsoat_full; 027 GOAuthDbStorageService
CREATE TABLE vas.gindoat (oauth_token VARCHAR(254), por_cislo INTEGER, service_scope VARCHAR(254));
-- 005 GGinspar; 023 GParametr; 029 GDbParams
CREATE TABLE vas.gindpar (param VARCHAR(254), por_cislo INTEGER, popis VARCHAR(254));
-- 005 GAdmDataListFactory, GAdmDataListFactoryRASTR, GGindpoz
CREATE TABLE vas.gindpoz (por_cislo INTEGER, typ_ag SMALLINT, dat_zmena DATETIME, ixs_lpc VARCHAR(12),
    poznamka VARCHAR(254), aktivita SMALLINT, zmenu_prov VARCHAR(12), sxs VARCHAR(254), typ_obj SMALLINT,
    uzo VARCHAR(12), ixs_fun VARCHAR(12), verejna SMALLINT, tiskova SMALLINT, dat_plat_do DATE, nazev VARCHAR(100));
-- 005 GAdmDataListFactory, GGinsstv, GGinsvla
CREATE TABLE vas.gindpro (ixs_pro VARCHAR(12), ixs_stv VARCHAR(12), nazev VARCHAR(100), aktivita SMALLINT,
    priz_pov SMALLINT, priz_pole SMALLINT, priz_edit SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12),
    priz_ro SMALLINT, kod VARCHAR(6), priz_vir SMALLINT, k_v SMALLINT, kod_form VARCHAR(254));
-- 005 GGinsins; 029 GSettingTemplate
CREATE TABLE vas.gindunw (ixs_unw VARCHAR(12), faze VARCHAR(8), obsah BLOB, poznamka VARCHAR(254), aktivita SMALLINT);
-- 005 GAdmDataListFactory, GAdmDetailFactory
CREATE TABLE vas.ginhadm (por_cislo INTEGER, typ_ag SMALLINT, dat_view DATETIME, ixs_lpc VARCHAR(12),
    nazev VARCHAR(100), sxs VARCHAR(254), typ_obj SMALLINT);
-- 005 GAdmDataListFactory
CREATE TABLE vas.ginladl (adl VARCHAR(254), dat_start DATETIME, ixs_gdt VARCHAR(12), run_id INTEGER);
-- 005 GAdmDataListFactory, GGinlgdt; 027 GCoreServerLogic
CREATE TABLE vas.ginlgdt (ixs_gdt VARCHAR(12), dat_start DATETIME, dat_stop TIMESTAMP, vysledek_txt VARCHAR(254),
    verze VARCHAR(150), run_id INTEGER, pc_name VARCHAR(254), user_name VARCHAR(254), verze_adt VARCHAR(254),
    revize VARCHAR(30), log_por_cislo INTEGER, nazev_rf VARCHAR(254), vysledek SMALLINT);
-- 005 GGinlgdt
CREATE TABLE vas.ginlgdv (resp_stat VARCHAR(254), popis VARCHAR(254), ixs_gdt VARCHAR(12), dat_start DATETIME);
-- 005 GGinssta; 033 GDBFileSupport
CREATE TABLE vas.ginlins (dat_zmena DATETIME, ip_adr VARCHAR(50), revize_akt VARCHAR(254), var_faze SMALLINT,
    faze VARCHAR(8), verze VARCHAR(150), sub_verze SMALLINT, revize VARCHAR(30), dat_akt DATETIME,
    login_uziv VARCHAR(60), id_akce_inst VARCHAR(254), revize_reinst VARCHAR(254), dat_start DATETIME,
    dat_end DATETIME, pocet_byte INTEGER);
-- 005 GGinsfun, GGinsref
CREATE TABLE vas.ginnfah (ixs_ref VARCHAR(12));
-- 005 GGinsfun, GGinsref
CREATE TABLE vas.ginnfaz (ixs_ref VARCHAR(12));
-- 005 GGinsfun, GGinsref; 027 GSettingCollectionsAL
CREATE TABLE vas.ginnpud (ixs_ref VARCHAR(12), por_cislo INTEGER, popis VARCHAR(254), faze VARCHAR(8),
    sxs_una VARCHAR(12), nazev VARCHAR(100));
-- 005 GGinsfun, GGinsref; 027 GSettingCollectionsAL
CREATE TABLE vas.ginnpun (ixs_ref VARCHAR(12), nazev VARCHAR(100), aktivita SMALLINT, dat_zmena DATETIME,
    zmenu_prov VARCHAR(12), k_v SMALLINT, faze VARCHAR(8), sxs_una VARCHAR(12));
-- 005 GGinsfun, GGinsref; 029 GUserCustomStorage
CREATE TABLE vas.ginnunw (ixs_ref VARCHAR(12), sxs_una VARCHAR(12), faze VARCHAR(8), obsah BLOB, dat_zmena DATETIME);
-- 005 GAdmDataListFactory
CREATE TABLE vas.ginqbud (acckey CHAR(12), ico VARCHAR(10), budova_kod VARCHAR(8), aktivita SMALLINT,
    dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 005 GAdmDataListFactory
CREATE TABLE vas.ginqmis (acckey CHAR(12), ico VARCHAR(10), budova_kod VARCHAR(8), segment_kod VARCHAR(8),
    mistnost_kod VARCHAR(8), aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 005 GAdmDataListFactory
CREATE TABLE vas.ginqsbu (acckey CHAR(12), ico VARCHAR(10), budova_kod VARCHAR(8), segment_kod VARCHAR(8),
    aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 005 GGinsfun; 029 GGinszmp
CREATE TABLE vas.ginrzmp (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
-- 005 GAdmDataListFactory, GGinsdbp; 029 GDbProfily
CREATE TABLE vas.ginsdbp (dbprofil VARCHAR(15), poznamka VARCHAR(254), aktivita SMALLINT, dat_zmena DATETIME,
    zmenu_prov VARCHAR(12), auto_inst SMALLINT, priz_msm SMALLINT, priz_ginis SMALLINT, nazev VARCHAR(100),
    priz_akt SMALLINT, lic VARCHAR(4), priz_zast SMALLINT, priz_mat SMALLINT, priz_slg SMALLINT, priz_zip SMALLINT);
-- 005 GAdmDataListFactory
CREATE TABLE vas.ginsepa (ixs_epa VARCHAR(12), nazev VARCHAR(100), mailbox VARCHAR(100), adr_odes VARCHAR(254),
    subj_start VARCHAR(254), subj_obsah VARCHAR(254), poznamka VARCHAR(254), aktivita SMALLINT, dat_zmena DATETIME,
    zmenu_prov VARCHAR(12), poradi SMALLINT, ixs_typ VARCHAR(12), zpusob_dor SMALLINT, ixs_fsk VARCHAR(12));
-- 005 GAdmDataListFactory, GGinsfor; 029 GGinsfor
CREATE TABLE vas.ginsfor (ixs_for VARCHAR(12), nazev VARCHAR(100), typ_form SMALLINT, form_id VARCHAR(100),
    form_ver VARCHAR(100), dat_form DATE, predpis BLOB, ixs_typ VARCHAR(12), aktivita SMALLINT, poznamka VARCHAR(254),
    dat_zmena DATETIME, zmenu_prov VARCHAR(12), lib_name VARCHAR(150), class_name VARCHAR(150));
-- 005 GReaderAdmGinsfrm, GSslstyp; 029 GAdsService
CREATE TABLE vas.ginsfrm (ixs_frm VARCHAR(12), nazev VARCHAR(100), tema VARCHAR(12), poznamka VARCHAR(254),
    rokmes_od VARCHAR(6), rokmes_do VARCHAR(6), aktivita SMALLINT, form_vyst VARCHAR(10), ixs_xme VARCHAR(12),
    file_name VARCHAR(254), xmeta_ver SMALLINT, xmeta_subver_min SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12),
    filtr_frm VARCHAR(254), format_skup VARCHAR(3), ktg_typ_pri SMALLINT);
-- 005 GAdmDataListFactory, GGindgdt, GGinlgdt
CREATE TABLE vas.ginsgdt (ixs_gdt VARCHAR(12), nazev VARCHAR(100), popis VARCHAR(254), typ_gdt SMALLINT,
    priorita_gdt SMALLINT, priz_public SMALLINT, priz_log_db SMALLINT, verze_db SMALLINT, sub_verze_db SMALLINT);
-- 005 GGinspar; 027 GConfiguration
CREATE TABLE vas.ginshop (config_long VARCHAR(254), param VARCHAR(254), config VARCHAR(254));
-- 005 GAdmDataListFactory, GGinsisu, GGinsvsk
CREATE TABLE vas.ginsico (nazev VARCHAR(100), ico VARCHAR(10), oddelovac VARCHAR(254), ixs_spn VARCHAR(12),
    format_cj VARCHAR(60), format_cj_20 VARCHAR(254), zpus_prid_cj SMALLINT, ixs_isu VARCHAR(12),
    poznamka VARCHAR(254), aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 005 GSslstyp; 010 GSslstyp; 029 GSslstypService
CREATE TABLE vas.ginskat (ixs_typ_def VARCHAR(12), aktivita SMALLINT, ktg_typ SMALLINT, ixs_typ_pod VARCHAR(12));
-- 005 GAdmDataListFactory, GReaderAdmGinskov
CREATE TABLE vas.ginskov (kod_vyu_txt VARCHAR(254), kod_vyu INTEGER, aktivita SMALLINT);
-- 005 GAdmDataListFactory, GAdmDataListFactory_gin_views, GAdmDataListFactory_seznam_ginsoap_full
CREATE TABLE vas.ginsoap (nazev VARCHAR(100), ixs_oap VARCHAR(12), dat_od DATE, dat_do DATE, tenant_id VARCHAR(254),
    typ_cloudu SMALLINT, clie_id VARCHAR(254), o365_url VARCHAR(254), typ_aut_oauth SMALLINT, aktivita SMALLINT,
    poznamka VARCHAR(254), dat_zmena DATETIME, zmenu_prov VARCHAR(12), cl_sec VARCHAR(254), csas_api_key VARCHAR(254));
-- 005 GAdmDataListFactory_seznam_ginsoat_full; 027 GOAuthDbStorageService
CREATE TABLE vas.ginsoat (oauth_token VARCHAR(254), ixs_oap VARCHAR(12), oa_token_typ SMALLINT, dat_exp DATETIME,
    secret_scope SMALLINT, oauth_service SMALLINT, ixs_ref VARCHAR(12), ixs_lpc VARCHAR(12), aktivita SMALLINT,
    dat_zmena DATETIME, zmenu_prov VARCHAR(12), obsah BLOB);
-- 005 GAdmDataListFactory, GGinsisu, GGinsobd
CREATE TABLE vas.ginsobd (ixs_obd VARCHAR(12), ico VARCHAR(10), ixs_ext CHAR(12), nazev VARCHAR(100), dat_od DATE,
    dat_do DATE, aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12), por_cislo_obd_max INTEGER);
-- 005 GAdmDataListFactory, GGinspar; 027 GConfiguration
CREATE TABLE vas.ginspar (uroven_cfg SMALLINT, subj_cfg VARCHAR(254), param VARCHAR(254), config VARCHAR(254),
    config_txt VARCHAR(254), aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12), ixs_lpc VARCHAR(12));
-- 005 GGinspar
CREATE TABLE vas.ginsparhh (iud VARCHAR(1), ixs_lpc VARCHAR(12), uroven_cfg SMALLINT, subj_cfg VARCHAR(254),
    param VARCHAR(254), config_txt VARCHAR(254), aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 005 GAdmDataListFactory
CREATE TABLE vas.ginssag (soubor VARCHAR(254), cesta VARCHAR(254), popis VARCHAR(254), kopie BLOB, aktivita SMALLINT,
    dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 005 GAdmDataListFactory, GGindsfu, GGinvsfu
CREATE TABLE vas.ginssfu (ixs_sfu VARCHAR(12), nazev VARCHAR(100), zkratka VARCHAR(20), poznamka VARCHAR(254),
    dat_zmena DATETIME, aktivita SMALLINT, zmenu_prov VARCHAR(12));
-- 005 GGinssgn
CREATE TABLE vas.ginssgn (ixs_ref VARCHAR(12));
-- 005 GAdmDataListFactory, GGinsisu, GReaderAdmGinsspn
CREATE TABLE vas.ginsspn (ixs_spn VARCHAR(12), ico VARCHAR(10), nazev VARCHAR(100), dat_od DATE, dat_do DATE,
    poznamka VARCHAR(254), aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12), ixs_spn_prev VARCHAR(12),
    ixs_spn_next VARCHAR(12));
-- 005 GAdmDataListFactory, GAdmDataListFactory_gin_views, GAdmUtils
CREATE TABLE vas.ginsstv (nazev VARCHAR(100), ixs_stv VARCHAR(12), zkratka VARCHAR(20), kod VARCHAR(6),
    aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12), priz_vir SMALLINT, priz_vycet SMALLINT);
-- 005 GAdmDataListFactory, GGinsurd; 029 GGinsurd
CREATE TABLE vas.ginsurd (lic VARCHAR(4), faze VARCHAR(8), por_cislo INTEGER, url VARCHAR(254), nazev VARCHAR(100),
    poznamka VARCHAR(254), aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12), typ_url SMALLINT);
-- 005 GAdmDataListFactory, GGinsurl; 010 GGinsurl
CREATE TABLE vas.ginsurl (lic VARCHAR(4), faze VARCHAR(8), por_cislo INTEGER, url VARCHAR(254), nazev VARCHAR(100),
    poznamka VARCHAR(254), aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 005 GAdmDataListFactory, GGinsisu, GGinsskr
CREATE TABLE vas.ginsvsk (obd_vsk SMALLINT, ixs_vsk VARCHAR(12), ico VARCHAR(10), nazev VARCHAR(100), dat_od DATE,
    dat_do DATE, spis_znak VARCHAR(20), spis_znak_short VARCHAR(254), ixs_vsk_nad VARCHAR(12), urceni_spis_z SMALLINT,
    poznamka VARCHAR(254), aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12), priz_trvskar SMALLINT,
    ixs_skr CHAR(12), zpus_prid_cj SMALLINT, format_cj VARCHAR(60), pocet_obd_vsk SMALLINT, priz_kon_form SMALLINT,
    priz_vazba_fun SMALLINT, ixs_spn_od VARCHAR(12), ixs_spn_do VARCHAR(12), ixs_vsk_prev VARCHAR(12),
    ixs_vsk_next VARCHAR(12), cs2_spis_znak VARCHAR(100), cs2_spis_znak_shor VARCHAR(254), priz_poz_skar SMALLINT);
-- 005 GAdmDataListFactory; 027 GCoreServerLogic
CREATE TABLE vas.ginszah (heslo VARCHAR(30), poznamka VARCHAR(254), aktivita SMALLINT, dat_zmena DATETIME,
    zmenu_prov VARCHAR(12));
-- 005 GAdmDataListFactory, GReaderGinszap
CREATE TABLE vas.ginszap (ixs_zap VARCHAR(12), nazev VARCHAR(100), ktg_zap SMALLINT, priz_vycet SMALLINT,
    poznamka VARCHAR(254), aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 005 GAdmAppLogicFactory, GAdmDataListFactory, GAdmUtils
CREATE TABLE vas.ginvadi (ixs_fun VARCHAR(12), ico VARCHAR(10), aktivita SMALLINT, urpri_fico SMALLINT,
    poznamka VARCHAR(254), dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 005 GGinsdbp; 029 GDbProfily
CREATE TABLE vas.ginvdbp (faze VARCHAR(8), dbprofil VARCHAR(15), aktivita SMALLINT, dat_zmena DATETIME,
    zmenu_prov VARCHAR(12));
-- 005 GAdmDataListFactory; 029 GGinvfms; 043 GSpiszup
CREATE TABLE vas.ginvfms (pronom_id_puv SMALLINT, pronom_id_konc SMALLINT, url_migr_sluzby_1 VARCHAR(254),
    url_migr_sluzby_2 VARCHAR(254), url_migr_sluzby_3 VARCHAR(254), url_migr_sl_alt_1 VARCHAR(254),
    url_migr_sl_alt_2 VARCHAR(254), url_migr_sl_alt_3 VARCHAR(254), proc_ztrat DECIMAL(15,2),
    proc_ztrat_alt DECIMAL(15,2), priz_vidim SMALLINT, priz_vidim_alt SMALLINT, priorita SMALLINT, dat_do DATE,
    aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 005 GAdmDataListFactory, GGinsfun
CREATE TABLE vas.ginvfus (ixs_fun VARCHAR(12), ixs_su VARCHAR(12), aktivita SMALLINT, dat_zmena DATETIME,
    zmenu_prov VARCHAR(12), ixs_lpc VARCHAR(12));
-- 005 GAdeKnihaFunkcniMistoBase, GAdmDataListFactory, GIntsext
CREATE TABLE vas.ginvinu (ixs_usr VARCHAR(12), ixs_ins CHAR(12), aktivita SMALLINT, lic VARCHAR(4),
    zmenu_prov VARCHAR(12), dat_zmena DATETIME, ixs_lpc VARCHAR(12));
-- 005 GAdmDataListFactory_full, GGinsmbx; 057 GWflDsGinsmbx
CREATE TABLE vas.ginvmbx (ixs_su_main VARCHAR(12), ixs_su VARCHAR(12), aktivita SMALLINT, typ_mbx SMALLINT,
    dat_zmena DATETIME, zmenu_prov VARCHAR(12), poznamka VARCHAR(254));
-- 005 GGinvovk, GReaderAdmGinvovp, Telvovio.Adm.Server
CREATE TABLE vas.ginvovp (ixs VARCHAR(12), ico VARCHAR(10), typ_obj SMALLINT, typ_vps SMALLINT, poznamka VARCHAR(254),
    aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 005 GAdmDataListFactory, GGinspod; 010 GGinspod
CREATE TABLE vas.ginvpod (ixs_su VARCHAR(12), ixs_su_pre VARCHAR(12), nazev_su_pre VARCHAR(254), aktivita SMALLINT,
    dat_zmena DATETIME, zmenu_prov VARCHAR(12), ixs_lpc VARCHAR(12));
-- 005 GAdmDataListFactory, GReaderAdmGinsref; 010 GGinsfun
CREATE TABLE vas.ginvreu (ixs_ref VARCHAR(12), st_utaj_id SMALLINT, dat_od DATE, dat_do DATE, poznamka VARCHAR(254),
    aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 005 GGinssag
CREATE TABLE vas.ginvsag (ixs_tre VARCHAR(12), soubor VARCHAR(254), cesta VARCHAR(254), aktivita SMALLINT,
    dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 005 GAdmDataListFactory, GGinvsfu; 029 GGinssfu
CREATE TABLE vas.ginvsfu (ixs_fun VARCHAR(12), ixs_sfu VARCHAR(12), typ_prist_sfu SMALLINT, dat_zmena DATETIME,
    aktivita SMALLINT, zmenu_prov VARCHAR(12));
-- 005 GGinsfun
CREATE TABLE vas.ginvstf (ixs_fun VARCHAR(12), ip_adr VARCHAR(50), dat_od DATE, dat_do DATE, dat_zmena DATETIME,
    zmenu_prov VARCHAR(12), aktivita SMALLINT);
-- 005 GReaderIntcpes
CREATE TABLE vas.intcpes (priz_ess SMALLINT, priz_ess_txt VARCHAR(254));
-- 005 GAdmDataListFactory_api
CREATE TABLE vas.intcrzp (stav_zprac_telvenia SMALLINT, stav_zprac_telvenia_txt VARCHAR(254));
-- 005 GAdmAppLogicDtoGen, GAdmDataListFactory, GIntddav
CREATE TABLE vas.intddav (ixs_ext CHAR(12), id_seg VARCHAR(254), id_ext VARCHAR(200), id_int VARCHAR(254),
    aktivita SMALLINT, s_gener SMALLINT, priz_log SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 005 GAdmAppLogicDtoGen, GAdmDataListFactory, GGinsref
CREATE TABLE vas.intsext (nazev VARCHAR(100), ixs_ext CHAR(12), aktivita SMALLINT, ico VARCHAR(10),
    dat_zmena DATETIME, zmenu_prov VARCHAR(12), priz_aws SMALLINT, priz_ess SMALLINT, poznamka VARCHAR(254),
    cs_nazev VARCHAR(100), priz_exp_rc SMALLINT, mail_chyby VARCHAR(254), priz_test_rc SMALLINT, delka_pc SMALLINT,
    delka_ver SMALLINT, priz_ico_rc SMALLINT, ur_pri SMALLINT, priz_maz_fud SMALLINT, priz_akt_esu SMALLINT,
    priz_test_bu SMALLINT, priz_zach_obal SMALLINT, priz_st_esu SMALLINT, skupina_id_ext SMALLINT,
    priz_vazba_esf SMALLINT, priz_ign_orjfun SMALLINT, priz_ver_odm SMALLINT, priz_msm SMALLINT, priz_no_is SMALLINT,
    priz_xml SMALLINT, priz_ruc_pre_do_ea SMALLINT, uef VARCHAR(10), id_nss VARCHAR(200), url_ws1 VARCHAR(254),
    url_ws2 VARCHAR(254), url_ws3 VARCHAR(254), typ_ess VARCHAR(20));
-- 005 GAdmDataListFactory_api; 033 GUnlIntdrzp
CREATE TABLE vas.intsrzp (telvenia_por_cislo INTEGER, ixs_ext CHAR(12), typ_davky_telvenia SMALLINT,
    stav_zprac_telvenia SMALLINT, ext_por_cislo VARCHAR(254), stav_zprac_txt VARCHAR(254), dat_prij DATETIME,
    dat_zprac DATE, dat_odesl DATETIME, dat_uda_od DATETIME, dat_uda_do DATETIME, telvenia_uda_od VARCHAR(254),
    telvenia_uda_do VARCHAR(254), telvenia_por_cislo_o VARCHAR(254), dat_zmena DATETIME, zmenu_prov VARCHAR(12),
    ixs_lpc VARCHAR(12), verze_ess VARCHAR(254));
-- 005 GIntsext
CREATE TABLE vas.intvaty (ixs_ext CHAR(12), ixs_typ VARCHAR(12), aktivita SMALLINT);
-- 005 GIntsext
CREATE TABLE vas.intvpty (ixs_ext CHAR(12), ixs_typ VARCHAR(12), aktivita SMALLINT);
-- 005 GSzrsisu
CREATE TABLE vas.odtsctv (ico VARCHAR(10), ctv_url VARCHAR(254), ctv_token VARCHAR(254), ctv_mail VARCHAR(254),
    aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 005 GAdmDataListFactory, GReaderAdmRakcden
CREATE TABLE vas.rakcden (typ_dk SMALLINT, typ_dk_txt VARCHAR(254), k_v SMALLINT, k_s VARCHAR(15));
-- 005 GAdmDataListFactory, GRakvden, GReaderAdmRaksden
CREATE TABLE vas.raksden (ixp_den VARCHAR(12), nazev VARCHAR(100), zkratka VARCHAR(20), dat_od DATE, dat_do DATE,
    por_cislo_max INTEGER, por_cislo_do INTEGER, poznamka VARCHAR(254), aktivita SMALLINT, dat_zmena DATETIME,
    zmenu_prov VARCHAR(12), typ_dk SMALLINT, ico VARCHAR(10));
-- 005 GAdmDataListFactory
CREATE TABLE vas.rakvden (ixp_den VARCHAR(12), ixs_fun VARCHAR(12), dat_od DATE, dat_do DATE, poznamka VARCHAR(254),
    aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 005 GIntsext
CREATE TABLE vas.rssvtyp (ixs_ext CHAR(12), ixs_typ VARCHAR(12), aktivita SMALLINT);
-- 005 GAdmDataListFactory.SeznamySrvsobdEkosucs
CREATE TABLE vas.smlsste (ixs_ste VARCHAR(12), aktivita SMALLINT, zkratka VARCHAR(20), nazev VARCHAR(100),
    poznamka VARCHAR(254), typ_phl VARCHAR(254), zp SMALLINT, poc_splatek SMALLINT, typ_gen SMALLINT,
    priz_per SMALLINT, ktg_upo SMALLINT, posun_dat_spl SMALLINT, priz_zaok SMALLINT, perioda SMALLINT,
    dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 005 GAdmDataListFactory
CREATE TABLE vas.spivktg (ixs_spi VARCHAR(12), ktg_typ SMALLINT, aktivita SMALLINT, dat_zmena DATETIME,
    zmenu_prov VARCHAR(12));
-- 005 GAdmDataListFactory, GReaderAdeSrvcrre
CREATE TABLE vas.srvcrre (rezim_real SMALLINT, rezim_real_txt VARCHAR(254), k_v SMALLINT, k_s VARCHAR(15));
-- 005 GAdmDataListFactory, GReaderAdeSrvctsp
CREATE TABLE vas.srvctsp (typ_spec SMALLINT, typ_spec_txt VARCHAR(254), k_v SMALLINT, k_s VARCHAR(15));
-- 005 GAdmDataListFactory, GReaderAdeSrvczdd
CREATE TABLE vas.srvczdd (zdroj_dok SMALLINT, zdroj_dok_txt VARCHAR(254), k_v SMALLINT, k_s VARCHAR(15));
-- 005 GAdmDataListFactory, GReaderAdeSrvczps
CREATE TABLE vas.srvczps (zpusob_schv SMALLINT, zpusob_schv_txt VARCHAR(254), k_v SMALLINT, k_s VARCHAR(15));
-- 005 GReaderSrvscsp, GAdmDetailFactory.DetailySrvsplaSrvvrfu
CREATE TABLE vas.srvscsp (ixs_csp VARCHAR(12), nazev VARCHAR(100), zkratka VARCHAR(20), aktivita SMALLINT);
-- 005 GAdmDataListFactory.SeznamySrvsobdEkosucs
CREATE TABLE vas.srvsdde (rok SMALLINT, ico VARCHAR(10), ixs_pla VARCHAR(12), subrada INTEGER, nazev VARCHAR(100),
    maska VARCHAR(50), aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12), cislo_od VARCHAR(16),
    cislo_do VARCHAR(16));
-- 005 GAdmDataListFactory, GReaderAdeSrvsobl
CREATE TABLE vas.srvsobl (ico VARCHAR(10), rok SMALLINT, id_tzd VARCHAR(254), id_vyb VARCHAR(254),
    id_eds VARCHAR(254), aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 005 GAdmDataListFactory, GAdmDataListFactory.SeznamySrvsobdEkosucs, GAdmDataListFactory_full
CREATE TABLE vas.srvspla (ixs_pla VARCHAR(12), rok SMALLINT, ico VARCHAR(10), nazev VARCHAR(100), zkratka VARCHAR(20),
    poznamka VARCHAR(254), aktivita SMALLINT, ktg_akce SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12),
    cpps_msk VARCHAR(13), ixp_den_old VARCHAR(12), priz_az_def SMALLINT, priz_gen_cis SMALLINT, ixs_csp VARCHAR(12),
    priz_ram_doh SMALLINT, ixs_prr_def VARCHAR(12), priz_lim SMALLINT);
-- 005 GAdmDataListFactory, GAdmDataListFactory_full, GReaderSrvsprr
CREATE TABLE vas.srvsprr (nazev VARCHAR(100), ixs_prr VARCHAR(12), zkratka VARCHAR(20), poznamka VARCHAR(254),
    rok_od SMALLINT, rok_do SMALLINT, ixs_sro_az VARCHAR(12), aktivita SMALLINT, dat_zmena DATETIME,
    zmenu_prov VARCHAR(12), priz_lim SMALLINT);
-- 005 GAdmDataListFactory, GReaderSrvstip, GSrvvipp
CREATE TABLE vas.srvstip (nazev VARCHAR(100), aktivita SMALLINT, ixs_tip VARCHAR(12), ixs_typ VARCHAR(12),
    dat_zmena DATETIME, zmenu_prov VARCHAR(12), k_v SMALLINT, rezim_real SMALLINT, priz_nevyzad SMALLINT);
-- 005 GAdmDataListFactory.SeznamySrvsobdEkosucs, GReaderSrvstri
CREATE TABLE vas.srvstri (ixs_tri VARCHAR(12), nazev VARCHAR(100), zkratka VARCHAR(20), poznamka VARCHAR(254),
    rok_od SMALLINT, rok_do SMALLINT, aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 005 GAdmDataListFactory, GReaderAdeSrvsobl, GReaderAdeSrvstzd
CREATE TABLE vas.srvstzd (nazev VARCHAR(100), id_tzd VARCHAR(254), zkratka VARCHAR(20), poznamka VARCHAR(254),
    aktivita SMALLINT);
-- 005 GAdmDataListFactory, GReaderAdeSrvsobl, GReaderAdeSrvsvyb
CREATE TABLE vas.srvsvyb (nazev VARCHAR(100), id_vyb VARCHAR(254), ico VARCHAR(10), kod VARCHAR(6), rok_od SMALLINT,
    rok_do SMALLINT, aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 005 GAdmDataListFactory, GReaderAdeSrvsobl, GReaderAdeSrvsxpf
CREATE TABLE vas.srvsxpf (xpf_pf VARCHAR(20), nazev VARCHAR(100), uroven VARCHAR(1), ico VARCHAR(10), rok_od SMALLINT,
    rok_do SMALLINT, priz_eds SMALLINT, aktivita SMALLINT);
-- 005 GAdmDataListFactory
CREATE TABLE vas.srvvipp (ixs_pla VARCHAR(12), ixs_tip VARCHAR(12), ixs_fun VARCHAR(12), aktivita SMALLINT,
    dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 005 GAdmDataListFactory_full
CREATE TABLE vas.srvvobl (ico VARCHAR(10), rok SMALLINT, id_tzd VARCHAR(254), id_vyb VARCHAR(254),
    id_eds VARCHAR(254), ixs_fun VARCHAR(12), aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 005 GAdmDataListFactory_full, GReaderSrvsprr
CREATE TABLE vas.srvvprk (ixs_prr VARCHAR(12), ixs_pla VARCHAR(12), aktivita SMALLINT, dat_zmena DATETIME,
    zmenu_prov VARCHAR(12));
-- 005 GAdmDataListFactory, GReaderSrvstip
CREATE TABLE vas.srvvprr (ixs_prr VARCHAR(12), ixs_tip VARCHAR(12), priz_pov SMALLINT, priz_pov_ixb SMALLINT,
    aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12), priz_nevyzad SMALLINT,
    ixs_sro_predklad VARCHAR(12), ixs_sro_schvalov VARCHAR(12), ixs_tip_next VARCHAR(12), priz_pov_zapl SMALLINT,
    priz_pov_kompl SMALLINT, priz_pov_schv SMALLINT);
-- 005 GAdmDataListFactory_full
CREATE TABLE vas.srvvrfu (ixs_fun VARCHAR(12), ixp_den VARCHAR(12), aktivita SMALLINT, dat_od DATE, dat_do DATE,
    dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 005 GAdmDataListFactory, GReaderSrvstip
CREATE TABLE vas.srvvtip (ixs_pla VARCHAR(12), ixs_tip VARCHAR(12), priz_pov SMALLINT, priz_pov_ixb SMALLINT,
    aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12), priz_nevyzad SMALLINT,
    ixs_sro_predklad VARCHAR(12), ixs_sro_schvalov VARCHAR(12), ixs_tip_next VARCHAR(12), priz_pov_zapl SMALLINT,
    priz_pov_kompl SMALLINT);
-- 005 GAdmDataListFactory
CREATE TABLE vas.srvvtyp (ixs_typ VARCHAR(12), ixs_tip VARCHAR(12), aktivita SMALLINT, dat_zmena DATETIME,
    zmenu_prov VARCHAR(12));
-- 005 GAdmDataListFactory
CREATE TABLE vas.sslcepk (priz_epk SMALLINT, priz_epk_txt VARCHAR(254));
-- 005 GAdmDataListFactory, GReaderSslcpco
CREATE TABLE vas.sslcpco (priz_cj_only SMALLINT, priz_cj_only_txt VARCHAR(254));
-- 005 GAdmDataListFactory, GSslcpdc
CREATE TABLE vas.sslcpdc (priz_den_cj SMALLINT, priz_den_cj_txt VARCHAR(50), k_v SMALLINT, k_s VARCHAR(15));
-- 005 GAdmDataListFactory; 010 GReaderSslcpdt
CREATE TABLE vas.sslcpdt (priz_den_ts SMALLINT, priz_den_ts_txt VARCHAR(254), k_v SMALLINT, k_s VARCHAR(15));
-- 005 GReaderSslcpfy
CREATE TABLE vas.sslcpfy (priz_fyz SMALLINT, priz_fyz_txt VARCHAR(254), priz_fyz_rsx INTEGER, k_v SMALLINT,
    k_s VARCHAR(15));
-- 005 GSslcpuz
CREATE TABLE vas.sslcpuz (priz_uzav SMALLINT, priz_uzav_txt VARCHAR(50), k_v SMALLINT, k_s VARCHAR(15));
-- 005 GAdmDataListFactory, GSslctyd
CREATE TABLE vas.sslctyd (typ_den SMALLINT, typ_den_txt VARCHAR(50), k_v SMALLINT, k_s VARCHAR(15));
-- 005 GAdmDataListFactory, GReaderSslcusz; 029 GVecnaSkupinaService
CREATE TABLE vas.sslcusz (urceni_spis_z_txt VARCHAR(254), urceni_spis_z SMALLINT, urceni_spis_z_rsx INTEGER,
    k_v SMALLINT, k_s VARCHAR(15));
-- 005 GAdmDataListFactory, GReaderAdmSslczpc; 029 GVecnaSkupinaService
CREATE TABLE vas.sslczpc (zpus_prid_cj_txt VARCHAR(254), zpus_prid_cj SMALLINT);
-- 005 GAdmDataListFactory, GReaderAdmSsldden, GSslsden
CREATE TABLE vas.ssldden (sslden VARCHAR(12), rok SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 005 GWflsfsk; 057 GSsldfor
CREATE TABLE vas.ssldfor (dat_zmena DATETIME, zmenu_prov VARCHAR(12), aktivita SMALLINT, ixs_for VARCHAR(12),
    ixs_pro VARCHAR(12), ixs_stv VARCHAR(12), ixs_vla VARCHAR(12), vyraz VARCHAR(254), priz_expr SMALLINT,
    poznamka VARCHAR(254));
-- 005 GSslsden
CREATE TABLE vas.sslpdcj (sslden VARCHAR(12), subrada INTEGER, nazev VARCHAR(100), aktivita SMALLINT,
    por_cislo_od INTEGER, por_cislo_do INTEGER, por_cislo_max INTEGER, dat_zmena DATETIME, zmenu_prov VARCHAR(12),
    zkratka VARCHAR(20), format_cj VARCHAR(60));
-- 005 GAdmDataListFactory, GSsldden, GSslsden
CREATE TABLE vas.sslrdcj (por_cislo_od INTEGER, por_cislo_do INTEGER, por_cislo_max INTEGER, sslden VARCHAR(12),
    rok SMALLINT, subrada INTEGER, dat_zmena DATETIME, zmenu_prov VARCHAR(12), stav_uzav SMALLINT,
    log_por_cislo_uzav INTEGER);
-- 005 GSslsspz
CREATE TABLE vas.sslrspz (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
-- 005 GGinspod, GSslsden, GSslsspl
CREATE TABLE vas.sslscfd (rok_spz SMALLINT, lic VARCHAR(4), sslden_spz VARCHAR(254), sslden_cj VARCHAR(254),
    spis_pl VARCHAR(5), spis_pl_spis VARCHAR(254), spis_pl_kopie VARCHAR(254));
-- 005 GAdmDataListFactory_api, GAdmDataListFactory_gin_views, GSslsump
CREATE TABLE vas.sslsumi (umisteni VARCHAR(254), ixs_su VARCHAR(12), aktivita SMALLINT, zmenu_prov VARCHAR(12),
    dat_zmena DATETIME, poznamka VARCHAR(254), umisteni_txt VARCHAR(50), priz_oper SMALLINT, ixs_fun_zodp VARCHAR(12),
    umisteni_nad VARCHAR(20));
-- 005 GAdmDataListFactory_gin_views, GReaderSslsump, GSslsumi
CREATE TABLE vas.sslsump (umisteni VARCHAR(254), umisteni_nad VARCHAR(20), umisteni_txt VARCHAR(50),
    aktivita SMALLINT, poznamka VARCHAR(254), dat_zmena DATETIME, zmenu_prov VARCHAR(12), priz_oper SMALLINT,
    ixs_fun_zodp VARCHAR(12), budova_kod VARCHAR(8), segment_kod VARCHAR(8), mistnost_kod VARCHAR(8));
-- 005 GAdmDataListFactory
CREATE TABLE vas.sslvroj (ixs_orj VARCHAR(12), sslden VARCHAR(12), subrada INTEGER, aktivita SMALLINT,
    dat_zmena DATETIME, zmenu_prov VARCHAR(12), dat_od DATE, dat_do DATE);
-- 005 GAdmDataListFactory; 010 GSslsden
CREATE TABLE vas.sslvrst (ixs_tre VARCHAR(12), sslden VARCHAR(12), subrada INTEGER, aktivita SMALLINT,
    dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 005 GAdmDataListFactory
CREATE TABLE vas.sslvrsu (ixs_su VARCHAR(12), sslden VARCHAR(12), subrada INTEGER, aktivita SMALLINT,
    dat_zmena DATETIME, zmenu_prov VARCHAR(12), dat_od DATE, dat_do DATE);
-- 005 GAdmDataListFactory, GGinstre, GSslsspl
CREATE TABLE vas.sslvspl (ixs_tre VARCHAR(12), spis_pl VARCHAR(5), poznamka VARCHAR(254), aktivita SMALLINT,
    dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 005 GAdmDataListFactory_api; 010 GSslstyp; 029 GSslstypService
CREATE TABLE vas.sslvtys (ixs_typ VARCHAR(12), ixs_tre VARCHAR(12), aktivita SMALLINT, zmenu_prov VARCHAR(12),
    dat_zmena DATETIME, poznamka VARCHAR(254));
-- 005 GSzrsisu; 013 GEhpnServer; 035 GIsossServer
CREATE TABLE vas.sspsisu (ixs_cer VARCHAR(12), aktivita SMALLINT, ixs_isu VARCHAR(12), ixs_lpc VARCHAR(12),
    dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 005 GAdmDataListFactory, GAgendoveRoleIszr, GGinsfun
CREATE TABLE vas.szrsagr (agenda VARCHAR(10), agendova_role VARCHAR(15), aktivita SMALLINT, dat_zmena DATETIME,
    seznam_udaju TEXT, seznam_udaju_ros TEXT, nazev VARCHAR(100), ixs_lpc VARCHAR(12), zmenu_prov VARCHAR(12),
    poznamka VARCHAR(254), seznam_udaju_isc VARCHAR(1700), sezn_udaju_aiseop VARCHAR(700),
    seznam_udaju_iseo VARCHAR(1700));
-- 005 GSzrsisu
CREATE TABLE vas.szrsais (ais INTEGER, nazev VARCHAR(100), aktivita SMALLINT, poznamka VARCHAR(254),
    ixs_lpc VARCHAR(12), dat_zmena DATETIME, zmenu_prov VARCHAR(12), pro VARCHAR(254));
-- 005 GAdmDataListFactory, GAgendoveRoleIszr, GGinsfun
CREATE TABLE vas.szrsaro (nazev VARCHAR(100), agendova_role VARCHAR(15), poznamka VARCHAR(254), aktivita SMALLINT,
    dat_zmena DATETIME, zmenu_prov VARCHAR(12), duvod_ucel VARCHAR(254));
-- 005 GGinsisu, GSzrsisu; 027 GSharedLogic
CREATE TABLE vas.szrsisu (ixs_isu VARCHAR(12), pdb_crv VARCHAR(254), ais INTEGER, ovm VARCHAR(36),
    ixs_cer VARCHAR(12), subjekt VARCHAR(65), ixs_cer_isep VARCHAR(12), aktivita SMALLINT);
-- 005 GSzrsisu; 027 GSharedLogic
CREATE TABLE vas.szrsovm (ovm VARCHAR(36), nazev VARCHAR(100), aktivita SMALLINT, poznamka VARCHAR(254),
    ixs_lpc VARCHAR(12), dat_zmena DATETIME, zmenu_prov VARCHAR(12), zkratka VARCHAR(20));
-- 005 GAdmDataListFactory; 010 GSzrsprf
CREATE TABLE vas.szrsprf (kod_pravni_formy INTEGER, nazev_prav_formy VARCHAR(254), cas_odpovedi DATETIME,
    aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12), typ_org SMALLINT);
-- 005 GAdmDataListFactory
CREATE TABLE vas.szrvags (ixs_tre VARCHAR(12), agenda VARCHAR(10), ur_pri SMALLINT, aktivita SMALLINT,
    dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 005 GAdmDataListFactory, GGinsfun, GSzrvfar
CREATE TABLE vas.szrvaro (ixs_fun VARCHAR(12), agenda VARCHAR(10), aktivita SMALLINT, ixs_lpc VARCHAR(12),
    dat_zmena DATETIME, zmenu_prov VARCHAR(12), priz_agr SMALLINT, s_prist_aiseo SMALLINT, s_prist_isep SMALLINT,
    s_prist_aisc SMALLINT, s_prist_aiseop SMALLINT);
-- 005 GAdmDataListFactory, GGinsfun, GSzrvaro
CREATE TABLE vas.szrvfar (ixs_fun VARCHAR(12), agenda VARCHAR(10), agendova_role VARCHAR(15), aktivita SMALLINT,
    ixs_lpc VARCHAR(12), dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 005 GAdmDataListFactory_full; 010 GWflcepsReader
CREATE TABLE vas.wflceps (typ_eps SMALLINT, typ_eps_txt VARCHAR(254));
-- 005 GAdmDataListFactory_full; 010 GWflcfskReader
CREATE TABLE vas.wflcfsk (typ_zarazeni SMALLINT, typ_zarazeni_txt VARCHAR(254));
-- 005 WFL.CGRA.generated
CREATE TABLE vas.wflcgra (typ_gra SMALLINT, typ_gra_txt VARCHAR(254), k_v SMALLINT, k_s VARCHAR(15),
    typ_gra_rsx INTEGER);
-- 005 GAdmDataListFactory; 010 GWflcksr, GWflssro
CREATE TABLE vas.wflcksr (sch_role_char SMALLINT, ktg_sch_role SMALLINT, priz_opak_role SMALLINT,
    ktg_sch_role_txt VARCHAR(50), k_v SMALLINT, aktivita SMALLINT);
-- 005 WFL.CKZD.generated
CREATE TABLE vas.wflckzd (ktg_zp_dor SMALLINT, ktg_zp_dor_txt VARCHAR(254));
-- 005 GAdmDataListFactory, WFL.CLTV.generated; 057 GWflSecurity
CREATE TABLE vas.wflcltv (typ_ltv SMALLINT, typ_ltv_txt VARCHAR(254), k_v SMALLINT, k_s VARCHAR(15));
-- 005 GAdmDataListFactory; 010 GWflcopaReader
CREATE TABLE vas.wflcopa (priz_opa SMALLINT, priz_opa_txt VARCHAR(254));
-- 005 GAdmDataListFactory, GWflszpv, WFL.COZV.generated
CREATE TABLE vas.wflcozv (operace SMALLINT, operace_txt VARCHAR(50), k_v SMALLINT, k_s VARCHAR(15));
-- 005 GAdmDataListFactory, GReaderWflcpdo
CREATE TABLE vas.wflcpdo (priz_doruc SMALLINT, priz_doruc_txt VARCHAR(50), priz_doruc_rsx INTEGER, k_v SMALLINT,
    k_s VARCHAR(15), k_xml VARCHAR(254));
-- 005 GAdmDataListFactory; 010 GWflcpetReader
CREATE TABLE vas.wflcpet (priz_edit_termin SMALLINT, priz_edit_termin_t VARCHAR(254));
-- 005 GAdmDataListFactory, GReaderAdmWflcpkv
CREATE TABLE vas.wflcpkv (priz_kvcrt SMALLINT, priz_kvcrt_txt VARCHAR(254), k_v SMALLINT, k_s VARCHAR(15));
-- 005 GAdmDataListFactory; 010 GWflcplz; 057 GZverejneniSmluv
CREATE TABLE vas.wflcplz (plan_zve SMALLINT, plan_zve_txt VARCHAR(50));
-- 005 GAdmDataListFactory; 010 GWflcpokReader
CREATE TABLE vas.wflcpok (priz_opak SMALLINT, priz_opak_txt VARCHAR(254));
-- 005 GAdmDataListFactory, GWflcpos; 010 GWflcpos
CREATE TABLE vas.wflcpos (post_sluzba SMALLINT, post_sluzba_zkr VARCHAR(254), post_sluzba_txt VARCHAR(254),
    post_sluzba_poz VARCHAR(254), priz_doruc SMALLINT, filtr_format VARCHAR(50), aktivita SMALLINT,
    dat_zmena DATETIME, zmenu_prov VARCHAR(12), ess_xml VARCHAR(254));
-- 005 GAdmDataListFactory
CREATE TABLE vas.wflcppz (priz_pov_zve SMALLINT, priz_pov_zve_txt VARCHAR(254));
-- 005 GReaderAdmWflcpri
CREATE TABLE vas.wflcpri (priz_spis SMALLINT, priz_spis_txt VARCHAR(254), k_v SMALLINT, k_s VARCHAR(15),
    k_xml VARCHAR(254), priz_spis_rsx INTEGER);
-- 005 GAdmDataListFactory_full; 010 Workflow
CREATE TABLE vas.wflcpro (priz_ro SMALLINT, priz_ro_txt VARCHAR(254));
-- 005 GReaderWflcpso
CREATE TABLE vas.wflcpso (priz_poz_skar SMALLINT, priz_poz_skar_txt VARCHAR(254), priz_poz_skar_rsx INTEGER,
    k_v SMALLINT, k_s VARCHAR(15));
-- 005 GAdmDataListFactory, GReaderAdmWflcpts
CREATE TABLE vas.wflcpts (priz_ts SMALLINT, priz_ts_txt VARCHAR(254), k_v SMALLINT, k_s VARCHAR(15));
-- 005 GAdmDataListFactory; 010 GWflcpubReader
CREATE TABLE vas.wflcpub (priz_pub SMALLINT, priz_pub_txt VARCHAR(254));
-- 005 GAdmDataListFactory; 010 GWflcpudReader
CREATE TABLE vas.wflcpud (priz_ud SMALLINT, priz_ud_txt VARCHAR(254));
-- 005 GWflsdis
CREATE TABLE vas.wflcpul (parametr VARCHAR(20), typ_srv SMALLINT, param_txt VARCHAR(254), typ_prm SMALLINT);
-- 005 GReaderAdmWflcpvp
CREATE TABLE vas.wflcpvp (poz_viz_podp SMALLINT, poz_viz_podp_txt VARCHAR(254), k_v SMALLINT, k_s VARCHAR(15));
-- 005 GAdmDataListFactory
CREATE TABLE vas.wflcpzz (priz_zakon SMALLINT, priz_zakon_txt VARCHAR(254));
-- 005 GAdmDataListFactory, GWflsepo
CREATE TABLE vas.wflcsep (stav_epod SMALLINT, stav_epod_txt VARCHAR(50));
-- 005 GAdmDataListFactory; 010 GWflcspuReader
CREATE TABLE vas.wflcspu (sch_pov SMALLINT, sch_pov_txt VARCHAR(254));
-- 005 GAdmDataListFactory
CREATE TABLE vas.wflcssu (nazev_ukon VARCHAR(254), ktg_typ SMALLINT, radek_ktg SMALLINT, var_proc SMALLINT,
    ktg_sch_role SMALLINT, sch_pov SMALLINT, sch_uroven SMALLINT, typ_pozad_pod SMALLINT, dnu_ukon VARCHAR(254),
    aktivita SMALLINT);
-- 005 GReaderAdmWflcsvp
CREATE TABLE vas.wflcsvp (str_viz_podp SMALLINT, str_viz_podp_txt VARCHAR(254), k_v SMALLINT, k_s VARCHAR(15));
-- 005 GAdmDataListFactory, GReaderAdmWflctkr; 057 GWfldtrp
CREATE TABLE vas.wflctkr (typ_krok_txt VARCHAR(254), typ_krok SMALLINT, k_v SMALLINT, k_s VARCHAR(15),
    typ_krok_rsx INTEGER);
-- 005 GAdmDataListFactory_full
CREATE TABLE vas.wflctme (typ_media SMALLINT, typ_media_txt VARCHAR(254));
-- 005 GAdmDataListFactory, GReaderAdmWflctsu
CREATE TABLE vas.wflctsu (typ_subj_txt VARCHAR(254), typ_subj SMALLINT);
-- 005 GAdmDataListFactory
CREATE TABLE vas.wflctsw (sch_wfl_typ SMALLINT, sch_wfl_typ_txt VARCHAR(254));
-- 005 GAdmDataListFactory, GReaderAdmWflctvp
CREATE TABLE vas.wflctvp (typ_viz_podpis SMALLINT, typ_viz_podpis_txt VARCHAR(254), k_v SMALLINT, k_s VARCHAR(15));
-- 005 GAdmDataListFactory, GReaderAdmWflctyp
CREATE TABLE vas.wflctyp (typ SMALLINT, typ_txt VARCHAR(254));
-- 005 GReaderAdmWflcupr; 010 GReaderWflcupr; 057 GWflRizenyPristup
CREATE TABLE vas.wflcupr (uroven_prist SMALLINT, uroven_prist_txt VARCHAR(100), uroven_prist_rsx INTEGER);
-- 005 GAdmDataListFactory; 010 GWflcvap
CREATE TABLE vas.wflcvap (var_proc_txt VARCHAR(254), ktg_typ SMALLINT, var_proc SMALLINT, aktivita SMALLINT);
-- 005 GReaderAdmWflcwsl
CREATE TABLE vas.wflcwsl (priz_wsl SMALLINT, priz_wsl_txt VARCHAR(254), k_v SMALLINT, k_s VARCHAR(15));
-- 005 GAdmDataListFactory_full; 010 GReaderWflczip
CREATE TABLE vas.wflczip (typ_zip SMALLINT, typ_zip_txt VARCHAR(254));
-- 005 GAdmDataListFactory_full, GReaderAdmWflczve
CREATE TABLE vas.wflczve (ktg_zve SMALLINT, ktg_zve_txt VARCHAR(254), aktivita SMALLINT, k_v SMALLINT, k_s VARCHAR(15));
-- 005 GAdmDataListFactory, GWfldblk, GWflsblk
CREATE TABLE vas.wfldblk (ixs_blk VARCHAR(12), typ_subj SMALLINT, sxs_subj VARCHAR(12), poznamka VARCHAR(254),
    dat_zmena DATETIME, zmenu_prov VARCHAR(12), nazev VARCHAR(100), aktivita SMALLINT);
-- 005 GAdmDataListFactory, GWflscer; 029 GWflsdpo
CREATE TABLE vas.wfldcer (ixs_cer VARCHAR(12), kopie BLOB, typ_souboru_cert VARCHAR(10));
-- 005 GWfldtra
CREATE TABLE vas.wfldcft (zmenu_prov VARCHAR(12), dat_zmena DATETIME, aktivita SMALLINT, ixs_tra VARCHAR(12),
    por_cislo INTEGER, param_tra VARCHAR(254), param_tra_index SMALLINT, param_tra_txt VARCHAR(254),
    config_tra VARCHAR(254), config_tra_txt VARCHAR(254), poznamka VARCHAR(254));
-- 005 GGinspod, GWflsgra; 057 GWflLists
CREATE TABLE vas.wfldgra (spis_graf VARCHAR(254), ixs_su VARCHAR(12), ixs_su_nad VARCHAR(12), aktivita SMALLINT,
    nazev_su VARCHAR(100), priz_graf SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12), num_pod SMALLINT);
-- 005 GAdmDataListFactory, GWfldtra; 057 GWfldtra
CREATE TABLE vas.wfldtra (ixs_tra VARCHAR(12), por_cislo INTEGER, ixs_su VARCHAR(12), ixs_fun VARCHAR(12),
    priz_pov SMALLINT, priz_edit SMALLINT, nazev VARCHAR(100), poznamka VARCHAR(254), aktivita SMALLINT,
    dat_zmena DATETIME, zmenu_prov VARCHAR(12), poradi SMALLINT, priz_pov_porad SMALLINT, typ_krok SMALLINT,
    dnu_termin SMALLINT, typ_dnu_termin SMALLINT, ixs_fun_pov VARCHAR(12), popis VARCHAR(254));
-- 005 GGinspod
CREATE TABLE vas.wflrpio (ixs_su VARCHAR(12), rok SMALLINT, max_int INTEGER);
-- 005 GGinspod
CREATE TABLE vas.wflrprj (ixs_su VARCHAR(12), rok SMALLINT, max_int INTEGER);
-- 005 GAdmDataListFactory, GReaderAdmWflsblk, GWflsblk
CREATE TABLE vas.wflsblk (ixs_blk VARCHAR(12), lic VARCHAR(4), nazev VARCHAR(100), poznamka VARCHAR(254),
    aktivita SMALLINT, dat_od DATE, dat_do DATE, ixs_fun VARCHAR(12), dat_zmena DATETIME, zmenu_prov VARCHAR(12),
    typ SMALLINT, typ_subj SMALLINT);
-- 005 GAdmDataListFactory, GAdmDataListFactory_full, GAdmDataListFactory_gin_views
CREATE TABLE vas.wflscer (jmeno VARCHAR(50), otisk VARCHAR(64), email VARCHAR(254), ulice VARCHAR(254),
    obec VARCHAR(48), firma VARCHAR(254), adresa VARCHAR(254), dat_od DATE, dat_do DATE, id_cert VARCHAR(254),
    tel VARCHAR(50), bio DECIMAL(15,2), typ_cer SMALLINT, aktivita SMALLINT, alg_h VARCHAR(100), ixs_cau CHAR(12),
    utvar VARCHAR(254), ixs_cer VARCHAR(12), stat SMALLINT, poznamka VARCHAR(254), stav_revok SMALLINT,
    dat_revok DATETIME, ixs_cer_next VARCHAR(12), priz_int SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12),
    dat_mpd DATETIME, nazev VARCHAR(100), cau_nazev VARCHAR(254), cau_otisk VARCHAR(254), cau_id_klice VARCHAR(254),
    priz_wsl SMALLINT);
-- 005 GAdmDataListFactory, GWflsepo
CREATE TABLE vas.wflsepo (stav_epod SMALLINT, por_cislo INTEGER, popis VARCHAR(254), dat_zmena DATETIME,
    zmenu_prov VARCHAR(12));
-- 005 GAdmDataListFactory, GGinspod, GWflsgra
CREATE TABLE vas.wflsgra (spis_graf VARCHAR(254), nazev VARCHAR(100), ixs_su_root VARCHAR(12), aktivita SMALLINT,
    typ_gra SMALLINT);
-- 005 GAdmDataListFactory, GReaderWflsksl; 010 GWflsksl
CREATE TABLE vas.wflsksl (komb_sluzeb VARCHAR(100), komb_sluzeb_txt VARCHAR(254), zkratka VARCHAR(20),
    nazev VARCHAR(100), aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12), filtr_format VARCHAR(50));
-- 005 GAdmDataListFactory, GWflszpv; 057 GZverejneniSmluv
CREATE TABLE vas.wflsozv (ixs_zpv VARCHAR(12), operace SMALLINT, nazev VARCHAR(100), popis VARCHAR(254),
    url_ws VARCHAR(254), ixs_cer VARCHAR(12), name_ws VARCHAR(30), pass_ws VARCHAR(30), proxy_url VARCHAR(254),
    name_proxy VARCHAR(30), pass_proxy VARCHAR(30), typ_srv SMALLINT, server VARCHAR(254), user_server VARCHAR(30),
    pass_server VARCHAR(30), id_operace VARCHAR(254), aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12),
    priz_pov_prilohy SMALLINT);
-- 005 GAdmDataListFactory, GAdmDataListFactory_full, GAdmUtilsValidators
CREATE TABLE vas.wflssro (ixs_sro VARCHAR(12), nazev VARCHAR(100), aktivita SMALLINT, ico VARCHAR(10),
    zkratka VARCHAR(20), ktg_sch_role SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 005 GAdmDataListFactory, GWfldssa, GWflvsrf
CREATE TABLE vas.wflsssa (ixs_ssa VARCHAR(12), nazev VARCHAR(100), ktg_typ SMALLINT, var_proc SMALLINT,
    ico VARCHAR(10), dat_od DATE, dat_do DATE, sch_wfl_typ SMALLINT, rezim_sch SMALLINT, dnu_celk SMALLINT,
    id_def_wwf VARCHAR(254), aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12), id_alg VARCHAR(254),
    poc_akt_vazeb SMALLINT, stav_schvproc SMALLINT, krg_rsp SMALLINT, podminka VARCHAR(254), podminka_txt VARCHAR(254));
-- 005 GAdmDataListFactory, GWflsstp; 010 GWflsstpReader
CREATE TABLE vas.wflsstp (stav_schvproc SMALLINT, nazev VARCHAR(100), zkratka VARCHAR(20), aktivita SMALLINT,
    dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 005 GAdmDataListFactory, GWflvtra; 010 GWflstra
CREATE TABLE vas.wflstra (nazev VARCHAR(100), ixs_tra VARCHAR(12), priz_pov SMALLINT, priz_pov_porad SMALLINT,
    priz_edit SMALLINT, poznamka VARCHAR(254), aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12),
    typ_tra SMALLINT);
-- 005 GAdmDataListFactory, GAdmDataListFactory_gin_views, GWflscer
CREATE TABLE vas.wflvcer (ixs_cer VARCHAR(12), ixs VARCHAR(12), lic VARCHAR(4), por_zast SMALLINT, ix VARCHAR(3),
    poznamka VARCHAR(254), dat_od DATE, dat_do DATE, aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12),
    ixb VARCHAR(12), dat_zadost DATETIME, dat_schval DATETIME, dat_zam DATETIME, zmenu_prov_zadost VARCHAR(12),
    zmenu_prov_schval VARCHAR(12), zmenu_prov_zam VARCHAR(12), dat_mpd2 DATETIME, ixs_ext CHAR(12));
-- 005 GAdmDataListFactory, GAdmDataListFactory_gin_views, GIntsext
CREATE TABLE vas.wflvcex (ixs_cer VARCHAR(12), ixs_ext CHAR(12), aktivita SMALLINT, poznamka VARCHAR(254));
-- 005 GWflcdrz, GWflcpos; 057 GWfldprj
CREATE TABLE vas.wflvdzs (druh_zas SMALLINT, post_sluzba SMALLINT, aktivita SMALLINT, dat_zmena DATETIME,
    zmenu_prov VARCHAR(12));
-- 005 GReaderWflsksl, GWflskslCtor; 010 GWflsksl
CREATE TABLE vas.wflvksl (ixs VARCHAR(12), ix VARCHAR(3), aktivita SMALLINT, komb_sluzeb VARCHAR(100),
    dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 005 GWflszpv
CREATE TABLE vas.wflvkzo (ktg_zve SMALLINT, operace SMALLINT);
-- 005 GAdmDataListFactory; 010 GWflsssa
CREATE TABLE vas.wflvssa (ixs_ssa VARCHAR(12), ixs_typ VARCHAR(12), dat_od DATE, dat_do DATE, aktivita SMALLINT,
    dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 005 GWflsssl; 010 GWflsssl
CREATE TABLE vas.wflvssl (druh_zas SMALLINT, sablona_sluzeb VARCHAR(100), ixs VARCHAR(12), aktivita SMALLINT,
    ix VARCHAR(3), dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 005 GAdmDataListFactory, GWflszpv; 010 GWflszpv
CREATE TABLE vas.wflvszv (ixs_zpv VARCHAR(12), operace SMALLINT, typ_ag SMALLINT, ixs_alv_ob_met VARCHAR(12),
    ixs_alv_zve VARCHAR(12), priz_zakon SMALLINT, priz_epk SMALLINT, aktivita SMALLINT, dat_zmena DATETIME,
    zmenu_prov VARCHAR(12), plan_zve SMALLINT, priz_pov_zve SMALLINT);
-- 005 GAdmDataListFactory
CREATE TABLE vas.wflvtra (ixs_tra VARCHAR(12), ixs_typ VARCHAR(12), poznamka VARCHAR(254), aktivita SMALLINT,
    dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 005 GAdmDataListFactory, GWflszpv; 057 GZverejneniSmluv
CREATE TABLE vas.wflvzpv (ixs_zpv VARCHAR(12), ixs_typ VARCHAR(12), priz_pov_zve SMALLINT, aktivita SMALLINT,
    dat_zmena DATETIME, zmenu_prov VARCHAR(12), plan_zve SMALLINT, priz_epk SMALLINT, operace SMALLINT,
    ixs_alv_ob_met VARCHAR(12), ixs_alv_zve VARCHAR(12), priz_zakon SMALLINT, typ_ag SMALLINT);
-- 005 GWflcpos, GWflczpdCustom; 057 GWfldprj
CREATE TABLE vas.wflvzsl (zpusob_dor SMALLINT, post_sluzba SMALLINT, aktivita SMALLINT, dat_zmena DATETIME,
    zmenu_prov VARCHAR(12));
-- 005 GWflszpv
CREATE TABLE vas.wflvzza (aktivita SMALLINT, ixs_zpv VARCHAR(12), typ_ag SMALLINT, dat_zmena DATETIME,
    zmenu_prov VARCHAR(12));
