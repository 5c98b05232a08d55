-- DESA SIP export (043 GDigitalniSpisovna): a record's state in the digital archive, written back from the archive's
-- answers (stav_ext_spi: 056 SpicsexEnum; stav_sul 40/50 once archived; id_ext_spi: the archive's SIP version id).
-- IF NOT EXISTS: the Spi module's script may hold the same table with more columns.
CREATE TABLE IF NOT EXISTS vas.spivzup (
    ixp             VARCHAR(12) NOT NULL PRIMARY KEY,
    stav_sul        SMALLINT,
    stav_ext_spi    SMALLINT,
    id_ext_spi      VARCHAR(50),
    dat_zmena       TIMESTAMP,
    zmenu_prov      VARCHAR(12)
);
