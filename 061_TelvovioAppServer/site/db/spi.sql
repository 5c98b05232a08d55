-- Spi module (042/043): the storage places (úložná místa) that 043's GUloznaMista and GUlozneMistoService read, in the
-- schema "vas" (on SQLite an attached database named vas). Columns as 043's SQL names them; aktivita 100 active, 500 not.
CREATE TABLE vas.spisulm (ixs_ulm VARCHAR(12) NOT NULL PRIMARY KEY, ixs_ulm_nad VARCHAR(12), ixs_ulm_nad_2 VARCHAR(12), ixs_ulm_nad_3 VARCHAR(12),
	ixs_ulm_nad_4 VARCHAR(12), ixs_ulm_nad_5 VARCHAR(12), budova_kod VARCHAR(8), segment_kod VARCHAR(8), mistnost_kod VARCHAR(8), kod_tyu SMALLINT,
	ixs_spi VARCHAR(12), popis VARCHAR(50), uroven INTEGER, uroven_pod INTEGER, aktivita SMALLINT, dat_zmena DATETIME,
	-- also named by 043 GDetSpisulm, GUloznaMista, GUlozneMistoService; 057 GWflSearch
	priz_nad SMALLINT, paprsek VARCHAR(20), police VARCHAR(20), bm DECIMAL(15,2), kubatura DECIMAL(15,2),
	nosnost DECIMAL(15,2), vlhkost DECIMAL(15,2), bm_plne DECIMAL(15,2), kubatura_plne DECIMAL(15,2),
	ixs_fun VARCHAR(12), zmenu_prov VARCHAR(12), nosnost_plne DECIMAL(15,2), bm_c DECIMAL(15,2),
	kubatura_c DECIMAL(15,2), nosnost_c DECIMAL(15,2), bm_plne_c DECIMAL(15,2), kubatura_plne_c DECIMAL(15,2),
	nosnost_plne_c DECIMAL(15,2), bm_p DECIMAL(15,2), kubatura_p DECIMAL(15,2), nosnost_p DECIMAL(15,2),
	bm_plne_p DECIMAL(15,2), kubatura_plne_p DECIMAL(15,2), nosnost_plne_p DECIMAL(15,2), ico VARCHAR(10)
);
-- The record taken into the records office, as 043's GPisemnostNeevidovanaService lists it (priz_neevid 1: a record kept
-- outside the register); spidesa.sql's spivzup (IF NOT EXISTS) is the same table with the archive columns only.
CREATE TABLE IF NOT EXISTS vas.spivzup (ixp VARCHAR(12) NOT NULL PRIMARY KEY, ixs_zup VARCHAR(12), priz_spis SMALLINT, ixp_spis VARCHAR(12),
	stav_sul SMALLINT, priz_vyp SMALLINT, priz_skn SMALLINT, spis_pl VARCHAR(20), spis_znak VARCHAR(20), skar_znak VARCHAR(2), skar_lhuta SMALLINT,
	nazev VARCHAR(254), akt_znacka VARCHAR(50), ixs_su_od VARCHAR(12), ixs_spi VARCHAR(12), ixs_fun VARCHAR(12), dat_vyriz DATE, dat_pod DATETIME,
	-- the upper-case search forms of the record's number and file mark that GPisemnostNeevidovanaService's global fulltext
	-- compares with the upper-cased text (filter ids FulltextCislo/FulltextSpisovyZnak name the columns)
	FulltextCislo VARCHAR(50) GENERATED ALWAYS AS (UPPER(akt_znacka)), FulltextSpisovyZnak VARCHAR(20) GENERATED ALWAYS AS (UPPER(spis_znak)),
	dat_skartace DATETIME, dat_prij_spi DATETIME, dat_zmena DATETIME, zmenu_prov VARCHAR(12), poz_skar VARCHAR(254), dat_uzav DATE,
	status_pis SMALLINT, obsah_text VARCHAR(254), ixs_zmp_od VARCHAR(12), s_ele SMALLINT, s_fyz SMALLINT, ixb_neevid VARCHAR(12),
	priz_neevid SMALLINT, stav_ext_spi SMALLINT, id_ext_spi VARCHAR(50),
	ixb_sip VARCHAR(12), rok_skartace SMALLINT, priz_zup SMALLINT, typ_duv_del SMALLINT,
	-- also named by 043 G.Spi.Server.GInfoSouhrn, GAkceVeSpisovne, GBalikListsService, GDetSpivzup
	s_uzav SMALLINT, id_ext_arch VARCHAR(50), stav_ext_arch SMALLINT, skar_lhuta_spra SMALLINT, rok_kon_spu SMALLINT,
	stav_k_f SMALLINT, k_v SMALLINT, ixp_tss VARCHAR(12), priz_pos_na SMALLINT, typ_spis SMALLINT
);
-- Boxes (spisové uzly/balíky) as 043's GBalikListsService and GSpiServerBase.GetSelectBuilderBaliku read them, with the
-- code lists of their kind (spictyz) and state (spicsul) and the box's mark in an office (spivbal).
CREATE TABLE vas.spiszup (ixs_zup VARCHAR(12) NOT NULL PRIMARY KEY, ixs_ulm VARCHAR(12), ixs_zup_nad VARCHAR(12), priz_nad SMALLINT,
	stav_sul SMALLINT, priz_vyp SMALLINT, priz_skn SMALLINT, spis_pl VARCHAR(20), spis_znak VARCHAR(20), skar_znak VARCHAR(2),
	skar_lhuta SMALLINT, skar_lhuta_spra SMALLINT, nazev VARCHAR(254), popis VARCHAR(254), kod_tyz SMALLINT, rok_skartace SMALLINT,
	rok_od SMALLINT, rok_do SMALLINT, bm INTEGER, bm_pos INTEGER, pocet_pis INTEGER, pocet_j INTEGER, poc_krabic INTEGER,
	ixs_zmp_od VARCHAR(12), ixs_spi_do VARCHAR(12), ixs_fun_do VARCHAR(12), ixs_spi_akt VARCHAR(12), ixs_fun_akt VARCHAR(12),
	dat_skartace DATETIME, dat_vzniku DATETIME, dat_uloz_spi DATETIME, dat_zmena DATETIME, s_fyz SMALLINT, s_ele SMALLINT,
	poznamka VARCHAR(254), ixb_aip VARCHAR(12),
	-- also named by 043 GDetailBaliku, GDigitalniSpisovna, GKPredaniLists, GSpiszup
	rok_predani_spra SMALLINT, kubatura DECIMAL(15,2), umisteni VARCHAR(254), ixs_su_od VARCHAR(12),
	dat_prij_spi DATETIME, zmenu_prov VARCHAR(12), poz_skar VARCHAR(254), vaha DECIMAL(15,2), police VARCHAR(20),
	paprsek VARCHAR(20), priz_rok_prep SMALLINT, priz_rok_sk_pre SMALLINT, pocet_listu INTEGER, pocet_j_fyz INTEGER,
	pocet_pis_fyz INTEGER, priz_poc_prep SMALLINT, priz_skzn_prep SMALLINT, priz_trans_log SMALLINT, ixs_lpc VARCHAR(12)
);
CREATE TABLE vas.spivbal (ixs_zup VARCHAR(12) NOT NULL, ixs_spi VARCHAR(12) NOT NULL, znacka_zup VARCHAR(50),
    -- also named by 043 GArchivniKnihaLists, GKUlozeniLists, GSpiHledani, GVypujcniListekDet
    dat_zmena DATETIME, por_cislo INTEGER, rok SMALLINT, stav_spi SMALLINT,
    PRIMARY KEY (ixs_zup, ixs_spi));
