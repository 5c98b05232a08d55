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
    correlation_id VARCHAR(254), business_id VARCHAR(254), reference_id VARCHAR(254), message_type VARCHAR(254),
    -- also named by 057 GWflLists
    original VARCHAR(254)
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
    ixb VARCHAR(12), ixs_ulo VARCHAR(12), s_npj_na_vstup SMALLINT, s_priloha SMALLINT, por_cislo_pri BIGINT,
    -- also named by 057 GDetRakspid, GRakZudManipulation, Telvovio.Wfl.Server.GDetZadostiOKonverzi
    cis_kon VARCHAR(50), dat_kon DATETIME, oznaceni_vstupu VARCHAR(254), ixs_zmp_kon VARCHAR(12),
    dat_sepsani DATETIME, c_popl DECIMAL(15,2), cis_dok_popl VARCHAR(50), ixp_dok_popl VARCHAR(12),
    s_bez_popl SMALLINT, duv_osv_popl VARCHAR(254), s_shoda SMALLINT, pocet_listu INTEGER, s_vodoznak SMALLINT,
    s_relief_tisk SMALLINT, s_emboss SMALLINT, s_sucha_pecet SMALLINT, s_relief_razba SMALLINT,
    s_opt_var_prv SMALLINT, s_jine SMALLINT, popis_ochrany VARCHAR(254), dat_dolozky DATETIME, s_el_sign SMALLINT,
    cis_cert_sign VARCHAR(254), s_el_zn SMALLINT, cis_cert_zn VARCHAR(254), vydavatel_cert VARCHAR(254),
    dat_kv_raz DATETIME, cislo_raz VARCHAR(254), vydavatel_raz VARCHAR(254), nazev_pdf_dz VARCHAR(254),
    s_dorucenka SMALLINT, poznamka VARCHAR(254), pocet_chyb_pok SMALLINT, chyba_txt VARCHAR(254)
);
CREATE TABLE IF NOT EXISTS vas.rakctra (typ_ak SMALLINT NOT NULL PRIMARY KEY, typ_ak_txt VARCHAR(100));

-- Documents (wflspid): the columns the conversion-request list reads of its input document, its reference number (ixs_cj)
-- and its workflow owner (ixs_fun_akt, Pap approval); the icon columns the Evz lists read (priz_spis … s_fyz).
CREATE TABLE IF NOT EXISTS vas.wflspid (ixp VARCHAR(12) NOT NULL PRIMARY KEY, nazev VARCHAR(254), akt_znacka VARCHAR(50), s_ele SMALLINT, ixs_cj VARCHAR(12), ixs_fun_akt VARCHAR(12),
	typ_ag SMALLINT, rok_spo_uda SMALLINT, rok_skartace SMALLINT, uzo VARCHAR(12), priz_spis SMALLINT, stav_pis SMALLINT, s_sgn SMALLINT, s_fyz SMALLINT,
	-- also named by 005 GGinsvsk, GSslsspz, GSslstyp; 010 GSslstyp
	ixs_vsk VARCHAR(12), spis_pl VARCHAR(5), spis_znak VARCHAR(20), ixs_typ VARCHAR(12), ixs_ssa VARCHAR(12),
	dat_pod DATETIME, lic VARCHAR(4), ixs_su_akt VARCHAR(12), ktg_typ SMALLINT, dat_zmena DATETIME,
	zmenu_prov VARCHAR(12), ixp_nab VARCHAR(12), s_ssl SMALLINT, ixp_top VARCHAR(12), ixp_spis VARCHAR(12),
	klic_slova VARCHAR(254), wfl_pristup SMALLINT, umisteni VARCHAR(254), priz_cj SMALLINT, s_prij SMALLINT,
	puvod SMALLINT, typ_spis SMALLINT, misto_vzniku VARCHAR(100), stav_dist SMALLINT, st_utaj_id SMALLINT,
	s_schval SMALLINT, barcode VARCHAR(254), dat_vyriz DATE, cj VARCHAR(50), ixs_ext CHAR(12), cs_akt_znacka VARCHAR(50),
	priz_view_ssl SMALLINT, s_uloz SMALLINT, dat_uloz DATETIME, s_odes SMALLINT, ixs_su_wfl VARCHAR(12),
	ixs_fun_wfl VARCHAR(12), dat_mpd0 DATETIME, skar_znak VARCHAR(2), skar_lhuta SMALLINT, poc_listu VARCHAR(4),
	poc_stran INTEGER, poc_kop INTEGER, poc_priloh INTEGER, poc_l_priloh VARCHAR(5), ixs_spu CHAR(12), ixs_skr CHAR(12),
	ixp_spis_prir VARCHAR(12), dat_prenosu DATETIME, ext_akt_znacka VARCHAR(254)
);
-- A document's electronic images (wflsepx → wflsixb; typ_elp 0 the image itself): type and file the lists show (016 GEkoTools.AddColumnsElObraz);
-- its extension, caption and size (017 GEle.GetFileDataByIxsUlo) and its id in the publication store (017 GElePubDocs); lengths as 056 GWflsixbDto.
CREATE TABLE IF NOT EXISTS vas.wflsepx (ixp VARCHAR(12) NOT NULL, ixb VARCHAR(12) NOT NULL, typ_elp SMALLINT, aktivita SMALLINT,
    -- also named by 017 GEle; 019 GEvzspidAllElDokService; 043 GAkceVeSpisovne; 057 GDetWflspid
    priz_ro SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12), popis VARCHAR(254), s_sgn SMALLINT,
    priz_epk SMALLINT, stav_epx_zve SMALLINT, stav_ann SMALLINT, ixs_dpo VARCHAR(12), kov_typ_soub VARCHAR(25),
    s_schval SMALLINT, ixb_nad_ann VARCHAR(12), ixs_ulo_nad_ann VARCHAR(12)
);
CREATE TABLE IF NOT EXISTS vas.wflsixb (ixb VARCHAR(12) NOT NULL PRIMARY KEY, typ_soub VARCHAR(10), soubor VARCHAR(254), aktivita SMALLINT, ixs_ulo VARCHAR(12), typ_zip SMALLINT,
    soubor_pri VARCHAR(50), popis VARCHAR(50), velikost BIGINT, id_dms VARCHAR(254),
    -- also named by 017 GDataLoader, GEle, GEleSouborSvc; 019 GEvzspidAllElDokService
    dat_zmena DATETIME, zmenu_prov VARCHAR(12), typ_srv SMALLINT, kategorie_int VARCHAR(254),
    kategorie_exp VARCHAR(254), dat_exp DATETIME, priz_multi SMALLINT, ixb_nad VARCHAR(12), priz_elp SMALLINT,
    id_mail VARCHAR(254), ixs_cer VARCHAR(12), hu_sajn SMALLINT, priz_verif SMALLINT, popis_dms VARCHAR(254),
    priz_check SMALLINT, ixs_fun_check VARCHAR(12), ixs_ulo_elpod VARCHAR(12), dat_mpd DATETIME, pronom_id SMALLINT,
    subdir VARCHAR(254), ixs_ulo_nad VARCHAR(12), dat_check_in DATETIME, dat_check_out DATETIME,
    kov_typ_soub VARCHAR(25), soubor_h VARCHAR(254), alg_h VARCHAR(100), soubor_h2 VARCHAR(254), alg_h2 VARCHAR(100),
    priz_system SMALLINT, ixs_cer_c VARCHAR(12), priz_konv SMALLINT, stav_ltv SMALLINT, dat_max_crl DATETIME,
    dat_komplet_ltv DATETIME, priz_verif_c SMALLINT, stav_verif SMALLINT, stav_verif_c SMALLINT, hu_sajn_c SMALLINT,
    priz_plat_ver SMALLINT, priz_arch_ver SMALLINT
);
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
    ixs_zmp_schval VARCHAR(12), aktivita SMALLINT,
    -- also named by 017 GEle; 057 GUdaSoubory, GUdaVyveseniZModulu, GUdaWfldude
    soubor VARCHAR(254), dat_zmena DATETIME, zmenu_prov VARCHAR(12), poznamka VARCHAR(254), stav_ude SMALLINT,
    ixs_zve VARCHAR(12), dat_schval DATETIME, ixs_zud VARCHAR(12), stav_por SMALLINT, ixs_fun_ozn VARCHAR(12),
    cj VARCHAR(50)
);
CREATE TABLE IF NOT EXISTS vas.wflcude (s_ude SMALLINT NOT NULL PRIMARY KEY, s_ude_txt VARCHAR(100));
CREATE TABLE IF NOT EXISTS vas.wflsulz (ixs_ulz VARCHAR(12) NOT NULL PRIMARY KEY, nazev VARCHAR(100),
    -- also named by 005 GAdmDataListFactory; 010 GWflsulz; 017 GEleAdm, GEleCom
    poznamka VARCHAR(254), aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12), priz_pub SMALLINT,
    priz_ud SMALLINT, priz_vycet SMALLINT
);
CREATE TABLE IF NOT EXISTS vas.wfldulz (ixs_ulz VARCHAR(12) NOT NULL, ktg_dms VARCHAR(20) NOT NULL, nazev VARCHAR(100),
    -- also named by 010 GControlsLogica; 057 GWflEle
    ktg_dms_nad VARCHAR(254), aktivita SMALLINT
);
-- Document index (wflsixp) and reference numbers (wflsdcj): a document's detail read (057 GWflspidService, GCisloJednaciService).
CREATE TABLE IF NOT EXISTS vas.wflsixp (ixp VARCHAR(12) NOT NULL PRIMARY KEY, lic VARCHAR(12), status_pis SMALLINT,
    -- also named by 038 GPapCommon; 043 GNeaktivniDokSpisService; 057 GDetWflspid, GPoznamkovyBlok
    rok SMALLINT, stav_pis SMALLINT, dat_del DATETIME, typ_duv_del SMALLINT
);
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

-- Tables that the SQL of the module's server classes names besides those above: plain tables, columns as
-- the SQL names them, types as the code's DataSets and DTOs read them; each line names the classes that use it.

-- 057 GWflSearch
CREATE TABLE vas.agpdkat (ixs_esu VARCHAR(12), ixp VARCHAR(12), por_cislo INTEGER);
-- 057 GWflSearch
CREATE TABLE vas.agpskat (cis_katastr INTEGER, cis_par1 VARCHAR(254), cis_par2 VARCHAR(254), cis_pop VARCHAR(254),
    ulice VARCHAR(254), poznamka VARCHAR(254), cis_mc SMALLINT, cis_cam INTEGER, ixp VARCHAR(12), por_cislo INTEGER);
-- 057 GWflSearch
CREATE TABLE vas.agpspid (poznamka VARCHAR(254), ixp VARCHAR(12), typ_agp SMALLINT);
-- 057 GDotceneSubjektyService, GWflvspe; 010 GGincisr
CREATE TABLE vas.gincisr (druh_stav_r_txt VARCHAR(50), druh_stav_rizeni SMALLINT, k_v SMALLINT, k_xml VARCHAR(254),
    aktivita_isir SMALLINT);
-- 057 GApprovalProcessService, GKontrolaMetadat482, GPodpisovaKniha
CREATE TABLE vas.ginckat (ktg_typ_txt VARCHAR(50), typ_ag SMALLINT, ktg_typ SMALLINT, k_v SMALLINT, k_s VARCHAR(15),
    spis_pl VARCHAR(5), spis_znak VARCHAR(20), drd SMALLINT, priz_dd SMALLINT, priz_vaz SMALLINT,
    ofic_nazev VARCHAR(254), priz_val_esu SMALLINT, k_xml VARCHAR(254), cs_nazev VARCHAR(100), ktg_isdoc SMALLINT,
    priz_rpr SMALLINT, aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12), priz_aut_vyriz SMALLINT,
    zakon_duvod_gdpr VARCHAR(1000), ixs_zap VARCHAR(12), fuc VARCHAR(254));
