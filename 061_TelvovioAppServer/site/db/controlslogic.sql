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
    cs_nazev VARCHAR(100), aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12),
    -- also named by 023 GLicencniBalik; 029 GGinthes; 038 GPapCommon; 057 GWflLists
    ixs_puv VARCHAR(12), typ_ag SMALLINT, dat_mpd DATETIME, okres VARCHAR(30), sk_ci VARCHAR(11), cs_obec VARCHAR(30)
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
    typ_ban     SMALLINT DEFAULT 0,
    -- also named by 010 GEkosuci, GEkosuciBezEsu
    esu_txt     VARCHAR(254)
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
    stat_csu VARCHAR(3), stat_mf VARCHAR(3), ixs_lpc VARCHAR(12), priz_sepa SMALLINT,
    -- also named by 005 GAdmDataListFactory
    k_s VARCHAR(15), stat_zkr_orig VARCHAR(254)
);

-- Post offices by state and postcode (010 GGinspsc) and the kinds of bank code (010 GEkoctyb: 0 SWIFT BIC), which
-- 016 GZahranicniPlatbyService reads.
CREATE TABLE vas.ginspsc (
    stat SMALLINT NOT NULL, psc VARCHAR(12) NOT NULL, posta VARCHAR(60), aktivita SMALLINT, dat_zmena DATETIME,
    zmenu_prov VARCHAR(12), dat_mpd DATE, ixs_lpc VARCHAR(12),
    -- also named by 005 GAdmDataListFactory
    ofic_nazev VARCHAR(254), priz_indiv_prir SMALLINT,
    PRIMARY KEY (stat, psc)
);
CREATE TABLE vas.ekoctyb (
    typ_ban SMALLINT NOT NULL PRIMARY KEY, typ_ban_txt VARCHAR(50), k_v SMALLINT, k_s SMALLINT, k_xml VARCHAR(10), typ_ban_rsx VARCHAR(10)
);

-- Currencies: two-letter code of the currency's state, 010 GCisloUctu.ZjistiSisAAMeny (country of an IBAN; the
-- code's domestic currency is 0); the list of 010 GEkocmen, which 008 GReaderEkocmen shows filtered on aktivita 100
-- (a currency written without aktivita is active).
CREATE TABLE vas.ekocmen (
    mena        SMALLINT NOT NULL PRIMARY KEY,
    mena_sis_aa CHAR(2),
    mena_sis_aaa CHAR(3),
    -- also named by 010 GEkocmen, GEkosuci, GEkosuciBezEsu; 016 GEkoDataAgend
    mena_txt    VARCHAR(50),
    mena_zkr    VARCHAR(16),
    k_v         SMALLINT,
    mena_sis_nnn SMALLINT,
    aktivita    SMALLINT DEFAULT 100,
    dat_zmena   DATETIME,
    zmenu_prov  VARCHAR(12),
    cmp         DECIMAL(15,2)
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
    priz_vycet   SMALLINT,
    -- also named by 005 GAdmDataListFactory
    dat_zmena    DATETIME,
    ico          VARCHAR(10),
    zmenu_prov   VARCHAR(12)
);
CREATE TABLE vas.sslvzvs (zp_vyriz VARCHAR(15), ixs_tre VARCHAR(12), aktivita SMALLINT,
    -- also named by 005 GAdmDataListFactory_api
    zmenu_prov VARCHAR(12), dat_zmena DATETIME, poznamka VARCHAR(254)
);
CREATE TABLE vas.wflazpv (ixs_fun VARCHAR(12), priz_spis SMALLINT, ixs_typ VARCHAR(12), zp_vyriz VARCHAR(15), cetnost INTEGER);

-- Organisation units (the unit's tree ixs_tre).
CREATE TABLE IF NOT EXISTS vas.ginspod (
    ixs_su VARCHAR(12) NOT NULL PRIMARY KEY, aktivita SMALLINT, poznamka VARCHAR(254), zkratka VARCHAR(50),
    nazev VARCHAR(100), ofic_nazev VARCHAR(254), cs_nazev VARCHAR(100), ixs_tre VARCHAR(12), priz_servis SMALLINT, ico VARCHAR(10),
    ixs_nad VARCHAR(12), -- the superior unit (039 GPsrGinspodDto)
    -- also named by 005 GAdeKnihaBase, GAdmDataListFactory, GGinspod, GReaderAdmGinspod
    lic_adr VARCHAR(4), dat_od DATE, dat_do DATE, priz_pod SMALLINT, priz_vyp SMALLINT, mail VARCHAR(254),
    url VARCHAR(254), priz_kur SMALLINT, ixs_fun VARCHAR(12), priz_evy SMALLINT, z_int SMALLINT, priz_prut SMALLINT,
    tel VARCHAR(50), fax VARCHAR(50), zmenu_prov VARCHAR(12), dat_zmena DATETIME, num_pod SMALLINT, lic VARCHAR(4),
    arw SMALLINT, dat_mpd DATETIME, ixs_lpc VARCHAR(12)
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

-- Tables that the SQL of the module's server classes names besides those above: plain tables, columns as
-- the SQL names them, types as the code's DataSets and DTOs read them; each line names the classes that use it.

-- 010 GAgpscam
CREATE TABLE vas.agpscam (cis_cam INTEGER, cis_cam_txt VARCHAR(50), aktivita SMALLINT);
-- 010 GAgpscka
CREATE TABLE vas.agpscka (cis_katastr INTEGER, cis_katastr_txt VARCHAR(50), aktivita SMALLINT);
-- 010 GAgpsmca
CREATE TABLE vas.agpsmca (cis_mc SMALLINT, cis_mc_txt VARCHAR(50), aktivita SMALLINT);
-- 010 GBarsver, GBlrsver
CREATE TABLE vas.barcprs (priz_sehr_txt VARCHAR(50), priz_sehr SMALLINT);
-- 010 GBarctyk
CREATE TABLE vas.barctyk (typ_komp SMALLINT, typ_komp_txt VARCHAR(50), k_v SMALLINT);
-- 010 GBlrsver
CREATE TABLE vas.blrsver (ico VARCHAR(10), rok SMALLINT, komp_dec VARCHAR(10), verze_c VARCHAR(10), verze_k SMALLINT,
    s_nav SMALLINT, priz_sehr SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12), c_max DECIMAL(15,2),
    verze_c_num SMALLINT, popis VARCHAR(254), priz_prac SMALLINT, priz_xx SMALLINT);
-- 010 GBuccdpd
CREATE TABLE vas.buccdpd (s_dpb SMALLINT, s_dpb_txt VARCHAR(254), s_dpb_zkr VARCHAR(254));
-- 010 GBuccskp
CREATE TABLE vas.buccskp (s_kps SMALLINT, s_kps_txt VARCHAR(254));
-- 010 GBuccspo
CREATE TABLE vas.buccspo (s_pol SMALLINT, s_pol_txt VARCHAR(50), s_pol_zkr VARCHAR(16), k_xml VARCHAR(254));
-- 010 GBuccuhr
CREATE TABLE vas.buccuhr (s_uhrp SMALLINT, s_uhrp_txt VARCHAR(50), s_uhrpi SMALLINT, s_uhrp_okn SMALLINT,
    k_xml VARCHAR(254));
-- 010 GBucsden, gekosuvl; 005 GEkovuvl
CREATE TABLE vas.bucsden (ixp_den VARCHAR(12), ktg_den SMALLINT, lic VARCHAR(4), aktivita SMALLINT, arw SMALLINT,
    poznamka VARCHAR(254), dat_od DATE, dat_do DATE, ico VARCHAR(10), ucs VARCHAR(12), nazev VARCHAR(100),
    rok SMALLINT, typ_den SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12), por_cislo_max INTEGER,
    subrada_max INTEGER, len_ac SMALLINT, krok_uza SMALLINT, ixp_den_old VARCHAR(12), prefix VARCHAR(10),
    suffix VARCHAR(10), uus CHAR(6), subrada_duz INTEGER);
