-- Pap module (037/038): tables that its jobs read and write, in the schema "vas" (on SQLite an attached
-- database named vas). Columns as 038's SQL names them.

-- Code lists: roles (GPapMzacros) and kinds of purchase (GPapRzacpru).
CREATE TABLE vas.mzacros (role_ez SMALLINT NOT NULL PRIMARY KEY, role_ez_txt VARCHAR(50), syst_ez SMALLINT, popis VARCHAR(254), k_v SMALLINT, k_s VARCHAR(15), k_xml VARCHAR(254));
CREATE TABLE vas.rzacpru (pre_urc SMALLINT NOT NULL PRIMARY KEY, pre_urc_txt VARCHAR(100), k_v SMALLINT, k_s VARCHAR(15), vazba_es VARCHAR(12), aktivita SMALLINT);
-- Kinds of report (PaymentTypeServer, the contract IGPapMzactzp).
CREATE TABLE vas.mzactzp (typ_zpra SMALLINT NOT NULL PRIMARY KEY, typ_zpra_txt VARCHAR(100), k_v SMALLINT, k_s VARCHAR(15), k_xml VARCHAR(254));