-- 057 GWflDsGinsmbx
CREATE TABLE vas.ginckri (krok_inb SMALLINT, krok_inb_txt VARCHAR(254));
-- 057 GMimeTypesDz
CREATE TABLE vas.gincmim (pripona VARCHAR(254), mime_typ VARCHAR(254), aktivita SMALLINT);
-- 057 GTransakcniProtokol
CREATE TABLE vas.gincpwd (typ_akce_pwd_txt VARCHAR(254), typ_akce_pwd SMALLINT);
-- 057 GWflRizenyPristup
CREATE TABLE vas.gincrza (rezim_txt VARCHAR(254), rezim SMALLINT);
-- 057 GExpirationOfSignaturesService, GWflEle
CREATE TABLE vas.gincsgn (typ_sgn_txt VARCHAR(50), typ_sgn SMALLINT);
-- 057 GDetWflspid, GPrilohaService, GWflCommon
CREATE TABLE vas.gincstu (st_utaj_id_txt VARCHAR(50), st_utaj_id SMALLINT, rezim_nakl SMALLINT, stupen_utaj SMALLINT,
    k_v SMALLINT, aktivita SMALLINT, zkratka VARCHAR(20), st_utaj_id_rsx SMALLINT, st_utaj_id_orig SMALLINT);
-- 057 GDetWflspid, GPodpisovaKniha; 005 GAdmDataListFactory
CREATE TABLE vas.gindsfu (aktivita SMALLINT, dat_zmena DATETIME, ixs_sfu VARCHAR(12), ixs_fun VARCHAR(12),
    zmenu_prov VARCHAR(12));
-- 057 GWflDs
CREATE TABLE vas.ginhmbx (mailbox VARCHAR(100), typ_akce_mbx SMALLINT, vysl_akce_mbx VARCHAR(254), dat_zmena DATETIME);
-- 057 GTransakcniProtokol
CREATE TABLE vas.ginlhac (dat_login DATETIME, login_name VARCHAR(60), ip_adr VARCHAR(50), faze VARCHAR(8));
-- 057 GWflRizenyPristup
CREATE TABLE vas.ginliud (dat_zmena DATETIME, iud_por INTEGER, ixs_lpc VARCHAR(12), iud VARCHAR(1));
-- 057 GGinlpds
CREATE TABLE vas.ginlpds (zmenu_prov VARCHAR(12), ixs_lpc VARCHAR(12), id_ds VARCHAR(7), url_ds VARCHAR(254),
    login_ds VARCHAR(254), metoda_ws SMALLINT, stav_call_ws SMALLINT, dat_zmena DATETIME, poznamka VARCHAR(254),
    ser_cislo INTEGER);
-- 057 GElectronicSignatureBookRequestService
CREATE TABLE vas.ginltis (typ_tis SMALLINT, poznamka VARCHAR(254), dat_zmena DATETIME, ixs_fun VARCHAR(12));
-- 057 GWflspidService
CREATE TABLE vas.ginsarr (ixs_ulo VARCHAR(12), stav_vytez SMALLINT);
-- 057 GParLTVService, GParListService, GParRequestToRAKService
CREATE TABLE vas.ginsfsp (pronom_id SMALLINT, nazev VARCHAR(100), puid VARCHAR(15), verze VARCHAR(150),
    mimetype VARCHAR(254), koncovky VARCHAR(100), aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12),
    priz_arch_form SMALLINT, priz_migr_form SMALLINT, priz_povol_nda SMALLINT, konv_pdf_s_pri SMALLINT,
    povol_pri_do_pdf SMALLINT, priz_arch_mimetype SMALLINT, mimetype_arch VARCHAR(254), pronom_id_puv SMALLINT,
    pronom_id_konc SMALLINT);
-- 057 GWflDsGinsmbx
CREATE TABLE vas.ginskri (mailbox VARCHAR(100), krok_inb SMALLINT, faze_krok_inb VARCHAR(254), dat_start DATETIME,
    dat_stop TIMESTAMP, ixs_zmp_start VARCHAR(12), ixs_zmp_stop VARCHAR(12), dat_zmena DATETIME,
    zmenu_prov VARCHAR(12));
-- 057 GGintdnp, GMailDoslaPosta
CREATE TABLE vas.gintdnp (log_por_cislo INTEGER, mail_messageid VARCHAR(254), mail_from VARCHAR(254),
    mail_to VARCHAR(254), mail_from_adr VARCHAR(254), mail_to_adr VARCHAR(254), mail_subject VARCHAR(254),
    mail_postmark VARCHAR(254), mail_body VARCHAR(254), mail_att_number VARCHAR(254), mail_unread VARCHAR(254),
    mail_flags VARCHAR(254), mail_m_vyber VARCHAR(254), mail_err_txt VARCHAR(254), mail_size VARCHAR(254));
-- 057 GTransactionLogFileGenerator
CREATE TABLE vas.gintevd (var_name_txt VARCHAR(254), var_value_txt VARCHAR(254), evn_por_cislo INTEGER, radek INTEGER,
    log_por_cislo INTEGER);
-- 057 GTransactionLogFileGenerator
CREATE TABLE vas.gintevn (dat_evn DATETIME, ktg_evn INTEGER, proces_txt VARCHAR(254), sxs_subj VARCHAR(12),
    zmenu_prov VARCHAR(12), typ_subj SMALLINT, evn_por_cislo INTEGER, log_por_cislo INTEGER);
-- 057 GWflCommon
CREATE TABLE vas.gintfun (ixs_fun VARCHAR(12), log_por_cislo INTEGER);
-- 057 GElectronicSignatureBookRequestService
CREATE TABLE vas.gintini (ixs_ref VARCHAR(12), log_por_cislo INTEGER);
-- 057 GWflCommon, GWflRizenyPristup
CREATE TABLE vas.gintixs (ixs VARCHAR(12), log_por_cislo INTEGER, ix VARCHAR(3));
-- 057 GWflCommon
CREATE TABLE vas.gintpod (ixs_su VARCHAR(12), log_por_cislo INTEGER);
-- 057 GWflRizenyPristup
CREATE TABLE vas.gintrip (ixs VARCHAR(12), duvod_prist SMALLINT, uroven_prist SMALLINT, duvod_txt VARCHAR(254),
    log_por_cislo INTEGER);
-- 057 GWflEle
CREATE TABLE vas.gintvla (log_por_cislo INTEGER, vla_name VARCHAR(254), vla_value VARCHAR(254));
-- 057 GDetWflspid, GWflCommon, GWflSearch
CREATE TABLE vas.ginvvla (ixx VARCHAR(12), ixs_vla VARCHAR(12), ixs_stv VARCHAR(12), ixs_pro VARCHAR(12),
    aktivita SMALLINT, radek INTEGER, sxs VARCHAR(254), typ_obj SMALLINT, druh_vla SMALLINT, por_cislo INTEGER,
    hovla_txt VARCHAR(50), priz_posl SMALLINT, dat_zmena DATETIME);
