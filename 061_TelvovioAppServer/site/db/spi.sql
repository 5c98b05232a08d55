-- Spi module (042/043): the storage places (úložná místa) that 043's GUloznaMista and GUlozneMistoService read, in the
-- schema "vas" (on SQLite an attached database named vas). Columns as 043's SQL names them; aktivita 100 active, 500 not.
CREATE TABLE vas.spisulm (ixs_ulm VARCHAR(12) NOT NULL PRIMARY KEY, ixs_ulm_nad VARCHAR(12), ixs_ulm_nad_2 VARCHAR(12), ixs_ulm_nad_3 VARCHAR(12),
	ixs_ulm_nad_4 VARCHAR(12), ixs_ulm_nad_5 VARCHAR(12), budova_kod VARCHAR(8), segment_kod VARCHAR(8), mistnost_kod VARCHAR(8), kod_tyu SMALLINT,
	ixs_spi VARCHAR(12), popis VARCHAR(50), uroven INTEGER, uroven_pod INTEGER, aktivita SMALLINT, dat_zmena DATETIME);
-- The record taken into the records office, as 043's GPisemnostNeevidovanaService lists it (priz_neevid 1: a record kept
-- outside the register); spidesa.sql's spivzup (IF NOT EXISTS) is the same table with the archive columns only.
CREATE TABLE IF NOT EXISTS vas.spivzup (ixp VARCHAR(12) NOT NULL PRIMARY KEY, ixs_zup VARCHAR(12), priz_spis SMALLINT, ixp_spis VARCHAR(12),
	stav_sul SMALLINT, priz_vyp SMALLINT, priz_skn SMALLINT, spis_pl VARCHAR(20), spis_znak VARCHAR(20), skar_znak VARCHAR(2), skar_lhuta SMALLINT,
	nazev VARCHAR(254), akt_znacka VARCHAR(50), ixs_su_od VARCHAR(12), ixs_spi VARCHAR(12), ixs_fun VARCHAR(12), dat_vyriz DATE, dat_pod DATETIME,
	-- the upper-case search forms of the record's number and file mark that GPisemnostNeevidovanaService's global fulltext
	-- compares with the upper-cased text (filter ids FulltextCislo/FulltextSpisovyZnak name the columns)
	FulltextCislo VARCHAR(50) GENERATED ALWAYS AS (UPPER(akt_znacka)), FulltextSpisovyZnak VARCHAR(20) GENERATED ALWAYS AS (UPPER(spis_znak)),
	dat_skartace DATETIME, dat_prij_spi DATETIME, dat_zmena DATETIME, zmenu_prov VARCHAR(12), poz_skar VARCHAR(254), dat_uzav DATE,
	status_pis SMALLINT, obsah_text VARCHAR(254), ixs_zmp_od VARCHAR(12), s_ele SMALLINT, s_fyz SMALLINT, ixb_neevid VARCHAR(12),
	priz_neevid SMALLINT, stav_ext_spi SMALLINT, id_ext_spi VARCHAR(50),
	ixb_sip VARCHAR(12), rok_skartace SMALLINT, priz_zup SMALLINT, typ_duv_del SMALLINT);
-- Boxes (spisové uzly/balíky) as 043's GBalikListsService and GSpiServerBase.GetSelectBuilderBaliku read them, with the
-- code lists of their kind (spictyz) and state (spicsul) and the box's mark in an office (spivbal).
CREATE TABLE vas.spiszup (ixs_zup VARCHAR(12) NOT NULL PRIMARY KEY, ixs_ulm VARCHAR(12), ixs_zup_nad VARCHAR(12), priz_nad SMALLINT,
	stav_sul SMALLINT, priz_vyp SMALLINT, priz_skn SMALLINT, spis_pl VARCHAR(20), spis_znak VARCHAR(20), skar_znak VARCHAR(2),
	skar_lhuta SMALLINT, skar_lhuta_spra SMALLINT, nazev VARCHAR(254), popis VARCHAR(254), kod_tyz SMALLINT, rok_skartace SMALLINT,
	rok_od SMALLINT, rok_do SMALLINT, bm INTEGER, bm_pos INTEGER, pocet_pis INTEGER, pocet_j INTEGER, poc_krabic INTEGER,
	ixs_zmp_od VARCHAR(12), ixs_spi_do VARCHAR(12), ixs_fun_do VARCHAR(12), ixs_spi_akt VARCHAR(12), ixs_fun_akt VARCHAR(12),
	dat_skartace DATETIME, dat_vzniku DATETIME, dat_uloz_spi DATETIME, dat_zmena DATETIME, s_fyz SMALLINT, s_ele SMALLINT,
	poznamka VARCHAR(254), ixb_aip VARCHAR(12));
