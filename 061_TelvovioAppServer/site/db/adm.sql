-- Adm module (003/004/005): tables that its jobs read and write, in the schema "vas" (on SQLite an attached
-- database named vas). Columns as the code names them; types as the DTOs of 004 give them.

-- Internal subjects (organisations with their own ico): 005 GInterniSubjektService, 010 GEkosico.
CREATE TABLE vas.ekosico (
    ico         VARCHAR(10) NOT NULL PRIMARY KEY,
    typ_org     SMALLINT,
    nazev       VARCHAR(100),
    ixs_esu     VARCHAR(12)
);
