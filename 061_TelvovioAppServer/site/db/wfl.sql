-- Wfl module (056/057): the tables its jobs read and write, in the schema "vas" (on SQLite an attached
-- database named vas). Columns as the code names them.

-- Documents a session has marked (kept per login number, in marking order): 057 GWfltprd.
CREATE TABLE IF NOT EXISTS vas.wfltprd (
    log_por_cislo    INTEGER NOT NULL,
    ixp              VARCHAR(12) NOT NULL,
    poradi           INTEGER
);

-- Documents of one run kept per login number and run key ikc (057 GWfltpre, read in insertion order).
CREATE TABLE IF NOT EXISTS vas.wfltpre (
    poradi           INTEGER PRIMARY KEY,
    log_por_cislo    INTEGER NOT NULL,
    ixp              VARCHAR(12) NOT NULL,
    ikc              BIGINT
);

-- Links between two stored files of one storage (057 GWflvsouService; key ixs_ulo + both hashes).
CREATE TABLE IF NOT EXISTS vas.wflvsou (
    ixs_ulo VARCHAR(12) NOT NULL, soubor_hash512_1 VARCHAR(128) NOT NULL, soubor_hash512_2 VARCHAR(128) NOT NULL,
    typ_vazby_soub SMALLINT, aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12),
    PRIMARY KEY (ixs_ulo, soubor_hash512_1, soubor_hash512_2)
);

-- Electronic submissions (057 GWflsinb: the columns SeznamElPodani selects, types as 056's GWflsinbDto).
CREATE TABLE IF NOT EXISTS vas.wflsinb (
    ixb VARCHAR(12) NOT NULL PRIMARY KEY, mailbox VARCHAR(254), uidl VARCHAR(254), message_id VARCHAR(254),
    mail_to VARCHAR(254), mail_from VARCHAR(254), dat_pod DATETIME, stav_inb SMALLINT, zpusob_dor SMALLINT,
    priz_elp SMALLINT, ixs_cer VARCHAR(12), priz_verif SMALLINT, hu_sajn SMALLINT, dat_verif DATETIME,
    aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12), poznamka VARCHAR(254), ixs_fun VARCHAR(12),
    ixs_su VARCHAR(12), ixp VARCHAR(12), ixb_nad VARCHAR(12), priz_rozl SMALLINT, epod_s_odp SMALLINT,
    stav_verif SMALLINT, dat_prij DATETIME, dat_zprac DATETIME, dat_odp DATETIME, priz_verif_c SMALLINT,
    stav_verif_c SMALLINT, ixs_cer_c VARCHAR(12), hu_sajn_c SMALLINT, priz_neodp SMALLINT, typ_ed SMALLINT,
    priz_automat SMALLINT, id_vnitr_adr VARCHAR(254), utvar VARCHAR(254), motorinb VARCHAR(254),
    znacka_odes VARCHAR(254), zakon_dz VARCHAR(254), paragraf_dz VARCHAR(254), odstavec_dz VARCHAR(254),
    priz_dovl_rukou SMALLINT, k_rukam VARCHAR(254), id_ds_odes VARCHAR(254), typ_ds_odes SMALLINT,
    zakon_rok SMALLINT, zakon_cislo INTEGER, paragraf VARCHAR(254), odstavec VARCHAR(254), pismeno VARCHAR(254),
    sp_zn_odes VARCHAR(254), znacka_nase VARCHAR(254), sp_zn_nase VARCHAR(254), dat_mpd0 DATETIME,
    duvod_chyby VARCHAR(254), typ_duv_del SMALLINT, dat_podpisu DATETIME, dat_over_k DATETIME,
    correlation_id VARCHAR(254), business_id VARCHAR(254), reference_id VARCHAR(254), message_type VARCHAR(254)
);

-- Conversion history: one row per conversion of a stored file into its result (057 GWflhkon).
CREATE TABLE IF NOT EXISTS vas.wflhkon (
    ixs_ulo_vysl     VARCHAR(12) NOT NULL,
    ixs_ulo          VARCHAR(12) NOT NULL,
    dat_konv         DATETIME NOT NULL,
    konv_plugin      SMALLINT NOT NULL,
    konv_plugin_pozn VARCHAR(254),
    dat_zmena        DATETIME,
    zmenu_prov       VARCHAR(12)
);

