-- Evz module (019, contracts in Telvovio.Evz.Interface): tables that its jobs read and write, in the schema "vas"
-- (on SQLite an attached database named vas). Columns as 019's SQL names them.

-- Committees: the persons (GAddUpdKomiseService; keys from the series evzroko) and the members of a
-- contract's committee with their role (GKomiseService).
CREATE TABLE vas.evzsoko (
    ixs_oko     VARCHAR(12) NOT NULL PRIMARY KEY,
    zkratka     VARCHAR(20),
    nazev       VARCHAR(100),
    jmeno       VARCHAR(50),
    prijmeni    VARCHAR(50),
    tit_pred    VARCHAR(30),
    tit_za      VARCHAR(30),
    aktivita    SMALLINT,
    poznamka    VARCHAR(254),
    dat_od      DATE,
    dat_do      DATE,
    ixs_ref     VARCHAR(12),
    dat_zmena   DATETIME,
    zmenu_prov  VARCHAR(12)
);
CREATE TABLE vas.evzroko (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
CREATE TABLE vas.evzvoks (
    ixs_pri     VARCHAR(12) NOT NULL,
    ixp         VARCHAR(12) NOT NULL,
    por_cis     INTEGER NOT NULL,
    ixs_oko     VARCHAR(12),
    id_tks      SMALLINT,
    id_uks      SMALLINT,
    popis_oks   VARCHAR(254),
    aktivita    SMALLINT,
    dat_zmena   DATETIME,
    zmenu_prov  VARCHAR(12),
    -- also named by 038 GPapCommon
    cislo       VARCHAR(20),
    PRIMARY KEY (ixs_pri, ixp, por_cis)
);
CREATE TABLE vas.evzcuks (id_uks SMALLINT NOT NULL PRIMARY KEY, id_uks_txt VARCHAR(100));

-- Categories: the categories themselves (GAddUpdKategorieService; keys from the series evzrkdn) and those
-- assigned to the documents (bids) of a contract (GKategorieService), listed with the bid's order and bidder
-- (evzspid, the contract's documents; evzskrk, their kinds).
CREATE TABLE vas.evzskdn (
    ixs_kdn     VARCHAR(12) NOT NULL PRIMARY KEY,
    zkratka     VARCHAR(20),
    nazev       VARCHAR(100),
    aktivita    SMALLINT,
    poznamka    VARCHAR(254),
    dat_od      DATE,
    dat_do      DATE,
    dat_zmena   DATETIME,
    zmenu_prov  VARCHAR(12),
    -- also named by 038 GPapCommon
    ixs_pri     VARCHAR(12),
    kat         VARCHAR(254),
    ixs_pri_nad VARCHAR(254),
    por_cis_nab SMALLINT
);
CREATE TABLE vas.evzrkdn (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
CREATE TABLE vas.evzvkdn (
    ixs_pri     VARCHAR(12) NOT NULL,
    ixp         VARCHAR(12) NOT NULL,
    por_cis     INTEGER NOT NULL,
    ixs_kdn     VARCHAR(12),
    popis_kdn   VARCHAR(254),
    aktivita    SMALLINT,
    dat_zmena   DATETIME,
    zmenu_prov  VARCHAR(12),
    PRIMARY KEY (ixs_pri, ixp, por_cis)
);
CREATE TABLE vas.evzspid (
    ixp         VARCHAR(12) NOT NULL PRIMARY KEY,
    nazev       VARCHAR(254),
    ixs_pri     VARCHAR(12),
    ktg_typ     SMALLINT,
    ixs_krk     VARCHAR(12),
    ixs_esu     VARCHAR(12),
    por_cis_nab SMALLINT,
    evz_stav    SMALLINT,
    -- the columns the detail form reads (019 GVerejneZakazky.NactiDetailEvzPid), typed as EvzspidDto
    ico VARCHAR(254), ucs VARCHAR(254), rok_zal SMALLINT, cis_real VARCHAR(254), ixs_fun_komp VARCHAR(254),
    dat_prij_pod DATETIME, ixs_typ VARCHAR(254), popis VARCHAR(254), dat_pis DATETIME, ixp_den VARCHAR(254),
    ac_ver_zak VARCHAR(254), soutez VARCHAR(254), cis_por INTEGER, rezim_pri SMALLINT, c DECIMAL(15,2),
    dat_zad_p DATE, dat_sml_p DATE, dat_kos_p DATE, dat_real_p DATE, dat_uza_p DATE, cis_duz SMALLINT,
    cis_ner SMALLINT, pri_pri SMALLINT, regi_list SMALLINT, stan_jak SMALLINT, stan_svr SMALLINT, schv_spec SMALLINT,
    cis_ob_v VARCHAR(254), centr_adr VARCHAR(254), dat_s_lhu DATE, dat_z_lhu DATE, dat_p_lhu DATE, bu_vl VARCHAR(254),
    sk_vl VARCHAR(254), ks VARCHAR(254), vs VARCHAR(254), ss VARCHAR(254), c_jistina DECIMAL(15,2),
    prijal VARCHAR(254), ixp_pre VARCHAR(254), s_jis SMALLINT, dat_jis DATE, dat_zmena DATETIME, cj_vz VARCHAR(254),
    poznamka VARCHAR(254), c_sch DECIMAL(15,2), c_plan DECIMAL(15,2), c_ps DECIMAL(15,2), fin_od SMALLINT,
    fin_do SMALLINT, ixs_esu_opr VARCHAR(254), c_elvz_min_nab DECIMAL(15,2), c_elvz_max_nab DECIMAL(15,2),
    mj_elvz VARCHAR(254), m_elvz DECIMAL(15,2), elvz_txt1 VARCHAR(254), elvz_txt2 VARCHAR(254),
    elvz_txt3 VARCHAR(254), elvz_txt4 VARCHAR(254), elvz_zastupujici VARCHAR(254), elvz_oduvodneni VARCHAR(254),
    c_elvz_vyb_nab DECIMAL(15,2), priz_view SMALLINT, ac_ag VARCHAR(254), typ_fin SMALLINT, lic_zast VARCHAR(254),
    por_zast SMALLINT, cis_zakon SMALLINT, pred_urc SMALLINT, lim_zac SMALLINT, odu_zz SMALLINT, cis_dus SMALLINT,
    cis_kri SMALLINT, ac_ag_souv VARCHAR(254), ixs_pri_souv VARCHAR(254), mena SMALLINT, c_mena DECIMAL(15,2),
    kurz DECIMAL(15,2), m DECIMAL(15,2), typ_kurz SMALLINT, bu_ci VARCHAR(254), sk_ci VARCHAR(254),
    c_nav DECIMAL(15,2), s_ess SMALLINT, odu_krk VARCHAR(254), priz_cast SMALLINT, dat_pred_ozn DATE,
    priz_pred_ozn SMALLINT, dat_trm_pln_pl DATE, dat_lhu_pod DATETIME, misto_pod VARCHAR(254), zpu_pod SMALLINT,
    dis_zad SMALLINT, c_dis_zad DECIMAL(15,2), vs_dzd VARCHAR(254), ss_dzd VARCHAR(254), ozn_veu VARCHAR(254),
    dat_veu DATE, vys_riz SMALLINT, dru_riz SMALLINT, ixs_aza VARCHAR(254), por_cis_aza INTEGER, priz_bloupd SMALLINT,
    priz_rel_rlz SMALLINT, dan_typ SMALLINT, dan_proc DECIMAL(15,2), c_plan_bez DECIMAL(15,2),
    c_sch_bez DECIMAL(15,2), c_uhr DECIMAL(15,2), c_uhr_bez DECIMAL(15,2), c_nav_bez DECIMAL(15,2),
    ixs_pri_nad VARCHAR(254), priz_zve_vevz SMALLINT, priz_zve_prof SMALLINT, priz_zve_etrz SMALLINT,
    vz_cislo_vevz VARCHAR(254), vz_cislo_prof VARCHAR(254), vz_cislo_etrz VARCHAR(254), vz_cislo_inen VARCHAR(254),
    priz_bfin SMALLINT, priz_revo SMALLINT, priz_kort SMALLINT, dat_zad_p_n DATE, dat_sml_p_n DATE, dat_kos_p_n DATE,
    dat_real_p_n DATE, dat_uza_p_n DATE, priz_rs_nad SMALLINT, priz_rs_dil SMALLINT, pr_forma VARCHAR(254),
    priz_relcas_m SMALLINT, priz_relcas_c SMALLINT, priz_zad SMALLINT, zast_zad VARCHAR(254), poc_vyz INTEGER,
    priz_zve_inen SMALLINT, lic VARCHAR(4), zmenu_prov VARCHAR(12),
    -- also named by 019 GEvzMaska
    s_vz SMALLINT, priz_nabedo SMALLINT
);
CREATE TABLE vas.evzskrk (ixs_krk VARCHAR(12) NOT NULL PRIMARY KEY, nazev VARCHAR(100), ktg_typ SMALLINT, soutez VARCHAR(12), s_ess SMALLINT,
    -- also named by 019 GVerejneZakazky
    ixs_typ VARCHAR(12)
);
-- The document's journal (evzsden) and state texts (evzcevs) the detail form's read names (019 GVerejneZakazky.NactiDetailEvzPid).
CREATE TABLE vas.evzsden (ixp_den VARCHAR(12) NOT NULL PRIMARY KEY, nazev VARCHAR(100),
    -- also named by 010 GEvzsden; 019 GEvzMaska, GEvzspriService
    lic VARCHAR(4), aktivita SMALLINT, arw SMALLINT, poznamka VARCHAR(254), dat_od DATE, dat_do DATE, ico VARCHAR(10),
    ucs VARCHAR(12), rok SMALLINT, typ_den SMALLINT, ktg_den SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12),
    por_cislo_max INTEGER, subrada_max INTEGER, len_ac SMALLINT, krok_uza SMALLINT, ixp_den_old VARCHAR(12),
    prefix VARCHAR(10), suffix VARCHAR(10)
);
CREATE TABLE vas.evzcevs (evz_stav SMALLINT NOT NULL PRIMARY KEY, evz_stav_txt VARCHAR(100));
CREATE TABLE vas.vepsevz (
    ixs_pri      VARCHAR(12) NOT NULL,
    cis_vz       INTEGER NOT NULL,
    ico          VARCHAR(12),
    rok          SMALLINT,
    cislo        VARCHAR(30),
    cis_plan     INTEGER,
    ixs_poz      VARCHAR(12),
    cis_poz      INTEGER,
    m_vz         DECIMAL(16,4),
    m_vz_sml     DECIMAL(16,4),
    m_vz_obj_sml DECIMAL(16,4),
    m_fak        DECIMAL(16,4),
    m_maj        DECIMAL(16,4),
    c_vz         DECIMAL(16,2),
    c_vz_sml     DECIMAL(16,2),
    c_vz_obj_sml DECIMAL(16,2),
    c_fak        DECIMAL(16,2),
    c_maj        DECIMAL(16,2),
    skp          VARCHAR(30),
    mat_cis      VARCHAR(30),
    nazev_skp    VARCHAR(100),
    nazev        VARCHAR(254),
    skupina_id   SMALLINT,
    drh_id       SMALLINT,
    mj           VARCHAR(10),
    vyr_cis      VARCHAR(30),
    kod_pol      VARCHAR(30),
    ucs          VARCHAR(12),
    nks          VARCHAR(12),
    nks_zad      VARCHAR(12),
    duvod_poz    SMALLINT,
    drh_poz      SMALLINT,
    aktivita     SMALLINT,
    dat_zmena    DATETIME,
    zmenu_prov   VARCHAR(12),
    inv_cis      VARCHAR(30),
    popis        VARCHAR(254),
    ixs_dup      VARCHAR(12),
    znam         SMALLINT,
    vp_stav      SMALLINT,
    PRIMARY KEY (ixs_pri, cis_vz)
);
CREATE TABLE vas.vepsdup (ixs_dup VARCHAR(12) NOT NULL PRIMARY KEY, nazev VARCHAR(100),
    -- also named by 010 GVepsdup
    ktg_poz SMALLINT, znam SMALLINT, aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12)
);
CREATE TABLE vas.vepcstp (vp_stav SMALLINT NOT NULL PRIMARY KEY, vp_stav_txt VARCHAR(50));
CREATE TABLE IF NOT EXISTS vas.gincmej (mj VARCHAR(10) NOT NULL PRIMARY KEY, mj_txt VARCHAR(50),
    -- also named by 016 GKofspol; 038 GPapCommon
    mj_zkr VARCHAR(254), nazev VARCHAR(100)
);
-- Forms filled for a contract and its document (GEvzvdofService): por_cis numbers the forms of one kind.
CREATE TABLE vas.evzvdof (ixs_pri VARCHAR(12) NOT NULL, ixp VARCHAR(12) NOT NULL, typ_for SMALLINT NOT NULL, por_cis INTEGER NOT NULL, popis VARCHAR(254),
	ktg_typ SMALLINT, s_for SMALLINT, form_fill_01 VARCHAR(254), form_fill_02 VARCHAR(254), form_fill_03 VARCHAR(254), form_fill_04 VARCHAR(254),
	form_fill_05 VARCHAR(254), form_fill_06 VARCHAR(254), form_fill_07 VARCHAR(254), form_fill_08 VARCHAR(254), form_fill_09 VARCHAR(254),
	form_fill_10 VARCHAR(254), form_fill_11 VARCHAR(254), form_fill_12 VARCHAR(254), form_fill_13 VARCHAR(254), form_fill_14 VARCHAR(254),
	form_fill_15 VARCHAR(254), zmenu_prov VARCHAR(12), dat_zmena TIMESTAMP, PRIMARY KEY (ixs_pri, ixp, typ_for, por_cis));

-- Contracts (evzspri): the columns the acquisition-plan answer reads (019 GAkvizicniZamer); the categories of
-- procurement (evzskpu, 019 GEvzskpu: active rows have aktivita 100).
CREATE TABLE vas.evzspri (ixs_pri VARCHAR(12) NOT NULL PRIMARY KEY, ac_ag VARCHAR(20), ac_ver_zak VARCHAR(30), cis_real VARCHAR(6), soutez VARCHAR(12),
	s_vz SMALLINT, ixs_fun_komp VARCHAR(12), nazev VARCHAR(254), ixp_den VARCHAR(12), ico VARCHAR(10), ucs VARCHAR(10), dat_uza_p DATE,
	rok_zal SMALLINT, priz_nabedo SMALLINT, priz_prip SMALLINT, priz_cast SMALLINT, c_plan DECIMAL(15,2), ixs_pri_nad VARCHAR(12),
	c_dis_zad DECIMAL(15,2), kat_pru SMALLINT, c_sch DECIMAL(15,2), cis_zakon SMALLINT, s_sou SMALLINT, s_dgr SMALLINT, poc_vyz INTEGER,
	-- the columns the contract list and detail select (019 GEvzspriService), typed as EvzspriDto
	ixp VARCHAR(12), priz_own_pri SMALLINT, lic VARCHAR(4), cis_por INTEGER, c DECIMAL(15,2), priz_zve_vevz SMALLINT, priz_zve_prof SMALLINT,
	priz_zve_etrz SMALLINT, priz_zve_inen SMALLINT, vz_cislo_vevz VARCHAR(254), vz_cislo_prof VARCHAR(254), vz_cislo_etrz VARCHAR(254),
	vz_cislo_inen VARCHAR(254), vz_cislo_ivz VARCHAR(254), dat_pri DATETIME, dat_zvz DATETIME, dat_zad_p DATE, dat_zad_s DATE, dat_sml_p DATE,
	dat_sml_s DATE, dat_kos_p DATE, dat_kos_s DATETIME, dat_real_p DATE, dat_real_s DATETIME, dat_uza_s DATETIME, fin_od SMALLINT,
	fin_do SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12), cj_vz VARCHAR(254), priz_view SMALLINT, typ_fin SMALLINT, lim_zac SMALLINT,
	priz_revo SMALLINT, priz_kort SMALLINT, poc_init_frs INTEGER, rezim_pri SMALLINT, cis_duz SMALLINT, cis_ner SMALLINT, pri_pri SMALLINT,
	regi_list SMALLINT, stan_jak SMALLINT, stan_svr SMALLINT, schv_spec SMALLINT, poznamka VARCHAR(254), c_ps DECIMAL(15,2), pred_urc SMALLINT,
	mena SMALLINT, c_mena DECIMAL(15,2), dat_pred_ozn DATE, priz_pred_ozn SMALLINT, vys_riz SMALLINT, dru_riz SMALLINT, dan_typ SMALLINT,
	dan_proc DECIMAL(15,2), c_plan_bez DECIMAL(15,2), priz_zad SMALLINT, zast_zad VARCHAR(254), c_nav_bez DECIMAL(15,2), priz_bfin SMALLINT,
	priz_rs_nad SMALLINT, priz_rs_dil SMALLINT, priz_relcas_m SMALLINT, priz_relcas_c SMALLINT, ixs_aza VARCHAR(12),
	-- also named by 019 GVerejneZakazky
	sout_upr_riz SMALLINT, sout_txt_riz VARCHAR(254)
);
-- Bidders of a contract (evzsesu: offer number por_cis_nab in round cis_por; 019 GUchazeciService, GPapCommon.VratMaxPorCisNabEsu)
-- and the contracts' book links (evzspac) the bidder list joins.
CREATE TABLE vas.evzsesu (ixs_pri VARCHAR(12) NOT NULL, cis_por INTEGER, ixs_esu VARCHAR(12) NOT NULL, por_cis_nab SMALLINT,
	s_ess SMALLINT, ixp_nab VARCHAR(12), dat_pre_nab DATE, c_nav DECIMAL(15,2), c_nav_bez DECIMAL(15,2), dat_zmena DATETIME,
	s_jis SMALLINT, dat_jis DATE, dat_vyz DATE, dat_vys DATE, bu_ci VARCHAR(34), sk_ci VARCHAR(11), lic_zast VARCHAR(4), por_zast SMALLINT,
	pr_forma VARCHAR(3), dat_lhu_pod DATETIME, misto_pod VARCHAR(150), zpu_pod SMALLINT, dis_zad SMALLINT, vs_dzd VARCHAR(12),
	ss_dzd VARCHAR(12), dan_typ SMALLINT, zmenu_prov VARCHAR(12),
	-- also named by 016 GEkoDataAgend, GEvzData; 019 GDetailVZService, GUchazeciService
	ixp VARCHAR(12), c_kprebl DECIMAL(15,2), priz_gen_sml SMALLINT
);
-- The code lists the bid list names (019 GDetEvzsesu): contract kind, bid state, security kind, way of delivery; the
-- competition kinds (smlssou).
CREATE TABLE vas.evzcsvz (s_vz SMALLINT NOT NULL PRIMARY KEY, s_vz_txt VARCHAR(100), zkratka VARCHAR(12), nazev VARCHAR(100));
CREATE TABLE vas.evzcess (s_ess SMALLINT NOT NULL PRIMARY KEY, s_ess_txt VARCHAR(100));
CREATE TABLE vas.evzcjis (s_jis SMALLINT NOT NULL PRIMARY KEY, s_jis_txt VARCHAR(100));
CREATE TABLE vas.evzczpo (zpu_pod SMALLINT NOT NULL PRIMARY KEY, zpu_pod_txt VARCHAR(100));
CREATE TABLE IF NOT EXISTS vas.smlssou (soutez VARCHAR(12) NOT NULL PRIMARY KEY, soutez_txt VARCHAR(100),
    -- also named by 038 GPapSmlssou
    aktivita SMALLINT
);
CREATE TABLE vas.evzspac (ixp VARCHAR(12) NOT NULL, ixp_den VARCHAR(12));
CREATE TABLE vas.evzskpu (kat_pru SMALLINT NOT NULL PRIMARY KEY, nazev VARCHAR(100), zkratka VARCHAR(20), poznamka VARCHAR(254),
	aktivita SMALLINT, dat_zmena TIMESTAMP,
	-- also named by 038 GPapAdministraceService
	zmenu_prov VARCHAR(12)
);
-- The parts of a contract (evzvvzc: part ixs_pri_cast as line por_cis of contract ixs_pri; 037 GEvzvvzcDto) and the realizers
-- of a contract (evzvavk) whose contracts may become its parts (019 GCastiVZService.Trans_ListNova).
CREATE TABLE vas.evzvvzc (ixs_pri VARCHAR(12) NOT NULL, por_cis SMALLINT NOT NULL, ixs_pri_cast VARCHAR(12), c_cast DECIMAL(15,2),
	proc_cast DECIMAL(5,2), odu_cast VARCHAR(254), aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12),
	-- also named by 019 GCastiVZService, GSezEvzvvzc
	poznamka VARCHAR(254),
	PRIMARY KEY (ixs_pri, por_cis));
