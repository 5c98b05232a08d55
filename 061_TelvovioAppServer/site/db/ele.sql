-- Ele module (017): the file stores (servers and their disks) that its jobs read, in the schema "vas" (on
-- SQLite an attached database named vas). Columns as the code names them.

-- Storage servers: 017 GEleAdm (server_name_fyz: the folder, host or service of the store).
CREATE TABLE vas.wflsser (
    server_name      VARCHAR(20) NOT NULL PRIMARY KEY,
    server_name_fyz  VARCHAR(254),
    typ_srv          SMALLINT,
    ldb              VARCHAR(254),
    pdb              VARCHAR(254)
);

-- Disks of a storage server: 017 GEleAdm, GEle (disk_name_fyz: the folder on the server, typ_zip 10 = zipped).
CREATE TABLE vas.wflsdis (
    server_name      VARCHAR(20) NOT NULL,
    disk_name        VARCHAR(20) NOT NULL,
    disk_name_fyz    VARCHAR(100),
    typ_zip          SMALLINT,
    PRIMARY KEY (server_name, disk_name)
);

-- Advanced parameters of a server and disk (primary and alternative store): 017 GEleAdvParamsSupport.
CREATE TABLE vas.wflsdip (
    server_name      VARCHAR(20) NOT NULL,
    disk_name        VARCHAR(20) NOT NULL,
    parametr         VARCHAR(20) NOT NULL,
    hodnota          VARCHAR(250),
    aktivita         SMALLINT
);

CREATE TABLE vas.wflsdap (
    server_name      VARCHAR(20) NOT NULL,
    disk_name        VARCHAR(20) NOT NULL,
    parametr         VARCHAR(20) NOT NULL,
    hodnota          VARCHAR(250),
    aktivita         SMALLINT
);