-- Conversion requests and conversions of a document (057 GSeznamZadostiOKonverzi): typ_ak 10-100 (056
-- TypAutorizovaneKonverzeEnum), aktivita 100 active / 900 cancelled; rakctra names each typ_ak.
CREATE TABLE IF NOT EXISTS vas.rakspid (
    ixp_rak VARCHAR(12) NOT NULL PRIMARY KEY, typ_ak SMALLINT, por_cislo BIGINT, aktivita SMALLINT, dat_zmena DATETIME,
    zmenu_prov VARCHAR(12), ixs_fun_zad VARCHAR(12), ixs_su_akt VARCHAR(12), ixs_fun_akt VARCHAR(12), ixp_vstup VARCHAR(12),
    ixb VARCHAR(12), ixs_ulo VARCHAR(12), s_npj_na_vstup SMALLINT, s_priloha SMALLINT, por_cislo_pri BIGINT
);
CREATE TABLE IF NOT EXISTS vas.rakctra (typ_ak SMALLINT NOT NULL PRIMARY KEY, typ_ak_txt VARCHAR(100));

-- Documents (wflspid): the columns the conversion-request list reads of its input document, its reference number (ixs_cj)
-- and its workflow owner (ixs_fun_akt, Pap approval); the icon columns the Evz lists read (priz_spis … s_fyz).
CREATE TABLE IF NOT EXISTS vas.wflspid (ixp VARCHAR(12) NOT NULL PRIMARY KEY, nazev VARCHAR(254), akt_znacka VARCHAR(50), s_ele SMALLINT, ixs_cj VARCHAR(12), ixs_fun_akt VARCHAR(12),
	typ_ag SMALLINT, rok_spo_uda SMALLINT, rok_skartace SMALLINT, uzo VARCHAR(12), priz_spis SMALLINT, stav_pis SMALLINT, s_sgn SMALLINT, s_fyz SMALLINT);
-- A document's electronic images (wflsepx → wflsixb; typ_elp 0 the image itself): type and file the lists show (016 GEkoTools.AddColumnsElObraz);
-- its extension, caption and size (017 GEle.GetFileDataByIxsUlo) and its id in the publication store (017 GElePubDocs); lengths as 056 GWflsixbDto.
CREATE TABLE IF NOT EXISTS vas.wflsepx (ixp VARCHAR(12) NOT NULL, ixb VARCHAR(12) NOT NULL, typ_elp SMALLINT, aktivita SMALLINT);
CREATE TABLE IF NOT EXISTS vas.wflsixb (ixb VARCHAR(12) NOT NULL PRIMARY KEY, typ_soub VARCHAR(10), soubor VARCHAR(254), aktivita SMALLINT, ixs_ulo VARCHAR(12), typ_zip SMALLINT,
    soubor_pri VARCHAR(50), popis VARCHAR(50), velikost BIGINT, id_dms VARCHAR(254));
-- Signature verification history of files not stored in the records (057 GUnsavedFilesSignatureVerificationHistoryService).
CREATE TABLE IF NOT EXISTS vas.wflhsop (
    por_cislo_hver INTEGER NOT NULL PRIMARY KEY, por_cislo_hver_nad INTEGER,
    ixs_ulo VARCHAR(12) NOT NULL, dat_zmena DATETIME NOT NULL, zmenu_prov VARCHAR(12) NOT NULL,
    soubor_orig_hash VARCHAR(254) NOT NULL, soubor_podp_hash VARCHAR(254) NOT NULL, ixs_cer VARCHAR(12) NOT NULL,
    dat_podpisu DATETIME NOT NULL, dat_over_k DATETIME, dat_over_k_typ SMALLINT NOT NULL, typ_sgn SMALLINT NOT NULL,
    priz_verif SMALLINT NOT NULL, stav_verif SMALLINT NOT NULL, hu_sajn SMALLINT NOT NULL, poznamka VARCHAR(254),
    poznamka2 VARCHAR(254), priz_crl_akt SMALLINT NOT NULL, ixb_crl VARCHAR(12), id_crl VARCHAR(100), dat_crl DATETIME,
    id_crl_in VARCHAR(100), dat_crl_in DATETIME, dat_ocsp DATETIME, dat_ocsp_in DATETIME, zpus_over SMALLINT NOT NULL,
    over_plugin SMALLINT NOT NULL, ixb_prot VARCHAR(12), stav_ltv SMALLINT NOT NULL, typ_ltv SMALLINT NOT NULL,
    podp_standard VARCHAR(50), ixb_prot_uziv VARCHAR(12), prot_id VARCHAR(60), aktivita SMALLINT NOT NULL
);

-- Approval roles' functions: per role type and role (wflvsrf) and a role's own functions (wflvsfu), as 010 GGinsfun's
-- Wflvsrf*/OptionalSrFilterIxsSro filters join them (057 GFinancniKontrolaService, GZverejneniSmluvService).
CREATE TABLE IF NOT EXISTS vas.wflvsrf (ixs_fun VARCHAR(12) NOT NULL, ixs_ssa VARCHAR(12), ixs_sro VARCHAR(12), dat_od DATE, dat_do DATE,
    aktivita SMALLINT, dat_zmena TIMESTAMP, zmenu_prov VARCHAR(12));