-- 010 gekosuvl
CREATE TABLE vas.bucvrfu (ixs_fun VARCHAR(12), aktivita SMALLINT, ixp_den VARCHAR(12));
-- 010 GCntUctdroz, GUctdroz
CREATE TABLE vas.cntskni (znacka VARCHAR(254), aktivita SMALLINT);
-- 010 GDdpcatv
CREATE TABLE vas.ddpcatv (alg_typ SMALLINT, alg_typ_txt VARCHAR(50), k_xml VARCHAR(254));
-- 010 GDdpcdsl
CREATE TABLE vas.ddpcdsl (druh_slv SMALLINT, druh_slv_txt VARCHAR(254));
-- 010 GDdpcisd
CREATE TABLE vas.ddpcisd (stav_dok SMALLINT, stav_dok_txt VARCHAR(254), k_xml VARCHAR(254));
-- 010 GDdpcitg
CREATE TABLE vas.ddpcitg (typ_gen SMALLINT, typ_gen_txt VARCHAR(50), k_xml VARCHAR(254));
-- 010 GDdpcitp
CREATE TABLE vas.ddpcitp (typ_poz SMALLINT, typ_poz_txt VARCHAR(254), k_xml VARCHAR(254));
-- 010 GDdpcktp
CREATE TABLE vas.ddpcktp (ktg_phl SMALLINT, ktg_phl_txt VARCHAR(254), k_xml VARCHAR(254));
-- 010 GDdpcrvs
CREATE TABLE vas.ddpcrvs (rez_vyp SMALLINT, rez_vyp_txt VARCHAR(254));
-- 010 GDdpcrzv
CREATE TABLE vas.ddpcrzv (priz_rzv SMALLINT, priz_rzv_txt VARCHAR(254));
-- 010 GDdpcsaz
CREATE TABLE vas.ddpcsaz (typ_saz SMALLINT, typ_saz_txt VARCHAR(254));
-- 010 GDdpcsdo
CREATE TABLE vas.ddpcsdo (stav_doruc SMALLINT, stav_doruc_txt VARCHAR(50));
-- 010 GDdpcslv
CREATE TABLE vas.ddpcslv (typ_slv SMALLINT, typ_slv_txt VARCHAR(254));
-- 010 GDdpcspo
CREATE TABLE vas.ddpcspo (stav_por SMALLINT, stav_por_txt VARCHAR(254));
-- 010 GDdpcstp
CREATE TABLE vas.ddpcstp (stav_phl SMALLINT, stav_phl_txt VARCHAR(254));
-- 010 GDdpcsvy
CREATE TABLE vas.ddpcsvy (stav_vym SMALLINT, stav_vym_txt VARCHAR(254), k_xml VARCHAR(254), aktivita SMALLINT);
-- 010 GDdpctdu
CREATE TABLE vas.ddpctdu (typ_dud SMALLINT, typ_dud_txt VARCHAR(254), k_v SMALLINT);
-- 010 GDdpctpe
CREATE TABLE vas.ddpctpe (typ_pen SMALLINT, typ_pen_txt VARCHAR(65535), k_xml VARCHAR(254), e_rok_saz SMALLINT,
    e_den_saz SMALLINT, e_saz SMALLINT, e_min_c SMALLINT, e_pen_c SMALLINT);
-- 010 GDdpctpl
CREATE TABLE vas.ddpctpl (typ_pole SMALLINT, typ_pole_txt VARCHAR(254));
-- 010 GDdpctpo
CREATE TABLE vas.ddpctpo (text_pov SMALLINT, text_pov_txt VARCHAR(254));
-- 010 GDdpctvc
CREATE TABLE vas.ddpctvc (typ_vyp_stav SMALLINT, typ_vyp_stav_txt VARCHAR(254));
-- 010 GDdpctvs
CREATE TABLE vas.ddpctvs (typ_vs SMALLINT, typ_vs_txt VARCHAR(254));
-- 010 GDdpcvps
CREATE TABLE vas.ddpcvps (typ_vps SMALLINT, typ_vps_txt VARCHAR(254), k_xml VARCHAR(254));
-- 010 GDdpcvsm
CREATE TABLE vas.ddpcvsm (typ_vsm SMALLINT, typ_vsm_txt VARCHAR(50), k_v SMALLINT, k_s VARCHAR(15));
-- 010 GDdpczrp
CREATE TABLE vas.ddpczrp (zp_roz_pl SMALLINT, zp_roz_pl_txt VARCHAR(254));
-- 010 GDdpczuh
CREATE TABLE vas.ddpczuh (zp_uhr SMALLINT, zp_uhr_txt VARCHAR(254));
-- 010 GDdpczvu
CREATE TABLE vas.ddpczvu (typ_zvu SMALLINT, typ_zvu_txt VARCHAR(254), k_xml VARCHAR(254));
-- 010 GDdpstpp; 016 GSipo
CREATE TABLE vas.ddpdtpp (kod_popl_sipo SMALLINT, typ_phl VARCHAR(254), rok SMALLINT);
-- 010 GDdpsden, GDdpstpp
CREATE TABLE vas.ddpsden (ixp_den VARCHAR(12), nazev VARCHAR(100), aktivita SMALLINT, rok SMALLINT, ico VARCHAR(10),
    ucs VARCHAR(12));
