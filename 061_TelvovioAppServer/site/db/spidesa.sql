-- DESA SIP export (043 GDigitalniSpisovna): a record's state in the digital archive, written back from the archive's
-- answers (stav_ext_spi: 056 SpicsexEnum; stav_sul 40/50 once archived; id_ext_spi: the archive's SIP version id).
-- IF NOT EXISTS: the Spi module's script may hold the same table with more columns.
CREATE TABLE IF NOT EXISTS vas.spivzup (
    ixp             VARCHAR(12) NOT NULL PRIMARY KEY,
    stav_sul        SMALLINT,
    stav_ext_spi    SMALLINT,
    id_ext_spi      VARCHAR(50),
    dat_zmena       TIMESTAMP,
    zmenu_prov      VARCHAR(12),
    -- also named by 043 G.Spi.Server.GInfoSouhrn, GAkceVeSpisovne, GBalikListsService, GDetSpivzup
    s_uzav          SMALLINT,
    id_ext_arch     VARCHAR(50),
    stav_ext_arch   SMALLINT,
    skar_lhuta_spra SMALLINT,
    rok_kon_spu     SMALLINT,
    stav_k_f        SMALLINT,
    k_v             SMALLINT,
    ixp_tss         VARCHAR(12),
    priz_pos_na     SMALLINT,
    typ_spis        SMALLINT
);