CREATE TABLE vas.evzvavk (ixs_pri VARCHAR(12) NOT NULL, cis_real VARCHAR(6) NOT NULL);
-- The code lists and names the document and contract lists join (019 GEvzspidAllDok(VZ)Service, GEvzspriService): procedure
-- regime, reasons of a shortened deadline and of no regime, priority, qualification and regime states, approved specification,
-- register list, competition state; the realizers (ekosrea) and the contracts made of a procurement (smlspid).
CREATE TABLE vas.evzcrez (rezim_pri SMALLINT NOT NULL PRIMARY KEY, rezim_pri_txt VARCHAR(100));
CREATE TABLE vas.evzcduz (cis_duz SMALLINT NOT NULL PRIMARY KEY, cis_duz_txt VARCHAR(100));
CREATE TABLE vas.evzcner (cis_ner SMALLINT NOT NULL PRIMARY KEY, cis_ner_txt VARCHAR(100));
CREATE TABLE vas.evzcpri (pri_pri SMALLINT NOT NULL PRIMARY KEY, pri_pri_txt VARCHAR(100),
    -- also named by 038 GPapCommon
    nazev VARCHAR(100), pred_urc SMALLINT
);
CREATE TABLE vas.evzcsta (stan_jak SMALLINT NOT NULL PRIMARY KEY, stan_jak_txt VARCHAR(100));
CREATE TABLE vas.evzcsvr (stan_svr SMALLINT NOT NULL PRIMARY KEY, stan_svr_txt VARCHAR(100));
CREATE TABLE vas.evzcspe (schv_spec SMALLINT NOT NULL PRIMARY KEY, schv_spec_txt VARCHAR(100));
CREATE TABLE vas.evzcreg (regi_list SMALLINT NOT NULL PRIMARY KEY, regi_list_txt VARCHAR(100));
CREATE TABLE vas.evzcsso (s_sou SMALLINT NOT NULL PRIMARY KEY, s_sou_txt VARCHAR(100));
CREATE TABLE IF NOT EXISTS vas.ekosrea (ico VARCHAR(10) NOT NULL, cis_real VARCHAR(6) NOT NULL, nazev VARCHAR(254),
    -- also named by 005 GAdmDataListFactory, GAdmDataListFactory_full; 010 GEkosrea; 016 GSmlData
    aktivita SMALLINT, poznamka VARCHAR(254), dat_zmena DATETIME, zmenu_prov VARCHAR(12), ucs VARCHAR(12),
    uus CHAR(6), cis_rea VARCHAR(254),
    PRIMARY KEY (ico, cis_real));
