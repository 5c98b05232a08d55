-- Wfl module (056/057): the tables its jobs read and write, in the schema "vas" (on SQLite an attached
-- database named vas). Columns as the code names them.

-- Documents a session has marked (kept per login number, in marking order): 057 GWfltprd.
CREATE TABLE IF NOT EXISTS vas.wfltprd (
    log_por_cislo    INTEGER NOT NULL,
    ixp              VARCHAR(12) NOT NULL,
    poradi           INTEGER
);
