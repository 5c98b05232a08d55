-- Code lists (008/009/010 ControlsLogic): tables that 010's readers read, in the schema "vas". Columns as the code
-- names them; types as 009's DataSets give them.

-- Economic subjects: banks and their branches (a branch's ixs_nad is its bank), 010 GBankovniPobocky, GBankovniUcet.
-- (also in esu.sql, the same columns: whichever runs first makes the table)
CREATE TABLE IF NOT EXISTS vas.ginsesu (
    ixs_esu VARCHAR(12) NOT NULL PRIMARY KEY, ixs_nad VARCHAR(12), ixs_prev VARCHAR(12), lic VARCHAR(4), typ_esu SMALLINT,
    nazev VARCHAR(100), zkratka VARCHAR(50), ob_jmeno VARCHAR(100), esu_txt VARCHAR(254), poznamka VARCHAR(254),
    stupen_ver SMALLINT, stat SMALLINT, stat_sp SMALLINT, psc VARCHAR(12), obec VARCHAR(48), cast_obce VARCHAR(48),
    ulice VARCHAR(48), cor VARCHAR(8), cpop VARCHAR(10), adresa_kod VARCHAR(20), pobox VARCHAR(20), tel VARCHAR(40),
    mail VARCHAR(254), fax VARCHAR(40), typ_org SMALLINT, ico VARCHAR(10), dic VARCHAR(14), rc VARCHAR(12), oc VARCHAR(30),
    jmeno VARCHAR(100), prijmeni VARCHAR(100), tit_pred VARCHAR(35), tit_za VARCHAR(10), st0 VARCHAR(50), st1 VARCHAR(50),
    st2 VARCHAR(50), st3 VARCHAR(50), st4 VARCHAR(50), st5 VARCHAR(50), st6 VARCHAR(50), st7 VARCHAR(50), ur_pri SMALLINT,
    priz_dph SMALLINT, priz_int SMALLINT, neakt_oba_int SMALLINT, url VARCHAR(254), dat_nar DATE, bio DECIMAL(15,2),
    kod_o INTEGER, pco INTEGER, ixs_oso VARCHAR(12), ixs_eko VARCHAR(12), typ_upadku SMALLINT, typ_upadku_txt VARCHAR(50),
    url_upadku VARCHAR(254), gps_sirka VARCHAR(12), gps_delka VARCHAR(12), priz_umrti SMALLINT, dat_umrti DATE,
    pohlavi SMALLINT, rod_stav SMALLINT, typ_adr SMALLINT, rod_prijmeni VARCHAR(36), misto_nar VARCHAR(100),
    prezdivka VARCHAR(100), ixs_esu_zam VARCHAR(12), id_ds VARCHAR(7), id_gex VARCHAR(20), dat_akt_ds DATETIME,
    cs_nazev VARCHAR(100), aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12)
);

-- Bank codes: the bank (ixs_esu) with its code sk.
CREATE TABLE vas.ekoscsk (
    ixs_esu     VARCHAR(12) NOT NULL PRIMARY KEY,
    sk          VARCHAR(11),
    nazev       VARCHAR(100),
    aktivita    SMALLINT,
    k_v         SMALLINT,
    skz         VARCHAR(11),
    sk_num      VARCHAR(11)
);

-- BIC of a branch; its text, the bank's number and the kind of code (ekoctyb, 0 SWIFT) that Esu.Server's
-- GDetGinsesu.ReadEkovbicDetail reads for 016 GZahranicniPlatbyService.
CREATE TABLE vas.ekovbic (
    ixs_esu     VARCHAR(12) NOT NULL PRIMARY KEY,
    bic         VARCHAR(11),
    bic_txt     VARCHAR(254),
    bic_kod     SMALLINT,
    typ_ban     SMALLINT DEFAULT 0
);

