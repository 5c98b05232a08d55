-- Pap module (037/038): tables that its jobs read and write, in the schema "vas" (on SQLite an attached
-- database named vas). Columns as 038's SQL names them.

-- Code lists: roles (GPapMzacros) and kinds of purchase (GPapRzacpru).
CREATE TABLE vas.mzacros (role_ez SMALLINT NOT NULL PRIMARY KEY, role_ez_txt VARCHAR(50), syst_ez SMALLINT, popis VARCHAR(254), k_v SMALLINT, k_s VARCHAR(15), k_xml VARCHAR(254));
CREATE TABLE vas.rzacpru (pre_urc SMALLINT NOT NULL PRIMARY KEY, pre_urc_txt VARCHAR(100), k_v SMALLINT, k_s VARCHAR(15), vazba_es VARCHAR(12), aktivita SMALLINT);
-- Kinds of report (PaymentTypeServer, the contract IGPapMzactzp).
CREATE TABLE vas.mzactzp (typ_zpra SMALLINT NOT NULL PRIMARY KEY, typ_zpra_txt VARCHAR(100), k_v SMALLINT, k_s VARCHAR(15), k_xml VARCHAR(254));
-- Kinds of tender procedure and types of tender (RequestKindServer/UnitTypeServer, the contracts IGPapMzacsou/IGPapMzacztz;
-- the NEN import maps NEN's texts to them by k_xml).
CREATE TABLE vas.mzacsou (druh_zad_riz SMALLINT NOT NULL PRIMARY KEY, druh_zad_riz_txt VARCHAR(254), popis VARCHAR(254), k_v SMALLINT, k_xml VARCHAR(254));
CREATE TABLE vas.mzacztz (typ_ez SMALLINT NOT NULL PRIMARY KEY, typ_ez_txt VARCHAR(254), k_xml VARCHAR(254));
-- Requests of an agenda (here rza, the session's TypAg 520) as GPapCommon's approval reads and writes them:
-- the request (spri), its bidders and offers (sesu) and its documents (spid).
CREATE TABLE vas.rzaspri (ixs_pri VARCHAR(12) NOT NULL PRIMARY KEY, lim_zac SMALLINT, c_plan DECIMAL(15,2), c_ps DECIMAL(15,2), c_plan_bez DECIMAL(15,2),
	c_sch DECIMAL(15,2), c_sch_bez DECIMAL(15,2), dat_sch DATE, s_sch SMALLINT, zmenu_prov VARCHAR(12));
CREATE TABLE vas.rzasesu (ixs_pri VARCHAR(12) NOT NULL, por_cis_nab SMALLINT, cis_por INTEGER, ixs_esu VARCHAR(12), ixp_nab VARCHAR(12), s_ess SMALLINT, c_real DECIMAL(15,2),
	bu_ci VARCHAR(34), sk_ci VARCHAR(11), vs_dzd VARCHAR(12), ss_dzd VARCHAR(12));
CREATE TABLE vas.rzaspid (ixp VARCHAR(12) NOT NULL PRIMARY KEY, ixs_pri VARCHAR(12), s_ess SMALLINT);
-- A request's plan items (GPapSezXxxVprc lists them by ixs_zak in agenda rza, GPapCommon reads them by ixs_pri).
CREATE TABLE vas.rzavprc (ixs_pri VARCHAR(12), ixs_zak VARCHAR(12), rok SMALLINT, cislo VARCHAR(16), ico VARCHAR(10), ixs_cia VARCHAR(12),
	aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- Financing lines of a request (GPapXxxspolService, GPapCommon.UlozPol): the budget check of IGPapFinancovani.Upsert.
CREATE TABLE vas.rzaspol (ixs_pri VARCHAR(12) NOT NULL, por_cis INTEGER NOT NULL, ico VARCHAR(10), ucs VARCHAR(10), rok SMALLINT,
	uea VARCHAR(3), ueb VARCHAR(4), c DECIMAL(15,2), pra_zad VARCHAR(30), zmenu_prov VARCHAR(12), up_stav SMALLINT, uea_uc VARCHAR(3),
	ueb_uc VARCHAR(4), sk_vl VARCHAR(11), bu_vl VARCHAR(34), c_poz DECIMAL(15,2), c_vaz DECIMAL(15,2), c_fak DECIMAL(15,2),
	PRIMARY KEY (ixs_pri, por_cis));
-- NEN import of suppliers (038 GPapNenService): the staged batch (mzatdod, one dat_zmena a batch) and the stored
-- suppliers (mzasdod, keyed by the generator mzardod), paired with a subject of ginsesu by ICO (controlslogic.sql).
CREATE TABLE vas.mzatdod (por_cis INTEGER PRIMARY KEY AUTOINCREMENT, log_por_cislo INTEGER, ikc BIGINT, dat_zmena DATETIME, id_dod_ci VARCHAR(40),
	ured_nazev VARCHAR(254), ico_dod VARCHAR(12), ident_dod_oth VARCHAR(40), obec VARCHAR(48), stat VARCHAR(50), kont_email VARCHAR(254),
	kont_telef VARCHAR(40), dic_dod VARCHAR(14), dod_zahran SMALLINT);
CREATE TABLE vas.mzasdod (ixs_dod VARCHAR(12) NOT NULL PRIMARY KEY, ixs_esu VARCHAR(12), id_dod_ci VARCHAR(40), ured_nazev VARCHAR(254),
	ico_dod VARCHAR(12), ident_dod_oth VARCHAR(40), obec VARCHAR(48), stat VARCHAR(50), kont_email VARCHAR(254), kont_telef VARCHAR(40),
	dic_dod VARCHAR(14), dod_zahran SMALLINT, aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12));
CREATE TABLE vas.mzardod (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
INSERT INTO vas.mzardod (lic, ix, max_int) VALUES ('TLV1', 'DOD', 0);

-- Books of the rza agenda (the agenda's short name prefixes its book tables, as eko.sql's ekosden/ekordac/ekovrfu):
-- 038 GPapKnihaControl, GPapTiskService.
CREATE TABLE vas.rzasden (ixp_den VARCHAR(12) NOT NULL PRIMARY KEY, nazev VARCHAR(50), ico VARCHAR(10), ucs VARCHAR(12), rok SMALLINT,
	typ_den SMALLINT, ktg_den SMALLINT, aktivita SMALLINT);
CREATE TABLE vas.rzardac (ixp_den VARCHAR(12) NOT NULL, subrada SMALLINT NOT NULL, zkratka VARCHAR(16), akt_subrady SMALLINT, PRIMARY KEY (ixp_den, subrada));
CREATE TABLE vas.rzavrfu (ixs_fun VARCHAR(12) NOT NULL, ixp_den VARCHAR(12) NOT NULL, subrada SMALLINT NOT NULL, aktivita SMALLINT,
	PRIMARY KEY (ixs_fun, ixp_den, subrada));