CREATE TABLE vas.spictyz (kod_tyz SMALLINT NOT NULL PRIMARY KEY, kod_tyz_txt VARCHAR(100), aktivita SMALLINT,
    -- also named by 010 GSpictyz
    k_v SMALLINT
);
CREATE TABLE vas.spicsul (stav_sul SMALLINT NOT NULL PRIMARY KEY, stav_sul_txt VARCHAR(100));
-- The user's parameters (027 GUserSettings), where the records office the user works in is kept (057 AktualniSpisovna).
CREATE TABLE IF NOT EXISTS vas.ginnuna (ixs_ref VARCHAR(12), faze VARCHAR(8), ixs_una VARCHAR(12), klic VARCHAR(200), hodnota VARCHAR(254));
-- The filing plan's signs whose names the lists show (also in adm.sql).
CREATE TABLE IF NOT EXISTS vas.sslsspz (
    spis_pl VARCHAR(5) NOT NULL, spis_znak VARCHAR(50) NOT NULL, spis_znak_nad VARCHAR(50), spis_znak_norm VARCHAR(100),
    cs2_spis_znak VARCHAR(100), nazev VARCHAR(100), aktivita SMALLINT, ixs_skr VARCHAR(12),
    -- also named by 005 GAdmDataListFactory, GSslsspz; 043 GSpiServerBase, GdokSpisListsService
    ixs_szn VARCHAR(12), dat_zmena DATETIME, zmenu_prov VARCHAR(12), priz_zded SMALLINT, priz_trvskar SMALLINT,
    spis_pl_ext VARCHAR(50),
    PRIMARY KEY (spis_pl, spis_znak)
);
-- The session's disposal proposal (skartační návrh) as the database's procedures prepare it (one row per box, or per
-- record of a box, and session log_por_cislo), which 043's GSkartNavrhyLists lists; the records offices' marks (spisspi).
CREATE TABLE vas.spitska (log_por_cislo INTEGER NOT NULL, ixs_zup VARCHAR(12) NOT NULL, ixp VARCHAR(12), ixs_ulm VARCHAR(12),
	pocet_pis INTEGER, pocet_j INTEGER, stav_sul SMALLINT, kod_tyz SMALLINT, spis_pl VARCHAR(20), spis_znak VARCHAR(20),
	skar_znak VARCHAR(2), skar_lhuta SMALLINT, nazev VARCHAR(254), popis VARCHAR(254), rok_skartace SMALLINT, bm INTEGER,
	bm_pos INTEGER, umisteni VARCHAR(254), ixs_zmp_od VARCHAR(12), ixs_su_od VARCHAR(12), ixs_spi_do VARCHAR(12),
	ixs_fun_do VARCHAR(12), ixs_spi_akt VARCHAR(12), ixs_fun_akt VARCHAR(12), dat_skartace DATETIME, dat_vzniku DATETIME,
	dat_uloz_spi DATETIME, dat_zmena DATETIME, por_cislo INTEGER, poz_skar VARCHAR(254), priz_pos_na SMALLINT, m_tisk SMALLINT,
	m_vyber SMALLINT, puv_skar_znak VARCHAR(2), m_err SMALLINT);
