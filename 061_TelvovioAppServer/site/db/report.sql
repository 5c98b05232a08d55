-- Report server (Telvovio.Report.Server, 040): the report templates a report is made from, in the schema "vas".
-- Columns as 005's/029's SQL and the report server name them; file_name is the template's algorithm in the
-- report folder (setting Telvovio.Report.Path).
CREATE TABLE IF NOT EXISTS vas.ginsalv (
    ixs_alv     VARCHAR(12) NOT NULL PRIMARY KEY,
    id_ses      VARCHAR(30),
    nazev       VARCHAR(254),
    poznamka    VARCHAR(254),
    tema        VARCHAR(12),
    aktivita    SMALLINT,
    ixs_str     VARCHAR(12),
    ixs_xme     VARCHAR(12),
    ixs_frm     VARCHAR(12),
    typ_alv     VARCHAR(3),
    typ_alg     VARCHAR(3),
    typ_vyst    VARCHAR(3),
    zpus_uloz   SMALLINT,
    file_name   VARCHAR(254),
    dat_zmena   DATETIME,
    zmenu_prov  VARCHAR(12)
);