CREATE TABLE IF NOT EXISTS vas.smlspid (ixp VARCHAR(12) NOT NULL PRIMARY KEY, ixs_pri VARCHAR(12), ac_sml VARCHAR(20),
    -- also named by 010 GSmlapid; 016 GEkoDataAgend, GSmlData; 038 GPapCommon
    ixp_sml_pri VARCHAR(12), ac VARCHAR(50), ixs_esu VARCHAR(12), popis VARCHAR(254), ico_esu VARCHAR(10),
    bu_ci VARCHAR(34), sk_ci VARCHAR(11), bu_vl VARCHAR(17), sk_vl CHAR(4), ktg_typ SMALLINT, sml_stav SMALLINT,
    ixp_den VARCHAR(12), rok SMALLINT, kurz DECIMAL(15,2), vs VARCHAR(20), typ_pen SMALLINT, typ_spo SMALLINT,
    c_spo DECIMAL(15,2), c_sazba_pen DECIMAL(15,2), proc_spo DECIMAL(15,2), proc_sazba_pen DECIMAL(15,2),
    priz_spo SMALLINT, priz_uroc SMALLINT, zak_upr SMALLINT, num_dod SMALLINT, cislo_dod SMALLINT, num_obj SMALLINT,
    nks VARCHAR(12), nazev VARCHAR(100), c_pol DECIMAL(15,2), por_cislo_nab SMALLINT, ac_ver_zak VARCHAR(254),
    ixp_nab VARCHAR(12), c_mena DECIMAL(15,2), mena SMALLINT, dat_prij_pod DATETIME, dat_uzavreni DATE,
    dat_platnost DATE, poznamka VARCHAR(254), ixs_typ VARCHAR(12), ixs_fun_vyriz VARCHAR(12), ixs_fun_ref VARCHAR(12),
    c_dod DECIMAL(15,2), soutez VARCHAR(12), ucinnost VARCHAR(254), ac_dok_1 VARCHAR(254), ac_dok_2 VARCHAR(254),
    typ_platnost SMALLINT, ixs_orj VARCHAR(12), dat_ucinnost DATE, ico VARCHAR(10), ucs VARCHAR(12), fin_od SMALLINT,
    fin_do SMALLINT, sgn_stav SMALLINT
);