CREATE TABLE vas.spisspi (ixs_spi VARCHAR(12) NOT NULL PRIMARY KEY, zkratka VARCHAR(20),
    -- also named by 005 GAdmDataListFactory, GAdmDataListFactory_seznam_spivspi_full, GGinsfun, GGinsmis
    nazev VARCHAR(100), ixs_su VARCHAR(12), typ_spi SMALLINT, poznamka VARCHAR(254), aktivita SMALLINT,
    dat_zmena DATETIME, zmenu_prov VARCHAR(12), format_zn_zup VARCHAR(254), format_zn_vyl VARCHAR(254),
    ixs_isu VARCHAR(12)
);
-- Stored files taken out of the records office to be deleted (one row per stored file ixs_ulo; priz_del_ulo 0 to delete, 1
-- being deleted, 2 deleted: 042 SpicdeuEnum; txt_err the last failure): 043 GAkceVeSpisovne (GetDeletedFiles, GetFilesToDelete,
-- SmazFilesDleSpitdel, OznacSouborJakoSmazany); no code here enters its rows.
CREATE TABLE vas.spitdel (ixs_ulo VARCHAR(12) NOT NULL PRIMARY KEY, log_por_cislo INTEGER, priz_del_ulo SMALLINT, typ_duv_del SMALLINT,
	typ_ag_del SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12), txt_err VARCHAR(254),
	-- also named by 043 GAkceVeSpisovne
	aktivita SMALLINT, dat_del DATETIME
);

-- Tables that the SQL of the module's server classes names besides those above: plain tables, columns as
-- the SQL names them, types as the code's DataSets and DTOs read them; each line names the classes that use it.

