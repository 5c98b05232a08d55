-- Isoss module (035): tables that its SQL names, in the schema "vas" (on SQLite an attached database named vas).

-- Plain tables: columns as the SQL names them, types as the code's DataSets and DTOs read them; each line names
-- the classes that use it.

-- 035 GIsossServer
CREATE TABLE vas.sspsexp (kod_chyby INTEGER, id_volani_ssp INTEGER);