-- 057 GDetWflspid
CREATE TABLE vas.majspid (ac VARCHAR(50), ixs_esu_ext VARCHAR(12), ixp VARCHAR(12));
-- 057 GDetWflspid
CREATE TABLE vas.matspid (ac_maj VARCHAR(254), nks VARCHAR(12), ixp VARCHAR(12));
-- 057 GDetWflspid
CREATE TABLE vas.pokspid (ac VARCHAR(50), ixs_esu VARCHAR(12), ixp VARCHAR(12));
-- 057 GDetRakspid, Telvovio.Wfl.Server.GDetZadostiOKonverzi
CREATE TABLE vas.rakrpid (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
-- 057 Telvovio.Wfl.Server.MetsDbToXml
CREATE TABLE vas.sipdsis (sip_por_cislo INTEGER, radek INTEGER, tag_name VARCHAR(254), tag_ns VARCHAR(254),
    tag_type SMALLINT, tag_value VARCHAR(254), full_path VARCHAR(254), radek_nad INTEGER);
-- 057 Telvovio.Wfl.Server.MetsDbToXml
CREATE TABLE vas.sipssia (atrib_name VARCHAR(254), atrib_ns VARCHAR(254), atrib_value VARCHAR(254),
    sip_por_cislo INTEGER, radek INTEGER);
-- 057 Telvovio.Wfl.Server.MetsDbToXml
CREATE TABLE vas.sipssin (tag_ns VARCHAR(254), full_ns VARCHAR(254), sip_por_cislo INTEGER);
-- 057 Telvovio.Wfl.Server.MetsDbToXml
CREATE TABLE vas.sipssip (sip_por_cislo INTEGER);
-- 057 GSip
CREATE TABLE vas.spihvsa (ser_cislo INTEGER, ixb VARCHAR(12), ixs_ulo VARCHAR(12), verze_sip SMALLINT,
    dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 057 GSpisgdh
CREATE TABLE vas.spisgdh (ixp VARCHAR(12), ixb_sip VARCHAR(12), id_sip_ent VARCHAR(254), dat_zmena DATETIME,
    zmenu_prov VARCHAR(12));
-- 057 GSpivdok, GWflSearch; 066 GSpisinb
CREATE TABLE vas.spivdok (ixp VARCHAR(12), id_ext VARCHAR(200), ixs_su VARCHAR(12), dat_zmena DATETIME,
    zmenu_prov VARCHAR(12));
-- 057 GSpivesu
CREATE TABLE vas.spivesu (ixs_esu VARCHAR(12), id_ext VARCHAR(200), ixs_su VARCHAR(12), dat_zmena DATETIME,
    zmenu_prov VARCHAR(12));
-- 057 GSpivixs
CREATE TABLE vas.spivixs (ixs VARCHAR(12), id_ext VARCHAR(200), ixs_su VARCHAR(12), ix VARCHAR(3), dat_zmena DATETIME,
    zmenu_prov VARCHAR(12));
-- 057 GSpivsou
CREATE TABLE vas.spivsou (ixp VARCHAR(12), id_ext VARCHAR(200), ixs_su VARCHAR(12), dat_zmena DATETIME,
    zmenu_prov VARCHAR(12));
-- 057 GSpivspl
CREATE TABLE vas.spivspl (spis_pl VARCHAR(5), id_ext VARCHAR(200), ixs_su VARCHAR(12), dat_zmena DATETIME,
    zmenu_prov VARCHAR(12));
-- 057 GSpivdil, GSpivsps, GWflSearch
CREATE TABLE vas.spivsps (ixp VARCHAR(12), id_ext VARCHAR(200), ixs_su VARCHAR(12), dat_zmena DATETIME,
    zmenu_prov VARCHAR(12));
-- 057 GSpivtsp
CREATE TABLE vas.spivtsp (ixp VARCHAR(12), id_ext VARCHAR(200), ixs_su VARCHAR(12), dat_zmena DATETIME,
    zmenu_prov VARCHAR(12));
-- 057 GSpivulo; 066 GSpisinb
CREATE TABLE vas.spivulo (ixs_ulo VARCHAR(12), id_ext VARCHAR(200), ixs_su VARCHAR(12), dat_zmena DATETIME,
    zmenu_prov VARCHAR(12));
-- 057 GSpivzmp
CREATE TABLE vas.spivzmp (ixs_zmp VARCHAR(12), id_ext VARCHAR(200), ixs_su VARCHAR(12), dat_zmena DATETIME,
    zmenu_prov VARCHAR(12));
-- 057 GWflLists
CREATE TABLE vas.ssldlhu (ixp VARCHAR(12), stav_ter SMALLINT, por_cislo INTEGER);
-- 057 GWflLists, GWflSearch
CREATE TABLE vas.ssldosp (duvod VARCHAR(254), dat_do DATE, ixp_spis VARCHAR(12), por_cislo INTEGER);
-- 057 GWflRizenyPristup
CREATE TABLE vas.ssldtyp (ixs VARCHAR(12), ix VARCHAR(3), dat_od DATE, dat_do DATE, uroven_prist SMALLINT,
    zmenu_prov VARCHAR(12), duvod_txt VARCHAR(254), ixs_typ VARCHAR(12));
-- 057 GDetWflspid, GWflvpis (the archive of sslsdcj: its columns)
CREATE TABLE vas.sslsdcjxx (ixp_spis VARCHAR(12), ixp_init VARCHAR(12), cj VARCHAR(50), sslden VARCHAR(12),
    rok SMALLINT, por_cislo INTEGER, priz_akt SMALLINT, stav_spis SMALLINT, zp_vyriz VARCHAR(15), dat_zal TIMESTAMP,
    ixp VARCHAR(12), ixp_top_slozka VARCHAR(12), ixp_prior VARCHAR(12), dat_vyriz_do DATE, dat_uzav TIMESTAMP,
    cj_ext VARCHAR(50), znacka_odes VARCHAR(254), s_zastav SMALLINT, ixp_vyriz VARCHAR(12), nazev VARCHAR(100),
    ixp_nad VARCHAR(12));
-- 057 GWflDocUlo
CREATE TABLE vas.sslsdou (ixp VARCHAR(12), umisteni VARCHAR(254), ixs_fun_zodp VARCHAR(12), umisteni_puv VARCHAR(254),
    poc_listu VARCHAR(4), poc_priloh INTEGER, aktivita SMALLINT, poznamka VARCHAR(254), dat_zmena DATETIME,
    zmenu_prov VARCHAR(12));
-- 057 GEklepWfl
CREATE TABLE vas.sslsekl (ixp_doc VARCHAR(12), ixp_sber_pripo VARCHAR(12));
-- 057 GDetWflspid
CREATE TABLE vas.sslszme (ixs_vsk VARCHAR(12), ixs_skr CHAR(12), por_cislo INTEGER, ixp VARCHAR(12),
    nazev VARCHAR(100), poc_listu VARCHAR(4), poc_l_priloh VARCHAR(5), poc_kop INTEGER, poc_stran INTEGER,
    poc_priloh INTEGER, ixs_typ VARCHAR(12), st_utaj_id SMALLINT, typ_ag SMALLINT, skar_znak VARCHAR(2),
    skar_lhuta SMALLINT, skar_lhuta_spra SMALLINT, rok_spo_uda SMALLINT, akt_znacka VARCHAR(50),
    zmenu_prov VARCHAR(12));
-- 057 GWflDocUlo, GWflSearch
CREATE TABLE vas.sslszou (ixp VARCHAR(12), dat_od DATE, dat_do DATE, ixs_fun_zapujcil VARCHAR(12),
    ixs_fun_zodp VARCHAR(12), umisteni VARCHAR(254), poznamka VARCHAR(254));
-- 057 GWflLists
CREATE TABLE vas.ssltirp (duvod_txt VARCHAR(254), ixs VARCHAR(12), ixp VARCHAR(12), duvod_prist SMALLINT,
    log_por_cislo INTEGER);
-- 057 GDetWflspid, GSsltixp; 043 GSkartNavrhyLists
CREATE TABLE vas.ssltixp (ixp VARCHAR(12), log_por_cislo INTEGER, dat_zmena DATETIME, priz_spis SMALLINT,
    stav_pis SMALLINT, typ_ag SMALLINT, vyber SMALLINT, ucel_dist SMALLINT, ixs_fun_do VARCHAR(12), poradi SMALLINT,
    priz_view_ssl SMALLINT, uzo VARCHAR(12), priz_cj SMALLINT, ixs_cj VARCHAR(12), cj_spis VARCHAR(50),
    spis_znak VARCHAR(20), stav_pis_txt VARCHAR(50), dat_vyriz DATE, vastmp SMALLINT, err_code INTEGER,
    err_txt VARCHAR(254), dat_vyriz_cj DATE, s_init_vspis SMALLINT, s_vyriz_vspis SMALLINT, s_schval SMALLINT,
    puvod SMALLINT, ixp_spis VARCHAR(12), spis_pl VARCHAR(5), skar_znak VARCHAR(2), skar_lhuta SMALLINT);
-- 057 GSsltprd, GWflvpis; 043 GAkceVeSpisovne
CREATE TABLE vas.ssltprd (log_por_cislo INTEGER, ixp VARCHAR(12), poradi SMALLINT);
-- 057 GSsltpro, GWflLists, GWfldprj
CREATE TABLE vas.ssltpro (log_por_cislo INTEGER, ixp VARCHAR(12), lic VARCHAR(4), por_cislo INTEGER, sxs VARCHAR(254),
    zpusob_dor SMALLINT, druh_zas SMALLINT, druh_zas_zach SMALLINT, ixs_esu VARCHAR(12), lic_zast VARCHAR(4),
    por_zast SMALLINT, akt_ixs_su VARCHAR(12), nazev_start_su VARCHAR(254), nazev_akt_start VARCHAR(254),
    sxs_obal VARCHAR(25), priz_obal SMALLINT, s_orig SMALLINT, st0 VARCHAR(50), st1 VARCHAR(50), st2 VARCHAR(50),
    st3 VARCHAR(50), st4 VARCHAR(50), st5 VARCHAR(50), st6 VARCHAR(50), st7 VARCHAR(50), typ_obs_ob SMALLINT,
    poznamka VARCHAR(254), trid_vyp INTEGER, k_v SMALLINT, cj VARCHAR(50), dat_pod DATETIME, dat_zmena DATETIME,
    m_vyber SMALLINT, priz_red SMALLINT, priz_hro_sdr SMALLINT, komb_sluzeb VARCHAR(100),
    komb_sluzeb_txt VARCHAR(254), id_dorucenky VARCHAR(30), spis_zn VARCHAR(50), priz_doruc SMALLINT);
-- 057 GSsltprv, GWflLists
CREATE TABLE vas.ssltprv (druh_zas SMALLINT, pod_cislo VARCHAR(30), poplatek DECIMAL(15,2), vaha DECIMAL(15,2),
    cena DECIMAL(15,2), komb_sluzeb VARCHAR(100), priz_doruc SMALLINT, m_vyber SMALLINT, ixp VARCHAR(12),
    lic VARCHAR(4), por_cislo INTEGER, log_por_cislo INTEGER, ixs_esu VARCHAR(12), lic_zast VARCHAR(4),
    por_zast SMALLINT, sxs VARCHAR(254), vyp_cislo INTEGER, zpusob_dor SMALLINT, druh_zas_zach SMALLINT,
    id_dorucenky VARCHAR(30), stat_esu SMALLINT, stat SMALLINT, psc VARCHAR(12), start_ixs_su VARCHAR(12),
    start_ixs_fun VARCHAR(12), nazev_akt_start VARCHAR(254), nazev_akt_start_su VARCHAR(254), akt_ixs_su VARCHAR(12),
    sxs_obal VARCHAR(25), priz_obal SMALLINT, st0 VARCHAR(50), st1 VARCHAR(50), st2 VARCHAR(50), st3 VARCHAR(50),
    st4 VARCHAR(50), st5 VARCHAR(50), st6 VARCHAR(50), st7 VARCHAR(50), k_v SMALLINT, dor_sluzba VARCHAR(15),
    cj VARCHAR(50), cs_cj VARCHAR(254), spis_zn VARCHAR(50), cs_spis_zn VARCHAR(254), dat_pod DATETIME,
    dat_zmena DATETIME, pri_print SMALLINT, priz_konec SMALLINT, stranka SMALLINT, s_dor SMALLINT,
    komb_sluzeb_txt VARCHAR(254));
-- 057 GSsltprz
CREATE TABLE vas.ssltprz (log_por_cislo INTEGER, ixp VARCHAR(12), lic VARCHAR(4), por_cislo INTEGER, poradi SMALLINT);
-- 057 GDetWflspid
CREATE TABLE vas.sslvfrm (ixs_typ VARCHAR(12), ixs_frm_gform VARCHAR(12), priz_uloz_form SMALLINT, nazev VARCHAR(100),
    s_vychozi SMALLINT);
-- 057 GDetWflspid
CREATE TABLE vas.sslvfrp (ixp VARCHAR(12), ixs_frm_gform VARCHAR(12), ixb VARCHAR(12));
-- 057 GWfldprj, GWfldprj.HromadneOdeslani
CREATE TABLE vas.szrsoso (cas_odpovedi DATETIME, ico_ch VARCHAR(254));
-- 057 GDotceneSubjektyService, GWfldprj, GWflvspe
CREATE TABLE vas.szrsrob (cas_odpovedi DATETIME, aifo VARCHAR(24));
-- 057 GDotceneSubjektyService, GWfldprj, GWflvspe
CREATE TABLE vas.szrvrob (aifo VARCHAR(24), ixs_esu VARCHAR(12));
-- 057 GWflUPSRZpravy
CREATE TABLE vas.udecszv (s_zverej_txt VARCHAR(254), s_zverej SMALLINT);
-- 057 GWflUPSRZpravy
CREATE TABLE vas.uderpsk (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
-- 057 GUdaSoubory, GUdaVyveseniZModulu, GUdaWfldude
CREATE TABLE vas.udespri (ixs_ulo VARCHAR(12), por_cislo INTEGER, ixs_ulo_pri VARCHAR(12), poznamka VARCHAR(254),
    poradi SMALLINT, ixb VARCHAR(12), ser_cislo INTEGER, aktivita SMALLINT, zmenu_prov VARCHAR(12),
    priz_el_obr SMALLINT, dat_zmena DATETIME, ixs_psk VARCHAR(12));
-- 057 GWflUPSRZpravy
CREATE TABLE vas.udespsk (ixs_psk VARCHAR(12), zadost_id VARCHAR(254), dokument_id VARCHAR(254), s_zverej SMALLINT,
    message_id VARCHAR(254), correlation_id VARCHAR(254), aktivita SMALLINT, dat_zmena DATETIME,
    zmenu_prov VARCHAR(12), ixs_lpc VARCHAR(12), s_zverej_txt_orig VARCHAR(254));
-- 057 GUdaWfldude
CREATE TABLE vas.udeszud (nazev VARCHAR(100), ixs_zud VARCHAR(12));
-- 057 GWflCommon
CREATE TABLE vas.wflapip (ixp VARCHAR(12), ixs VARCHAR(12));
-- 057 GWflCommon
CREATE TABLE vas.wflapiz (ixp VARCHAR(12), ixs VARCHAR(12));
-- 057 GDetWflspid, GWflCommon, GWflSearch
CREATE TABLE vas.wflapsf (ixp VARCHAR(12), ixs_fun VARCHAR(12));
-- 057 GDetWflspid, GWflCommon, GWflLists
CREATE TABLE vas.wflapsu (ixp VARCHAR(12), ixs_su VARCHAR(12));
-- 057 GZasilkaService
CREATE TABLE vas.wflcdor (doruceni_txt VARCHAR(254), doruceni SMALLINT);
-- 057 GWflcdpr
CREATE TABLE vas.wflcdpr (duvod_pri SMALLINT, duvod_pri_txt VARCHAR(254), k_v SMALLINT, k_s VARCHAR(15),
    aktivita SMALLINT, zmenu_prov VARCHAR(12), dat_zmena DATETIME);
-- 057 GDetWflspid, GWflHp, GWfldprj
CREATE TABLE vas.wflcdrz (druh_zas_txt VARCHAR(50), druh_zas SMALLINT, k_v SMALLINT, k_s VARCHAR(15),
    aktivita SMALLINT, k_xml VARCHAR(254), druh_zas_zkr VARCHAR(5), priz_zahr SMALLINT, priz_doruc SMALLINT,
    filtr_format VARCHAR(50), povol_sl VARCHAR(100), dat_zmena DATETIME, zmenu_prov VARCHAR(12), ixs_lpc VARCHAR(12),
    druh_zas_rsx INTEGER);
-- 057 GDetWflspid, GWfldprj.HromadneOdeslani; 010 GWflcdzz
CREATE TABLE vas.wflcdzz (druh_zas_zach SMALLINT, druh_zas_zach_txt VARCHAR(50), k_v SMALLINT, aktivita SMALLINT,
    druh_zas_zach_rsx SMALLINT);
-- 057 GKontrolaMetadat482
CREATE TABLE vas.wflcerr (cislo_chyby INTEGER);
-- 057 GPrilohaService, GWflspri; 010 GWflcfor
CREATE TABLE vas.wflcfor (forma_prilohy SMALLINT, forma_prilohy_txt VARCHAR(50), k_v SMALLINT, typ_prilohy SMALLINT);
-- 057 GPrilohaElektronickaService, GPrilohaService, GWflspri
CREATE TABLE vas.wflckdp (ktg_duv_podp SMALLINT, ktg_duv_podp_txt VARCHAR(100), pri_multi SMALLINT,
    ktg_duv_podp_rsx INTEGER, k_v SMALLINT, k_s VARCHAR(15));
-- 057 GPrilohaService, GWflcktp, GWflspri
CREATE TABLE vas.wflcktp (ktg_typ_pri SMALLINT, ktg_typ_pri_txt VARCHAR(50), k_v SMALLINT, k_s VARCHAR(15),
    priz_zme_ktg SMALLINT, aktivita SMALLINT, ktg_typ_pri_rsx INTEGER, priz_plat_ver SMALLINT, priz_arch_ver SMALLINT,
    dat_zmena DATETIME, zmenu_prov VARCHAR(12), priz_ode_pri SMALLINT);
-- 057 GWflSecurity
CREATE TABLE vas.wflcopl (over_plugin_txt VARCHAR(254), over_plugin SMALLINT);
-- 057 GParLTVService
CREATE TABLE vas.wflcpad (stav_ltv_txt VARCHAR(254), stav_ltv SMALLINT);
-- 057 GWflvpis
CREATE TABLE vas.wflcpkr (priz_kriz_txt VARCHAR(100), priz_kriz SMALLINT);
-- 057 GPrilohaService, GWflspri; 010 GWflcprt
CREATE TABLE vas.wflcprt (typ_prilohy SMALLINT, typ_prilohy_txt VARCHAR(50), k_v SMALLINT);
-- 057 GApprovalProcessService, GPodpisovaKniha, GWflsspd
CREATE TABLE vas.wflcrsp (rezim_sch SMALLINT, rezim_sch_zkr VARCHAR(254), k_v SMALLINT, k_s VARCHAR(15),
    aktivita SMALLINT, rezim_sch_rsx INTEGER, rezim_sch_txt VARCHAR(254));
-- 057 GDetWflspid, GWflHp, GZasilkaService
CREATE TABLE vas.wflcsdo (s_dor SMALLINT, s_dor_txt VARCHAR(50), k_v SMALLINT);
-- 057 GWflHp, GZasilkaService
CREATE TABLE vas.wflcsdz (stav_dz_txt VARCHAR(50), stav_dz SMALLINT);
-- 057 GDetWflspid
CREATE TABLE vas.wflcsgn (s_sgn SMALLINT);
-- 057 GWflHp
CREATE TABLE vas.wflcshp (stav_hkp_txt VARCHAR(254), stav_hkp VARCHAR(254));
-- 057 GZasilkaService
CREATE TABLE vas.wflcsom (stav_om_txt VARCHAR(254), stav_om SMALLINT);
-- 057 GApprovalProcessService, GWflsspd
CREATE TABLE vas.wflcsop (s_odes_epk_txt VARCHAR(254), s_odes_epk SMALLINT, s_odes_epk_rsx VARCHAR(254));
-- 057 GDetPoznamkovyBlokPisemnosti
CREATE TABLE vas.wflcsta (stav_dist_txt VARCHAR(254), stav_dist SMALLINT);
-- 057 GFinancniKontrolaService, gfinancnikontrola; 010 GWflcstp
CREATE TABLE vas.wflcstp (stav_pis SMALLINT, stav_pis_txt VARCHAR(50), k_v SMALLINT);
-- 057 GApprovalProcessService, GElectronicSignatureBookRequestService, GFinancniKontrolaService
CREATE TABLE vas.wflcstv (stav_vyriz SMALLINT, stav_vyriz_zkr VARCHAR(3), stav_vyriz_txt VARCHAR(50), k_v SMALLINT,
    aktivita SMALLINT, stav_vyriz_rsx VARCHAR(254), stav_vyriz_eko_txt VARCHAR(254));
-- 057 GWflEle, GWflMailInfo, GWflSecurity
CREATE TABLE vas.wflcsve (stav_verif SMALLINT, stav_verif_txt VARCHAR(254), k_v SMALLINT, k_s VARCHAR(15));
-- 057 GZverejneniSmluv
CREATE TABLE vas.wflcszv (stav_zadosti_txt VARCHAR(50), stav_zadosti SMALLINT, stav_zve_txt VARCHAR(50),
    stav_zve SMALLINT);
-- 057 GDetWflspid, GWflLists, GZverejneniSmluv
CREATE TABLE vas.wflctel (typ_elp_txt VARCHAR(254), typ_elp SMALLINT, nazev VARCHAR(100), id VARCHAR(254),
    zkratka VARCHAR(20), typ_elp_rsx INTEGER);
-- 057 GApprovalProcessService, GElectronicSignatureBookRequestService, GPodpisovaKniha
CREATE TABLE vas.wflctpp (typ_pozad_pod SMALLINT, typ_pozad_pod_txt VARCHAR(254), k_v SMALLINT,
    typ_pozad_pod_rsx VARCHAR(254));
-- 057 GWfldpoz
CREATE TABLE vas.wflctpz (typ_pozn_txt VARCHAR(254), typ_pozn SMALLINT);
-- 057 GWflsvec
CREATE TABLE vas.wflcvec (vec_id VARCHAR(254), vec VARCHAR(100), dat_zmena DATETIME, zmenu_prov VARCHAR(12),
    aktivita SMALLINT);
-- 057 GWflvpis
CREATE TABLE vas.wflcvpp (typ_vpp_txt VARCHAR(50), typ_vpp SMALLINT);
-- 057 GWflhpis
CREATE TABLE vas.wflczkt (priz_prn SMALLINT, zmena_ktg SMALLINT, priz_xml SMALLINT, k_xml VARCHAR(254));
-- 057 GWflhpis
CREATE TABLE vas.wflczme (zmena_txt VARCHAR(160), zmena SMALLINT);
-- 057 GApprovalProcessService, GElectronicSignatureBookRequestService, GPodpisovaKniha
CREATE TABLE vas.wflczpv (zpus_vyriz_txt VARCHAR(50), zpus_vyriz_rsx VARCHAR(254), zpus_vyriz SMALLINT);
-- 057 GDetPoznamkovyBlokPisemnosti, GPoznamkovyBlok, GWflDocumentCounts
CREATE TABLE vas.wfldblp (ixs_blp VARCHAR(12), ixp VARCHAR(12), poradi SMALLINT);
-- 057 GDetWflspid, GWflSearchRead
CREATE TABLE vas.wfldidx (ixp VARCHAR(12), slovo_index VARCHAR(254), sloupec_index VARCHAR(254));
-- 057 GWflRizenyPristup
CREATE TABLE vas.wfldpid (ixs VARCHAR(12), ix VARCHAR(3), dat_od DATE, dat_do DATE, duvod_prist SMALLINT,
    aktivita SMALLINT, uroven_prist SMALLINT, zmenu_prov VARCHAR(12), duvod_txt VARCHAR(254), dat_zmena DATETIME,
    ixs_lpc VARCHAR(12));
-- 057 GRozProfily, GWfldpoz, GWfldpozNoteService
CREATE TABLE vas.wfldpoz (ixs_pri VARCHAR(12), ixp VARCHAR(12), fin_od SMALLINT, fin_do SMALLINT, ixs_esu VARCHAR(12),
    evz_stav SMALLINT, ixp_den VARCHAR(12), por_cislo INTEGER, aktivita SMALLINT, poznamka VARCHAR(254),
    typ_ag SMALLINT, poznamka_2 VARCHAR(254), dat_zmena DATETIME, zmenu_prov VARCHAR(12), ixs_fun VARCHAR(12),
    typ_pozn SMALLINT, uzo VARCHAR(12));
-- 057 GDetWflspid, GElectronicSignatureBookRequestService, GInterniVypraveni
CREATE TABLE vas.wfldprj (ixp VARCHAR(12), lic VARCHAR(4), por_cislo INTEGER, id_dorucenky VARCHAR(30),
    dat_odes DATETIME, pod_cislo VARCHAR(30), ixs_esu VARCHAR(12), dat_potvrz DATETIME, komb_sluzeb_txt VARCHAR(254),
    start_ixs_fun VARCHAR(12), s_dor SMALLINT, zpusob_dor SMALLINT, druh_zas SMALLINT, druh_zas_zach SMALLINT,
    lic_mail VARCHAR(4), por_cislo_mail INTEGER, ixb_dorucenka VARCHAR(12), dat_pod DATETIME, nazev VARCHAR(100),
    cj VARCHAR(50), spis_zn VARCHAR(50), dat_zmena DATETIME, sxs_obal_nad VARCHAR(25), lic_zast VARCHAR(4),
    por_zast SMALLINT, komb_sluzeb VARCHAR(100), priz_obal SMALLINT, priz_doruc SMALLINT, poplatek DECIMAL(15,2),
    dat_ulozeni DATETIME, akt_ixs_su VARCHAR(12), s_orig SMALLINT, sxs_obal VARCHAR(25), akt_ixs_fun VARCHAR(12),
    typ_obs_ob SMALLINT, poznamka VARCHAR(254), dor_sluzba VARCHAR(15), start_ixs_su VARCHAR(12), priz_red SMALLINT,
    dat_prevz DATETIME, k_v SMALLINT, trid_vyp INTEGER, vyp_cislo INTEGER, st0 VARCHAR(50), st1 VARCHAR(50),
    st2 VARCHAR(50), st3 VARCHAR(50), st4 VARCHAR(50), st5 VARCHAR(50), st6 VARCHAR(50), st7 VARCHAR(50),
    priz_hro_sdr SMALLINT, cs_cj VARCHAR(254), cs_spis_zn VARCHAR(254), stranka SMALLINT, priz_konec SMALLINT,
    vaha DECIMAL(15,2), ixs_lpc VARCHAR(12), cena DECIMAL(15,2), obalka VARCHAR(5), poznamka_dor VARCHAR(50),
    psc VARCHAR(12), stat SMALLINT, zmenu_prov VARCHAR(12), z_int SMALLINT);
-- 057 GDetWflspid, GWfldprj (the archive of wfldprj: its columns)
CREATE TABLE vas.wfldprjxx (ixp VARCHAR(12), lic VARCHAR(4), por_cislo INTEGER, id_dorucenky VARCHAR(30),
    dat_odes DATETIME, pod_cislo VARCHAR(30), ixs_esu VARCHAR(12), dat_potvrz DATETIME, komb_sluzeb_txt VARCHAR(254),
    start_ixs_fun VARCHAR(12), s_dor SMALLINT, zpusob_dor SMALLINT, druh_zas SMALLINT, druh_zas_zach SMALLINT,
    lic_mail VARCHAR(4), por_cislo_mail INTEGER, ixb_dorucenka VARCHAR(12), dat_pod DATETIME, nazev VARCHAR(100),
    cj VARCHAR(50), spis_zn VARCHAR(50), dat_zmena DATETIME, sxs_obal_nad VARCHAR(25), lic_zast VARCHAR(4),
    por_zast SMALLINT, komb_sluzeb VARCHAR(100), priz_obal SMALLINT, priz_doruc SMALLINT, poplatek DECIMAL(15,2),
    dat_ulozeni DATETIME, akt_ixs_su VARCHAR(12), s_orig SMALLINT, sxs_obal VARCHAR(25), akt_ixs_fun VARCHAR(12),
    typ_obs_ob SMALLINT, poznamka VARCHAR(254), dor_sluzba VARCHAR(15), start_ixs_su VARCHAR(12), priz_red SMALLINT,
    dat_prevz DATETIME, k_v SMALLINT, trid_vyp INTEGER, vyp_cislo INTEGER, st0 VARCHAR(50), st1 VARCHAR(50),
    st2 VARCHAR(50), st3 VARCHAR(50), st4 VARCHAR(50), st5 VARCHAR(50), st6 VARCHAR(50), st7 VARCHAR(50),
    priz_hro_sdr SMALLINT, cs_cj VARCHAR(254), cs_spis_zn VARCHAR(254), stranka SMALLINT, priz_konec SMALLINT,
    vaha DECIMAL(15,2), ixs_lpc VARCHAR(12), cena DECIMAL(15,2), obalka VARCHAR(5), poznamka_dor VARCHAR(50),
    psc VARCHAR(12), stat SMALLINT, zmenu_prov VARCHAR(12), z_int SMALLINT);
-- 057 GWfldprj
CREATE TABLE vas.wfldprp (ixp VARCHAR(12), lic VARCHAR(4), por_cislo INTEGER, odeslano_listu SMALLINT,
    odeslano_nl_priloh VARCHAR(254), zmenu_prov VARCHAR(12), dat_zmena DATETIME);
-- 057 GDetWflspid, GWflspidStaticService
CREATE TABLE vas.wfldpsu (priz_konflikt_ska SMALLINT, ixp VARCHAR(12), popis_spo_uda VARCHAR(254));
-- 057 GRozProfily
CREATE TABLE vas.wfldrpp (text1 VARCHAR(100), text2 VARCHAR(100), text3 VARCHAR(100), text4 VARCHAR(100),
    text5 VARCHAR(100), vtext1 VARCHAR(254), vtext2 VARCHAR(254), int1 INTEGER, int2 INTEGER, int3 INTEGER,
    int4 INTEGER, c1 DECIMAL(15,2), c2 DECIMAL(15,2), c3 DECIMAL(15,2), c4 DECIMAL(15,2), dat1 DATETIME,
    dat2 DATETIME, dat3 DATETIME, dat_zmena DATETIME, zmenu_prov VARCHAR(12), vtext3 VARCHAR(254),
    vtext4 VARCHAR(254), vtext5 VARCHAR(254), aktivita SMALLINT, ixs_rpp VARCHAR(12), ixp VARCHAR(12));
-- 057 GApprovalProcessService, GElectronicSignatureBookRequestService, GPodpisovaKniha
CREATE TABLE vas.wfldssa (radek_sab SMALLINT, ixs_ssa VARCHAR(12), ixs_sro VARCHAR(12), priz_opak_role SMALLINT,
    sch_pov SMALLINT, sch_uroven SMALLINT, typ_pozad_pod SMALLINT, typ_pozad_pod_pozn VARCHAR(254),
    dnu_pozad SMALLINT, ktg_typ SMALLINT, radek_ktg SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12),
    var_proc SMALLINT, aktivita SMALLINT, hodin_poz_abs SMALLINT, priz_den_poz_prac SMALLINT,
    priz_edit_termin SMALLINT, priz_opak SMALLINT, id_alg VARCHAR(254), priz_opa SMALLINT, ixs_dpo VARCHAR(12),
    stav_schvproc SMALLINT, ixs_ssa_1 VARCHAR(12), ixs_ssa_2 VARCHAR(12), priz_fikce_vyrizen SMALLINT,
    akce_epk SMALLINT, priz_konv SMALLINT);
-- 057 GDetWflspid, GWfldtomService, GWfllmai
CREATE TABLE vas.wfldtom (popis VARCHAR(254), typ_mailu SMALLINT, por_cislo INTEGER, dat_zmena DATETIME,
    zmenu_prov VARCHAR(12));
-- 057 GDetWflspid, GWflLists, GWfldtrp
CREATE TABLE vas.wfldtrp (nazev VARCHAR(100), ixp VARCHAR(12), ixs_fun VARCHAR(12), priz_real SMALLINT,
    aktivita SMALLINT, por_cislo INTEGER, ixs_tra VARCHAR(12), ixs_su VARCHAR(12), priz_pov SMALLINT,
    priz_edit SMALLINT, poznamka VARCHAR(254), dat_zadani DATETIME, dat_realizace DATETIME, dat_zmena DATETIME,
    zmenu_prov VARCHAR(12), dat_termin DATETIME, priz_pov_porad SMALLINT, poradi SMALLINT, typ_krok SMALLINT,
    ixs_fun_akt VARCHAR(12), ktg_krok SMALLINT, pracnost_krok INTEGER);
-- 057 GDetWflspid
CREATE TABLE vas.wfldulp (ulozeno_listu INTEGER, ixp VARCHAR(12), ulozeno_nl_priloh VARCHAR(254));
-- 057 GWflLists, GWflsusl
CREATE TABLE vas.wfldusl (ixp VARCHAR(12), aktivita SMALLINT, ixs_usl VARCHAR(12), zmenu_prov VARCHAR(12),
    dat_zmena DATETIME);
-- 057 GParCheckTxtLayerService, GParTextLayerControlPDFService, GUdaVyveseniZModulu
CREATE TABLE vas.wfldzve (ixp_zve VARCHAR(12), stav_zve SMALLINT, operace SMALLINT, ixp_prj VARCHAR(12),
    lic_prj VARCHAR(254), por_cislo_prj INTEGER, ixs_zpv VARCHAR(12), ixs_zve VARCHAR(12), poznamka VARCHAR(254),
    ktg_dms VARCHAR(20), dat_od DATE, dat_do DATE, typ_ag SMALLINT, id_zve VARCHAR(100), dat_zve DATETIME,
    ixs_zmp_zve VARCHAR(12), dat_zmena DATETIME, zmenu_prov VARCHAR(12), ixb_eodpoved VARCHAR(12),
    url_zve VARCHAR(254));
-- 057 GWflhlst
CREATE TABLE vas.wflhlst (ixp VARCHAR(12), tema VARCHAR(12), ixs_alv VARCHAR(12), ixs_frm VARCHAR(12),
    obsah_text VARCHAR(254), poznamka VARCHAR(254), ixb VARCHAR(12), ico VARCHAR(10), ucs VARCHAR(12), rok SMALLINT,
    mesic SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12), ixs_poz VARCHAR(12));
-- 057 GSeznamZadostiOKonverzi, GTransakcniProtokol, GWflLists
CREATE TABLE vas.wflhpis (ixp VARCHAR(12), typ SMALLINT, poznamka VARCHAR(254), zmena SMALLINT, zmena_ktg SMALLINT,
    por_cislo INTEGER, zmena_txt VARCHAR(160), typ_ag SMALLINT, zmenu_prov VARCHAR(12), dat_zmena DATETIME);
-- 057 GWflhpis (the archive of wflhpis: its columns)
CREATE TABLE vas.wflhpisxx (ixp VARCHAR(12), typ SMALLINT, poznamka VARCHAR(254), zmena SMALLINT, zmena_ktg SMALLINT,
    por_cislo INTEGER, zmena_txt VARCHAR(160), typ_ag SMALLINT, zmenu_prov VARCHAR(12), dat_zmena DATETIME);
-- 057 GWflLists, GZasilkaService
CREATE TABLE vas.wflhpob (ixs_su_do VARCHAR(12), ixs_su_od VARCHAR(12), dat_zmena DATETIME, ixp VARCHAR(12),
    lic VARCHAR(4), por_cislo INTEGER);
-- 057 GPrilohaService, GWflspri
CREATE TABLE vas.wflhpri (duvod VARCHAR(254), ixp VARCHAR(12), por_cislo INTEGER, ser_cislo INTEGER);
-- 057 GWfldprj, GWfldprj.HromadneOdeslani
CREATE TABLE vas.wflhprj (zmenu_prov VARCHAR(12), zmena_txt VARCHAR(160), dat_zmena DATETIME, ixp VARCHAR(12),
    lic VARCHAR(4), por_cislo INTEGER);
-- 057 GWfldprj.HromadneOdeslani (the archive of wflhprj: its columns)
CREATE TABLE vas.wflhprjxx (zmenu_prov VARCHAR(12), zmena_txt VARCHAR(160), dat_zmena DATETIME, ixp VARCHAR(12),
    lic VARCHAR(4), por_cislo INTEGER);
-- 057 GWflEle
CREATE TABLE vas.wflhsoa (ixs_ulo VARCHAR(12), soubor_hash512 VARCHAR(254), provider VARCHAR(254),
    produkt VARCHAR(254), verze VARCHAR(150), verze_vdb VARCHAR(254), vysl_antiviru SMALLINT, poznamka VARCHAR(254),
    dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 057 GDetWflspid, GTransakcniProtokol, GWflLists
CREATE TABLE vas.wflhtop (ixs_pri VARCHAR(12), ixs_fun_cil VARCHAR(12), nazev VARCHAR(100), typ SMALLINT,
    ico VARCHAR(10), rok SMALLINT, popis VARCHAR(254), ixs_fun_start VARCHAR(12), ixp VARCHAR(12), ucel_dist SMALLINT,
    ixs_su_cil VARCHAR(12), dat_cil DATETIME, dat_zmena DATETIME, priz_spis SMALLINT, stav_top SMALLINT,
    ixs_su_start VARCHAR(12));
-- 057 GDetRakspid, GDetWflstop, GWflLists
CREATE TABLE vas.wflhupi (ixp VARCHAR(12), por_cislo INTEGER, ixs_su_od VARCHAR(12), ixs_fun_od VARCHAR(12),
    ixs_zmp_od VARCHAR(12), dat_zmena DATETIME, ixs_zmp_do VARCHAR(12), ixs_fun_do VARCHAR(12), typ_upi SMALLINT,
    priz_spis SMALLINT, ixs_su_do VARCHAR(12));
-- 057 GWflhval
CREATE TABLE vas.wflhval (dat_validace DATETIME, ixs_ulo VARCHAR(12), val_plugin VARCHAR(254),
    vysl_valid VARCHAR(254), val_plugin_pozn VARCHAR(254), poznamka VARCHAR(254), dat_zmena DATETIME,
    zmenu_prov VARCHAR(12));
-- 057 GExpirationOfTimeStampsService, GKontrolaMetadat482, GParUnverifiedVersionsOfDocumentsService
CREATE TABLE vas.wflhver (ixs_ulo_orig VARCHAR(12), typ_sgn SMALLINT, aktivita SMALLINT, ixs_cer VARCHAR(12),
    dat_podpisu DATETIME, ixs_ulo_podp VARCHAR(12), stav_verif SMALLINT, priz_verif SMALLINT, dat_over_k_typ SMALLINT,
    por_cislo_hver INTEGER, dat_zmena DATETIME, dat_over_k DATETIME, hu_sajn SMALLINT, por_cislo_hver_nad INTEGER,
    over_plugin SMALLINT, prot_id VARCHAR(60), dat_crl DATETIME, id_crl VARCHAR(100), dat_crl_in DATETIME,
    id_crl_in VARCHAR(100), priz_crl_akt SMALLINT, ixb_crl VARCHAR(12), dat_ocsp DATETIME, dat_ocsp_in DATETIME,
    stav_ltv SMALLINT, podp_standard SMALLINT, ixb_prot VARCHAR(12), ixb_prot_uziv VARCHAR(12), zpus_over SMALLINT,
    zmenu_prov VARCHAR(12));
-- 057 GDetWflspid, GElectronicSignatureBookRequestService, GFinancniKontrolaService
CREATE TABLE vas.wflhzps (ixp VARCHAR(12), ixs_spd VARCHAR(12), zpus_vyriz SMALLINT, vyrizeni_txt VARCHAR(1000),
    dat_zmena DATETIME, aktivita SMALLINT, ixs_fun_komu VARCHAR(12), ser_cislo INTEGER, ixs_fun_od VARCHAR(12),
    typ_pozad_pod SMALLINT, typ_pozad_pod_v SMALLINT, sch_uroven SMALLINT, dat_pozad DATETIME, dat_vyrizeni DATETIME,
    zmenu_prov VARCHAR(12), ixs_zmp_od VARCHAR(12), ixs_zmp_vyriz VARCHAR(12), dat_vyriz_plan DATETIME,
    priorita SMALLINT, s_pri SMALLINT, dat_vyriz_plan0 DATETIME, priz_edit_termin SMALLINT, uzo VARCHAR(12),
    dnu_pozad SMALLINT, priz_fikce_vyrizen SMALLINT, akce_epk SMALLINT, priz_konv SMALLINT, ser_cislo_elp INTEGER,
    ixb_elp VARCHAR(12), ixs_dpo VARCHAR(12), ixs_sro VARCHAR(12), sch_pov SMALLINT, ixb_el_obrazu VARCHAR(12),
    ser_cislo_el_obraz INTEGER, ixb_vyriz_epk VARCHAR(12), plat_vyriz SMALLINT, priz_radek_spd SMALLINT,
    ixs_ssa VARCHAR(12), radek_sab SMALLINT, stav_schvproc SMALLINT);
-- 057 GDetWflspid, GWflKlicSlova, GWflSearch
CREATE TABLE vas.wfliixp (ixp VARCHAR(12), kl_slovo VARCHAR(254), zmenu_prov VARCHAR(12), dat_zmena DATETIME,
    typ_ag SMALLINT, ixs_lpc VARCHAR(12));
-- 057 GWflKlicSlova
CREATE TABLE vas.wflipsu (ixs_su VARCHAR(12), kl_slovo VARCHAR(254), dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 057 GWflKlicSlova
CREATE TABLE vas.wflitag (kl_slovo VARCHAR(254), typ_ag SMALLINT, aktivita SMALLINT, dat_zmena DATETIME,
    zmenu_prov VARCHAR(12));
-- 057 GWflKlicSlova
CREATE TABLE vas.wflkixp (kl_slovo VARCHAR(254), aktivita SMALLINT, cs_kl_slovo VARCHAR(254), popis VARCHAR(254),
    dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 057 GWflDs, GWflLists, GWfllevn
CREATE TABLE vas.wfllevn (id_dz VARCHAR(254), popis VARCHAR(254), dat_tisku DATETIME, por_cislo INTEGER,
    popis_2 VARCHAR(254), dat_evn DATETIME, zmenu_prov VARCHAR(12), dat_zmena DATETIME);
-- 057 GInterniVypraveni, GParCheckTxtLayerService, GParTextLayerControlPDFService
CREATE TABLE vas.wfllmab (lic VARCHAR(4), por_cislo INTEGER, ixb VARCHAR(12), ixs_ulo VARCHAR(12), pri_cislo INTEGER,
    nazev VARCHAR(100), dat_konverze DATETIME, por_cislo_dolozky SMALLINT, s_sign SMALLINT, s_crypt SMALLINT);
-- 057 GWflDocumentCounts, GWflDs, GWflDsISDS
CREATE TABLE vas.wfllmai (id_dz VARCHAR(254), lic VARCHAR(4), por_cislo INTEGER, ixb_el_doruc VARCHAR(254),
    id_dz_doruc VARCHAR(254), ixb_dz_orig VARCHAR(12), priz_el_doruc SMALLINT, ixp VARCHAR(12),
    id_ds_odes VARCHAR(254), priz_mail_dz SMALLINT, stav_om SMALLINT, stav_dz SMALLINT, mail_to VARCHAR(254),
    ixb_dz_isds VARCHAR(12), ixb_dorucenka VARCHAR(12), predmet VARCHAR(254), vase_cj VARCHAR(50),
    vase_sp_zn VARCHAR(50), nase_cj VARCHAR(50), nase_sp_zn VARCHAR(50), zakon_rok SMALLINT, zakon_cislo INTEGER,
    dat_zmena DATETIME, id_zak_hp VARCHAR(50), typ_archivace SMALLINT, mail_from VARCHAR(254), s_sign SMALLINT,
    correlation_id VARCHAR(254), business_id VARCHAR(254), reference_id VARCHAR(254), message_type VARCHAR(254),
    ixs_fsk VARCHAR(12), id_vnitr_adr VARCHAR(254), zmenu_prov VARCHAR(12), ixs_cer VARCHAR(12),
    mail_bcc VARCHAR(254), poznamka VARCHAR(254), prilohy VARCHAR(254));
-- 057 GWflKlicSlova
CREATE TABLE vas.wfllpre (ixp VARCHAR(12));
-- 057 GPrilohaElektronickaService, GPrilohaService, GWflspri
CREATE TABLE vas.wfllpub (ixb VARCHAR(12), ixs_ulz VARCHAR(12), aktivita SMALLINT, ktg_dms VARCHAR(20),
    dat_zmena DATETIME, zmenu_prov VARCHAR(12), ixs_ulo VARCHAR(12), soubor VARCHAR(254), titulek VARCHAR(50),
    popis VARCHAR(254), ixp VARCHAR(12), ixp_zdroj VARCHAR(12));
-- 057 GDetPoznamkovyBlokPisemnosti, GPoznamkovyBlok
CREATE TABLE vas.wflrblp (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
-- 057 GWfldprj, GZasilkaService
CREATE TABLE vas.wflrdor (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
-- 057 GWflspri
CREATE TABLE vas.wflrpri (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
-- 057 GWfldprj
CREATE TABLE vas.wflrstf (ixs_fun VARCHAR(12), stranka SMALLINT, poradi SMALLINT);
-- 057 GWfldprj
CREATE TABLE vas.wflrstr (max_int INTEGER, ixs_su VARCHAR(12));
-- 057 GWflsusl
CREATE TABLE vas.wflrusl (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
-- 057 GWflSecurity
CREATE TABLE vas.wflrver (por_cislo_hver_max SMALLINT);
-- 057 GZverejneniSmluv
CREATE TABLE vas.wflrzve (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
-- 057 GDetPoznamkovyBlokPisemnosti, GPoznamkovyBlok
CREATE TABLE vas.wflsblp (ixs_blp VARCHAR(12), nazev VARCHAR(100), poznamka VARCHAR(254), aktivita SMALLINT,
    dat_zmena DATETIME, zmenu_prov VARCHAR(12), typ_blp SMALLINT);
-- 057 GWflEle, GWflscrl
CREATE TABLE vas.wflscrl (ixb_crl VARCHAR(12), ixs_cau CHAR(12), dat_od DATE, aktivita SMALLINT, cislo_crl INTEGER,
    dat_do DATE, dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 057 GWflsidx
CREATE TABLE vas.wflsdak (s_trans SMALLINT, dat_zmena DATETIME, dat_akt DATETIME, typ_akt SMALLINT);
-- 057 GWflsdcj (the archive of wflsdcj: its columns)
CREATE TABLE vas.wflsdcjxx (ixs_cj VARCHAR(12), sslden VARCHAR(12), rok SMALLINT, por_cislo INTEGER, cj VARCHAR(50),
    ixp_init VARCHAR(12), ixp_vyriz VARCHAR(12), dat_evid DATETIME, dat_zmena_ixp_vyri DATETIME, dat_vyriz_do DATE,
    stav_cj SMALLINT, dat_do DATETIME, nazev VARCHAR(254), ixs_zmp_vyriz VARCHAR(12), priz_akt_init SMALLINT,
    dat_zmena DATETIME, zmenu_prov VARCHAR(12), s_po_term SMALLINT, ixp_spis VARCHAR(12), zp_vyriz VARCHAR(12),
    cj_ext VARCHAR(50));
-- 057 GWflLists, GWflsdos; 010 GWflsdos
CREATE TABLE vas.wflsdos (dor_sluzba VARCHAR(15), nazev VARCHAR(100), k_v SMALLINT, dat_zmena DATETIME,
    zmenu_prov VARCHAR(12));
-- 057 GElectronicSignatureBookRequestService, GPodpisovaKniha, GPrilohaElektronickaService
CREATE TABLE vas.wflsdpo (ixs_dpo VARCHAR(12), nazev VARCHAR(100), duvod_txt VARCHAR(254), ktg_duv_podp SMALLINT,
    priz_edit_text SMALLINT, priz_znacka SMALLINT, priz_podpis SMALLINT, typ_ltv SMALLINT, poznamka VARCHAR(254),
    aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12), priz_ts SMALLINT, priz_kvcrt SMALLINT,
    ixs_cer_znacky VARCHAR(12), viz_podpis VARCHAR(254), poz_viz_podp SMALLINT, poz_viz_podp_pres VARCHAR(254),
    typ_viz_podpis SMALLINT, pozadi_viz_podp BLOB);
-- 057 GWflEle, gwflsesxservice; 017 GEle
CREATE TABLE vas.wflsesx (ixs VARCHAR(12), ixb VARCHAR(12), typ_elp SMALLINT, priz_ro SMALLINT, dat_zmena DATETIME,
    zmenu_prov VARCHAR(12), aktivita SMALLINT, popis VARCHAR(254), typ_ag SMALLINT, st_utaj_id SMALLINT);
-- 057 GDetWflspid, GWflSearchRead
CREATE TABLE vas.wflsidx (slovo_index VARCHAR(254), slovo_text VARCHAR(254));
-- 057 GWflskdo
CREATE TABLE vas.wflskdo (popis VARCHAR(254), typ_ak SMALLINT, por_cislo INTEGER);
-- 057 GWflsmin
CREATE TABLE vas.wflsmin (ixb VARCHAR(12), ixs_ulo VARCHAR(12), aktivita SMALLINT, dat_zmena DATETIME,
    zmenu_prov VARCHAR(12), vel_blobu VARCHAR(254), kopie BLOB);
-- 057 GDetWflspid, GWflElObraz, GWflvpis (the archive of wflspid: its columns)
CREATE TABLE vas.wflspidxx (ixp VARCHAR(12), nazev VARCHAR(254), akt_znacka VARCHAR(50), s_ele SMALLINT,
    ixs_cj VARCHAR(12), ixs_fun_akt VARCHAR(12), typ_ag SMALLINT, rok_spo_uda SMALLINT, rok_skartace SMALLINT,
    uzo VARCHAR(12), priz_spis SMALLINT, stav_pis SMALLINT, s_sgn SMALLINT, s_fyz SMALLINT, ixs_vsk VARCHAR(12),
    spis_pl VARCHAR(5), spis_znak VARCHAR(20), ixs_typ VARCHAR(12), ixs_ssa VARCHAR(12), dat_pod DATETIME,
    lic VARCHAR(4), ixs_su_akt VARCHAR(12), ktg_typ SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12),
    ixp_nab VARCHAR(12), s_ssl SMALLINT, ixp_top VARCHAR(12), ixp_spis VARCHAR(12), klic_slova VARCHAR(254),
    wfl_pristup SMALLINT, umisteni VARCHAR(254), priz_cj SMALLINT, s_prij SMALLINT, puvod SMALLINT, typ_spis SMALLINT,
    misto_vzniku VARCHAR(100), stav_dist SMALLINT, st_utaj_id SMALLINT, s_schval SMALLINT, barcode VARCHAR(254),
    dat_vyriz DATE, cj VARCHAR(50), ixs_ext CHAR(12), cs_akt_znacka VARCHAR(50), priz_view_ssl SMALLINT,
    s_uloz SMALLINT, dat_uloz DATETIME, s_odes SMALLINT, ixs_su_wfl VARCHAR(12), ixs_fun_wfl VARCHAR(12),
    dat_mpd0 DATETIME, skar_znak VARCHAR(2), skar_lhuta SMALLINT, poc_listu VARCHAR(4), poc_stran INTEGER,
    poc_kop INTEGER, poc_priloh INTEGER, poc_l_priloh VARCHAR(5), ixs_spu CHAR(12), ixs_skr CHAR(12),
    ixp_spis_prir VARCHAR(12), dat_prenosu DATETIME, ext_akt_znacka VARCHAR(254));
-- 057 GAkceSDokSpis, GDetPoznamkovyBlokPisemnosti, GDetWflspid
CREATE TABLE vas.wflspio (ixp VARCHAR(12), ixs_esu VARCHAR(12), zpusob_dor SMALLINT, ixb_epod VARCHAR(12),
    s_pio SMALLINT, lic VARCHAR(4), por_cislo INTEGER, stat SMALLINT, psc VARCHAR(12), dat_odes DATETIME,
    znacka_odes VARCHAR(254), znacka_nase VARCHAR(254), sp_zn_nase VARCHAR(254), dat_ze_dne DATETIME,
    pod_cis VARCHAR(30), druh_zas SMALLINT, druh_zas_zach SMALLINT, dat_predani DATETIME, dat_prij_pod DATETIME,
    poznamka VARCHAR(254), ixs_su_pod VARCHAR(12), ixs_su_do VARCHAR(12), dat_zmena DATETIME, zmenu_prov VARCHAR(12),
    lic_zast VARCHAR(4), por_zast SMALLINT, stav_epod SMALLINT, epod_odp SMALLINT, epod_s_odp SMALLINT,
    ixb_odp VARCHAR(12), stav_verif SMALLINT, rok SMALLINT, priz_verif SMALLINT, ixs_cer VARCHAR(12),
    priz_verif_c SMALLINT, stav_verif_c SMALLINT, ixs_cer_c VARCHAR(12), hu_sajn_c SMALLINT, hu_sajn SMALLINT,
    dat_doruc DATETIME, sp_zn_odes VARCHAR(254), s_sgn SMALLINT);
-- 057 GDetWflspio, GWflvpis (the archive of wflspio: its columns)
CREATE TABLE vas.wflspioxx (ixp VARCHAR(12), ixs_esu VARCHAR(12), zpusob_dor SMALLINT, ixb_epod VARCHAR(12),
    s_pio SMALLINT, lic VARCHAR(4), por_cislo INTEGER, stat SMALLINT, psc VARCHAR(12), dat_odes DATETIME,
    znacka_odes VARCHAR(254), znacka_nase VARCHAR(254), sp_zn_nase VARCHAR(254), dat_ze_dne DATETIME,
    pod_cis VARCHAR(30), druh_zas SMALLINT, druh_zas_zach SMALLINT, dat_predani DATETIME, dat_prij_pod DATETIME,
    poznamka VARCHAR(254), ixs_su_pod VARCHAR(12), ixs_su_do VARCHAR(12), dat_zmena DATETIME, zmenu_prov VARCHAR(12),
    lic_zast VARCHAR(4), por_zast SMALLINT, stav_epod SMALLINT, epod_odp SMALLINT, epod_s_odp SMALLINT,
    ixb_odp VARCHAR(12), stav_verif SMALLINT, rok SMALLINT, priz_verif SMALLINT, ixs_cer VARCHAR(12),
    priz_verif_c SMALLINT, stav_verif_c SMALLINT, ixs_cer_c VARCHAR(12), hu_sajn_c SMALLINT, hu_sajn SMALLINT,
    dat_doruc DATETIME, sp_zn_odes VARCHAR(254), s_sgn SMALLINT);
-- 057 GApprovalProcessService, GDetWflspid, GElectronicSignatureBookRequestService
CREATE TABLE vas.wflspri (obsah_text VARCHAR(254), ixp VARCHAR(12), ixb VARCHAR(12), aktivita SMALLINT,
    por_cislo INTEGER, s_ele SMALLINT, ktg_typ_pri SMALLINT, zmenu_prov VARCHAR(12), dat_zmena DATETIME,
    poznamka VARCHAR(254), typ_prilohy SMALLINT, forma_prilohy SMALLINT, st_utaj_id SMALLINT, pocet INTEGER,
    por_cislo_uziv SMALLINT, ixs_car VARCHAR(12), st_utaj_id_puv SMALLINT);
-- 057 GDetWflspid (the archive of wflspri: its columns)
CREATE TABLE vas.wflsprixx (obsah_text VARCHAR(254), ixp VARCHAR(12), ixb VARCHAR(12), aktivita SMALLINT,
    por_cislo INTEGER, s_ele SMALLINT, ktg_typ_pri SMALLINT, zmenu_prov VARCHAR(12), dat_zmena DATETIME,
    poznamka VARCHAR(254), typ_prilohy SMALLINT, forma_prilohy SMALLINT, st_utaj_id SMALLINT, pocet INTEGER,
    por_cislo_uziv SMALLINT, ixs_car VARCHAR(12), st_utaj_id_puv SMALLINT);
-- 057 GRozProfily, GWflRpp; 005 GAdmDataListFactory
CREATE TABLE vas.wflsrpp (ixs_rpp VARCHAR(12), nazev VARCHAR(100), aktivita SMALLINT);
-- 057 GZasilkaService
CREATE TABLE vas.wflsshp (zpusob_dor SMALLINT, druh_zas SMALLINT, komb_sluzeb VARCHAR(100), aktivita SMALLINT,
    platnost_od DATETIME, platnost_do DATETIME, priz_eu SMALLINT, svetadil SMALLINT, priz_uredni SMALLINT,
    typ_vyplatneho SMALLINT, kod_hp VARCHAR(254));
-- 057 GUnsavedFilesService, GWflEle, GWflspri
CREATE TABLE vas.wflssou (ixs_ulo VARCHAR(12), soubor_hash512 VARCHAR(254), popis VARCHAR(254), priz_elp SMALLINT,
    pronom_id SMALLINT, pronom_id_plugin SMALLINT, soubor VARCHAR(254), soubor_pri VARCHAR(50), velikost BIGINT,
    dat_zmena DATETIME, zmenu_prov VARCHAR(12), aktivita SMALLINT);
-- 057 GApprovalProcessService, GDetWflspid, GElectronicSignatureBookRequestService
CREATE TABLE vas.wflsspd (ixs_ssa VARCHAR(12), ixp VARCHAR(12), ixs_spd VARCHAR(12), aktivita SMALLINT,
    stav_vyriz SMALLINT, s_odes_epk SMALLINT, dat_odes_epk DATETIME, dat_zrus_epk DATETIME, dat_zmena DATETIME,
    zmenu_prov VARCHAR(12), stav_schvproc SMALLINT, prava_spis VARCHAR(254), ixp_prim VARCHAR(12), priz_sys SMALLINT,
    cislo_bod_cele_uko VARCHAR(254), mena_eko VARCHAR(254), ixs_esu_eko VARCHAR(12), ixs_typ_eko VARCHAR(12),
    ac_ag_eko VARCHAR(254), popis_eko VARCHAR(254), c_mena_eko DECIMAL(15,2), c_celk_eko DECIMAL(15,2),
    c_sch_eko DECIMAL(15,2), ixp_pfk_eko VARCHAR(12), dat_spl_eko DATETIME, dat_vyriz DATE);
-- 057 GSsltpro, GWflLists, GWflListsOff
CREATE TABLE vas.wflsssl (druh_zas SMALLINT, sablona_sluzeb VARCHAR(100), sablona_sluzeb_txt VARCHAR(254),
    zkratka VARCHAR(20), nazev VARCHAR(100), aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12),
    filtr_format VARCHAR(50), soubor_obr_m VARCHAR(254), soubor_obr_v VARCHAR(254));
-- 057 GPoznamkovyBlok, GWflDocumentCounts, GWflLists
CREATE TABLE vas.wflster (dat_termin DATETIME, ixp VARCHAR(12), stav_termin SMALLINT, duvod VARCHAR(254),
    ixs_fun_zadavatel VARCHAR(12), dat_zmena DATETIME);
-- 057 GDetWflspid, GWflstomService; 027 GCoreServerLogic
CREATE TABLE vas.wflstom (mail_subject VARCHAR(254), typ_mailu SMALLINT, aktivita SMALLINT, nazev VARCHAR(100),
    dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 057 GDetWflspid, GDetWflstop, GWflDocumentCounts
CREATE TABLE vas.wflstop (ixs_su_do VARCHAR(12), ixp VARCHAR(12), ixs_su_cil VARCHAR(12), ixs_fun_start VARCHAR(12),
    ixs_su_start VARCHAR(12), ixs_fun_akt VARCHAR(12), ixs_su_akt VARCHAR(12), dat_zmena DATETIME,
    ixs_fun_cil VARCHAR(12), nazev_su_do VARCHAR(254), nazev_su_cil VARCHAR(254), ucel_dist SMALLINT,
    ucel_dist_txt VARCHAR(254), nazev_rf_cil VARCHAR(254), dat_start DATETIME);
-- 057 GWflMailInfo, GWflstys; 005 GAdmDataListFactory
CREATE TABLE vas.wflstys (typ_soub VARCHAR(10), priz_podp SMALLINT, poznamka VARCHAR(254), aktivita SMALLINT,
    dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 057 GWflsusl
CREATE TABLE vas.wflsusl (aktivita SMALLINT, poznamka VARCHAR(254), nazev VARCHAR(100), priz_spis SMALLINT,
    ixs VARCHAR(12), ixs_usl VARCHAR(12));
-- 057 GWflsvec
CREATE TABLE vas.wflsvec (ixs_fun VARCHAR(12), aktivita SMALLINT, por_cislo INTEGER, vec VARCHAR(100),
    dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 057 GApprovalProcessService, GColorpickerService, GDetWflspid
CREATE TABLE vas.wflszps (ser_cislo INTEGER, ixs_ssa VARCHAR(12), radek_sab SMALLINT, uzo VARCHAR(12),
    ixp VARCHAR(12), zpus_vyriz SMALLINT, aktivita SMALLINT, ixs_fun_komu VARCHAR(12), ixs_dpo VARCHAR(12),
    ixs_spd VARCHAR(12), typ_pozad_pod SMALLINT, dat_vyriz_plan DATETIME, dat_pozad DATETIME, sch_uroven SMALLINT,
    typ_pozad_pod_v SMALLINT, typ_pozad_pod_txt VARCHAR(254), vyrizeni_txt VARCHAR(1000), dat_vyrizeni DATETIME,
    ixs_fun_od VARCHAR(12), zmenu_prov VARCHAR(12), ixs_zmp_od VARCHAR(12), ixs_zmp_vyriz VARCHAR(12),
    dat_zmena DATETIME, priorita SMALLINT, s_pri SMALLINT, dat_vyriz_plan0 DATETIME, priz_edit_termin SMALLINT,
    dnu_pozad SMALLINT, priz_fikce_vyrizen SMALLINT, akce_epk SMALLINT, priz_konv SMALLINT, ser_cislo_elp INTEGER,
    ixb_elp VARCHAR(12), ixs_sro VARCHAR(12), sch_pov SMALLINT, ixb_el_obrazu VARCHAR(12), ser_cislo_el_obraz INTEGER,
    ixb_vyriz_epk VARCHAR(12), plat_vyriz SMALLINT, priz_radek_spd SMALLINT, stav_schvproc SMALLINT);
-- 057 GParCheckTxtLayerService, GParTextLayerControlPDFService, GUdaVyveseniZModulu
CREATE TABLE vas.wflszpv (ixs_zpv VARCHAR(12), nazev VARCHAR(100), popis VARCHAR(254), ktg_zve SMALLINT,
    zpusob_dor SMALLINT, termin_zve SMALLINT, ixs_esu VARCHAR(12), priz_edit SMALLINT, priz_aut_zve SMALLINT,
    aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12), max_pocet_soub SMALLINT, max_velikost_soub INTEGER,
    xml_namespace VARCHAR(254), id_rejstriku VARCHAR(50), povol_typ_soub VARCHAR(254), ixs_ulz VARCHAR(12),
    ico VARCHAR(10), poc_dni_sej SMALLINT, mailbox VARCHAR(100), ucs VARCHAR(12));
-- 057 GWflEle, GWflSearch; 017 GEle
CREATE TABLE vas.wfltdsr (log_por_cislo INTEGER, por_cislo INTEGER, ixs_ulo VARCHAR(12), oblast SMALLINT);
-- 057 GWfltepk
CREATE TABLE vas.wfltepk (log_por_cislo INTEGER, id_alg VARCHAR(254), ktg_schval_role SMALLINT, ixs_fun VARCHAR(12),
    dat_vyriz_plan DATETIME, sch_uroven_pri VARCHAR(254));
-- 057 GElectronicSignatureBookRequestService
CREATE TABLE vas.wfltepr (ixs_fun_do VARCHAR(12), ixs_su_do VARCHAR(12));
-- 057 GWflSearchRead, GWfltixp
CREATE TABLE vas.wfltixp (log_por_cislo INTEGER, ixp VARCHAR(12), dat_zmena DATETIME);
-- 057 GWfllmai
CREATE TABLE vas.wfltmab (log_por_cislo INTEGER, ixb VARCHAR(12), nazev VARCHAR(100), s_sign SMALLINT,
    s_crypt SMALLINT, ixs_ulo VARCHAR(12), pri_cislo INTEGER, typ_konverze SMALLINT, typ_tisku SMALLINT);
-- 057 GPrilohaService, GWflspri, GWfltmdk
CREATE TABLE vas.wfltmdk (ixs_ulo_orig VARCHAR(12), ixb_orig VARCHAR(12), ixb_elp VARCHAR(12), aktivita SMALLINT,
    typ_sgn SMALLINT, log_por_cislo INTEGER, ixs_ulo VARCHAR(12), ixs_ulo_pre VARCHAR(12), soubor_pre VARCHAR(254),
    soubor_pri_pre VARCHAR(50), ixb VARCHAR(12));
-- 057 GSsltprxWork, GWflDs, GWfllmai
CREATE TABLE vas.wfltprm (log_por_cislo INTEGER, par_gr SMALLINT, por_cislo INTEGER, par_name VARCHAR(254),
    par_value VARCHAR(254));
-- 057 GWfltrpd
CREATE TABLE vas.wfltrpd (ixp VARCHAR(12), log_por_cislo INTEGER, poradi SMALLINT, lic VARCHAR(4), por_cislo INTEGER,
    m_vyber SMALLINT);
-- 057 GDetPoznamkovyBlokPisemnosti, GPoznamkovyBlok
CREATE TABLE vas.wflvblp (aktivita SMALLINT, ixs_blp VARCHAR(12), ixs VARCHAR(12), dat_zmena DATETIME,
    zmenu_prov VARCHAR(12), priz_default_fun SMALLINT);
-- 057 GWflHp
CREATE TABLE vas.wflvdor (ixp VARCHAR(12), lic VARCHAR(4), por_cislo INTEGER, poradi SMALLINT, doruceni SMALLINT,
    datum DATE, dat_mpd0 DATETIME, dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 057 GWflLists
CREATE TABLE vas.wflvdsl (ixp VARCHAR(12), lic VARCHAR(4), por_cislo INTEGER, post_sluzba SMALLINT);
-- 057 GDotceneSubjektyService, GWflvesp, GWflvspe
CREATE TABLE vas.wflvesp (ixp VARCHAR(12), ixs_esu VARCHAR(12), s_oznamovatel SMALLINT, s_svedek SMALLINT,
    s_omez_na_svob SMALLINT, omezeni_duvod VARCHAR(100), dat_omezeni_od DATETIME, dat_omezeni_do DATETIME,
    s_cela SMALLINT, s_poskozeny SMALLINT, s_mrtvola SMALLINT, s_pohresovany SMALLINT, s_ostatni SMALLINT,
    s_podezrely SMALLINT, s_policista SMALLINT, dat_u_pcr_od DATETIME, dat_u_pcr_do DATETIME, hodnost SMALLINT,
    osobni_ev_cislo VARCHAR(6), sluzebne_zarazeni SMALLINT, s_vedouci_funkce SMALLINT, utvar VARCHAR(254),
    aktivita SMALLINT, poznamka VARCHAR(254), dat_zmena DATETIME, zmenu_prov VARCHAR(12), mvokr VARCHAR(6),
    s_zam_policie SMALLINT, byvaly_policista SMALLINT, dat_zkus_od DATETIME, dat_zkus_do DATETIME,
    s_cin_ve_sluzbe SMALLINT, s_stezovatel SMALLINT, ixs_lpc VARCHAR(12));
-- 057 GElSouboryService, GExpirationOfSignaturesService, GExpirationOfTimeStampsService
CREATE TABLE vas.wflvixb (ixb_orig VARCHAR(12), aktivita SMALLINT, ixs_ulo_orig VARCHAR(12), ixs_cer VARCHAR(12),
    typ_sgn SMALLINT, dat_podpis DATETIME, ixb_elp VARCHAR(12), zmenu_prov VARCHAR(12), dat_zmena DATETIME,
    por_cislo_hver INTEGER, zmenu_prov_podp VARCHAR(12), stav_ltv SMALLINT, typ_ltv SMALLINT,
    dat_komplet_ltv DATETIME, dat_next_crl DATETIME, priz_sgn_gin SMALLINT);
-- 057 GDetWflspid, GFileFormatCheckService, GPoznamkovyBlok
CREATE TABLE vas.wflvkop (ixp_kop VARCHAR(12), ixp_orig VARCHAR(12));
-- 057 GWflEle, GWflvocs
CREATE TABLE vas.wflvocs (url_ocsp VARCHAR(254), aktivita SMALLINT, ixs_cau CHAR(12));
-- 057 GWflLists, GWflRizenyPristup
CREATE TABLE vas.wflvpid (duvod_txt VARCHAR(254), ixs VARCHAR(12), aktivita SMALLINT, zmenu_prov VARCHAR(12),
    ixp VARCHAR(12), duvod_prist SMALLINT, ix VARCHAR(3), dat_od DATE, dat_do DATE, dat_ref DATETIME,
    uroven_prist SMALLINT, ixs_fun_pri VARCHAR(12), ixs_zmp_pri VARCHAR(12), dat_zmena DATETIME, ixs_lpc VARCHAR(12),
    dat_prideleni DATETIME);
-- 057 GWflRizenyPristup
CREATE TABLE vas.wflvpidhh (iud_por INTEGER, ixp VARCHAR(12), ixs VARCHAR(12), ix VARCHAR(3), dat_od DATE,
    dat_do DATE, dat_ref DATETIME, duvod_prist SMALLINT, uroven_prist SMALLINT, aktivita SMALLINT);
-- 057 GWflvpif
CREATE TABLE vas.wflvpif (ixp VARCHAR(12), ixs VARCHAR(12), ix VARCHAR(3), typ_prist SMALLINT, aktivita SMALLINT,
    zmenu_prov VARCHAR(12), dat_zmena DATETIME);
-- 057 GDetWflspid, GElectronicSignatureBookRequestService, GPodpisovaKniha
CREATE TABLE vas.wflvpis (ixp_1 VARCHAR(12), ixp_2 VARCHAR(12), typ_vpp SMALLINT, ixp_kop VARCHAR(12),
    priz_epk SMALLINT, aktivita SMALLINT, poznamka VARCHAR(254), typ_ag SMALLINT, dat_zmena DATETIME,
    zmenu_prov VARCHAR(12), priz_kriz SMALLINT, dat_od DATE);
-- 057 GDetWflspid, GWflspidStaticService
CREATE TABLE vas.wflvpso (duvod VARCHAR(254), ixp VARCHAR(12), priz_poz_skar SMALLINT, rok_do SMALLINT);
-- 057 GRozProfily, GWflRpp; 005 GSslstyp
CREATE TABLE vas.wflvrpp (ixs_typ VARCHAR(12), aktivita SMALLINT, ixs_rpp VARCHAR(12));
-- 057 GWflHp
CREATE TABLE vas.wflvshp (ixp VARCHAR(12), lic VARCHAR(4), por_cislo INTEGER, stav_hkp VARCHAR(254));
-- 057 GDetWflspid, GWflElObraz, GWflSearch
CREATE TABLE vas.wflvspe (ixp VARCHAR(12), aktivita SMALLINT, ixs_esu VARCHAR(12), por_cislo INTEGER,
    typ_vazby SMALLINT, poznamka VARCHAR(254), por_zast SMALLINT, lic_zast VARCHAR(4), s_vyriz_esu SMALLINT,
    ixs_dva CHAR(12), zmenu_prov VARCHAR(12), dat_zmena DATETIME, s_init_esu SMALLINT);
-- 057 GParCheckTxtLayerService, GParTextLayerControlPDFService, GZverejneniSmluv
CREATE TABLE vas.wflvstz (ixp_orig VARCHAR(12), ixs_zpv VARCHAR(12), stav_zpv SMALLINT, ixp_zve VARCHAR(12),
    plan_zve SMALLINT, s_oprava SMALLINT, oprava_txt VARCHAR(254), dat_zve DATETIME, termin_zve SMALLINT,
    ixs_zmp_zve VARCHAR(12), dat_zmena DATETIME, zmenu_prov VARCHAR(12), dat_mpd0 DATETIME, id_zve VARCHAR(100),
    duvod_ne_zve VARCHAR(254));
-- 057 GWflvtyp
CREATE TABLE vas.wflvtyp (typ_vpp SMALLINT, ixs_typ1 VARCHAR(12), ixs_typ2 VARCHAR(12), aktivita SMALLINT,
    dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 057 GParUncalculatedNumberPagesService, GWflvulo; 017 GEle
CREATE TABLE vas.wflvulo (vlastnost_ulo VARCHAR(254), ixs_ulo VARCHAR(12), hodnota_ulo VARCHAR(254),
    dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 057 GPrilohaService, GSignaturePositionBindingService, GWflspri
CREATE TABLE vas.wflvumi (ixs_umi VARCHAR(12), ix VARCHAR(3), ixs VARCHAR(12), aktivita SMALLINT);
-- 057 GWflvzep
CREATE TABLE vas.wflvzep (ixs_fun VARCHAR(12), ixs_ref VARCHAR(12), aktivita SMALLINT, typ_ag_prim SMALLINT,
    dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 057 GParCheckTxtLayerService, GParTextLayerControlPDFService, GUdaVyveseniZModulu
CREATE TABLE vas.wflvzve (ixp_orig VARCHAR(12), stav_zadosti SMALLINT, ixp_zve VARCHAR(12), ixp_nad VARCHAR(12),
    popis VARCHAR(254), ixs_spd VARCHAR(12), predmet VARCHAR(254), dat_zmena DATETIME, zmenu_prov VARCHAR(12),
    ixs_zve_nad VARCHAR(12), dat_schval DATETIME, ixs_zmp_schval VARCHAR(12));