-- Tables that the SQL of the module's server classes names besides those above: plain tables, columns as
-- the SQL names them, types as the code's DataSets and DTOs read them; each line names the classes that use it.

-- 019 GEvzMaska, GEvzspriService
CREATE TABLE vas.evzaaat (ixs_pri VARCHAR(12), c_sml DECIMAL(15,2), rok SMALLINT, c_fak DECIMAL(16,2));
-- 019 GEvzcdzd, GUchazeciService; 038 GPapCommon
CREATE TABLE vas.evzcdzd (dis_zad SMALLINT, dis_zad_txt VARCHAR(254), nazev VARCHAR(100), dru_riz SMALLINT);
-- 019 GEvzckri
CREATE TABLE vas.evzckri (cis_kri SMALLINT, cis_kri_txt VARCHAR(254));
-- 019 GEvzclim; 038 GPapCommon
CREATE TABLE vas.evzclim (lim_zac SMALLINT, lim_zac_txt VARCHAR(254), k_v SMALLINT, nazev VARCHAR(100));
-- 019 GEvzcpru
CREATE TABLE vas.evzcpru (pred_urc SMALLINT, pred_urc_txt VARCHAR(254));
-- 019 GEvzctks
CREATE TABLE vas.evzctks (id_tks SMALLINT, id_tks_txt VARCHAR(254));
-- 019 GEvzcvri; 038 GPapCommon
CREATE TABLE vas.evzcvri (vys_riz SMALLINT, vys_riz_txt VARCHAR(254), nazev VARCHAR(100));
-- 019 GEvzczoz
CREATE TABLE vas.evzczoz (odu_zz SMALLINT, odu_zz_txt VARCHAR(254), k_v SMALLINT);
-- 019 GVerejneZakazky
CREATE TABLE vas.evzhpri (dat_uza_s DATETIME, ixp VARCHAR(12));
-- 019 GEvzMaska, GEvzspriService; 038 GPapCommon
CREATE TABLE vas.evzspol (ixs_pri VARCHAR(12), por_cislo_nab SMALLINT, ico VARCHAR(10), ucs VARCHAR(12), rok SMALLINT,
    up_stav SMALLINT, ixp_nab VARCHAR(12));