-- 043 GSkartNavrhyLists
CREATE TABLE vas.spicpos (priz_pos_na_txt VARCHAR(100), priz_pos_na SMALLINT, priz_pos_na_rsx VARCHAR(254));
-- 043 GSkartNavrhyLists; 057 GSip
CREATE TABLE vas.spicsex (stav_ext_txt VARCHAR(50), stav_ext SMALLINT, stav_ext_rsx VARCHAR(254));
-- 043 GVypujckyListService, GVypujcniListekService
CREATE TABLE vas.spicvyp (priz_vyp_txt VARCHAR(50), priz_vyp SMALLINT);
-- 043 GSpiddav
CREATE TABLE vas.spiddav (ixs_ext CHAR(12), por_cislo_d INTEGER, por_cislo INTEGER, nazev VARCHAR(100),
    id_dms VARCHAR(254), id_sip_ext VARCHAR(254), ixb_sip VARCHAR(12), stav_sip VARCHAR(254), dat_zmena DATETIME,
    zmenu_prov VARCHAR(12), velikost BIGINT, soubor_h VARCHAR(254), alg_h VARCHAR(100), dms_id VARCHAR(254));
-- 043 GDetailBaliku, GDigitSpiLists
CREATE TABLE vas.spihbal (ixs_zup VARCHAR(12), kod_tya SMALLINT, hist_text VARCHAR(254), dat_zmena DATETIME,
    zmenu_prov VARCHAR(12), ixp VARCHAR(12), aktivita SMALLINT, ixb VARCHAR(12));