CREATE TABLE vas.spivbal (ixs_zup VARCHAR(12) NOT NULL, ixs_spi VARCHAR(12) NOT NULL, znacka_zup VARCHAR(50), PRIMARY KEY (ixs_zup, ixs_spi));
CREATE TABLE vas.spictyz (kod_tyz SMALLINT NOT NULL PRIMARY KEY, kod_tyz_txt VARCHAR(100), aktivita SMALLINT);
CREATE TABLE vas.spicsul (stav_sul SMALLINT NOT NULL PRIMARY KEY, stav_sul_txt VARCHAR(100));
-- The user's parameters (027 GUserSettings), where the records office the user works in is kept (057 AktualniSpisovna).
CREATE TABLE IF NOT EXISTS vas.ginnuna (ixs_ref VARCHAR(12), faze VARCHAR(8), ixs_una VARCHAR(12), klic VARCHAR(200), hodnota VARCHAR(254));
-- The filing plan's signs whose names the lists show (also in adm.sql).
CREATE TABLE IF NOT EXISTS vas.sslsspz (
    spis_pl VARCHAR(5) NOT NULL, spis_znak VARCHAR(50) NOT NULL, spis_znak_nad VARCHAR(50), spis_znak_norm VARCHAR(100),
    cs2_spis_znak VARCHAR(100), nazev VARCHAR(100), aktivita SMALLINT, ixs_skr VARCHAR(12),
    PRIMARY KEY (spis_pl, spis_znak)
);
-- The session's disposal proposal (skartační návrh) as the database's procedures prepare it (one row per box, or per
-- record of a box, and session log_por_cislo), which 043's GSkartNavrhyLists lists; the records offices' marks (spisspi).
CREATE TABLE vas.spitska (log_por_cislo INTEGER NOT NULL, ixs_zup VARCHAR(12) NOT NULL, ixp VARCHAR(12), ixs_ulm VARCHAR(12),
	pocet_pis INTEGER, pocet_j INTEGER, stav_sul SMALLINT, kod_tyz SMALLINT, spis_pl VARCHAR(20), spis_znak VARCHAR(20),
	skar_znak VARCHAR(2), skar_lhuta SMALLINT, nazev VARCHAR(254), popis VARCHAR(254), rok_skartace SMALLINT, bm INTEGER,
	bm_pos INTEGER, umisteni VARCHAR(254), ixs_zmp_od VARCHAR(12), ixs_su_od VARCHAR(12), ixs_spi_do VARCHAR(12),
	ixs_fun_do VARCHAR(12), ixs_spi_akt VARCHAR(12), ixs_fun_akt VARCHAR(12), dat_skartace DATETIME, dat_vzniku DATETIME,
	dat_uloz_spi DATETIME, dat_zmena DATETIME, por_cislo INTEGER, poz_skar VARCHAR(254), priz_pos_na SMALLINT, m_tisk SMALLINT,
	m_vyber SMALLINT, puv_skar_znak VARCHAR(2), m_err SMALLINT);
CREATE TABLE vas.spisspi (ixs_spi VARCHAR(12) NOT NULL PRIMARY KEY, zkratka VARCHAR(20));
-- Stored files taken out of the records office to be deleted (one row per stored file ixs_ulo; priz_del_ulo 0 to delete, 1
-- being deleted, 2 deleted: 042 SpicdeuEnum; txt_err the last failure): 043 GAkceVeSpisovne (GetDeletedFiles, GetFilesToDelete,
-- SmazFilesDleSpitdel, OznacSouborJakoSmazany); no code here enters its rows.
CREATE TABLE vas.spitdel (ixs_ulo VARCHAR(12) NOT NULL PRIMARY KEY, log_por_cislo INTEGER, priz_del_ulo SMALLINT, typ_duv_del SMALLINT,
	typ_ag_del SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12), txt_err VARCHAR(254));