-- 019 GVerejneZakazky
CREATE TABLE vas.evzssou (ixs_pri VARCHAR(12), cis_por INTEGER, ixs_krk VARCHAR(12), soutez VARCHAR(12),
    dat_vyhl DATE, dat_kos DATETIME, dat_zos DATETIME, s_sou SMALLINT, cis_ob_v VARCHAR(254), centr_adr VARCHAR(254),
    dat_s_lhu DATE, dat_z_lhu DATE, c_jistina DECIMAL(15,2), dat_p_lhu DATE, bu_vl VARCHAR(17), sk_vl CHAR(4),
    ks VARCHAR(254), vs VARCHAR(20), ss VARCHAR(20), c_dis_zad DECIMAL(15,2), ozn_veu VARCHAR(254), dat_veu DATE);
-- 019 GVerejneZakazky
CREATE TABLE vas.evztesu (ixp VARCHAR(12));
-- 019 GKomPlnService; 038 GPapCommon
CREATE TABLE vas.evzvkpr (id_kmd VARCHAR(254), mj VARCHAR(10), ixs_pri VARCHAR(12), popis VARCHAR(254),
    pmj_pl DECIMAL(15,2), pmj_sk DECIMAL(15,2), aktivita SMALLINT);
-- 019 EvzDetailVZServer
CREATE TABLE vas.evzvpop (ixp VARCHAR(12), por_cislo INTEGER, popis VARCHAR(254), aktivita SMALLINT,
    dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 019 GEvzspriService; 038 GPapCommon
CREATE TABLE vas.evzvprc (ixs_pri VARCHAR(12), aktivita SMALLINT, rok SMALLINT, cislo VARCHAR(20));
-- 019 GDetailVZService; 038 GPapCommon
CREATE TABLE vas.evzvsip (priz_sip SMALLINT, ixs_typ VARCHAR(12), soutez VARCHAR(12));
-- 019 GKomPlnService, GKomoditaService
CREATE TABLE vas.pkrskmd (nazev_kmd VARCHAR(254), id_kmd VARCHAR(254));
