-- Ele module (017): the file stores (servers and their disks) and the register of the files they hold, that its jobs read,
-- in the schema "vas" (on SQLite an attached database named vas). Columns as the code names them.

-- Storage servers: 017 GEleAdm (server_name_fyz: the folder, host or service of the store).
CREATE TABLE vas.wflsser (
    server_name      VARCHAR(20) NOT NULL PRIMARY KEY,
    server_name_fyz  VARCHAR(254),
    typ_srv          SMALLINT,
    ldb              VARCHAR(254),
    pdb              VARCHAR(254),
    priorita         SMALLINT,
    aktivita         SMALLINT,
    -- also named by 005 GAdmDataListFactory_full; 010 GReaderWflsser; 017 GEleAdm, GEleAdmServerDiskSvc
    nazev            VARCHAR(100),
    poznamka         VARCHAR(254),
    dat_zmena        DATETIME,
    zmenu_prov       VARCHAR(12),
    typ_eps          SMALLINT,
    srv_cert         BLOB,
    ixs_lpc          VARCHAR(12)
);

-- Disks of a storage server: 017 GEleAdm, GEle (disk_name_fyz: the folder on the server, typ_zip 10 = zipped; aktivita 100
-- active, 900 closed; priz_ro read-only; servername32/db_name the database the disk belongs to, as ginscfd names it;
-- vel_free its free space; ixs_ulz the publication store GElePubDocs finds it by).
CREATE TABLE vas.wflsdis (
    server_name      VARCHAR(20) NOT NULL,
    disk_name        VARCHAR(20) NOT NULL,
    disk_name_fyz    VARCHAR(100),
    typ_zip          SMALLINT,
    priorita         SMALLINT,
    aktivita         SMALLINT,
    priz_ro          SMALLINT,
    typ_db           VARCHAR(20),
    db_name          VARCHAR(254),
    servername32     VARCHAR(254),
    vel_free         BIGINT,
    ixs_ulz          VARCHAR(12),
    -- also named by 005 GAdmDataListFactory_full; 017 GEleAdm, GEleAdmServerDiskSvc, GEleCom
    poznamka         VARCHAR(254),
    vel_max          DECIMAL(15,2),
    vel_min          DECIMAL(15,2),
    files_max        INTEGER,
    dir_vel_max      DECIMAL(15,2),
    dir_vel_min      DECIMAL(15,2),
    s_trans          SMALLINT,
    dat_zmena        DATETIME,
    disk_name_wo     VARCHAR(254),
    ixs_lpc          VARCHAR(12),
    dat_od           DATE,
    dat_do           DATE,
    typ_media        SMALLINT,
    zmenu_prov       VARCHAR(12),
    path_name_max_int INTEGER,
    path_name_max    VARCHAR(254),
    PRIMARY KEY (server_name, disk_name)
);

-- Advanced parameters of a server and disk (primary and alternative store): 017 GEleAdvParamsSupport.
CREATE TABLE vas.wflsdip (
    server_name      VARCHAR(20) NOT NULL,
    disk_name        VARCHAR(20) NOT NULL,
    parametr         VARCHAR(20) NOT NULL,
    hodnota          VARCHAR(250),
    aktivita         SMALLINT,
    -- also named by 005 GWflsdis
    dat_zmena        DATETIME,
    zmenu_prov       VARCHAR(12),
    poznamka         VARCHAR(254)
);

CREATE TABLE vas.wflsdap (
    server_name      VARCHAR(20) NOT NULL,
    disk_name        VARCHAR(20) NOT NULL,
    parametr         VARCHAR(20) NOT NULL,
    hodnota          VARCHAR(250),
    aktivita         SMALLINT,
    -- also named by 005 GWflsdis
    dat_zmena        DATETIME,
    zmenu_prov       VARCHAR(12),
    poznamka         VARCHAR(254)
);

-- Alternative store of a server and of its disks (the second copy of every stored file): 017 GEleAdmEngine(NT),
-- GEle (delete on both stores); columns as wflsser/wflsdis.
CREATE TABLE vas.wflssez (
    server_name      VARCHAR(20) NOT NULL PRIMARY KEY,
    server_name_fyz  VARCHAR(254),
    typ_srv          SMALLINT,
    ldb              VARCHAR(254),
    pdb              VARCHAR(254),
    aktivita         SMALLINT,
    -- also named by 005 GWflsser
    nazev            VARCHAR(100),
    poznamka         VARCHAR(254)
);

CREATE TABLE vas.wflsdiz (
    server_name      VARCHAR(20) NOT NULL,
    disk_name        VARCHAR(20) NOT NULL,
    disk_name_fyz    VARCHAR(100),
    typ_zip          SMALLINT,
    aktivita         SMALLINT,
    typ_db           VARCHAR(20),
    db_name          VARCHAR(254),
    servername32     VARCHAR(254),
    -- also named by 005 GWflsdis
    poznamka         VARCHAR(254),
    PRIMARY KEY (server_name, disk_name)
);

-- Folders of a disk (files and free space they hold): 017 GEle.PhysicallyDeleteDoc gives a deleted file's size back.
CREATE TABLE vas.wflspat (
    server_name      VARCHAR(20) NOT NULL,
    disk_name        VARCHAR(20) NOT NULL,
    path_name        VARCHAR(190) NOT NULL,
    files_num        INTEGER,
    dir_vel_free     BIGINT,
    PRIMARY KEY (server_name, disk_name, path_name)
);