CREATE TABLE IF NOT EXISTS vas.wflvsfu (ixs_fun VARCHAR(12) NOT NULL, ixs_sro VARCHAR(12), priorita SMALLINT, dat_od DATE, dat_do DATE,
    aktivita SMALLINT, dat_zmena TIMESTAMP, zmenu_prov VARCHAR(12));

-- Official-board postings of a document (wfldude), their states (wflcude), boards (wflsulz) and board categories (wfldulz):
-- 057 GZverejneniSmluv's list of postings made outside the publication module.
CREATE TABLE IF NOT EXISTS vas.wfldude (ixs_ulo VARCHAR(12) NOT NULL, por_cislo INTEGER NOT NULL, ixp VARCHAR(12), dat_od DATE, dat_do DATE,
    s_ude SMALLINT, ixs_ulz VARCHAR(12), ktg_dms VARCHAR(20), nazev VARCHAR(254), popis VARCHAR(254), ixs_zmp_ozn VARCHAR(12),
    ixs_zmp_schval VARCHAR(12), aktivita SMALLINT);
CREATE TABLE IF NOT EXISTS vas.wflcude (s_ude SMALLINT NOT NULL PRIMARY KEY, s_ude_txt VARCHAR(100));
CREATE TABLE IF NOT EXISTS vas.wflsulz (ixs_ulz VARCHAR(12) NOT NULL PRIMARY KEY, nazev VARCHAR(100));
CREATE TABLE IF NOT EXISTS vas.wfldulz (ixs_ulz VARCHAR(12) NOT NULL, ktg_dms VARCHAR(20) NOT NULL, nazev VARCHAR(100));
-- Document index (wflsixp) and reference numbers (wflsdcj): a document's detail read (057 GWflspidService, GCisloJednaciService).
CREATE TABLE IF NOT EXISTS vas.wflsixp (ixp VARCHAR(12) NOT NULL PRIMARY KEY, lic VARCHAR(12), status_pis SMALLINT);
CREATE TABLE IF NOT EXISTS vas.wflsdcj (ixs_cj VARCHAR(12) NOT NULL PRIMARY KEY, sslden VARCHAR(12), rok SMALLINT, por_cislo INTEGER, cj VARCHAR(50),
  ixp_init VARCHAR(12), ixp_vyriz VARCHAR(12), dat_evid DATETIME, dat_zmena_ixp_vyri DATETIME, dat_vyriz_do DATE, stav_cj SMALLINT, dat_do DATETIME,
  nazev VARCHAR(254), ixs_zmp_vyriz VARCHAR(12), priz_akt_init SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12), s_po_term SMALLINT,
  ixp_spis VARCHAR(12), zp_vyriz VARCHAR(12), cj_ext VARCHAR(50));
-- A user's note on a document (057 GDetWflspid.UpdatePoznamkaWfldpzn).
CREATE TABLE IF NOT EXISTS vas.wfldpzn (ixp VARCHAR(12) NOT NULL, ixs VARCHAR(12) NOT NULL, poznamka VARCHAR(254), dat_zmena DATETIME, zmenu_prov VARCHAR(12),
  PRIMARY KEY (ixp, ixs));
-- Controls and approval processes of a document (wflvdfk: document ixp, its source ixp_zdroj, year, line radek_dfk; aktivita 300
-- planned, 100 active, 500 cancelled, 600 ended): 016 GEkoSchvalovaciProcesService, 057 GFinancniKontrolaService.
CREATE TABLE IF NOT EXISTS vas.wflvdfk (ixp VARCHAR(12) NOT NULL, ixp_zdroj VARCHAR(12) NOT NULL, rok SMALLINT, radek_dfk INTEGER NOT NULL,
  ixs_spd VARCHAR(12), krg_rsp SMALLINT, ixs_fun_po VARCHAR(12), popis_dfk_po VARCHAR(254), ixs_fun_sr VARCHAR(12), popis_dfk_sr VARCHAR(254),
  ixs_fun_hu VARCHAR(12), popis_dfk_hu VARCHAR(254), dat_ukon DATETIME, ixp_zdroj_prim VARCHAR(12), aktivita SMALLINT, dat_zmena DATETIME,
  zmenu_prov VARCHAR(12), PRIMARY KEY (ixp, ixp_zdroj, radek_dfk));
-- Reasons a stored file was released (typ_duv_del, columns as 030 GWflctddDto): the text the deleted-file lists show
-- (043 GAkceVeSpisovne.GetDeletedFiles, 057 GWflCommon.GetSelectFieldTypDuvDelTxt, 017 GEle).
CREATE TABLE IF NOT EXISTS vas.wflctdd (typ_duv_del SMALLINT NOT NULL PRIMARY KEY, typ_duv_del_txt VARCHAR(50), k_v SMALLINT, k_s VARCHAR(15),
  aktivita SMALLINT, k_xml VARCHAR(254), typ_duv_del_rsx INTEGER);
