-- Code lists (008/009/010 ControlsLogic): tables that 010's readers read, in the schema "vas". Columns as the code
-- names them; types as 009's DataSets give them.

-- Economic subjects: banks and their branches (a branch's ixs_nad is its bank), 010 GBankovniPobocky, GBankovniUcet.
CREATE TABLE vas.ginsesu (
    ixs_esu     VARCHAR(12) NOT NULL PRIMARY KEY,
    ixs_nad     VARCHAR(12),
    ixs_prev    VARCHAR(12),
    nazev       VARCHAR(100),
    zkratka     VARCHAR(50),
    ob_jmeno    VARCHAR(100),
    esu_txt     VARCHAR(254),
    obec        VARCHAR(48),
    ico         VARCHAR(10),
    stat        SMALLINT,
    typ_org     SMALLINT,
    aktivita    SMALLINT
);

-- Bank codes: the bank (ixs_esu) with its code sk.
CREATE TABLE vas.ekoscsk (
    ixs_esu     VARCHAR(12) NOT NULL PRIMARY KEY,
    sk          VARCHAR(11),
    nazev       VARCHAR(100),
    aktivita    SMALLINT
);

-- BIC of a branch.
CREATE TABLE vas.ekovbic (
    ixs_esu     VARCHAR(12) NOT NULL PRIMARY KEY,
    bic         VARCHAR(11)
);

-- The first banks of the code list (codes and BICs of the Czech National Bank's list), each with its head office.
INSERT INTO vas.ekoscsk (ixs_esu, sk, nazev, aktivita) VALUES ('B0100', '0100', 'Komerční banka, a.s.', 100);
INSERT INTO vas.ekoscsk (ixs_esu, sk, nazev, aktivita) VALUES ('B0300', '0300', 'Československá obchodní banka, a. s.', 100);
INSERT INTO vas.ekoscsk (ixs_esu, sk, nazev, aktivita) VALUES ('B0800', '0800', 'Česká spořitelna, a.s.', 100);
INSERT INTO vas.ginsesu (ixs_esu, ixs_nad, nazev, zkratka, ob_jmeno, esu_txt, obec, ico, stat, typ_org, aktivita)
    VALUES ('B0100', NULL, 'Komerční banka, a.s.', 'KB', 'Komerční banka, a.s.', 'Komerční banka, a.s.', 'Praha', '45317054', 203, 10, 100);
INSERT INTO vas.ginsesu (ixs_esu, ixs_nad, nazev, zkratka, ob_jmeno, esu_txt, obec, ico, stat, typ_org, aktivita)
    VALUES ('B0100P1', 'B0100', 'Komerční banka, centrála', 'KB', 'Komerční banka, a.s.', 'Komerční banka, a.s., Na Příkopě 33, Praha 1', 'Praha', '45317054', 203, 10, 100);
INSERT INTO vas.ginsesu (ixs_esu, ixs_nad, nazev, zkratka, ob_jmeno, esu_txt, obec, ico, stat, typ_org, aktivita)
    VALUES ('B0300', NULL, 'Československá obchodní banka, a. s.', 'ČSOB', 'Československá obchodní banka, a. s.', 'Československá obchodní banka, a. s.', 'Praha', '00001350', 203, 10, 100);
INSERT INTO vas.ginsesu (ixs_esu, ixs_nad, nazev, zkratka, ob_jmeno, esu_txt, obec, ico, stat, typ_org, aktivita)
    VALUES ('B0300P1', 'B0300', 'ČSOB, centrála', 'ČSOB', 'Československá obchodní banka, a. s.', 'Československá obchodní banka, a. s., Radlická 333/150, Praha 5', 'Praha', '00001350', 203, 10, 100);
INSERT INTO vas.ginsesu (ixs_esu, ixs_nad, nazev, zkratka, ob_jmeno, esu_txt, obec, ico, stat, typ_org, aktivita)
    VALUES ('B0800', NULL, 'Česká spořitelna, a.s.', 'ČS', 'Česká spořitelna, a.s.', 'Česká spořitelna, a.s.', 'Praha', '45244782', 203, 10, 100);
INSERT INTO vas.ginsesu (ixs_esu, ixs_nad, nazev, zkratka, ob_jmeno, esu_txt, obec, ico, stat, typ_org, aktivita)
    VALUES ('B0800P1', 'B0800', 'Česká spořitelna, centrála', 'ČS', 'Česká spořitelna, a.s.', 'Česká spořitelna, a.s., Olbrachtova 1929/62, Praha 4', 'Praha', '45244782', 203, 10, 100);
INSERT INTO vas.ekovbic (ixs_esu, bic) VALUES ('B0100P1', 'KOMBCZPP');
INSERT INTO vas.ekovbic (ixs_esu, bic) VALUES ('B0300P1', 'CEKOCZPP');
INSERT INTO vas.ekovbic (ixs_esu, bic) VALUES ('B0800P1', 'GIBACZPX');