-- The first banks of the code list (codes and BICs of the Czech National Bank's list), each with its head office.
INSERT INTO vas.ekoscsk (ixs_esu, sk, nazev, aktivita) VALUES ('B0100', '0100', 'Komerční banka, a.s.', 100);
INSERT INTO vas.ekoscsk (ixs_esu, sk, nazev, aktivita) VALUES ('B0300', '0300', 'Československá obchodní banka, a. s.', 100);
INSERT INTO vas.ekoscsk (ixs_esu, sk, nazev, aktivita) VALUES ('B0800', '0800', 'Česká spořitelna, a.s.', 100);
INSERT INTO vas.ginsesu (ixs_esu, ixs_nad, nazev, zkratka, ob_jmeno, esu_txt, obec, ico, stat, typ_org, aktivita)
    VALUES ('B0100', NULL, 'Komerční banka, a.s.', 'KB', 'Komerční banka, a.s.', 'Komerční banka, a.s.', 'Praha', '45317054', 42, 10, 100);
INSERT INTO vas.ginsesu (ixs_esu, ixs_nad, nazev, zkratka, ob_jmeno, esu_txt, obec, ico, stat, typ_org, aktivita)
    VALUES ('B0100P1', 'B0100', 'Komerční banka, centrála', 'KB', 'Komerční banka, a.s.', 'Komerční banka, a.s., Na Příkopě 33, Praha 1', 'Praha', '45317054', 42, 10, 100);
INSERT INTO vas.ginsesu (ixs_esu, ixs_nad, nazev, zkratka, ob_jmeno, esu_txt, obec, ico, stat, typ_org, aktivita)
    VALUES ('B0300', NULL, 'Československá obchodní banka, a. s.', 'ČSOB', 'Československá obchodní banka, a. s.', 'Československá obchodní banka, a. s.', 'Praha', '00001350', 42, 10, 100);
INSERT INTO vas.ginsesu (ixs_esu, ixs_nad, nazev, zkratka, ob_jmeno, esu_txt, obec, ico, stat, typ_org, aktivita)
    VALUES ('B0300P1', 'B0300', 'ČSOB, centrála', 'ČSOB', 'Československá obchodní banka, a. s.', 'Československá obchodní banka, a. s., Radlická 333/150, Praha 5', 'Praha', '00001350', 42, 10, 100);
INSERT INTO vas.ginsesu (ixs_esu, ixs_nad, nazev, zkratka, ob_jmeno, esu_txt, obec, ico, stat, typ_org, aktivita)
    VALUES ('B0800', NULL, 'Česká spořitelna, a.s.', 'ČS', 'Česká spořitelna, a.s.', 'Česká spořitelna, a.s.', 'Praha', '45244782', 42, 10, 100);
INSERT INTO vas.ginsesu (ixs_esu, ixs_nad, nazev, zkratka, ob_jmeno, esu_txt, obec, ico, stat, typ_org, aktivita)
    VALUES ('B0800P1', 'B0800', 'Česká spořitelna, centrála', 'ČS', 'Česká spořitelna, a.s.', 'Česká spořitelna, a.s., Olbrachtova 1929/62, Praha 4', 'Praha', '45244782', 42, 10, 100);
INSERT INTO vas.ekovbic (ixs_esu, bic) VALUES ('B0100P1', 'KOMBCZPP');
INSERT INTO vas.ekovbic (ixs_esu, bic) VALUES ('B0300P1', 'CEKOCZPP');
INSERT INTO vas.ekovbic (ixs_esu, bic) VALUES ('B0800P1', 'GIBACZPX');

-- States: two-letter code and IBAN preference, 010 GCisloUctu.NactiInformaceOBance (the code's Czech state is 42).
CREATE TABLE vas.gincsta (
    stat        SMALLINT NOT NULL PRIMARY KEY,
    stat_sis_aa CHAR(2),
    priz_iban   SMALLINT,
    stat_sis_aaa CHAR(3),
    -- the rest of 010 GGincsta's list (016 GZahranicniPlatbyService reads a state's name and SEPA flag through it)
    stat_txt VARCHAR(100), stat_txt_orig VARCHAR(100), stat_zkr VARCHAR(10), k_v SMALLINT, stat_sis_nnn CHAR(3), aktivita SMALLINT,
    dat_zmena DATETIME, zmenu_prov VARCHAR(12), cs_stat_txt VARCHAR(100), priz_eu SMALLINT, kod_zeme_eu VARCHAR(2), svetadil SMALLINT,
    stat_csu VARCHAR(3), stat_mf VARCHAR(3), ixs_lpc VARCHAR(12), priz_sepa SMALLINT
);

-- Post offices by state and postcode (010 GGinspsc) and the kinds of bank code (010 GEkoctyb: 0 SWIFT BIC), which
-- 016 GZahranicniPlatbyService reads.
CREATE TABLE vas.ginspsc (
    stat SMALLINT NOT NULL, psc VARCHAR(12) NOT NULL, posta VARCHAR(60), aktivita SMALLINT, dat_zmena DATETIME,
    zmenu_prov VARCHAR(12), dat_mpd DATE, ixs_lpc VARCHAR(12), PRIMARY KEY (stat, psc)
);
CREATE TABLE vas.ekoctyb (
    typ_ban SMALLINT NOT NULL PRIMARY KEY, typ_ban_txt VARCHAR(50), k_v SMALLINT, k_s SMALLINT, k_xml VARCHAR(10), typ_ban_rsx VARCHAR(10)
);

-- Currencies: two-letter code of the currency's state, 010 GCisloUctu.ZjistiSisAAMeny (country of an IBAN; the
-- code's domestic currency is 0).
CREATE TABLE vas.ekocmen (
    mena        SMALLINT NOT NULL PRIMARY KEY,
    mena_sis_aa CHAR(2),
    mena_sis_aaa CHAR(3)
);

INSERT INTO vas.gincsta (stat, stat_sis_aa, priz_iban, stat_sis_aaa) VALUES (42, 'CZ', 1, 'CZE');
INSERT INTO vas.ekocmen (mena, mena_sis_aa, mena_sis_aaa) VALUES (0, 'CZ', 'CZK');

-- Ways of settling a document, 010 GSslszvs (a way with priz_vycet 1 is offered only to the organisation trees in
-- sslvzvs); wflazpv counts how often a function used a way, by which the plus filter ranks them.
CREATE TABLE vas.sslszvs (
    zp_vyriz     VARCHAR(15) NOT NULL PRIMARY KEY,
    aktivita     SMALLINT,
    zp_vyriz_txt VARCHAR(50),
    priz_cj_only SMALLINT,
    priz_vycet   SMALLINT
);
CREATE TABLE vas.sslvzvs (zp_vyriz VARCHAR(15), ixs_tre VARCHAR(12), aktivita SMALLINT);
CREATE TABLE vas.wflazpv (ixs_fun VARCHAR(12), priz_spis SMALLINT, ixs_typ VARCHAR(12), zp_vyriz VARCHAR(15), cetnost INTEGER);

-- Organisation units (the unit's tree ixs_tre).
CREATE TABLE IF NOT EXISTS vas.ginspod (
    ixs_su VARCHAR(12) NOT NULL PRIMARY KEY, aktivita SMALLINT, poznamka VARCHAR(254), zkratka VARCHAR(50),
    nazev VARCHAR(100), ofic_nazev VARCHAR(254), cs_nazev VARCHAR(100), ixs_tre VARCHAR(12), priz_servis SMALLINT, ico VARCHAR(10),
    ixs_nad VARCHAR(12) -- the superior unit (039 GPsrGinspodDto)
);

-- Bank accounts of the budget (010 GEkosuvl, 008 GReaderEkosuvl), their categories, and the budget representatives'
-- accounts (ekovabu) that the reader's aktivniRozpoctovyReprezentant flag joins as uea_rr/ueb_rr.
CREATE TABLE vas.ekosuvl (
    rok SMALLINT, bu_vl VARCHAR(17), sk_vl CHAR(4), ktg_bu SMALLINT, uus CHAR(6), bu_txt VARCHAR(30), aktivita SMALLINT,
    ixs_esu_ban CHAR(12), typ_bu SMALLINT, nazev VARCHAR(60), zkratka VARCHAR(10), mena SMALLINT, uea_uc CHAR(3),
    ueb_uc CHAR(4), druh_bu SMALLINT, priz_isprofin SMALLINT, kon_maxlim SMALLINT, iban VARCHAR(34), uea_lim CHAR(3),
    ueb_lim CHAR(4), ico CHAR(8), ucs CHAR(6), dat_od DATE, dat_do DATE, ur_prist_bu SMALLINT, priz_sr SMALLINT
);
CREATE TABLE vas.ekockbu (
    ktg_bu SMALLINT NOT NULL PRIMARY KEY,
    ktg_bu_txt VARCHAR(30)
);
CREATE TABLE vas.ekovabu (
    rok SMALLINT, ico CHAR(8), ucs CHAR(6), uea_uc CHAR(3), ueb_uc CHAR(4), uea CHAR(3), ueb CHAR(4), aktivita SMALLINT
);
-- Kinds of the public administration's service (UPVS) a document goes to: 010 GWflctsk, read by 008 GReaderWflctsk.
CREATE TABLE IF NOT EXISTS vas.wflctsk (
    typ_slo_upvs SMALLINT NOT NULL PRIMARY KEY, typ_slo_upvs_txt VARCHAR(100), k_v SMALLINT, k_s VARCHAR(2), k_xml VARCHAR(10), aktivita SMALLINT
);
-- Kinds of contact mask: 010 GCntctym, read by 008 GReaderCntctym (columns of 009's GCntctymDto).
CREATE TABLE IF NOT EXISTS vas.cntctym (
    typ_masky SMALLINT NOT NULL PRIMARY KEY, typ_masky_zkr VARCHAR(10), typ_masky_txt VARCHAR(50), aktivita SMALLINT, k_v SMALLINT, k_s VARCHAR(15)
);