-- 043 GSpihkab
CREATE TABLE vas.spihkab (ser_cislo INTEGER, ixb_aip VARCHAR(12), ixs_zup VARCHAR(12), typ_konf SMALLINT,
    typ_konf_txt VARCHAR(254), typ_kont SMALLINT, typ_kont_txt VARCHAR(254), konflikt1 VARCHAR(254),
    konflikt2 VARCHAR(254), konflikt3 VARCHAR(254), konflikt4 VARCHAR(254), pozice_chyby VARCHAR(254),
    dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 043 GSpiServerBase
CREATE TABLE vas.spirixp (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
-- 043 GUloznaMista
CREATE TABLE vas.spirulm (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
-- 043 GDetailBaliku
CREATE TABLE vas.spirzup (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
-- 043 GDigitalniSpisovna, GSpiszup
CREATE TABLE vas.spiscas (ixs_zup_cas VARCHAR(12), ixs_cer VARCHAR(12), ixs_cer_c VARCHAR(12), dat_sign DATETIME,
    dat_platnost_do DATETIME, dat_zmena DATETIME, zmenu_prov VARCHAR(12), ixs_tre VARCHAR(12), ixs_spi VARCHAR(12));
-- 043 GDigitalniSpisovna, GSpisdav
CREATE TABLE vas.spisdav (por_cislo_d INTEGER, ixs_ext CHAR(12), stav_dav SMALLINT, aktivita SMALLINT,
    dat_zmena DATETIME, zmenu_prov VARCHAR(12), ixs_tre VARCHAR(12));
-- 043 GSpisska
CREATE TABLE vas.spisdel (ixs_del VARCHAR(12), ixs_spi VARCHAR(12), nazev VARCHAR(100), ixs_esu VARCHAR(12),
    aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 043 GSpiskab; 057 GWflSecurity
CREATE TABLE vas.spiskab (ixb_aip VARCHAR(12), typ_kont SMALLINT, ixs_zup VARCHAR(12), typ_konf SMALLINT,
    konflikt1 VARCHAR(254), konflikt2 VARCHAR(254), konflikt3 VARCHAR(254), konflikt4 VARCHAR(254),
    pozice_chyby VARCHAR(254), dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 043 G.Spi.Server.GInfoSouhrn, GArchivniKnihaLists, GDetailBaliku
CREATE TABLE vas.spisska (ixs_spi VARCHAR(12), aktivita SMALLINT, priz_skar SMALLINT, ixs_ska VARCHAR(12),
    priz_ske SMALLINT, nazev VARCHAR(100), skar_znak VARCHAR(2), rok_skartace SMALLINT, dat_zmena DATETIME,
    zmenu_prov VARCHAR(12));
-- 043 GSkartNavrhyLists
CREATE TABLE vas.spisskr (ixb_nda_4 VARCHAR(12), id_seznamu VARCHAR(254), id_archivu VARCHAR(254),
    id_puvodce VARCHAR(254), id_prejimky VARCHAR(254), id_skart_riz VARCHAR(254), dat_vytvoreni DATETIME,
    dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 043 G.Spi.Server.GInfoSouhrn, GVypujckyLists, GVypujcniListekDet
CREATE TABLE vas.spisvyl (ixs_spi_od VARCHAR(12), priz_vyp SMALLINT, dat_vrac DATETIME, ixs_vyl VARCHAR(12),
    znacka_vyl VARCHAR(30), por_cislo INTEGER, rok SMALLINT, ixs VARCHAR(12), priz_obj SMALLINT,
    ixs_fun_od VARCHAR(12), ixs_fun_do VARCHAR(12), ixs_esu VARCHAR(12), por_zast SMALLINT, lic_zast VARCHAR(4),
    dat_vyp DATETIME, zmenu_prov VARCHAR(12), dat_zmena DATETIME, nazev VARCHAR(100), akt_znacka VARCHAR(50),
    ixs_zmp_od VARCHAR(12), ixs_zmp_do VARCHAR(12), s_fyz SMALLINT, s_ele SMALLINT, sub_vyp_txt VARCHAR(254),
    ixb_dip VARCHAR(12));
-- 043 GKPrevzetiLists; 057 GKontrolaMetadat482
CREATE TABLE vas.spitkon (ixp VARCHAR(12), log_por_cislo INTEGER, ixs_puv VARCHAR(12), ixp_spis VARCHAR(12),
    ixs_zup VARCHAR(12), priz_obj SMALLINT, cislo_chyby INTEGER, typ_elp SMALLINT, ixs_ulo VARCHAR(12),
    ser_cislo INTEGER);
-- 043 GSpiServerBase
CREATE TABLE vas.spitpre (ixs_zup VARCHAR(12), ixs_zup_nad VARCHAR(12), priz_nad SMALLINT, pocet_pis INTEGER,
    pocet_j INTEGER, stav_sul SMALLINT, priz_vyp SMALLINT, priz_skn SMALLINT, kod_tyz SMALLINT, spis_pl VARCHAR(5),
    spis_znak VARCHAR(20), skar_znak VARCHAR(2), skar_lhuta SMALLINT, nazev VARCHAR(100), popis VARCHAR(254),
    rok_skartace SMALLINT, bm DECIMAL(15,2), bm_pos DECIMAL(15,2), ixs_zmp_od VARCHAR(12), ixs_spi_do VARCHAR(12),
    ixs_fun_do VARCHAR(12), ixs_spi_akt VARCHAR(12), ixs_fun_akt VARCHAR(12), dat_skartace DATETIME,
    dat_vzniku DATETIME, dat_uloz_spi DATETIME, dat_zmena DATETIME, m_vyber SMALLINT, m_err VARCHAR(254));
-- 043 GSkartNavrhyLists
CREATE TABLE vas.spitske (ixs_zup VARCHAR(12), ixp VARCHAR(12), ixs_ulm_z VARCHAR(12), popis_z VARCHAR(100),
    pocet_pis_z INTEGER, poc_krabic_z INTEGER, pocet_j_z INTEGER, stav_sul SMALLINT, spis_pl VARCHAR(5),
    spis_znak VARCHAR(20), skar_znak VARCHAR(2), spz_nazev VARCHAR(100), skar_lhuta SMALLINT, nazev VARCHAR(100),
    nazev_z VARCHAR(100), rok_skartace SMALLINT, ixs_zmp_od VARCHAR(12), dat_zmena DATETIME, dat_prij_spi DATETIME,
    dat_uzav TIMESTAMP, por_cislo INTEGER, dat_vzniku_z DATETIME, priz_pos_na SMALLINT, poz_skar VARCHAR(254),
    poznamka_z VARCHAR(50), typ_ag SMALLINT, priz_neevid SMALLINT, typ_spis SMALLINT, priz_spis SMALLINT,
    s_fyz SMALLINT, s_ele SMALLINT, ixb_sip VARCHAR(12), id_ext_arch VARCHAR(50), stav_ext_arch SMALLINT,
    od_txt VARCHAR(254), su_od_txt VARCHAR(25), fun_akt VARCHAR(254), su_od_txt_t VARCHAR(100),
    stav_ext_txt VARCHAR(50), znacka_zup VARCHAR(50), log_por_cislo INTEGER, ikc BIGINT);
-- 043 GAkceVeSpisovne, GKPrevzetiLists
CREATE TABLE vas.spitspi (log_por_cislo INTEGER, ixp VARCHAR(12), priz_spis SMALLINT, nazev VARCHAR(100),
    ixs_typ VARCHAR(12), akt_znacka VARCHAR(50), dat_pod DATETIME, dat_uzav TIMESTAMP, spis_pl VARCHAR(5),
    spis_znak VARCHAR(20), skar_znak VARCHAR(2), skar_lhuta SMALLINT, nazev_typ VARCHAR(254), s_vyriz SMALLINT,
    s_uzav SMALLINT, s_fyz SMALLINT, s_ele SMALLINT, typ_ag SMALLINT, typ_ag_txt VARCHAR(100), priz_cj SMALLINT,
    s_prij SMALLINT, stav_pis SMALLINT, puvod SMALLINT, typ_spis SMALLINT, dat_vyriz DATE, ixs_su_akt VARCHAR(12),
    ixs_fun_akt VARCHAR(12), vlastnik VARCHAR(50), info_ikon_add SMALLINT, nazev_vsk VARCHAR(254), dat_zmena DATETIME,
    m_vyber SMALLINT, m_err VARCHAR(254), souvisejici VARCHAR(254), rok_skartace SMALLINT, ixs_vsk VARCHAR(12));
-- 043 GKUlozeniLists
CREATE TABLE vas.spitzup (log_por_cislo INTEGER, ixs_zup VARCHAR(12), ixs_spi_akt VARCHAR(12), pocet_pis INTEGER,
    pocet_j INTEGER, stav_sul SMALLINT, priz_vyp SMALLINT, priz_skn SMALLINT, kod_tyz SMALLINT, skar_znak VARCHAR(2),
    skar_lhuta SMALLINT, nazev VARCHAR(100), popis VARCHAR(254), ixs_zmp_od VARCHAR(12), ixs_fun_akt VARCHAR(12),
    rok_skartace SMALLINT, bm DECIMAL(15,2), dat_vzniku DATETIME, dat_prij_spi DATETIME, dat_zmena DATETIME,
    m_vyber SMALLINT, m_err VARCHAR(254));
-- 043 GDigitalniSpisovna, GSpiszup
CREATE TABLE vas.spivcas (ixs_zup_cas VARCHAR(12), ixs_zup VARCHAR(12), dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 043 GKeSmazaniPoSkartRizeniService, GSpisska
CREATE TABLE vas.spivdel (ixs_del VARCHAR(12), ixp VARCHAR(12));
-- 043 GArchivniKnihaLists, GDetailBaliku, GKeSmazaniPoSkartRizeniService
CREATE TABLE vas.spivska (ixs_zup VARCHAR(12), ixs_ska VARCHAR(12));
-- 043 GSkartNavrhyLists
CREATE TABLE vas.spivske (ixp VARCHAR(12), ixs_ska VARCHAR(12));
-- 043 GNeaktivniDokSpisService
CREATE TABLE vas.sslddil (ixp_dil VARCHAR(12), ixp_spis VARCHAR(12), aktivita SMALLINT);
-- 043 GNeaktivniDokSpisService; 057 GWflvpis
CREATE TABLE vas.ukospid (ktg_typ SMALLINT, stav_uko SMALLINT, ixp_uko VARCHAR(12), nazev VARCHAR(100),
    ixp_src VARCHAR(12));
-- 043 GNeaktivniDokSpisService; 057 GWflLists
CREATE TABLE vas.wflszne (duvod VARCHAR(254), ixp VARCHAR(12), zmenu_prov VARCHAR(12));