-- The stored-file register: one row per file Ele holds (key ixs_ulo, where: server, disk, folder; the copies in the
-- primary and alternative store, their DMS ids, hashes, check state priz_ver_ulo 0/10/20/30, deletion mark).
-- 017 GEle*, GEleAdm, GEleAdmEngine(NT), GEleSouborSvc; 057 GPar*/GSip; 043 GAkceVeSpisovne; 066 GZudCommon.
CREATE TABLE vas.wflsulo (
    ixs_ulo          VARCHAR(12) NOT NULL PRIMARY KEY,
    server_name      VARCHAR(20),
    disk_name        VARCHAR(20),
    path_name        VARCHAR(190),
    velikost         BIGINT,
    aktivita         SMALLINT,
    s_trans          SMALLINT,
    primary_dms      SMALLINT,
    altern_dms       SMALLINT,
    id_dms           VARCHAR(254),
    id_dms_altern    VARCHAR(254),
    typ_zip          SMALLINT,
    typ_zip_altern   SMALLINT,
    soubor_h         VARCHAR(254),
    alg_h            VARCHAR(100),
    soubor_h2        VARCHAR(254),
    alg_h2           VARCHAR(100),
    soubor_h3        VARCHAR(254),
    alg_h3           VARCHAR(100),
    priz_ver_ulo     SMALLINT,
    priz_ver_ulo_pri SMALLINT,
    priz_ver_ulo_alt SMALLINT,
    dat_verif        DATETIME,
    dat_verif_pri    DATETIME,
    dat_verif_alt    DATETIME,
    typ_duv_del      SMALLINT,
    typ_ag_del       SMALLINT,
    dat_del          DATETIME,
    zmenu_prov_del   VARCHAR(12),
    dat_zmena        DATETIME,
    zmenu_prov       VARCHAR(12)
);

-- Errors of the stored-file check (one row per failed check of a file): 017 GEleAdmEngine(NT), GEleAdm.
CREATE TABLE vas.wfllule (
    ixs_ulo          VARCHAR(12) NOT NULL,
    dat_zmena        DATETIME,
    typ_err_ulo      SMALLINT,
    text_err         VARCHAR(254),
    poznamka         VARCHAR(254),
    poznamka2        VARCHAR(254),
    poznamka3        VARCHAR(254),
    poznamka4        VARCHAR(254)
);

-- History of a document's electronic files (every version ser_cislo of ixb, the stored file ixs_ulo and its hashes):
-- 017 GEle*, GEleAdmEngine(NT), GDataLoader; 056 MetsDS.dtWflhixb; 057 GWfl*/GPar*/GSip; 043 GAkceVeSpisovne.
CREATE TABLE vas.wflhixb (
    ixb              VARCHAR(12) NOT NULL,
    ser_cislo        INTEGER NOT NULL,
    ixs_ulo          VARCHAR(12),
    typ_soub         VARCHAR(10),
    typ_zip          SMALLINT,
    typ_srv          SMALLINT,
    soubor           VARCHAR(254),
    soubor_pri       VARCHAR(50),
    popis            VARCHAR(50),
    popis_dms        VARCHAR(254),
    velikost         BIGINT,
    id_dms           VARCHAR(254),
    kategorie_int    VARCHAR(254),
    dat_exp          DATETIME,
    priz_multi       SMALLINT,
    ixb_nad          VARCHAR(12),
    aktivita         SMALLINT,
    priz_elp         SMALLINT,
    id_mail          VARCHAR(254),
    ixs_cer          VARCHAR(12),
    hu_sajn          SMALLINT,
    priz_verif       SMALLINT,
    stav_verif       SMALLINT,
    priz_verif_c     SMALLINT,
    stav_verif_c     SMALLINT,
    ixs_cer_c        VARCHAR(12),
    hu_sajn_c        SMALLINT,
    priz_check       SMALLINT,
    ixs_fun_check    VARCHAR(12),
    dat_check_in     DATETIME,
    dat_check_out    DATETIME,
    soubor_h         VARCHAR(254),
    alg_h            VARCHAR(100),
    soubor_h2        VARCHAR(254),
    alg_h2           VARCHAR(100),
    kov_typ_soub     VARCHAR(25),
    priz_system      SMALLINT,
    pronom_id        SMALLINT,
    priz_plat_ver    SMALLINT,
    priz_arch_ver    SMALLINT,
    dat_mpd          DATETIME,
    ixs_ulo_nad      VARCHAR(12),
    subdir           VARCHAR(254),
    ixs_ulo_elpod    VARCHAR(12),
    dat_zmena        DATETIME,
    zmenu_prov       VARCHAR(12),
    -- also named by 057 GWflvixb
    stav_ltv         SMALLINT,
    dat_max_crl      DATETIME,
    dat_komplet_ltv  DATETIME,
    PRIMARY KEY (ixb, ser_cislo)
);

-- Tables that the SQL of the module's server classes names besides those above: plain tables, columns as
-- the SQL names them, types as the code's DataSets and DTOs read them; each line names the classes that use it.

-- 017 GEle
CREATE TABLE vas.wflcprm (par_gr SMALLINT, par_gr_txt VARCHAR(254));
-- 017 GEleAdm, GEleAdmServerDiskSvc; 005 GAdmDataListFactory
CREATE TABLE vas.wflctsr (typ_srv SMALLINT, typ_srv_txt VARCHAR(50));
-- 017 GEleAdm; 010 GWflsulz
CREATE TABLE vas.wflvuls (ixs_ulz VARCHAR(12), ixs_tre VARCHAR(12), aktivita SMALLINT, poznamka VARCHAR(254),
    dat_zmena DATETIME, zmenu_prov VARCHAR(12));
