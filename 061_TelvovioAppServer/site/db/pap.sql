-- Pap module (037/038): tables that its jobs read and write, in the schema "vas" (on SQLite an attached
-- database named vas). Columns as 038's SQL names them.

-- Code lists: roles (GPapMzacros) and kinds of purchase (GPapRzacpru).
CREATE TABLE vas.mzacros (role_ez SMALLINT NOT NULL PRIMARY KEY, role_ez_txt VARCHAR(50), syst_ez SMALLINT, popis VARCHAR(254), k_v SMALLINT, k_s VARCHAR(15), k_xml VARCHAR(254));
CREATE TABLE vas.rzacpru (pre_urc SMALLINT NOT NULL PRIMARY KEY, pre_urc_txt VARCHAR(100), k_v SMALLINT, k_s VARCHAR(15), vazba_es VARCHAR(12), aktivita SMALLINT);
-- Kinds of report (PaymentTypeServer, the contract IGPapMzactzp).
CREATE TABLE vas.mzactzp (typ_zpra SMALLINT NOT NULL PRIMARY KEY, typ_zpra_txt VARCHAR(100), k_v SMALLINT, k_s VARCHAR(15), k_xml VARCHAR(254));
-- Kinds of tender procedure and types of tender (RequestKindServer/UnitTypeServer, the contracts IGPapMzacsou/IGPapMzacztz;
-- the NEN import maps NEN's texts to them by k_xml).
CREATE TABLE vas.mzacsou (druh_zad_riz SMALLINT NOT NULL PRIMARY KEY, druh_zad_riz_txt VARCHAR(254), popis VARCHAR(254), k_v SMALLINT, k_xml VARCHAR(254));
CREATE TABLE vas.mzacztz (typ_ez SMALLINT NOT NULL PRIMARY KEY, typ_ez_txt VARCHAR(254), k_xml VARCHAR(254));
-- Requests of an agenda (here rza, the session's TypAg 520) as GPapCommon's approval reads and writes them:
-- the request (spri), its bidders and offers (sesu) and its documents (spid).
CREATE TABLE vas.rzaspri (ixs_pri VARCHAR(12) NOT NULL PRIMARY KEY, lim_zac SMALLINT, c_plan DECIMAL(15,2), c_ps DECIMAL(15,2), c_plan_bez DECIMAL(15,2),
	c_sch DECIMAL(15,2), c_sch_bez DECIMAL(15,2), dat_sch DATE, s_sch SMALLINT, zmenu_prov VARCHAR(12),
	-- also named by 038 GPapNavrhyService, GPapNenService, GPapVazbaSml
	ac_ag VARCHAR(254), cis_real VARCHAR(6), leg_usm_par SMALLINT, ixs_zak VARCHAR(12), vz_cislo_inen VARCHAR(254),
	priz_zve_inen SMALLINT, s_zak SMALLINT, priz_relcas SMALLINT, vri_pri SMALLINT, ac VARCHAR(50)
);
CREATE TABLE vas.rzasesu (ixs_pri VARCHAR(12) NOT NULL, por_cis_nab SMALLINT, cis_por INTEGER, ixs_esu VARCHAR(12), ixp_nab VARCHAR(12), s_ess SMALLINT, c_real DECIMAL(15,2),
	bu_ci VARCHAR(34), sk_ci VARCHAR(11), vs_dzd VARCHAR(12), ss_dzd VARCHAR(12),
	-- also named by 038 GPapNavrhyService
	ixs_zak VARCHAR(12)
);
CREATE TABLE vas.rzaspid (ixp VARCHAR(12) NOT NULL PRIMARY KEY, ixs_pri VARCHAR(12), s_ess SMALLINT,
    -- also named by 016 GPozadavkyService
    ixs_zak VARCHAR(12)
);
-- A request's plan items (GPapSezXxxVprc lists them by ixs_zak in agenda rza, GPapCommon reads them by ixs_pri).
CREATE TABLE vas.rzavprc (ixs_pri VARCHAR(12), ixs_zak VARCHAR(12), rok SMALLINT, cislo VARCHAR(16), ico VARCHAR(10), ixs_cia VARCHAR(12),
	aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- Financing lines of a request (GPapXxxspolService, GPapCommon.UlozPol): the budget check of IGPapFinancovani.Upsert.
CREATE TABLE vas.rzaspol (ixs_pri VARCHAR(12) NOT NULL, por_cis INTEGER NOT NULL, ico VARCHAR(10), ucs VARCHAR(10), rok SMALLINT,
	uea VARCHAR(3), ueb VARCHAR(4), c DECIMAL(15,2), pra_zad VARCHAR(30), zmenu_prov VARCHAR(12), up_stav SMALLINT, uea_uc VARCHAR(3),
	ueb_uc VARCHAR(4), sk_vl VARCHAR(11), bu_vl VARCHAR(34), c_poz DECIMAL(15,2), c_vaz DECIMAL(15,2), c_fak DECIMAL(15,2),
	PRIMARY KEY (ixs_pri, por_cis));
-- NEN import of suppliers (038 GPapNenService): the staged batch (mzatdod, one dat_zmena a batch) and the stored
-- suppliers (mzasdod, keyed by the generator mzardod), paired with a subject of ginsesu by ICO (controlslogic.sql).
CREATE TABLE vas.mzatdod (por_cis INTEGER PRIMARY KEY AUTOINCREMENT, log_por_cislo INTEGER, ikc BIGINT, dat_zmena DATETIME, id_dod_ci VARCHAR(40),
	ured_nazev VARCHAR(254), ico_dod VARCHAR(12), ident_dod_oth VARCHAR(40), obec VARCHAR(48), stat VARCHAR(50), kont_email VARCHAR(254),
	kont_telef VARCHAR(40), dic_dod VARCHAR(14), dod_zahran SMALLINT);
CREATE TABLE vas.mzasdod (ixs_dod VARCHAR(12) NOT NULL PRIMARY KEY, ixs_esu VARCHAR(12), id_dod_ci VARCHAR(40), ured_nazev VARCHAR(254),
	ico_dod VARCHAR(12), ident_dod_oth VARCHAR(40), obec VARCHAR(48), stat VARCHAR(50), kont_email VARCHAR(254), kont_telef VARCHAR(40),
	dic_dod VARCHAR(14), dod_zahran SMALLINT, aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12),
	-- also named by 038 GPapNenService
	log_por_cislo INTEGER, ikc BIGINT
);
CREATE TABLE vas.mzardod (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
INSERT INTO vas.mzardod (lic, ix, max_int) VALUES ('TLV1', 'DOD', 0);

-- Books of the rza agenda (the agenda's short name prefixes its book tables, as eko.sql's ekosden/ekordac/ekovrfu):
-- 038 GPapKnihaControl, GPapTiskService.
CREATE TABLE vas.rzasden (ixp_den VARCHAR(12) NOT NULL PRIMARY KEY, nazev VARCHAR(50), ico VARCHAR(10), ucs VARCHAR(12), rok SMALLINT,
	typ_den SMALLINT, ktg_den SMALLINT, aktivita SMALLINT,
	-- also named by 038 GPapAdministraceService
	poznamka VARCHAR(254)
);
CREATE TABLE vas.rzardac (ixp_den VARCHAR(12) NOT NULL, subrada SMALLINT NOT NULL, zkratka VARCHAR(16), akt_subrady SMALLINT, PRIMARY KEY (ixp_den, subrada));
CREATE TABLE vas.rzavrfu (ixs_fun VARCHAR(12) NOT NULL, ixp_den VARCHAR(12) NOT NULL, subrada SMALLINT NOT NULL, aktivita SMALLINT,
	PRIMARY KEY (ixs_fun, ixp_den, subrada));

-- Tables that the SQL of the module's server classes names besides those above: plain tables, columns as
-- the SQL names them, types as the code's DataSets and DTOs read them; each line names the classes that use it.

-- 038 GPapCommon
CREATE TABLE vas.eposesu (ixs_pri VARCHAR(12), s_ess SMALLINT);
-- 038 GPapCommon, GPapVyberUkonService
CREATE TABLE vas.epospri (s_po SMALLINT, ixs_pri VARCHAR(12));
-- 038 GPapCommon
CREATE TABLE vas.epovprc (cislo VARCHAR(20), ixs_pri VARCHAR(12), aktivita SMALLINT);
-- 038 GPapAdministraceService
CREATE TABLE vas.evzraza (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
-- 038 GPapAdministraceService; 019 GVybEvzSaza
CREATE TABLE vas.evzsaza (aktivita SMALLINT, ixs_aza VARCHAR(254), nazev VARCHAR(100), zkratka VARCHAR(20),
    profil VARCHAR(254), url_zadava VARCHAR(254), poznamka VARCHAR(254), dat_zmena DATETIME, telefon VARCHAR(15),
    mail VARCHAR(254), obec VARCHAR(48), cast_obce VARCHAR(48), ulice VARCHAR(254), cislo_o VARCHAR(10),
    cislo_p VARCHAR(254), psc VARCHAR(12), ico VARCHAR(10), url_profil VARCHAR(254), url_trzist VARCHAR(254),
    dat_od DATE, dat_do DATE, ixs_fun VARCHAR(12), nazev_ref VARCHAR(100), cis_real VARCHAR(6), zmenu_prov VARCHAR(12));
-- 038 GPapCommon
CREATE TABLE vas.evzszve (priz SMALLINT, dat_zve DATETIME, kat_sout_ext VARCHAR(254), ixs_pri VARCHAR(12));
-- 038 GPapCommon
CREATE TABLE vas.evzvapz (aktivita SMALLINT, ixs_pri VARCHAR(12), cislo VARCHAR(20), por_cis_nab SMALLINT,
    c_poz DECIMAL(15,2), c_vyd DECIMAL(15,2), c_predp DECIMAL(15,2), c_real DECIMAL(15,2));
-- 038 GPapSmlssou
CREATE TABLE vas.evzvkrk (aktivita SMALLINT, soutez VARCHAR(12));
-- 038 GPapCommon
CREATE TABLE vas.evzvopa (ixs_pri VARCHAR(12), por_cis_nab SMALLINT, ser_cis INTEGER);
-- 038 GPapCommon
CREATE TABLE vas.evzvsso (ixs_pri VARCHAR(12));
-- 038 GPapCommon
CREATE TABLE vas.gincmen (kurz DECIMAL(15,2), mena SMALLINT, dat_od DATE);
-- 038 GPapNenService
CREATE TABLE vas.mzacceu (cis_ceu VARCHAR(254), cis_ceu_txt VARCHAR(254), popis VARCHAR(254), k_xml VARCHAR(254));
-- 038 GPapAdministraceService, OrderKindServer
CREATE TABLE vas.mzacdru (k_xml VARCHAR(254), druh_zak SMALLINT, syst_ez SMALLINT, druh_zak_txt VARCHAR(254),
    popis VARCHAR(254));
-- 038 GPapMzacstc
CREATE TABLE vas.mzacstc (stav_caza SMALLINT, stav_caza_txt VARCHAR(254), popis VARCHAR(254), k_xml VARCHAR(254));
-- 038 OrderStateServer
CREATE TABLE vas.mzacstz (stav_zak SMALLINT, stav_zak_txt VARCHAR(254), popis VARCHAR(254), k_xml VARCHAR(254));
-- 038 SystemEzServer
CREATE TABLE vas.mzacsys (syst_ez SMALLINT, syst_ez_txt VARCHAR(254), k_xml VARCHAR(254));
-- 038 GPapMzactpo
CREATE TABLE vas.mzactpo (typ_poza SMALLINT, typ_poza_txt VARCHAR(254), k_xml VARCHAR(254));
-- 038 GPapMzactra, GPapNenService
CREATE TABLE vas.mzactra (typ_ram_sml SMALLINT, typ_ram_sml_txt VARCHAR(254), popis VARCHAR(254), k_xml VARCHAR(254),
    syst_ez SMALLINT);
-- 038 GPapAdministraceService, GPapMzactyd
CREATE TABLE vas.mzactyd (typ_doza SMALLINT, typ_doza_txt VARCHAR(254), syst_ez SMALLINT, popis VARCHAR(254),
    k_xml VARCHAR(254));
-- 038 GPapAdministraceService, GPapMzactys
CREATE TABLE vas.mzactys (k_xml VARCHAR(254), typ_sml SMALLINT, syst_ez SMALLINT, typ_sml_txt VARCHAR(254),
    popis VARCHAR(254));
-- 038 GPapMzacuve
CREATE TABLE vas.mzacuve (priz_uve SMALLINT, priz_uve_txt VARCHAR(254), popis VARCHAR(254), k_xml VARCHAR(254));
-- 038 ManufactureReasonServer
CREATE TABLE vas.mzaczdv (duv_vyra SMALLINT, duv_vyra_txt VARCHAR(254), k_xml VARCHAR(254));
-- 038 PaymentMethodServer
CREATE TABLE vas.mzaczzz (zpus_zah SMALLINT, zpus_zah_txt VARCHAR(254), popis VARCHAR(254), k_xml VARCHAR(254));
-- 038 GPapNenService
CREATE TABLE vas.mzardon (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
-- 038 GPapNenService
CREATE TABLE vas.mzardos (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
-- 038 GPapNenService
CREATE TABLE vas.mzarhpo (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
-- 038 GPapNenService
CREATE TABLE vas.mzarkoz (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
-- 038 GPapNenService
CREATE TABLE vas.mzarosb (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
-- 038 GPapNenService
CREATE TABLE vas.mzarout (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
-- 038 GPapNenService
CREATE TABLE vas.mzarppp (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
-- 038 GPapNenService
CREATE TABLE vas.mzarprz (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
-- 038 GPapNenService
CREATE TABLE vas.mzarrol (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
-- 038 GPapNenService
CREATE TABLE vas.mzarsdo (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
-- 038 GPapNenService
CREATE TABLE vas.mzarsml (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
-- 038 GPapNenService
CREATE TABLE vas.mzarspl (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
-- 038 GPapNenService
CREATE TABLE vas.mzarssu (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
-- 038 GPapNenService
CREATE TABLE vas.mzarzak (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
-- 038 GPapNenService
CREATE TABLE vas.mzarzko (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
-- 038 GPapNenService
CREATE TABLE vas.mzarzuc (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
-- 038 GPapNenService
CREATE TABLE vas.mzarzvd (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
-- 038 GPapCommon, GPapNenService
CREATE TABLE vas.mzasden (ixp_den VARCHAR(12), rok SMALLINT);
-- 038 GPapNenService
CREATE TABLE vas.mzasdon (id_don_ci VARCHAR(50), ixs_don VARCHAR(12), dat_zmena DATETIME, ixs_dok VARCHAR(12),
    file_don BLOB);
-- 038 GPapNenService
CREATE TABLE vas.mzasdos (id_dod_ci VARCHAR(40), ixs_dos VARCHAR(12));
-- 038 GPapNenService
CREATE TABLE vas.mzashpo (id_zak_go VARCHAR(50), id_zak_ci VARCHAR(50), ixs_hpo VARCHAR(12), log_por_cislo INTEGER,
    ikc BIGINT, id_out_ci VARCHAR(50), nazev VARCHAR(100), dat_zmena DATETIME);
-- 038 GPapNenService
CREATE TABLE vas.mzaskoz (dat_ode DATETIME, id_nen_tsez VARCHAR(254), id_koz VARCHAR(254));
-- 038 GPapNenService
CREATE TABLE vas.mzasosb (ixs_osa VARCHAR(12), id_osb_go VARCHAR(254), id_out_go VARCHAR(254), id_osb_ci VARCHAR(254),
    nen_uzivid VARCHAR(254), ixs_ref VARCHAR(12));
-- 038 GPapNenService
CREATE TABLE vas.mzasout (id_out_go VARCHAR(254), id_out_ci VARCHAR(50), id_out_go_nad VARCHAR(254),
    id_out_ci_nad VARCHAR(254), ixs_out VARCHAR(12), log_por_cislo INTEGER, ikc BIGINT, dat_zmena DATETIME,
    nazev VARCHAR(100), nen_platny SMALLINT);
-- 038 GPapNenService
CREATE TABLE vas.mzasppp (ixs_ppp VARCHAR(12));
-- 038 GPapNenService
CREATE TABLE vas.mzasprz (ixs_prz VARCHAR(12));
-- 038 GPapNenService
CREATE TABLE vas.mzasrol (ixs_rol VARCHAR(12), id_osb_go VARCHAR(254), id_out_go VARCHAR(254), id_osb_ci VARCHAR(254),
    id_out_ci VARCHAR(50), role_ez SMALLINT);
-- 038 GPapNenService
CREATE TABLE vas.mzassdo (id_sdo_ci VARCHAR(50), ixs_sdo VARCHAR(12));
-- 038 GPapNenService
CREATE TABLE vas.mzassml (evid_cislo_sml VARCHAR(128), ixs_sml VARCHAR(12), id_sml_ci VARCHAR(50));
-- 038 GPapNenService
CREATE TABLE vas.mzasspl (id_dod_ci VARCHAR(40), ixs_spl VARCHAR(12));
-- 038 GPapNenService
CREATE TABLE vas.mzasssu (ixs_sml VARCHAR(12));
-- 038 GPapDashBoardService, GPapNenService
CREATE TABLE vas.mzaszak (priz_cast_go SMALLINT, ixp_den VARCHAR(12), ixs_zak VARCHAR(12), id_nen_tsez VARCHAR(254),
    nazev VARCHAR(100), dat_zmena DATETIME, id_zak_ci VARCHAR(50), dat_uve DATETIME, dns_ref_kod VARCHAR(254));
-- 038 GPapNenService
CREATE TABLE vas.mzaszuc (ixs_zuc VARCHAR(12), id_zuc_ci VARCHAR(50), id_dod_ci VARCHAR(40), typ_poza SMALLINT,
    ured_nazev_dod VARCHAR(254));
-- 038 GPapNenService
CREATE TABLE vas.mzaszvd (id_dod_ci VARCHAR(40), ixs_zvd VARCHAR(12));
-- 038 GPapNenService
CREATE TABLE vas.mzatdon (log_por_cislo INTEGER, ikc BIGINT, por_cis INTEGER, id_don_ci VARCHAR(50),
    dat_zmena DATETIME, file_don BLOB);
-- 038 GPapNenService
CREATE TABLE vas.mzatdos (por_cis INTEGER, log_por_cislo INTEGER, ikc BIGINT);
-- 038 GPapNenService
CREATE TABLE vas.mzathpo (ikc BIGINT, dat_zmena DATETIME);
-- 038 GPapNenService
CREATE TABLE vas.mzatkod (por_cis_don INTEGER, por_cis_koz INTEGER, log_por_cislo INTEGER, ikc BIGINT,
    dat_zmena DATETIME);
-- 038 GPapNenService
CREATE TABLE vas.mzatkoz (por_cis INTEGER);
-- 038 GPapNenService
CREATE TABLE vas.mzatosb (ikc BIGINT, dat_zmena DATETIME);
-- 038 GPapNenService
CREATE TABLE vas.mzatppp (ixs_ppp VARCHAR(12), log_por_cislo INTEGER, ikc BIGINT, dat_zmena DATETIME,
    nazev_param_prz VARCHAR(254), hodnota_param_prz VARCHAR(254), operat_param_prz VARCHAR(254), por_cis INTEGER);
-- 038 GPapNenService
CREATE TABLE vas.mzatppr (log_por_cislo INTEGER, ikc BIGINT, por_cis_prz INTEGER, por_cis_ppp INTEGER,
    dat_zmena DATETIME);
-- 038 GPapNenService
CREATE TABLE vas.mzatprz (ixs_prz VARCHAR(12), log_por_cislo INTEGER, ikc BIGINT, dat_zmena DATETIME,
    nazev_prz VARCHAR(128), cpv VARCHAR(20), popis_prz VARCHAR(2000), nipez VARCHAR(20), m_prz DECIMAL(15,2),
    jednot_prz VARCHAR(128), nuts_mist_pln VARCHAR(5), mist_pln VARCHAR(250), por_cis INTEGER);
-- 038 GPapNenService
CREATE TABLE vas.mzatsdd (por_cis_sdo INTEGER, por_cis_don INTEGER, log_por_cislo INTEGER, ikc BIGINT,
    dat_zmena DATETIME);
-- 038 GPapNenService
CREATE TABLE vas.mzatsdo (log_por_cislo INTEGER, ikc BIGINT, por_cis INTEGER);
-- 038 GPapNenService
CREATE TABLE vas.mzatsdv (por_cis_sml INTEGER, por_cis_dos INTEGER);
-- 038 GPapNenService
CREATE TABLE vas.mzatsml (por_cis INTEGER, log_por_cislo INTEGER, ikc BIGINT);
-- 038 GPapNenService
CREATE TABLE vas.mzatsmp (por_cis_sml INTEGER, por_cis_spl SMALLINT);
-- 038 GPapNenService
CREATE TABLE vas.mzatspl (log_por_cislo INTEGER, ikc BIGINT, por_cis INTEGER);
-- 038 GPapNenService
CREATE TABLE vas.mzatssd (por_cis_sml INTEGER, por_cis_sdo INTEGER);
-- 038 GPapNenService
CREATE TABLE vas.mzatssu (por_cis INTEGER, ixs_ssd VARCHAR(12), log_por_cislo INTEGER, ikc BIGINT, dat_zmena DATETIME,
    ssu_dod VARCHAR(50), ured_nazev_ssu VARCHAR(254), ico_ssu VARCHAR(50), dic_ssu VARCHAR(20), dat_narozen DATETIME,
    obec VARCHAR(48), cast_obce VARCHAR(48), ulice VARCHAR(254), cislo_popisne VARCHAR(50), psc VARCHAR(12));
-- 038 GPapNenService
CREATE TABLE vas.mzatsus (por_cis_sml INTEGER, por_cis_ssu SMALLINT);
-- 038 GPapNenService
CREATE TABLE vas.mzatzab (por_cis_zak INTEGER, por_cis_zko INTEGER);
-- 038 GPapNenService
CREATE TABLE vas.mzatzak (log_por_cislo INTEGER, ikc BIGINT, id_nen_tsez VARCHAR(254), por_cis INTEGER,
    id_zak_ci VARCHAR(50), dat_zmena DATETIME);
-- 038 GPapNenService
CREATE TABLE vas.mzatzao (por_cis_zak INTEGER, por_cis_don INTEGER, log_por_cislo INTEGER, ikc BIGINT,
    dat_zmena DATETIME);
-- 038 GPapNenService
CREATE TABLE vas.mzatzap (por_cis_zak INTEGER, por_cis_prz INTEGER);
-- 038 GPapNenService
CREATE TABLE vas.mzatzas (por_cis_zak INTEGER, por_cis_sml INTEGER, log_por_cislo INTEGER, ikc BIGINT,
    dat_zmena DATETIME);
-- 038 GPapNenService
CREATE TABLE vas.mzatzau (por_cis_zak INTEGER, por_cis_zuc SMALLINT, log_por_cislo INTEGER, ikc BIGINT,
    dat_zmena DATETIME);
-- 038 GPapNenService
CREATE TABLE vas.mzatzav (por_cis_zak INTEGER, por_cis_vek INTEGER);
-- 038 GPapNenService
CREATE TABLE vas.mzatzay (por_cis_zak INTEGER, por_cis_zvd INTEGER);
-- 038 GPapNenService
CREATE TABLE vas.mzatzaz (por_cis_zak INTEGER, por_cis_don INTEGER, log_por_cislo INTEGER, ikc BIGINT,
    dat_zmena DATETIME);
-- 038 GPapNenService
CREATE TABLE vas.mzatzko (log_por_cislo INTEGER, ikc BIGINT, por_cis INTEGER);
-- 038 GPapNenService
CREATE TABLE vas.mzatzok (por_cis_zak INTEGER, por_cis_koz INTEGER);
-- 038 GPapNenService
CREATE TABLE vas.mzatzuc (por_cis INTEGER, log_por_cislo INTEGER, ikc BIGINT);
-- 038 GPapNenService
CREATE TABLE vas.mzatzvd (log_por_cislo INTEGER, ikc BIGINT, por_cis INTEGER);
-- 038 GPapNenService
CREATE TABLE vas.mzavkod (ixs_koz VARCHAR(12), ixs_don VARCHAR(12));
-- 038 GPapNenService
CREATE TABLE vas.mzavppr (ixs_prz VARCHAR(12), ixs_ppp VARCHAR(12));
-- 038 GPapDashBoardService
CREATE TABLE vas.mzavrfu (ixs_fun VARCHAR(12), subrada INTEGER, aktivita SMALLINT, ixp_den VARCHAR(12));
-- 038 GPapNenService
CREATE TABLE vas.mzavsdd (ixs_sdo VARCHAR(12), ixs_don VARCHAR(12));
-- 038 GPapNenService
CREATE TABLE vas.mzavsdv (ixs_dos VARCHAR(12), ixs_sml VARCHAR(12));
-- 038 GPapNenService
CREATE TABLE vas.mzavsmp (ixs_spl VARCHAR(12), ixs_sml VARCHAR(12));
-- 038 GPapNenService
CREATE TABLE vas.mzavssd (ixs_sdo VARCHAR(12), ixs_sml VARCHAR(12));
-- 038 GPapNenService
CREATE TABLE vas.mzavsus (ixs_sml VARCHAR(12), ixs_ssd VARCHAR(12));
-- 038 GPapNenService
CREATE TABLE vas.mzavzab (ixs_zak VARCHAR(12), ixs_zko VARCHAR(12));
-- 038 GPapNenService
CREATE TABLE vas.mzavzac (ixs_zak VARCHAR(12), ixs_zac VARCHAR(12));
-- 038 GPapNenService
CREATE TABLE vas.mzavzao (ixs_zak VARCHAR(12), ixs_don VARCHAR(12));
-- 038 GPapNenService
CREATE TABLE vas.mzavzap (ixs_zak VARCHAR(12), ixs_prz VARCHAR(12));
-- 038 GPapNenService
CREATE TABLE vas.mzavzas (ixs_zak VARCHAR(12), ixs_sml VARCHAR(12));
-- 038 GPapNenService
CREATE TABLE vas.mzavzau (ixs_zak VARCHAR(12), ixs_zuc VARCHAR(12));
-- 038 GPapNenService
CREATE TABLE vas.mzavzav (ixs_zak VARCHAR(12), ixs_don VARCHAR(12));
-- 038 GPapNenService
CREATE TABLE vas.mzavzay (ixs_zvd VARCHAR(12), ixs_zak VARCHAR(12));
-- 038 GPapNenService
CREATE TABLE vas.mzavzaz (ixs_zak VARCHAR(12), ixs_don VARCHAR(12));
-- 038 GPapNenService
CREATE TABLE vas.mzavzcc (por_cis_zcc SMALLINT, ixs_zak VARCHAR(12), cis_ceu VARCHAR(254), dat_vytv_uko DATETIME,
    uko_autor VARCHAR(254), id_dod_ci VARCHAR(40));
-- 038 GPapNenService
CREATE TABLE vas.mzavzcx (id_nen_tsez VARCHAR(254), cis_ceu VARCHAR(254), dat_vytv_uko DATETIME, por_cis_zcc SMALLINT);
-- 038 GPapNenService
CREATE TABLE vas.mzavzok (ixs_zak VARCHAR(12), ixs_koz VARCHAR(12));
-- 038 GPapCommon, GPapRozpisService, GPapSezXxxSpol
CREATE TABLE vas.rozaaat (ico VARCHAR(10), ucs VARCHAR(12), drd SMALLINT, rok SMALLINT, ixs_pla VARCHAR(12),
    nks VARCHAR(12), uea CHAR(3), ueb CHAR(4), uec VARCHAR(10), ued VARCHAR(10), uee VARCHAR(10), uef VARCHAR(10),
    ueg VARCHAR(10), ueh VARCHAR(10), uei VARCHAR(10), uej VARCHAR(10), te0 VARCHAR(10), te1 VARCHAR(10),
    te2 VARCHAR(10), te3 VARCHAR(10), te4 VARCHAR(10), kc0 DECIMAL(15,2), kc1 DECIMAL(15,2), c0_12 DECIMAL(15,2),
    c1_12 DECIMAL(15,2), c0_10 DECIMAL(15,2), c1_10 DECIMAL(15,2), c0_15 DECIMAL(15,2), c1_15 DECIMAL(15,2),
    c0_6 DECIMAL(15,2), c1_6 DECIMAL(15,2));
-- 038 GPapRzacfzc
CREATE TABLE vas.rzacfzc (def_fzc SMALLINT, def_fzc_txt VARCHAR(254));
-- 038 GPapAdministraceService, GPapRzaclim, GPapRzasleg
CREATE TABLE vas.rzaclim (lim_zak_txt VARCHAR(254), lim_zak SMALLINT, k_v SMALLINT, k_s VARCHAR(15));
-- 038 GPapRzaclim
CREATE TABLE vas.rzaclru (lim_zak SMALLINT, pre_urc SMALLINT, rez_pri SMALLINT, par_tyzzvz VARCHAR(254),
    c_predp_bez_do VARCHAR(254));
-- 038 GPapAdministraceService
CREATE TABLE vas.rzacrez (rez_pri SMALLINT, rez_pri_txt VARCHAR(254), k_v SMALLINT);
-- 038 GPapAdministraceService, GPapRzactza, GPapRzasleg
CREATE TABLE vas.rzactza (pap_tza_txt VARCHAR(254), pap_tza SMALLINT, k_v SMALLINT, k_s VARCHAR(15));
-- 038 GPapAdministraceService
CREATE TABLE vas.rzacvri (vri_pri SMALLINT, vri_pri_txt VARCHAR(254), k_v SMALLINT);
-- 038 GPapAdministraceService
CREATE TABLE vas.rzaczpr (zpu_rea SMALLINT, zpu_rea_txt VARCHAR(254), k_v SMALLINT);
-- 038 GPapAdministraceService, GPapNenService
CREATE TABLE vas.rzascfp (por_cis INTEGER, nazev VARCHAR(100), priz_ini_kni SMALLINT, dat_dav_od DATETIME,
    dat_dav_do DATETIME, priz_kon_ivz SMALLINT, popis VARCHAR(254), s_cfp1 SMALLINT, s_cfp2 SMALLINT, s_cfp3 SMALLINT,
    dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 038 GPapAdministraceService
CREATE TABLE vas.rzaskpu (kpr_urc SMALLINT, zkratka VARCHAR(20), nazev VARCHAR(100), poznamka VARCHAR(254),
    aktivita SMALLINT, zmenu_prov VARCHAR(12), dat_zmena DATETIME);
-- 038 GPapAdministraceService, GPapNenService, GPapRzasleg
CREATE TABLE vas.rzasleg (leg_usm_par SMALLINT, aktivita SMALLINT, zkratka VARCHAR(20), nazev VARCHAR(100),
    pap_tza SMALLINT, pre_urc SMALLINT, lim_zak SMALLINT, k_v SMALLINT, k_s VARCHAR(15), dat_od DATE, dat_do DATE,
    priz_edi_tp1 SMALLINT, priz_edi_tp2 SMALLINT, priz_edi_tp3 SMALLINT, priz_edi_tp4 SMALLINT, priz_edi_tp5 SMALLINT,
    priz_edi_tp6 SMALLINT, priz_edi_tp7 SMALLINT, zmenu_prov VARCHAR(12), dat_zmena DATETIME);
-- 038 GPapDashBoardService, GPapNavrhyProhlService, GPapNavrhyService
CREATE TABLE vas.rzaszpr (ixs_zak VARCHAR(12), ixs_fun VARCHAR(12), kod_tzp SMALLINT, kod_zpr VARCHAR(254),
    aktivita SMALLINT);
-- 038 GPapAdministraceService, GPapRzasleg
CREATE TABLE vas.rzavlek (leg_usm_par SMALLINT, ixp_den VARCHAR(12), aktivita SMALLINT, dat_zmena DATETIME,
    zmenu_prov VARCHAR(12));
-- 038 GPapRzasleg
CREATE TABLE vas.rzavlil (leg_usm_par SMALLINT, lim_zak SMALLINT, aktivita SMALLINT, pre_urc SMALLINT,
    rez_pri SMALLINT, par_tyzzvz VARCHAR(254), c_predp_bez_do VARCHAR(254));
-- 038 GPapNavrhyProhlService, GPapSablonyService, GPapVybIxssbl
CREATE TABLE vas.smlckts (ktg_sml SMALLINT, ktg_sml_txt VARCHAR(254));
-- 038 GPapNavrhyProhlService
CREATE TABLE vas.smlcsts (sgn_stav_txt VARCHAR(254), sgn_stav SMALLINT);
-- 038 GPapNavrhyProhlService, GPapSablonyService, GPapVazbaSml
CREATE TABLE vas.smlctpl (typ_platnost_txt VARCHAR(254), typ_platnost SMALLINT);
-- 038 GPapNavrhyProhlService, GPapSablonyService, GPapVybIxssbl
CREATE TABLE vas.smlctyc (typ_ceny_txt VARCHAR(254), typ_ceny SMALLINT, k_v SMALLINT, k_xml VARCHAR(254));
-- 038 GPapNavrhyProhlService, GPapSablonyService
CREATE TABLE vas.smlctyk (typ_kurz_txt VARCHAR(254), typ_kurz SMALLINT);
-- 038 GPapCommon, GPapSablonyService, GPapVybIxssbl
CREATE TABLE vas.smldsbl (ixs_sbl VARCHAR(12), id_tem VARCHAR(254), lic VARCHAR(4), ixs_esu VARCHAR(12),
    ico_esu VARCHAR(10), ico VARCHAR(10), ucs VARCHAR(12), nks VARCHAR(12), ac_esu VARCHAR(254), popis VARCHAR(254),
    vs VARCHAR(20), ks VARCHAR(254), ss VARCHAR(20), sk_vl CHAR(4), bu_vl VARCHAR(17), sk_ci VARCHAR(11),
    bu_ci VARCHAR(34), ixp_den VARCHAR(12), subrada_p INTEGER, mena SMALLINT, c_mena DECIMAL(15,2), s_tem SMALLINT,
    ktg_typ SMALLINT, ixs_typ VARCHAR(12), aktivita SMALLINT, dat_uzavreni DATE, dat_platnost DATE,
    dat_prij_pod DATETIME, ixs_fun_vyriz VARCHAR(12), ixs_fun_ref VARCHAR(12), poznamka VARCHAR(254),
    ktg_sml SMALLINT, typ_platnost SMALLINT, nazev VARCHAR(100), ac_dok_1 VARCHAR(254), ac_dok_2 VARCHAR(254),
    ucinnost VARCHAR(254), ixs_orj VARCHAR(12), cis_real VARCHAR(6), ixp_sml VARCHAR(12), typ_kurz SMALLINT,
    dat_ucinnost DATE, fin_od SMALLINT, fin_do SMALLINT, sgn_stav SMALLINT, typ_ceny SMALLINT,
    ixs_fun_akt VARCHAR(12), ixs_ref_zast VARCHAR(12), c_sazba_pen DECIMAL(15,2), proc_sazba_pen DECIMAL(15,2),
    typ_pen SMALLINT, zak_upr SMALLINT, priz_spo SMALLINT, typ_spo SMALLINT, c_spo DECIMAL(15,2),
    proc_spo DECIMAL(15,2), priz_uroc SMALLINT);
-- 038 GPapSablonyService, GPapVybIxssbl, GPapVybSmlsden
CREATE TABLE vas.smlrdac (subrada INTEGER, ixp_den VARCHAR(12), akt_subrady SMALLINT);
-- 038 GPapSablonyService
CREATE TABLE vas.smlrsbl (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
-- 038 GPapCommon, GPapNavrhyProhlService; 019 GEvzMaska
CREATE TABLE vas.smlsiab (por_cis_nab SMALLINT, ixs_pri VARCHAR(12), fin_od SMALLINT, fin_do SMALLINT,
    typ_ceny SMALLINT, ixp_ext VARCHAR(12), ixs_esu VARCHAR(12), typ_ag_ext SMALLINT, stav_dok SMALLINT,
    ixp_den_p VARCHAR(12), subrada_p INTEGER, ico_esu VARCHAR(10), ico VARCHAR(10), ucs VARCHAR(12), nks VARCHAR(12),
    ac_esu VARCHAR(254), popis VARCHAR(254), sk_ci VARCHAR(11), bu_ci VARCHAR(34), ac VARCHAR(50), ac_sml VARCHAR(20),
    ktg_typ SMALLINT, ixs_typ VARCHAR(12), dat_uzavreni DATE, dat_platnost DATE, dat_prij_pod DATETIME,
    ixs_fun_vyriz VARCHAR(12), ixs_fun_ref VARCHAR(12), ixs_fun_akt VARCHAR(12), poznamka VARCHAR(254),
    soutez VARCHAR(12), ktg_sml SMALLINT, mena SMALLINT, typ_platnost SMALLINT, nazev VARCHAR(100),
    ac_ver_zak VARCHAR(254), ac_dok_1 VARCHAR(254), ac_dok_2 VARCHAR(254), ucinnost VARCHAR(254), ixs_orj VARCHAR(12),
    cis_real VARCHAR(6), ixp_sml VARCHAR(12), c_mena DECIMAL(15,2), kurz DECIMAL(15,2), typ_kurz SMALLINT,
    dat_ucinnost DATE, sgn_stav SMALLINT, typ_ag_blok SMALLINT, ixp_nab VARCHAR(12), dat_zmena DATETIME,
    zmenu_prov VARCHAR(12), sk_vl CHAR(4), bu_vl VARCHAR(17));
-- 038 GPapCommon, GPapSablonyService, GPapVybIxssbl
CREATE TABLE vas.smlssbl (ixs_sbl VARCHAR(12), id_ext VARCHAR(200), aktivita SMALLINT, zkratka VARCHAR(20),
    nazev VARCHAR(100), poznamka VARCHAR(254), dat_od DATE, dat_do DATE, typ_ste SMALLINT, s_opak SMALLINT,
    typ_ag SMALLINT, ixs_fun VARCHAR(12), zmenu_prov VARCHAR(12), dat_zmena DATETIME);
-- 038 GPapVybVlastnik
CREATE TABLE vas.smlvrfu (ixs_fun VARCHAR(12), ixp_den VARCHAR(12), aktivita SMALLINT);
-- 038 GPapRozpisBrService, GPapRozpisMimoService, GPapRozpisService
CREATE TABLE vas.srvckta (ktg_akce SMALLINT, ktg_akce_txt VARCHAR(254), k_v SMALLINT);
-- 038 GPapRozpisBrService, GPapRozpisMimoService, GPapRozpisService
CREATE TABLE vas.srvctya (typ_akce SMALLINT, typ_akce_txt VARCHAR(254), k_v SMALLINT);
-- 038 GPapPozadavkyNovyService
CREATE TABLE vas.srvdixr (rok SMALLINT, ico VARCHAR(10), ucs VARCHAR(12), uus CHAR(6), nks VARCHAR(12), uea CHAR(3),
    ueb CHAR(4), uec VARCHAR(10), ued VARCHAR(10), uee VARCHAR(10), uef VARCHAR(10), ueg VARCHAR(10), ueh VARCHAR(10),
    uei VARCHAR(10), uej VARCHAR(10), uek VARCHAR(10), uel VARCHAR(10), uem VARCHAR(10), uen VARCHAR(10),
    te0 VARCHAR(10), te1 VARCHAR(10), te2 VARCHAR(10), te3 VARCHAR(10), te4 VARCHAR(10), te5 VARCHAR(10),
    te6 VARCHAR(10), te7 VARCHAR(10), te8 VARCHAR(10), te9 VARCHAR(10), c0 DECIMAL(15,2), c1 DECIMAL(15,2),
    popis VARCHAR(254), ixp VARCHAR(12), priz_blok SMALLINT, radek_z INTEGER, rok_srv SMALLINT, cislo VARCHAR(20),
    xuete VARCHAR(148));
-- 038 GPapRozpisMimoService, GPapRozpisService
CREATE TABLE vas.srvsinp (cislo VARCHAR(20), ixs_tip VARCHAR(12), s_inp SMALLINT, aktivita SMALLINT, rok SMALLINT,
    ico VARCHAR(10));
-- 038 GPapCommon
CREATE TABLE vas.sslcktg (nazev VARCHAR(100), ktg_typ SMALLINT, typ_ag SMALLINT);
-- 038 PouOhoOrpServer
CREATE TABLE vas.tabulka (nazev VARCHAR(100), zkratka VARCHAR(20), poznamka VARCHAR(254));
-- 038 GPapAdministraceService, GPapServer
CREATE TABLE vas.vfpctdg (typ_dgr VARCHAR(254), typ_dgr_txt VARCHAR(254), k_v SMALLINT, k_s VARCHAR(15));
-- 038 GPapCommon
CREATE TABLE vas.vfphesu (typ_phl VARCHAR(254), ixs_pri VARCHAR(12), por_cis_nab SMALLINT);
-- 038 GPapCommon
CREATE TABLE vas.vfphpri (typ_phl VARCHAR(254), ixs_pri VARCHAR(12), fin_od SMALLINT, fin_do SMALLINT,
    typ_fin SMALLINT);
-- 038 GPapCommon; 057 GDetWflspid
CREATE TABLE vas.vfpsesu (typ_phl VARCHAR(254), ixs_pri VARCHAR(12), por_cis_nab SMALLINT);
-- 038 GPapAdministraceService
CREATE TABLE vas.vfpsobl (oblast_dt VARCHAR(254), zkratka VARCHAR(20), nazev VARCHAR(100), poznamka VARCHAR(254),
    aktivita SMALLINT, zmenu_prov VARCHAR(12), dat_zmena DATETIME);
-- 038 GPapCommon, GPapVyberUkonService, XxxsesuVSelector
CREATE TABLE vas.vfpspid (ixs_pri VARCHAR(12), ixp VARCHAR(12), typ_phl VARCHAR(254), fin_od SMALLINT,
    fin_do SMALLINT, typ_fin SMALLINT, typ_dgr VARCHAR(254), vfp_stav VARCHAR(254));
-- 038 GPapCommon, GPapVyberUkonService; 057 GDetWflspid
CREATE TABLE vas.vfpspri (typ_phl VARCHAR(254), ixs_pri VARCHAR(12), fin_od SMALLINT, fin_do SMALLINT,
    typ_fin SMALLINT, s_dgr SMALLINT, ixp VARCHAR(12));
-- 038 GPapCommon
CREATE TABLE vas.wflsfrm (ixp VARCHAR(12), tema VARCHAR(12), ixs_alv VARCHAR(12), ixs_frm VARCHAR(12),
    stav VARCHAR(254));