-- 010 GDdpsspr
CREATE TABLE vas.ddpsspr (ico VARCHAR(10), cis_spr VARCHAR(10), nazev VARCHAR(100), poznamka VARCHAR(254),
    aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 010 GDdpsden, GDdpstpp
CREATE TABLE vas.ddpvrfu (ixp_den VARCHAR(12), ixs_fun VARCHAR(12), aktivita SMALLINT);
-- 010 GDdpsspr
CREATE TABLE vas.ddpvsbu (ico VARCHAR(10), cis_spr VARCHAR(10));
-- 010 GDdpstpp
CREATE TABLE vas.ddpvtpd (typ_phl VARCHAR(254), ixp_den VARCHAR(12), aktivita SMALLINT);
-- 010 GDdpstpp, GGinsfun
CREATE TABLE vas.ddpvtpp (typ_phl VARCHAR(254), ixs_fun VARCHAR(12), aktivita SMALLINT);
-- 010 GEkocakt
CREATE TABLE vas.ekocakt (eko_akt SMALLINT, eko_akt_txt VARCHAR(254));
-- 010 GEkocdch
CREATE TABLE vas.ekocdch (druh_char SMALLINT, druh_char_txt VARCHAR(50), k_v SMALLINT);
-- 010 GEkocevp
CREATE TABLE vas.ekocevp (typ_oper_uka SMALLINT, typ_oper_uka_txt VARCHAR(50), k_v SMALLINT);
-- 010 GEkochra
CREATE TABLE vas.ekochra (hra_pop SMALLINT, hra_pop_txt VARCHAR(50), k_v SMALLINT, k_xml VARCHAR(254));
-- 010 GAppLogic
CREATE TABLE vas.ekocizp (zp SMALLINT, zp_txt VARCHAR(50), zp_zkr VARCHAR(3), k_v SMALLINT, s_prijem SMALLINT,
    s_vydaj SMALLINT, zp_txt_v VARCHAR(50), zp_txt_p VARCHAR(50));
-- 010 GEkosklaServer
CREATE TABLE vas.ekocktl (typ_kla SMALLINT, typ_kla_txt VARCHAR(50));
-- 010 GEkocodu
CREATE TABLE vas.ekocodu (typ_oduk SMALLINT, typ_oduk_txt VARCHAR(50), k_v SMALLINT);
-- 010 GSslstyp; 016 GVazebniDoklady
CREATE TABLE vas.ekocopr (typ_ag_pri SMALLINT, typ_ag_sek SMALLINT, priz_ur SMALLINT, priz_vaz_sek SMALLINT,
    priz_vaz_pri SMALLINT);
-- 010 GEkocpch
CREATE TABLE vas.ekocpch (priz_char SMALLINT, priz_char_txt VARCHAR(50), k_v SMALLINT, druh_char SMALLINT);
-- 010 GEkocpeb
CREATE TABLE vas.ekocpeb (s_deb SMALLINT, s_deb_txt VARCHAR(254), k_v SMALLINT, k_s VARCHAR(15));
-- 010 GEkocpkr
CREATE TABLE vas.ekocpkr (puvod_kur SMALLINT, puvod_kur_txt VARCHAR(50));
-- 010 GEkocsop
CREATE TABLE vas.ekocsop (s_opak SMALLINT, s_opak_txt VARCHAR(50), k_v SMALLINT);
-- 010 GEkocsto
CREATE TABLE vas.ekocsto (s_sto SMALLINT, s_sto_txt VARCHAR(254), s_sto_zkr VARCHAR(254), k_v SMALLINT,
    k_xml VARCHAR(254));
-- 010 GEkocrcc
CREATE TABLE vas.ekoctcc (typ_sci_txt VARCHAR(254));
-- 010 GEkocrcc
CREATE TABLE vas.ekoctfo (typ_fom SMALLINT, typ_fom_txt VARCHAR(254));
-- 010 GEkoctis
CREATE TABLE vas.ekoctis (s_tis SMALLINT, s_tis_txt VARCHAR(254), s_tis_zkr VARCHAR(254));
-- 010 GEkoctku
CREATE TABLE vas.ekoctku (typ_kuk SMALLINT, typ_kuk_txt VARCHAR(50), k_v SMALLINT);
-- 010 gekoctpe
CREATE TABLE vas.ekoctpe (typ_pen SMALLINT, typ_pen_txt VARCHAR(65535), k_v SMALLINT);
-- 010 GEkoctsp
CREATE TABLE vas.ekoctsp (typ_spo_txt VARCHAR(254), typ_spo SMALLINT);
-- 010 GEkoctst
CREATE TABLE vas.ekoctst (typ_ste SMALLINT, typ_ste_txt VARCHAR(50), k_v SMALLINT);
-- 010 gekoczak
CREATE TABLE vas.ekoczak (zak_upr SMALLINT, zak_upr_txt VARCHAR(254), zak_upr_zkr VARCHAR(50), rokmes_od VARCHAR(6),
    rokmes_do VARCHAR(6), typ_alg VARCHAR(3), k_v SMALLINT);
-- 010 GEkoczpr
CREATE TABLE vas.ekoczpr (s_zprac_eb SMALLINT, s_zprac_eb_txt VARCHAR(100), k_v SMALLINT, k_s VARCHAR(15));
-- 010 GEkoczpz
CREATE TABLE vas.ekoczpz (zp_z SMALLINT, zp_z_txt VARCHAR(254), k_v SMALLINT, k_xml VARCHAR(254));
-- 010 GEkoczuh
CREATE TABLE vas.ekoczuh (zu SMALLINT, zu_txt VARCHAR(254));
-- 010 GEkoduus
CREATE TABLE vas.ekoduus (ico VARCHAR(10), nks_vl VARCHAR(12), ucs VARCHAR(12), uus CHAR(6), rok SMALLINT,
    poznamka VARCHAR(254), dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 010 GEkosazo
CREATE TABLE vas.ekosazo (ico VARCHAR(10), rok SMALLINT, mesic SMALLINT, dat_priz_max DATETIME, dat_priz_dph DATETIME,
    dat_zjist_dod DATETIME, typ_priz_dph SMALLINT, s_dph SMALLINT, s_prep_dph SMALLINT, aktivita SMALLINT,
    dat_zmena DATETIME, zmenu_prov VARCHAR(12), platce_dph SMALLINT, koef_zal DECIMAL(15,2), koef_vyp DECIMAL(15,2));
-- 010 GEkoscss
CREATE TABLE vas.ekoscss (bu_ci VARCHAR(34), sk_ci VARCHAR(11), ss VARCHAR(20), nazev VARCHAR(100),
    zkratka VARCHAR(20), aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12), dat_mpd DATETIME,
    ixs_eko VARCHAR(12));
-- 010 GEkosklaServer; 019 GKomPlnService
CREATE TABLE vas.ekoskla (typ_kla SMALLINT, skp VARCHAR(30), nazev VARCHAR(100), aktivita SMALLINT,
    distribuce SMALLINT, kla_cast1 VARCHAR(2), kla_cast2 VARCHAR(2), kla_cast3 VARCHAR(2), kla_cast4 VARCHAR(2),
    kla_cast5 VARCHAR(2), dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 010 GEkoskos
CREATE TABLE vas.ekoskos (ks VARCHAR(254), ks_txt VARCHAR(50), ks_zkr VARCHAR(3), aktivita SMALLINT);
-- 010 GEkosplt
CREATE TABLE vas.ekosplt (pla_tit VARCHAR(12), pla_tit_txt VARCHAR(254), pla_tit_zkr VARCHAR(254), k_v SMALLINT,
    aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 010 GEkosrar
CREATE TABLE vas.ekosrar (ixs_rar VARCHAR(12), ico VARCHAR(10), ixs_esu VARCHAR(12), aktivita SMALLINT,
    nazev VARCHAR(100), ulice VARCHAR(254), sidlo VARCHAR(50), psc VARCHAR(12));
-- 010 GEkossds
CREATE TABLE vas.ekossds (sds VARCHAR(10), sds_txt VARCHAR(50), pla_tit VARCHAR(12), k_v SMALLINT, aktivita SMALLINT,
    dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 010 GEkostuk
CREATE TABLE vas.ekostuk (ixs_tuk VARCHAR(12), nazev VARCHAR(100), zkratka VARCHAR(20), aktivita SMALLINT,
    ktg_tuk SMALLINT, typ_kuk SMALLINT, typ_oduk SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 010 GAppLogic, GEkosuci, GEkosuciBezEsu
CREATE TABLE vas.ekosuci (ixs_esu VARCHAR(12), bu_ci VARCHAR(34), sk_ci VARCHAR(11), aktivita SMALLINT,
    ixs_esu_ban CHAR(12), mena SMALLINT, iban VARCHAR(34), nazev VARCHAR(100), priz_uc_fu SMALLINT, ode_sp SMALLINT);
-- 010 gekosuvl
CREATE TABLE vas.ekosuka (ixs_uka VARCHAR(12), aktivita SMALLINT);
-- 010 gekosvut
CREATE TABLE vas.ekosvut (vu VARCHAR(6), ico VARCHAR(10), nks VARCHAR(12), nazev VARCHAR(100), aktivita SMALLINT,
    poznamka VARCHAR(254), dat_od DATE, dat_do DATE, dat_zmena DATETIME, zmenu_prov VARCHAR(12), rok_od SMALLINT,
    rok_do SMALLINT, akt_prohl SMALLINT);
-- 010 GEkosvys; 016 GCbaSefLogic
CREATE TABLE vas.ekosvys (sk_ci VARCHAR(11), id_vystavce VARCHAR(50), ver_dav VARCHAR(10), ver_isdoc VARCHAR(10),
    dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 010 GAppLogic
CREATE TABLE vas.ekoszpo (kod_zdrav_poj VARCHAR(254), ixs_esu VARCHAR(12), nazev VARCHAR(100), zkratka VARCHAR(20),
    aktivita SMALLINT);
-- 010 GEkosnks, GGinsfun; 005 GAdmDataListFactory
CREATE TABLE vas.ekovfte (ico VARCHAR(10), nks VARCHAR(12), ixs_fun VARCHAR(12), aktivita SMALLINT, dat_od DATE,
    dat_do DATE, dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 010 GEkoskom, GEkosuus, GGinsfun
CREATE TABLE vas.ekovfus (ico VARCHAR(10), ucs VARCHAR(12), uus CHAR(6), ixs_fun VARCHAR(12), aktivita SMALLINT,
    dat_od DATE, dat_do DATE, dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 010 gekosuvl
CREATE TABLE vas.ekovuka (ixs_uka VARCHAR(12), typ_akce_uka SMALLINT, aktivita SMALLINT);
-- 010 gekosuvl
CREATE TABLE vas.ekovukr (ixs_uka VARCHAR(12), rok SMALLINT, aktivita SMALLINT);
-- 010 gekosuvl
CREATE TABLE vas.ekovuku (uea CHAR(3), ueb CHAR(4), rok SMALLINT, aktivita SMALLINT, ixs_uka VARCHAR(12));
-- 010 GEvscalg
CREATE TABLE vas.evscalg (algoritmus SMALLINT, algoritmus_txt VARCHAR(254), k_v SMALLINT, k_s VARCHAR(15));
-- 010 GEvschod
CREATE TABLE vas.evschod (hodnoceni SMALLINT, hodnoceni_txt VARCHAR(254), k_v SMALLINT, k_s VARCHAR(15));
-- 010 GEvsctot
CREATE TABLE vas.evsctot (typ_otazky SMALLINT, typ_otazky_txt VARCHAR(254), k_v SMALLINT, k_s VARCHAR(15));
-- 010 GEvscvyp
CREATE TABLE vas.evscvyp (vyber_otz SMALLINT, vyber_otz_txt VARCHAR(254), k_v SMALLINT, k_s VARCHAR(15));
-- 010 GEvscvys
CREATE TABLE vas.evscvys (vysledek SMALLINT, vysledek_txt VARCHAR(254), k_v SMALLINT, k_s VARCHAR(15));
-- 010 GFucckat, GSslstyp; 016 GFucCiselniky
CREATE TABLE vas.fucckat (ktg_typ SMALLINT, ktg_typ_txt VARCHAR(50), drd SMALLINT, ktg_upr SMALLINT, ktg_upo SMALLINT);
-- 010 GFuccsza
CREATE TABLE vas.fuccsza (s_zau SMALLINT, s_zau_txt VARCHAR(50), k_xml VARCHAR(254));
-- 010 GFucctup
CREATE TABLE vas.fucctup (typ_upo SMALLINT, typ_upo_txt VARCHAR(254));
-- 010 GFuccupo; 016 GFucCiselniky
CREATE TABLE vas.fuccupo (ktg_upo SMALLINT, ktg_upo_txt VARCHAR(50), priz_dd SMALLINT, druh_upo SMALLINT);
-- 010 GFucckat; 016 GVazebniDoklady
CREATE TABLE vas.fucdupo (ktg_typ SMALLINT, s_sto SMALLINT, ktg_upo SMALLINT, rok SMALLINT, ixp_upr VARCHAR(12),
    s_upo SMALLINT, typ_upo SMALLINT, radek_upo VARCHAR(254));
-- 010 GFucsden
CREATE TABLE vas.fucsden (ixp_den VARCHAR(12), lic VARCHAR(4), aktivita SMALLINT, arw SMALLINT, poznamka VARCHAR(254),
    dat_od DATE, dat_do DATE, ico VARCHAR(10), ucs VARCHAR(12), nazev VARCHAR(100), rok SMALLINT, typ_den SMALLINT,
    ktg_den SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12), por_cislo_max INTEGER, subrada_max INTEGER,
    len_ac SMALLINT, krok_uza SMALLINT, ixp_den_old VARCHAR(12), prefix VARCHAR(10), suffix VARCHAR(10), uus CHAR(6),
    subrada_duz INTEGER);
-- 010 GFucstup; 016 GFucCiselniky
CREATE TABLE vas.fucstup (typ_upr VARCHAR(15), nazev_upr VARCHAR(254), ktg_tup SMALLINT, typ_zauc SMALLINT,
    ktg_typ SMALLINT, aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12), real_upr VARCHAR(254));
-- 010 GFucstup; 016 GFucCiselniky
CREATE TABLE vas.fucvtup (uea CHAR(3), ueb CHAR(4), uec VARCHAR(10), ued VARCHAR(10), uee VARCHAR(10),
    uef VARCHAR(10), ueg VARCHAR(10), ueh VARCHAR(10), uei VARCHAR(10), uej VARCHAR(10), te0 VARCHAR(10),
    te1 VARCHAR(10), te2 VARCHAR(10), te3 VARCHAR(10), te4 VARCHAR(10), uek VARCHAR(10), uel VARCHAR(10),
    uem VARCHAR(10), uen VARCHAR(10), te5 VARCHAR(10), te6 VARCHAR(10), te7 VARCHAR(10), te8 VARCHAR(10),
    te9 VARCHAR(10), typ_upr VARCHAR(15), aktivita SMALLINT, rok SMALLINT, ucs VARCHAR(12), ico VARCHAR(10));
-- 010 GSslstyp
CREATE TABLE vas.ginatdo (cetnost INTEGER);
-- 010 GGincaku; 029 GUserNotifications
CREATE TABLE vas.gincaku (typ_aku VARCHAR(15), typ_aku_txt VARCHAR(254), aktivita SMALLINT, vyk_kod VARCHAR(254));
-- 010 GGincavo; 029 GNotificationRules
CREATE TABLE vas.gincavo (id_avo SMALLINT, id_avo_txt VARCHAR(50), k_v SMALLINT);
-- 010 GGincblg
CREATE TABLE vas.gincblg (typ_blg SMALLINT, k_v SMALLINT, k_s VARCHAR(15), k_xml VARCHAR(254), typ_blg_rsx INTEGER,
    typ_blg_txt VARCHAR(254));
-- 010 GGincdtp
CREATE TABLE vas.gincdtp (dat_typ SMALLINT, dat_typ_txt VARCHAR(50), k_v SMALLINT);
-- 010 GGincktu
CREATE TABLE vas.gincktu (ktg_uda SMALLINT, ktg_uda_txt VARCHAR(50), k_v SMALLINT);
-- 010 GGincpai
CREATE TABLE vas.gincpai (partner_iissp VARCHAR(5), partner_uct VARCHAR(10), nazev VARCHAR(100), aktivita SMALLINT);
-- 010 GGincpoh
CREATE TABLE vas.gincpoh (pohlavi SMALLINT, pohlavi_zkr VARCHAR(254), pohlavi_txt VARCHAR(254), k_v SMALLINT);
-- 010 GGincppa
CREATE TABLE vas.gincppa (id_ppa SMALLINT, id_ppa_txt VARCHAR(50), k_v SMALLINT);
-- 010 GGincprp
CREATE TABLE vas.gincprp (priz_pov SMALLINT, priz_pov_txt VARCHAR(50), k_v SMALLINT);
-- 010 GGincpru
CREATE TABLE vas.gincpru (priorita_uda SMALLINT, priorita_uda_txt VARCHAR(50), k_v SMALLINT);
-- 010 GGincpss
CREATE TABLE vas.gincpss (priz_ssu SMALLINT, priz_ssu_txt VARCHAR(50), k_v SMALLINT);
-- 010 GGincrzd
CREATE TABLE vas.gincrzd (typ_rzd SMALLINT, typ_rzd_txt VARCHAR(50), k_v SMALLINT);
-- 010 GGincssu
CREATE TABLE vas.gincssu (typ_ssu SMALLINT, typ_ssu_txt VARCHAR(50), k_v SMALLINT);
-- 010 GGincsud
CREATE TABLE vas.gincsud (stav_uda SMALLINT, stav_uda_txt VARCHAR(50), k_v SMALLINT);
-- 010 GGinctav
CREATE TABLE vas.ginctav (typ_aviz SMALLINT, typ_aviz_txt VARCHAR(254), k_v SMALLINT, k_xml VARCHAR(254));
-- 010 GGinctedReader
CREATE TABLE vas.gincted (typ_ed SMALLINT, typ_ed_txt VARCHAR(50), k_v SMALLINT, k_s VARCHAR(15), k_xml VARCHAR(254),
    ixs_su VARCHAR(12), cj_ext VARCHAR(50), aktivita SMALLINT, dat_zmena DATETIME);
-- 010 GGinctem; 057 GWflhlst
CREATE TABLE vas.ginctem (tema VARCHAR(12), nazev VARCHAR(100), aktivita SMALLINT, priz_ads SMALLINT);
-- 010 GGincums
CREATE TABLE vas.gincums (uroven_msg SMALLINT, uroven_msg_txt VARCHAR(50), k_v SMALLINT);
-- 010 GGincaku, GGincuda
CREATE TABLE vas.gincvak (typ_aku VARCHAR(15), pol VARCHAR(4), ppol VARCHAR(3));
-- 010 GGinscisCiselnik
CREATE TABLE vas.gindsci (ixs_cis VARCHAR(12), por_cislo INTEGER, por_pk SMALLINT, sloupec VARCHAR(254),
    nazev VARCHAR(100), dat_typ SMALLINT, poznamka VARCHAR(254));
-- 010 GGincuda
CREATE TABLE vas.ginsaku (id_uda VARCHAR(15), typ_aku VARCHAR(15), aktivita SMALLINT);
-- 010 GGinscis, GGinscisCiselnik; 005 GGinspar
CREATE TABLE vas.ginscis (ixs_cis VARCHAR(12), nazev VARCHAR(100), zkratka VARCHAR(20), sloupec1 VARCHAR(254),
    sloupec2 VARCHAR(254), aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12), nazev1 VARCHAR(254),
    nazev2 VARCHAR(254), priz_velcis SMALLINT);
-- 010 GGinsgrf; 029 GGinsgrf
CREATE TABLE vas.ginsgrf (ixs_grf VARCHAR(12), nazev VARCHAR(100), aktivita SMALLINT, dat_do DATE, dat_od DATE,
    ixs_grt VARCHAR(12), jednotky_count VARCHAR(254), jednotky_sum VARCHAR(254), meritko_count DECIMAL(15,2),
    meritko_sum DECIMAL(15,2), popis_count VARCHAR(254), popis_grf1 VARCHAR(254), popis_grf2 VARCHAR(254),
    popis_prim VARCHAR(254), popis_sec VARCHAR(254), popis_sum VARCHAR(254), poznamka VARCHAR(254),
    sql_sel_count VARCHAR(2000), sql_sel_sum VARCHAR(2000), sql_sp_count VARCHAR(50), sql_sp_sum VARCHAR(50),
    sxs_prim VARCHAR(50), sxs_sec VARCHAR(50), typ_grf SMALLINT, typ_obj_prim SMALLINT, typ_obj_sec SMALLINT,
    dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 010 GGinspso; 029 GGinspso
CREATE TABLE vas.ginspso (stat SMALLINT, psc VARCHAR(12), obec VARCHAR(48), id_okres VARCHAR(6), aktivita SMALLINT,
    cast_obce VARCHAR(48), okres_txt VARCHAR(100), cs_obec VARCHAR(30), poznamka VARCHAR(254), dat_zmena DATETIME,
    zmenu_prov VARCHAR(12), cs_cast_obce VARCHAR(48));
-- 010 GGinsskf; 057 GWflvpif
CREATE TABLE vas.ginsskf (ixs_skf VARCHAR(12), zkratka VARCHAR(20), nazev VARCHAR(100), poznamka VARCHAR(254),
    aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 010 GGinssoz
CREATE TABLE vas.ginssoz (faze VARCHAR(8), ip_adr VARCHAR(50), nazev VARCHAR(100), poznamka VARCHAR(254),
    aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 010 GGinswgp; 057 GWflRizenyPristup
CREATE TABLE vas.ginswgp (ixs_wgp VARCHAR(12), nazev VARCHAR(100), duvod_vzniku VARCHAR(254), poznamka VARCHAR(254),
    aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12), ixs_lpc VARCHAR(12));
-- 010 GGincstu; 057 GWflCommon
CREATE TABLE vas.gintreu (st_utaj_id SMALLINT, log_por_cislo INTEGER);
-- 010 GGinsblg; 029 GBlogClanekService
CREATE TABLE vas.ginvblg (ixs_fun VARCHAR(12), ixs_blg VARCHAR(12), aktivita SMALLINT);
-- 010 GGinspro, GGinsvla; 029 GGinVlastnostiDataService
CREATE TABLE vas.ginvpri (ixs_pro VARCHAR(12), aktivita SMALLINT, ico VARCHAR(10));
-- 010 GGinsstv, GGinsvla; 029 GGinVlastnostiDataService
CREATE TABLE vas.ginvsti (ixs_stv VARCHAR(12), aktivita SMALLINT, ico VARCHAR(10));
-- 010 GSslstyp; 029 GSslstypService
CREATE TABLE vas.ginvtyk (ixp_den VARCHAR(12), aktivita SMALLINT, ixs_typ VARCHAR(12));
-- 010 GSslstyp; 029 GSslstypService
CREATE TABLE vas.ginvtyp (ixs_typ_nad VARCHAR(12), aktivita SMALLINT, ixs_typ_pod VARCHAR(12), dat_zmena DATETIME);
-- 010 GGinsvsk; 029 GVecnaSkupinaService
CREATE TABLE vas.ginvvsk (aktivita SMALLINT, ixs_vsk VARCHAR(12), ixs_usr VARCHAR(12));
-- 010 GGinsvsk; 029 GVecnaSkupinaService
CREATE TABLE vas.ginvvsr (aktivita SMALLINT, ixs_vsk VARCHAR(12), ixs_ref VARCHAR(12));
-- 010 GMajcdrmServer, GMajsmaj; 016 WCFCMServices
CREATE TABLE vas.majcdrm (skupina_id SMALLINT, mode_odp SMALLINT, typ_rp SMALLINT, drh_id SMALLINT,
    drh_txt VARCHAR(50), drh_zkr VARCHAR(16), distribuce SMALLINT, aktivita SMALLINT, dat_zmena DATETIME,
    zmenu_prov VARCHAR(12), in_soubor SMALLINT, k_v SMALLINT);
-- 010 GMajcdrmServer, GMajcskmServer
CREATE TABLE vas.majcrod (mode_odp SMALLINT, mode_odp_txt VARCHAR(16));
-- 010 GMajcdrmServer, GMajcskmServer, GMajsmaj
CREATE TABLE vas.majcskm (skupina_id SMALLINT, skupina_zkr VARCHAR(16), mode_odp SMALLINT, skupina_typ SMALLINT,
    skupina_txt VARCHAR(50), distribuce SMALLINT, s_unique SMALLINT, aktivita SMALLINT, dat_zmena DATETIME,
    zmenu_prov VARCHAR(12), c_min_dp DECIMAL(15,2), typ_dm SMALLINT, k_v SMALLINT);
-- 010 GMajcdrmServer, GMajscimServer
CREATE TABLE vas.majctrp (typ_rp SMALLINT, typ_rp_txt VARCHAR(50));
-- 010 GMajcskmServer
CREATE TABLE vas.majctsk (skupina_typ SMALLINT, skupina_typ_zkr VARCHAR(16));
-- 010 GMajscimServer; 016 WCFCMServices
CREATE TABLE vas.majscim (typ_rp SMALLINT, mat_cis VARCHAR(30), skp VARCHAR(30), nazev VARCHAR(100),
    aktivita SMALLINT, distribuce SMALLINT, pmj_min DECIMAL(15,2), pmj_max DECIMAL(15,2), dan_typ SMALLINT,
    dat_zmena DATETIME, zmenu_prov VARCHAR(12), mj VARCHAR(10), rez_dph_out VARCHAR(254), rokmes_od_out SMALLINT);
-- 010 GEkosuus
CREATE TABLE vas.mathsdh (rokobd_odp SMALLINT, mesobd_odp VARCHAR(254), pumpovano VARCHAR(254), ico VARCHAR(10),
    ucs VARCHAR(12), uus CHAR(6));
-- 010 GMajsmaj
CREATE TABLE vas.matsmaj (drh_id SMALLINT, ixs_maj VARCHAR(12), inv_cis VARCHAR(30), idk VARCHAR(254),
    nazev VARCHAR(100), ueab_evi VARCHAR(7), nks VARCHAR(12), dat_por DATETIME);
-- 010 GMpdctpr
CREATE TABLE vas.mpdctpr (typ_pren VARCHAR(2), pop VARCHAR(60), aktivita SMALLINT);
-- 010 GPamcs52
CREATE TABLE vas.pamcs52 (slozka_mzdy SMALLINT, rok_obd_od INTEGER, rok_obd_do INTEGER, hodnota VARCHAR(250));
-- 010 GPamcslo
CREATE TABLE vas.pamcslo (slozka_mzdy SMALLINT, slozka_mzdy_txt VARCHAR(254), k_v SMALLINT, typ_frm SMALLINT,
    zp_vyp SMALLINT, ktg_upo SMALLINT, c_saz1 DECIMAL(15,2), c_saz2 DECIMAL(15,2), c_imp DECIMAL(15,2),
    typ_saz_imp SMALLINT, typ_saz SMALLINT, typ_upr VARCHAR(15), typ_slozky SMALLINT, dat_mpd DATETIME,
    priz_pl_vym SMALLINT, poradi_vypoctu SMALLINT, pv_lock SMALLINT, vsloord SMALLINT);
-- 010 GPamctys
CREATE TABLE vas.pamctys (typ_slozky SMALLINT, typ_slozky_txt VARCHAR(50), k_v SMALLINT);
-- 010 GGinsfun
CREATE TABLE vas.pamspra (ixs_pra VARCHAR(12), aktivita SMALLINT);
-- 010 GGinsfun
CREATE TABLE vas.pamvprf (ixs_pra VARCHAR(12), aktivita SMALLINT, dat_od DATE, dat_do DATE, ixs_fun VARCHAR(12));
-- 010 GPokcdas
CREATE TABLE vas.pokcdas (dan_skup SMALLINT, dan_skup_txt VARCHAR(254), k_xml VARCHAR(254));
-- 010 GPokcdru
CREATE TABLE vas.pokcdru (druh_dok SMALLINT, druh_dok_txt VARCHAR(50), k_xml VARCHAR(254));
-- 010 GPokcktg
CREATE TABLE vas.pokcktg (ktg_dok SMALLINT, ktg_dok_txt VARCHAR(254), k_xml VARCHAR(254));
-- 010 GPokctyp
CREATE TABLE vas.pokctyp (typ_pok SMALLINT, druh_dok_txt VARCHAR(50), k_v SMALLINT, k_s VARCHAR(15));
-- 010 GPokcups
CREATE TABLE vas.pokcups (up_stav SMALLINT, up_stav_txt VARCHAR(50), up_stav_zkr VARCHAR(3), k_v SMALLINT,
    k_s VARCHAR(15));
-- 010 GPokczpp
CREATE TABLE vas.pokczpp (zpus_platby SMALLINT, zpus_platby_txt VARCHAR(50), k_v SMALLINT, k_s VARCHAR(15),
    k_xml VARCHAR(254));
-- 010 GPscczpd
CREATE TABLE vas.pscczpd (zp_dopr SMALLINT, zp_dopr_txt VARCHAR(50), k_v SMALLINT);
-- 010 Ekonit
CREATE TABLE vas.pscscfa (rok SMALLINT, uex_akt VARCHAR(254), nazev VARCHAR(100), poznamka VARCHAR(254),
    aktivita SMALLINT);
-- 010 Ekonit
CREATE TABLE vas.pscskho (ico VARCHAR(10), rok SMALLINT, kat_hod VARCHAR(15), kat_hod_txt VARCHAR(254),
    filtr VARCHAR(254), poznamka VARCHAR(254), aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12),
    typ_poz SMALLINT);
-- 010 Ekonit
CREATE TABLE vas.pscvcfa (ixs_fun VARCHAR(12), uex_akt VARCHAR(254), rok SMALLINT, aktivita SMALLINT);
-- 010 Ekonit
CREATE TABLE vas.rcnctna (ktg_tna_txt VARCHAR(50), k_v SMALLINT);
-- 010 Ekonit
CREATE TABLE vas.rcnctos (typ_dos SMALLINT, typ_dos_txt VARCHAR(50), k_v SMALLINT);
-- 010 Ekonit
CREATE TABLE vas.rcnczpd (zp_dopr SMALLINT, zp_dopr_txt VARCHAR(50), k_v SMALLINT, k_s VARCHAR(15));
-- 010 GRcnsbla
CREATE TABLE vas.rcnsbla (ixs_bla VARCHAR(12), nazev VARCHAR(100), poznamka VARCHAR(254), aktivita SMALLINT,
    dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 010 Ekonit
CREATE TABLE vas.rcnskho (ico VARCHAR(10), rok SMALLINT, kat_hod VARCHAR(15), kat_hod_txt VARCHAR(254),
    poznamka VARCHAR(254), aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 010 Ekonit
CREATE TABLE vas.rcnstna (ixs_tna VARCHAR(12), ktg_tna SMALLINT, ixs_zpz VARCHAR(12), nazev VARCHAR(100), dat_od DATE,
    dat_do DATE, aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12), priz_nah SMALLINT, kod_tna VARCHAR(16));
-- 010 GRobcpru
CREATE TABLE vas.robcpru (typ_pruk SMALLINT, typ_pruk_txt VARCHAR(50), k_v SMALLINT, aktivita_esu SMALLINT);
-- 010 GRobcrst
CREATE TABLE vas.robcrst (rod_stav SMALLINT, rod_stav_txt VARCHAR(50), k_v SMALLINT, rod_stav_txt_m VARCHAR(50),
    rod_stav_txt_z VARCHAR(50), k_xml VARCHAR(254));
-- 010 GUctddde; 016 GRozKontrolyCislaDokladu
CREATE TABLE vas.rozddde (rok SMALLINT, ico VARCHAR(10), subrada INTEGER, zkratka VARCHAR(20), nazev VARCHAR(100),
    aktivita SMALLINT, ac_cislo_do INTEGER, ac_cislo_od INTEGER, mesic_od SMALLINT);
-- 010 GSpictsp, GSpisspi; 005 GAdmDataListFactory
CREATE TABLE vas.spictsp (typ_spi_txt VARCHAR(50), typ_spi SMALLINT, k_v SMALLINT);
-- 010 GSpictyu
CREATE TABLE vas.spictyu (kod_tyu SMALLINT, kod_tyu_txt VARCHAR(254), k_v SMALLINT);
-- 010 GGinsbud, GGinsmis, GGinssbu
CREATE TABLE vas.spivmis (ixs_spi VARCHAR(12), ico VARCHAR(10), budova_kod VARCHAR(8), segment_kod VARCHAR(8),
    mistnost_kod VARCHAR(8), aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 010 GGinsfun, GSpisspi; 005 GAdmDataListFactory_seznam_spivspi_full
CREATE TABLE vas.spivspi (ixs_spi VARCHAR(12), ixs_fun VARCHAR(12), aktivita SMALLINT, dat_zmena DATETIME,
    zmenu_prov VARCHAR(12));
-- 010 GSrvcpsk
CREATE TABLE vas.srvcpsk (skp_akce VARCHAR(6), psk_akce VARCHAR(4), psk_akce_txt VARCHAR(254), k_v SMALLINT);
-- 010 GSrvcskp
CREATE TABLE vas.srvcskp (skp_akce VARCHAR(6), skp_akce_txt VARCHAR(50), k_v SMALLINT);
-- 010 GSslctvy
CREATE TABLE vas.sslctvy (typ_vyriz SMALLINT, typ_vyriz_txt VARCHAR(50), k_v SMALLINT);
-- 010 GSslcvsp; 057 GWflvpis
CREATE TABLE vas.sslcvsp (vztah_spis SMALLINT, vztah_spis_txt VARCHAR(50), k_v SMALLINT);
-- 010 GSslsumi
CREATE TABLE vas.sslrumi (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
-- 010 GSslstss
CREATE TABLE vas.sslstss (ixs_tss VARCHAR(12), sslden VARCHAR(12), ixs_typ VARCHAR(12), st_utaj_id SMALLINT,
    zkratka VARCHAR(20), nazev VARCHAR(100), poznamka VARCHAR(254), priz_vycet_typu SMALLINT, format_cj VARCHAR(60),
    typ_stys SMALLINT, dat_od DATE, dat_do DATE, aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 010 GSslsden; 057 GWflGlobal
CREATE TABLE vas.ssltden (sslden VARCHAR(12), log_por_cislo INTEGER, priz_den_cj SMALLINT);
-- 010 GGinsfun, GSslsdenMO; 005 GAdmDataListFactory_seznam_sslvrfu_full
CREATE TABLE vas.sslvrfu (ixs_fun VARCHAR(12), sslden VARCHAR(12), subrada INTEGER, aktivita SMALLINT,
    dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 010 GSslsden, GSslsdenMO; 005 GAdmDataListFactory_seznam_sslvstu_full
CREATE TABLE vas.sslvstu (sslden VARCHAR(12), st_utaj_id SMALLINT, aktivita SMALLINT, dat_zmena DATETIME,
    zmenu_prov VARCHAR(12));
-- 010 GSslstyp; 029 GSslstypService
CREATE TABLE vas.sslvtyp (ixs_typ VARCHAR(12), ixs_fun VARCHAR(12));
-- 010 GSspcrsp
CREATE TABLE vas.sspcrsp (s_rezsp SMALLINT, s_rezsp_txt VARCHAR(254));
-- 010 GSspcsvy
CREATE TABLE vas.sspcsvy (s_vyriz_rezsp SMALLINT, s_vyriz_rezsp_txt VARCHAR(254), k_v SMALLINT, k_s VARCHAR(15));
-- 010 GSzrsobc
CREATE TABLE vas.szrsobc (obec_kod INTEGER, cast_obce_kod INTEGER, cast_obce_nazev VARCHAR(48), cas_odpovedi DATETIME,
    aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 010 GGinspso, GSzrsobc, GSzrsobe
CREATE TABLE vas.szrsobe (obec_kod INTEGER, obec_nazev VARCHAR(48), okres_kod SMALLINT, aktivita SMALLINT,
    pou_kod SMALLINT, cas_odpovedi DATETIME, dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 010 GSzrsobe, GSzrsokr
CREATE TABLE vas.szrsokr (okres_kod SMALLINT, okres_nazev VARCHAR(254), vusc_kod SMALLINT, cas_odpovedi DATETIME,
    aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12), cs_okres_nazev VARCHAR(254));
-- 010 GSzrspsc
CREATE TABLE vas.szrspsc (posta_kod INTEGER, posta_nazev VARCHAR(48), cas_odpovedi DATETIME, aktivita SMALLINT,
    dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 010 GSzrsuli
CREATE TABLE vas.szrsuli (obec_kod INTEGER, ulice_kod INTEGER, ulice_nazev VARCHAR(48), cas_odpovedi DATETIME,
    aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 010 GSzrsage, GSzrsagr; 027 GSharedLogic
CREATE TABLE vas.szrvagf (agenda VARCHAR(10), aktivita SMALLINT, faze VARCHAR(8));
-- 010 GSzrsage, GSzrsagr; 027 GSharedLogic
CREATE TABLE vas.szrvagk (agenda VARCHAR(10), aktivita SMALLINT, ixp_den VARCHAR(12));
-- 010 GSzrsage, GSzrsagr; 027 GSharedLogic
CREATE TABLE vas.szrvagp (agenda VARCHAR(10), aktivita SMALLINT, typ_phl VARCHAR(254));
-- 010 GSslstyp, GSzrsage, GSzrsagr
CREATE TABLE vas.szrvagt (ixs_typ VARCHAR(12), agenda VARCHAR(10), aktivita SMALLINT);
-- 010 GUctsroz; 016 GRozvrh
CREATE TABLE vas.uctcrzv (typ_rzv_txt VARCHAR(254), typ_rzv VARCHAR(12), ktg_rzv SMALLINT);
-- 010 GUctddde; 016 GUctKontrolyCislaDokladu
CREATE TABLE vas.uctddde (rok SMALLINT, ico VARCHAR(10), subrada INTEGER, zkratka VARCHAR(20), nazev VARCHAR(100),
    aktivita SMALLINT, ac_cislo_do INTEGER, ac_cislo_od INTEGER, mesic_od SMALLINT);
-- 010 GUctsden; 016 GUctKontrolyCislaDokladu
CREATE TABLE vas.uctsden (ixp_den VARCHAR(12), lic VARCHAR(4), aktivita SMALLINT, arw SMALLINT, poznamka VARCHAR(254),
    dat_od DATE, dat_do DATE, ico VARCHAR(10), ucs VARCHAR(12), nazev VARCHAR(100), rok SMALLINT, typ_den SMALLINT,
    ktg_den SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12), por_cislo_max INTEGER, subrada_max INTEGER,
    subrada_duz INTEGER, len_ac SMALLINT, krok_uza SMALLINT, ixp_den_old VARCHAR(12), uus CHAR(6), prefix VARCHAR(10),
    suffix VARCHAR(10), uex VARCHAR(16));
-- 010 GVepsdup
CREATE TABLE vas.vepcktp (ktg_poz SMALLINT, ktg_poz_txt VARCHAR(50));
-- 010 GWflaprj, GWflcdrz, GWflczpd
CREATE TABLE vas.wflaprj (zpusob_dor SMALLINT, druh_zas SMALLINT, komb_sluzeb VARCHAR(100), def_txt VARCHAR(150),
    cetnost_mesic1 VARCHAR(254), ixs_fun VARCHAR(12), ixs_typ VARCHAR(12), priz_spis SMALLINT);
-- 010 GGinsfun
CREATE TABLE vas.wflaupi (cetnost INTEGER, ixs_fun_od VARCHAR(12), ixs_fun_do VARCHAR(12), typ_pohybu_dok SMALLINT,
    ixs_typ VARCHAR(12));
-- 010 GControlsLogica
CREATE TABLE vas.wflcbyp (byvaly_policista SMALLINT, byvaly_policista_t VARCHAR(50), k_v SMALLINT, k_s VARCHAR(15));
-- 010 GWflccsk
CREATE TABLE vas.wflccsk (id_csk SMALLINT, id_csk_txt VARCHAR(254), csk_class VARCHAR(254), k_v SMALLINT,
    k_s VARCHAR(15));
-- 010 GControlsLogica
CREATE TABLE vas.wflchod (hodnost SMALLINT, hodnost_txt VARCHAR(50), k_v SMALLINT, k_s VARCHAR(15));
-- 010 GWflckrs, GWflsssa; 057 GElectronicSignatureBookRequestService
CREATE TABLE vas.wflckrs (krg_rsp SMALLINT, krg_rsp_txt VARCHAR(50));
-- 010 GWflcori
CREATE TABLE vas.wflcori (s_orig SMALLINT, s_orig_txt VARCHAR(254), k_v SMALLINT);
-- 010 GWflcpcj
CREATE TABLE vas.wflcpcj (priz_cj SMALLINT, priz_cj_txt VARCHAR(254), k_v SMALLINT);
-- 010 GWflcpob
CREATE TABLE vas.wflcpob (priz_obal SMALLINT, priz_obal_txt VARCHAR(254), k_v SMALLINT);
-- 010 GWflcpsp
CREATE TABLE vas.wflcpsp (priz_rsp SMALLINT, priz_rsp_zkr VARCHAR(254), priz_rsp_txt VARCHAR(254), k_v SMALLINT,
    aktivita SMALLINT);
-- 010 GControlsLogica
CREATE TABLE vas.wflcpuv (puvod SMALLINT, puvod_txt VARCHAR(254), k_v SMALLINT);
-- 010 GControlsLogica
CREATE TABLE vas.wflcsza (sluzebne_zarazeni SMALLINT, sluzebne_zaraz_txt VARCHAR(50), k_v SMALLINT, k_s VARCHAR(15));
-- 010 GWflcszp; 057 GZverejneniSmluv
CREATE TABLE vas.wflcszp (stav_zpv SMALLINT, stav_zpv_txt VARCHAR(254));
-- 010 GWflctar
CREATE TABLE vas.wflctar (typ_archivace SMALLINT, typ_archivace_txt VARCHAR(100), aktivita SMALLINT);
-- 010 GWflctdo
CREATE TABLE vas.wflctdo (typ_vyh_dor SMALLINT, typ_vyh_dor_txt VARCHAR(50), typ_vyh_dor_rsx INTEGER);
-- 010 Workflow; 057 GWflRizenyPristup
CREATE TABLE vas.wflctdu (duvod_prist SMALLINT, duvod_prist_txt VARCHAR(50), duvod_prist_rsx INTEGER);
-- 010 GWflctko
CREATE TABLE vas.wflctko (typ_konverze SMALLINT, typ_konverze_txt VARCHAR(50), k_v SMALLINT);
-- 010 GWflctob; 057 GWfldprj.HromadneOdeslani
CREATE TABLE vas.wflctob (typ_obs_ob SMALLINT, typ_obs_ob_txt VARCHAR(50), k_v SMALLINT, typ_obs_ob_rsx INTEGER);
-- 010 GControlsLogica; 057 GWflvpif
CREATE TABLE vas.wflctpr (typ_prist SMALLINT, typ_prist_txt VARCHAR(254), k_v SMALLINT);
-- 010 GWflctti
CREATE TABLE vas.wflctti (typ_tisku SMALLINT, typ_tisku_txt VARCHAR(50), typ_tisku_rsx INTEGER);
-- 010 GWflctys
CREATE TABLE vas.wflctys (typ_spis SMALLINT, typ_spis_txt VARCHAR(50), k_v SMALLINT);
-- 010 GWflcver; 057 GWflMailInfo
CREATE TABLE vas.wflcver (priz_verif SMALLINT, priz_verif_txt VARCHAR(50));
-- 010 GControlsLogica
CREATE TABLE vas.wflshoz (sluzebne_zarazeni SMALLINT, hodnost SMALLINT, aktivita SMALLINT);
-- 010 GWflshpz; 057 GWflshpz
CREATE TABLE vas.wflshpz (ixs_hpz VARCHAR(12), nazev VARCHAR(100), popis VARCHAR(254), kod_stand_zak VARCHAR(50),
    kod_dopln_slu VARCHAR(50), aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12), k_s VARCHAR(15));
-- 010 GWflsmvk
CREATE TABLE vas.wflsmvk (mvkraj VARCHAR(3), mvkraj_txt VARCHAR(254), aktivita SMALLINT, dat_zmena DATETIME,
    zmenu_prov VARCHAR(12));
-- 010 GControlsLogica; 057 GWflvesp
CREATE TABLE vas.wflsmvo (mvokr VARCHAR(6), mvokr_txt VARCHAR(254), mvkraj VARCHAR(3), aktivita SMALLINT,
    dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 010 GControlsLogica
CREATE TABLE vas.wflsutv (utvar VARCHAR(254), utvar_txt VARCHAR(254), mvokr VARCHAR(6), aktivita SMALLINT,
    dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 010 GWflsssa
CREATE TABLE vas.wflvsar (ixs_sro VARCHAR(12), aktivita SMALLINT, ixs_ssa VARCHAR(12));
