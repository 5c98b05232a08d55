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
	priz_neevid SMALLINT, stav_ext_spi SMALLINT, id_ext_spi VARCHAR(50));
