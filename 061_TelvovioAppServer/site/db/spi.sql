-- Spi module (042/043): the storage places (úložná místa) that 043's GUloznaMista and GUlozneMistoService read, in the
-- schema "vas" (on SQLite an attached database named vas). Columns as 043's SQL names them; aktivita 100 active, 500 not.
CREATE TABLE vas.spisulm (ixs_ulm VARCHAR(12) NOT NULL PRIMARY KEY, ixs_ulm_nad VARCHAR(12), ixs_ulm_nad_2 VARCHAR(12), ixs_ulm_nad_3 VARCHAR(12),
	ixs_ulm_nad_4 VARCHAR(12), ixs_ulm_nad_5 VARCHAR(12), budova_kod VARCHAR(8), segment_kod VARCHAR(8), mistnost_kod VARCHAR(8), kod_tyu SMALLINT,
	ixs_spi VARCHAR(12), popis VARCHAR(50), uroven INTEGER, uroven_pod INTEGER, aktivita SMALLINT, dat_zmena DATETIME);
