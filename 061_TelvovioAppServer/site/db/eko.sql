-- Economic module (014/015/016 Eko): tables that 016's books and records read, in the schema "vas". Columns as
-- the code names them.

-- Agenda types: the agenda's short name prefixes its book tables (027 GSharedLogic.GetZkrAg; "EKO" -> ekosden).
CREATE TABLE IF NOT EXISTS vas.ginctag (
    typ_ag       SMALLINT NOT NULL PRIMARY KEY,
    typ_ag_txt   VARCHAR(100),
    k_v          SMALLINT,
    k_s          VARCHAR(15),
    typ_uct      SMALLINT,
    zkr_ag       VARCHAR(3),
    ktg_ag       SMALLINT,
    priz_ext     SMALLINT,
    priz_ekovago SMALLINT,
    k_xml        VARCHAR(254),
    ixs_ext      VARCHAR(12),
    typ_ag_rsx   SMALLINT,
    aktivita     SMALLINT,
    -- also named by 005 GGinsins
    faze         VARCHAR(8)
);
INSERT OR IGNORE INTO vas.ginctag (typ_ag, typ_ag_txt, zkr_ag, k_v, aktivita) VALUES (1, 'Ekonomika', 'EKO', 1, 100);

-- Books (deniky) of an organisation (ico) and accounting unit (ucs) for a year: 016 GEkosden, GEkoKniha.
CREATE TABLE vas.ekosden (
    ixp_den     VARCHAR(12) NOT NULL PRIMARY KEY,
    lic         VARCHAR(4),
    aktivita    SMALLINT,
    arw         SMALLINT,
    poznamka    VARCHAR(50),
    dat_od      DATE,
    dat_do      DATE,
    ico         VARCHAR(10),
    ucs         VARCHAR(12),
    nazev       VARCHAR(50),
    rok         SMALLINT,
    typ_den     SMALLINT,
    ktg_den     SMALLINT,
    prefix      VARCHAR(10),
    suffix      VARCHAR(10),
    nks         VARCHAR(12),
    ixs_vpk     VARCHAR(12),
    dat_zmena   DATETIME,
    zmenu_prov  VARCHAR(12)
);

-- Series (rady) of a book: its short name, the series number and its state.
CREATE TABLE vas.ekordac (
    ixp_den     VARCHAR(12) NOT NULL,
    subrada     SMALLINT NOT NULL,
    zkratka     VARCHAR(16),
    akt_subrady SMALLINT,
    j_rok       SMALLINT,
    PRIMARY KEY (ixp_den, subrada)
);

-- Which function place may work with which series of a book.
CREATE TABLE vas.ekovrfu (
    ixs_fun     VARCHAR(12) NOT NULL,
    ixp_den     VARCHAR(12) NOT NULL,
    subrada     SMALLINT NOT NULL,
    aktivita    SMALLINT,
    PRIMARY KEY (ixs_fun, ixp_den, subrada)
);

-- Book categories and series states (texts of ktg_den and akt_subrady).
CREATE TABLE vas.ekocktd (
    ktg_den     SMALLINT NOT NULL PRIMARY KEY,
    ktg_den_txt VARCHAR(50),
    k_v         SMALLINT,
    -- also named by 010 GEkocktd
    typ_ag      SMALLINT
);

CREATE TABLE vas.ekocakr (
    akt_subrady     SMALLINT NOT NULL PRIMARY KEY,
    akt_subrady_txt VARCHAR(50),
    k_v             SMALLINT,
    -- also named by 005 GReaderAdeEkoKniha
    ixp_den         VARCHAR(12),
    rok             SMALLINT,
    ico             VARCHAR(10),
    nazev           VARCHAR(100),
    ucs             VARCHAR(12),
    aktivita        SMALLINT
);

-- Bank statements: the header (bucspid) and its lines (bucdpol), 016 GBankovniVypisy.
CREATE TABLE vas.bucspid (
    ixp         VARCHAR(12) NOT NULL PRIMARY KEY,
    ico         VARCHAR(10),
    ucs         VARCHAR(12),
    ixp_den     VARCHAR(12),
    rok         SMALLINT,
    cis_pid     SMALLINT,
    s_bvy       SMALLINT,
    dat_zmena   DATETIME,
    zmenu_prov  VARCHAR(12)
);

CREATE TABLE vas.bucdpol (
    ixp         VARCHAR(12) NOT NULL,
    radek_pol   INTEGER NOT NULL,
    subradek    SMALLINT NOT NULL,
    radek_av    INTEGER NOT NULL,
    ixp_pok     VARCHAR(12),
    s_pol       SMALLINT,
    nazev       VARCHAR(100),
    vs          VARCHAR(20),
    ss          VARCHAR(20),
    c           DECIMAL(15,2),
    dat_zmena   DATETIME,
    zmenu_prov  VARCHAR(12),
    PRIMARY KEY (ixp, radek_pol, subradek, radek_av)
);

-- VAT control statement: the header of a document's line (ekospde) and its classified lines (ekodkpl), 016 GDBEkospde,
-- GEkodkpl; the texts the line list adds: classification codes (ekoskls) and tax types (ekocdat, also read by 010).
CREATE TABLE vas.ekospde (
    ixp         VARCHAR(12) NOT NULL,
    radek_pde   INTEGER NOT NULL,
    rok_dph     SMALLINT,
    ec_dd       VARCHAR(30),
    ixs_esu     VARCHAR(12),
    dic_esu     VARCHAR(14),
    ico_esu     VARCHAR(10),
    osoba_esu   VARCHAR(57),
    dat_nar_esu DATE,
    adresa_esu  VARCHAR(100),
    dat_zdan    DATE,
    dat_upd     DATE,
    dat_vyst    DATE,
    dat_dor     DATE,
    dat_evid    DATE,
    priz_ozp    SMALLINT,
    priz_pomer  SMALLINT,
    priz_inr    SMALLINT,
    ec_dd_puv   VARCHAR(30),
    typ_ag      SMALLINT,
    ktg_typ     SMALLINT,
    ixs_typ     VARCHAR(12),
    ixp_den     VARCHAR(12),
    priz_pdp    SMALLINT,
    priz_zpl    SMALLINT,
    aktivita    SMALLINT,
    dat_zmena   DATETIME,
    zmenu_prov  VARCHAR(12),
    ec_dd_o     VARCHAR(30),
    dic_esu_o   VARCHAR(14),
    dat_nar_esu_o DATE,
    dat_upd_o   DATE,
    priz_zahr   SMALLINT,
    ixp_prim    VARCHAR(12),
    radek_pde_prim INTEGER,
    typ_pr      VARCHAR(2),
    dat_zprac   DATE,
    typ_zprac   SMALLINT,
    uhotsb      SMALLINT,
    PRIMARY KEY (ixp, radek_pde)
);

CREATE TABLE vas.ekodkpl (
    ixp         VARCHAR(12) NOT NULL,
    radek_pde   INTEGER NOT NULL,
    radek_z     SMALLINT NOT NULL,
    typ_klas    SMALLINT,
    kod_klas    SMALLINT,
    dan_typ     SMALLINT,
    dan_proc    DECIMAL(5,2),
    c_z         DECIMAL(15,2),
    c_d         DECIMAL(15,2),
    d_opr       DATE,
    uz_jm       VARCHAR(12),
    dat_zmena   DATETIME,
    zmenu_prov  VARCHAR(12),
    PRIMARY KEY (ixp, radek_pde, radek_z)
);

CREATE TABLE vas.ekoskls (
    typ_klas    SMALLINT NOT NULL,
    kod_klas    SMALLINT NOT NULL,
    nazev       VARCHAR(254),
    aktivita    SMALLINT,
    PRIMARY KEY (typ_klas, kod_klas)
);

CREATE TABLE IF NOT EXISTS vas.ekocdat (
    dan_typ     SMALLINT NOT NULL PRIMARY KEY,
    dan_typ_txt VARCHAR(30),
    dan_typ_zkr VARCHAR(10),
    k_v         SMALLINT,
    k_s         VARCHAR(2),
    k_xml       VARCHAR(10)
);

-- Descriptions of documents per phase (016 GPopisDokladu): the header (wflspop) and its text in rows of at most 254
-- characters (wfldpop).
CREATE TABLE IF NOT EXISTS vas.wflspop (
    ixp         VARCHAR(12) NOT NULL,
    por_cislo   SMALLINT NOT NULL,
    faze        VARCHAR(8),
    typ_pop     SMALLINT,
    format_pop  SMALLINT,
    aktivita    SMALLINT,
    dat_zmena   DATETIME,
    zmenu_prov  VARCHAR(12),
    PRIMARY KEY (ixp, por_cislo)
);

CREATE TABLE IF NOT EXISTS vas.wfldpop (
    ixp         VARCHAR(12) NOT NULL,
    por_cislo   SMALLINT NOT NULL,
    radek       SMALLINT NOT NULL,
    popis       VARCHAR(254),
    PRIMARY KEY (ixp, por_cislo, radek)
);

-- Global code lists (016 GGlobCis): the lists (ekosgdc), their levels (ekodgdu), items (ekodgdt), the validity of
-- the top level (ekovgdu) and the values of an item by month interval (ekodrdc).
CREATE TABLE vas.ekosgdc (
    sysalix     SMALLINT NOT NULL PRIMARY KEY,
    nazev       VARCHAR(50),
    poznamka    VARCHAR(255),
    poc_nadur   SMALLINT,
    aktivita    SMALLINT
);

CREATE TABLE vas.ekodgdu (
    sysalix     SMALLINT NOT NULL,
    naduroven   SMALLINT NOT NULL,
    nazev       VARCHAR(50),
    poznamka    VARCHAR(50),
    aktivita    SMALLINT,
    PRIMARY KEY (sysalix, naduroven)
);

CREATE TABLE vas.ekodgdt (
    sysalix         SMALLINT NOT NULL,
    kod_sysalix     INTEGER NOT NULL,
    naduroven       SMALLINT,
    kod_sysalix_nad INTEGER,
    zkratka         VARCHAR(16),
    nazev           VARCHAR(255),
    poznamka        VARCHAR(255),
    aktivita        SMALLINT,
    dat_zmena       DATETIME,
    zmenu_prov      VARCHAR(12),
    PRIMARY KEY (sysalix, kod_sysalix)
);

CREATE TABLE vas.ekovgdu (
    sysalix     SMALLINT NOT NULL,
    naduroven   SMALLINT NOT NULL,
    rokmes_od   VARCHAR(6),
    rokmes_do   VARCHAR(6),
    uroven_rzv  VARCHAR(16),
    aktivita    SMALLINT,
    xuete_msk   VARCHAR(64)
);

CREATE TABLE vas.ekodrdc (
    sysalix     SMALLINT NOT NULL,
    rokmes_od   VARCHAR(6) NOT NULL,
    hodnota_rdc VARCHAR(16) NOT NULL,
    kod_sysalix INTEGER,
    nazev_rdc   VARCHAR(255),
    rokmes_do   VARCHAR(6),
    poznamka    VARCHAR(255),
    aktivita    SMALLINT,
    dat_zmena   DATETIME,
    zmenu_prov  VARCHAR(12),
    PRIMARY KEY (sysalix, rokmes_od, hodnota_rdc)
);

-- Values of schedule code lists by year (016 GRozCis).
CREATE TABLE vas.ekodrci (
    ixs_rci      VARCHAR(12) NOT NULL,
    uete_prc     VARCHAR(16) NOT NULL,
    rok          SMALLINT NOT NULL,
    zkratka_prc  VARCHAR(50),
    nazev_prc    VARCHAR(250),
    s_akt_rzv    SMALLINT,
    dat_akt_rzv  DATETIME,
    dat_synch_sc DATETIME,
    aktivita     SMALLINT,
    dat_zmena    DATETIME,
    zmenu_prov   VARCHAR(12),
    PRIMARY KEY (ixs_rci, uete_prc, rok)
);

-- VAT rates by months (yyyyMM from/to), 016 GEkoSazbyDPH: basic (dan_typ 10), first (20) and second (30) reduced rate.
CREATE TABLE vas.ekocdap (
    dan_typ      SMALLINT NOT NULL,
    rokmes_od    VARCHAR(6) NOT NULL,
    rokmes_do    VARCHAR(6),
    dan_proc     DECIMAL(5,2),
    dan_typ_txt  VARCHAR(50),
    -- also named by 038 GPapCommon
    mesic        SMALLINT,
    rok          SMALLINT,
    ico          VARCHAR(10),
    PRIMARY KEY (dan_typ, rokmes_od)
);

-- Tracking dimensions (doplnkove udaje) and their kinds, and their rules per organisation, unit and account pair
-- (uea_reg/ueb_reg): 016 GUctssud, GRozsirenaVlastnostServis, GUctsdrv.
CREATE TABLE vas.uctssud (
    ixs_sud     VARCHAR(12) NOT NULL PRIMARY KEY,
    nazev       VARCHAR(50),
    zkratka     VARCHAR(10),
    sud_rep     VARCHAR(30),
    aut_sud     SMALLINT,
    typ_sud     SMALLINT,
    pov_sud     SMALLINT,
    text_min    SMALLINT,
    text_max    SMALLINT,
    ktg_sud     SMALLINT,
    aktivita    SMALLINT,
    dat_zmena   DATETIME,
    zmenu_prov  VARCHAR(12)
);
CREATE TABLE vas.uctdsud (
    ixs_sud     VARCHAR(12) NOT NULL,
    druh_sud    SMALLINT NOT NULL,
    PRIMARY KEY (ixs_sud, druh_sud)
);
CREATE TABLE vas.uctcsut (
    typ_sud     SMALLINT NOT NULL PRIMARY KEY,
    typ_sud_txt VARCHAR(50),
    -- also named by 016 GUctsdrvOld
    k_v         SMALLINT,
    k_s         VARCHAR(15)
);
CREATE TABLE vas.uctddrv (
    ico         VARCHAR(10) NOT NULL,
    ucs         VARCHAR(12) NOT NULL,
    uea_reg     VARCHAR(16) NOT NULL,
    ueb_reg     VARCHAR(16) NOT NULL,
    ixs_sud     VARCHAR(12) NOT NULL,
    pov_sud     SMALLINT,
    typ_default SMALLINT,
    sud_num     INTEGER,
    sud_text    VARCHAR(254),
    sud_date    DATETIME,
    sud_dec     DECIMAL(16,2),
    aktivita    SMALLINT,
    dat_zmena   DATETIME,
    zmenu_prov  VARCHAR(12),
    -- also named by 016 GUctsdrvOld
    uea         CHAR(3),
    ueb         CHAR(4),
    PRIMARY KEY (ico, ucs, uea_reg, ueb_reg, ixs_sud)
);

-- Elements (rows) of an account mask, each with both sides' record (suffix _0 and _1): 016 GUcrElement.
CREATE TABLE vas.ucreixu (
    ixs_msk VARCHAR(12) NOT NULL, radek INTEGER NOT NULL, nazev VARCHAR(50), popis VARCHAR(254), typ_ag SMALLINT,
    drd_msk VARCHAR(10), ico_esu VARCHAR(10), rc_esu VARCHAR(10),
    ac_0 VARCHAR(20), ac_1 VARCHAR(20), dat_zmena_0 DATETIME, dat_zmena_1 DATETIME,
    sc0_0 DECIMAL(16,2), sc0_1 DECIMAL(16,2), sc1_0 DECIMAL(16,2), sc1_1 DECIMAL(16,2), sc2_0 DECIMAL(16,2), sc2_1 DECIMAL(16,2),
    kc0_0 DECIMAL(16,2), kc0_1 DECIMAL(16,2), kc1_0 DECIMAL(16,2), kc1_1 DECIMAL(16,2), kc2_0 DECIMAL(16,2), kc2_1 DECIMAL(16,2),
    c0_0 DECIMAL(16,2), c0_1 DECIMAL(16,2), c1_0 DECIMAL(16,2), c1_1 DECIMAL(16,2),
    den_0 SMALLINT, den_1 SMALLINT, mesic_0 SMALLINT, mesic_1 SMALLINT, rok_0 SMALLINT, rok_1 SMALLINT,
    ico_0 VARCHAR(10), ucs_0 VARCHAR(12), uus_0 VARCHAR(12), nks_0 VARCHAR(12), ico_1 VARCHAR(10), ucs_1 VARCHAR(12), uus_1 VARCHAR(12), nks_1 VARCHAR(12),
    uea_0 VARCHAR(16), ueb_0 VARCHAR(16), uec_0 VARCHAR(16), ued_0 VARCHAR(16), uee_0 VARCHAR(16), uef_0 VARCHAR(16), ueg_0 VARCHAR(16), ueh_0 VARCHAR(16), uei_0 VARCHAR(16), uej_0 VARCHAR(16), uek_0 VARCHAR(16), uel_0 VARCHAR(16), uem_0 VARCHAR(16), uen_0 VARCHAR(16), te0_0 VARCHAR(16), te1_0 VARCHAR(16), te2_0 VARCHAR(16), te3_0 VARCHAR(16), te4_0 VARCHAR(16), te5_0 VARCHAR(16), te6_0 VARCHAR(16), te7_0 VARCHAR(16), te8_0 VARCHAR(16), te9_0 VARCHAR(16),
    uea_1 VARCHAR(16), ueb_1 VARCHAR(16), uec_1 VARCHAR(16), ued_1 VARCHAR(16), uee_1 VARCHAR(16), uef_1 VARCHAR(16), ueg_1 VARCHAR(16), ueh_1 VARCHAR(16), uei_1 VARCHAR(16), uej_1 VARCHAR(16), uek_1 VARCHAR(16), uel_1 VARCHAR(16), uem_1 VARCHAR(16), uen_1 VARCHAR(16), te0_1 VARCHAR(16), te1_1 VARCHAR(16), te2_1 VARCHAR(16), te3_1 VARCHAR(16), te4_1 VARCHAR(16), te5_1 VARCHAR(16), te6_1 VARCHAR(16), te7_1 VARCHAR(16), te8_1 VARCHAR(16), te9_1 VARCHAR(16),
    PRIMARY KEY (ixs_msk, radek)
);

-- Competences of a function: the realizers (cis_real) of an organisation it works for, 005/010 GEkoskom; 038
-- GPapCommon.InitApl takes the user's function's realizer from it. Books of contracts (smlsden, 010 GSmlsden): the
-- book's name, prefix and suffix head the Pap agenda when the user has no realizer.
CREATE TABLE vas.ekoskom (
    ixs_fun VARCHAR(12) NOT NULL, num_komp INTEGER, aktivita SMALLINT, dat_od DATE, dat_do DATE, dat_zmena DATETIME,
    zmenu_prov VARCHAR(12), ico VARCHAR(10), cis_real VARCHAR(6), priz_kom SMALLINT, priz_zad SMALLINT
);
CREATE TABLE vas.smlsden (
    ixp_den VARCHAR(12) NOT NULL PRIMARY KEY, lic VARCHAR(4), aktivita SMALLINT, arw SMALLINT, poznamka VARCHAR(254),
    dat_od DATE, dat_do DATE, ico VARCHAR(10), ucs VARCHAR(12), nazev VARCHAR(50), rok SMALLINT, typ_den SMALLINT,
    ktg_den SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12), por_cislo_max INTEGER, subrada_max INTEGER,
    len_ac SMALLINT, krok_uza SMALLINT, ixp_den_old VARCHAR(12), prefix VARCHAR(30), suffix VARCHAR(30)
);

-- Project actions of an organisation's year (typ: kind of action, aktivita 100 active / 300 closed) and the functions'
-- reservations of them: 016 GSrvscia (GetSrvsciaTable by the plan-item check mode).
CREATE TABLE vas.srvscia (
    ico VARCHAR(10) NOT NULL, rok SMALLINT NOT NULL, cislo VARCHAR(20) NOT NULL, nazev VARCHAR(100), ktg_akce SMALLINT,
    typ SMALLINT, fin_od SMALLINT, fin_do SMALLINT, xpf_pf VARCHAR(20), aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12),
    -- also named by 016 GServerOpen, GSrvOpenServis; 038 GPapCommon, GPapRozpisBrService
    adresa1 VARCHAR(50), adresa2 VARCHAR(50), adresa3 VARCHAR(50), real_od SMALLINT, real_do SMALLINT,
    prijmeni VARCHAR(50), jmeno VARCHAR(50), os_cislo VARCHAR(10), telefon VARCHAR(15), skp_akce VARCHAR(6),
    psk_akce VARCHAR(4), inv_cis VARCHAR(30), mandatar VARCHAR(5), t_nks VARCHAR(50), nks VARCHAR(12),
    zad VARCHAR(35), cevid VARCHAR(6), cpp VARCHAR(6), chp VARCHAR(6), cip VARCHAR(13), c_nato DECIMAL(15,2),
    c_ipf DECIMAL(15,2), cpps01 VARCHAR(6), cpps02 VARCHAR(6), cpps03 VARCHAR(6), cpps04 VARCHAR(6),
    cpps05 VARCHAR(6), mj VARCHAR(10), c_pd DECIMAL(15,2), cislo_pd VARCHAR(20), xpf_nato VARCHAR(20),
    cis_real VARCHAR(6), prij_dot VARCHAR(254), skp VARCHAR(30), c_celk DECIMAL(15,2), ixs_cia VARCHAR(12),
    ixs_fun_akt VARCHAR(12), ucs VARCHAR(12), ixs_fun_zad VARCHAR(12), typ_vzb SMALLINT, dat_mpd DATETIME,
    priz_az SMALLINT, stav_inp SMALLINT, ixs_csp VARCHAR(12), skp_akc VARCHAR(20), psk_akc VARCHAR(20),
    upresneni VARCHAR(254), priz_ram_doh SMALLINT, ixs_druh_real VARCHAR(12), rezim_real SMALLINT,
    povol_real SMALLINT, priz_fin SMALLINT, ixs_csl VARCHAR(12), ixs_pla VARCHAR(12),
    PRIMARY KEY (ico, rok, cislo)
);
CREATE TABLE vas.srvdroz (
    ico VARCHAR(10) NOT NULL, rok SMALLINT NOT NULL, cislo VARCHAR(20) NOT NULL, ixs_fun VARCHAR(12) NOT NULL,
    -- also named by 016 GNavazaniRealizatori; 038 GPapRozpisBrService, GPapRozpisMimoService, GPapVybXxxVprc
    ixs_fun_vyriz VARCHAR(12), cis_real VARCHAR(6), ixs_pri VARCHAR(12), ixs_fun_komp VARCHAR(254),
    ixs_pla VARCHAR(12),
    PRIMARY KEY (ico, rok, cislo, ixs_fun)
);

-- Units (UCS) of an organisation with the years they exist: 016 GRozvrh (owners of a schedule with their names),
-- gekoopenservis (the year's units).
CREATE TABLE vas.ekosucs (
    ico VARCHAR(10) NOT NULL, ucs VARCHAR(12) NOT NULL, nazev VARCHAR(100), zkratka VARCHAR(30), rok_od SMALLINT, rok_do SMALLINT,
    aktivita SMALLINT,
    -- also named by 005 GAdmDataListFactory.SeznamySrvsobdEkosucs; 010 GEkosucs; 013 GEhpnServer; 016 GEkoInit
    lic VARCHAR(4), arw SMALLINT, poznamka VARCHAR(254), dat_od DATE, dat_do DATE, dat_zmena DATETIME,
    zmenu_prov VARCHAR(12), ixs_su VARCHAR(12), ixs_esu VARCHAR(12), akt_prohl SMALLINT, rezim_fin SMALLINT,
    ixs_ose VARCHAR(12), ico_ext VARCHAR(254), ucs_ext VARCHAR(254), fm_iissp VARCHAR(254), blok_iissp SMALLINT,
    PRIMARY KEY (ico, ucs)
);
-- The units a function place may account for (016 GEkoInit.LoadIco/LoadUcs: the organisations and units Eko init offers
-- the session's function) and the Eko init a function place saved last (016 GEkoInit SaveData/SelectFromEkonini).
CREATE TABLE vas.ekovfns (
    ico VARCHAR(10) NOT NULL, ucs VARCHAR(12) NOT NULL, ixs_fun VARCHAR(12) NOT NULL, aktivita SMALLINT, dat_od DATETIME,
    dat_do DATETIME, dat_zmena DATETIME, zmenu_prov VARCHAR(12), PRIMARY KEY (ico, ucs, ixs_fun)
);
CREATE TABLE vas.ekonini (
    ixs_fun VARCHAR(12) NOT NULL, ixs_ins VARCHAR(12) NOT NULL, ktg_typ SMALLINT, drd SMALLINT, ktg_den SMALLINT,
    akt_subrady SMALLINT, priz_roz SMALLINT, subrada SMALLINT, ixs_typ VARCHAR(12), ixs_sor VARCHAR(12), ico VARCHAR(10),
    obd_rok SMALLINT, obd_mesic SMALLINT, rok_den SMALLINT, ucs VARCHAR(10), nks_ucs VARCHAR(12), nks VARCHAR(12), priz_isl SMALLINT,
    ixs_vpk VARCHAR(12), ixp_den VARCHAR(12), uus VARCHAR(10), typ_phl VARCHAR(4), cis_spr VARCHAR(10), rok_phl SMALLINT,
    dat_zmena DATETIME, zmenu_prov VARCHAR(12), PRIMARY KEY (ixs_fun, ixs_ins)
);
-- The unit that owns a schedule in a year (one schedule a unit and year): 016 GRozvrh (Uloz/OdstranVlastnickouVazbuUcs).
CREATE TABLE vas.uctvroz (
    ixs_roz VARCHAR(12) NOT NULL, ico VARCHAR(10) NOT NULL, ucs VARCHAR(12) NOT NULL, rok SMALLINT NOT NULL, aktivita SMALLINT,
    dat_od DATETIME, dat_do DATETIME, dat_zmena DATETIME, zmenu_prov VARCHAR(12), PRIMARY KEY (ico, ucs, rok)
);

-- Exceptions of a CFS check set (016 GCfsVyjimkaServis): the accounts an exception covers (ekodsax) and its record
-- levels and checks (ekosvax).
CREATE TABLE vas.ekodsax (
    ixs_sax     VARCHAR(12) NOT NULL,
    ucet        VARCHAR(10) NOT NULL,
    vyjimka     SMALLINT NOT NULL,
    druh_uctu   SMALLINT,
    PRIMARY KEY (ixs_sax, vyjimka, ucet)
);

CREATE TABLE vas.ekosvax (
    ixs_sax     VARCHAR(12) NOT NULL,
    vyjimka     SMALLINT NOT NULL,
    uroven      SMALLINT NOT NULL,
    uea VARCHAR(10), ueb VARCHAR(10), uec VARCHAR(10), ued VARCHAR(10), uee VARCHAR(10), uef VARCHAR(10), ueg VARCHAR(10),
    ueh VARCHAR(10), uei VARCHAR(10), uej VARCHAR(10), te0 VARCHAR(10), te1 VARCHAR(10), te2 VARCHAR(10), te3 VARCHAR(10),
    te4 VARCHAR(10), uek VARCHAR(10), uel VARCHAR(10), uem VARCHAR(10), uen VARCHAR(10), te5 VARCHAR(10), te6 VARCHAR(10),
    te7 VARCHAR(10), te8 VARCHAR(10), te9 VARCHAR(10),
    uroven_poriz VARCHAR(10),
    kontrola_poriz SMALLINT,
    kontrola_kch SMALLINT,
    kontrola_ext SMALLINT,
    uroven_opr  VARCHAR(10),
    PRIMARY KEY (ixs_sax, vyjimka, uroven)
);
-- Accounting periods (years) and an organisation's opened years: 016 GEkoOpen (EkosObd, InsertIxsSaxDoEkodico,
-- Vrat_cfu, MaxOtevrenyRok; UpdateEkodico keys a row by rok and ico).
CREATE TABLE vas.ekosobd (
    rok SMALLINT NOT NULL PRIMARY KEY, dat_od DATETIME, dat_do DATETIME, zkratka VARCHAR(30), nazev VARCHAR(100), aktivita SMALLINT,
    apl_lock SMALLINT, ixs_roz VARCHAR(12), ixs_roz_vlzr VARCHAR(12), dat_zmena DATETIME, zmenu_prov VARCHAR(12)
);
CREATE TABLE vas.ekodico (
    rok SMALLINT NOT NULL, ico VARCHAR(10) NOT NULL, ixs_sax VARCHAR(12), ixs_roz VARCHAR(12), nks_vl VARCHAR(12), priz_npv SMALLINT,
    cfu VARCHAR(12), priz_xpf SMALLINT, uete_mpl VARCHAR(30), c_toler DECIMAL(16,2), priz_vuj SMALLINT, priz_iissp SMALLINT,
    priz_rsp_vcl SMALLINT, typ_kom_iissp SMALLINT, priz_kons SMALLINT, disp_lim_proc DECIMAL(5,2), priz_check_uete SMALLINT,
    PRIMARY KEY (rok, ico)
);
-- Links of a schedule code list (ixs_rci) to items of the link code list (id_sci) valid over years: 016
-- GRozvrhovyCiselnikVazbaServis (Create/Delete key a link by ixs_rci and radek_sc; List joins the item's names).
CREATE TABLE vas.ekocrcc (
    id_sci SMALLINT NOT NULL PRIMARY KEY, nazev_sci VARCHAR(100), nazev_o1 VARCHAR(100), nazev_o2 VARCHAR(100), nazev_o3 VARCHAR(100),
    poznamka_o1 VARCHAR(254), poznamka_o2 VARCHAR(254), poznamka_o3 VARCHAR(254), popis VARCHAR(254),
    -- also named by 010 GEkocrcc
    typ_sci SMALLINT, typ_fom_o1 SMALLINT, typ_fom_o2 SMALLINT, typ_fom_o3 SMALLINT, format_o1 DECIMAL(15,2),
    format_o2 DECIMAL(15,2), format_o3 DECIMAL(15,2), aktivita SMALLINT, sql_string VARCHAR(4000)
);
CREATE TABLE vas.ekovrcc (
    ixs_rci VARCHAR(12) NOT NULL, radek_sc SMALLINT NOT NULL, id_sci SMALLINT, hodnota_o1 VARCHAR(100), hodnota_o2 VARCHAR(100),
    hodnota_o3 VARCHAR(100), rok_od SMALLINT, rok_do SMALLINT, aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12),
    PRIMARY KEY (ixs_rci, radek_sc)
);
-- An organisation's accounting years and their closing state (s_uzo) per licence and unit: 016 GEkoInit (LoadObd, the
-- years Eko init offers), GADRServer.
CREATE TABLE vas.uctsdde (
    ico VARCHAR(10) NOT NULL, rok SMALLINT NOT NULL, typ_den SMALLINT, subrada SMALLINT, ac_cislo_od INTEGER, aktivita SMALLINT,
    -- also named by 016 GKurzovniListek, GUctKontrolyCislaDokladu
    ixp_kur VARCHAR(12), len_ac SMALLINT
);
CREATE TABLE vas.uctvude (
    ico VARCHAR(10) NOT NULL, ucs VARCHAR(12), rok SMALLINT NOT NULL, lic VARCHAR(4), s_uzo SMALLINT, ac_cislo_do INTEGER, aktivita SMALLINT,
    -- also named by 016 GUctKontrolyCislaDokladu
    ac_ixe_prefix VARCHAR(254), ac_ixe_suffix VARCHAR(254)
);
-- Accounting documents (uctspid; uctspidxx the archived ones, the same columns) and the links between documents (uctvopr,
-- uctvoprxx archived: a secondary document ixp_sek under its main document ixp_hla, linked to its primary ixp_pri; the main
-- document has its own row): 016 GVazebniDoklady, GEkoLinkServices (a link is allowed by the states of both documents), GUctvopr.
CREATE TABLE vas.uctspid (
    ixp VARCHAR(12) NOT NULL PRIMARY KEY, lic VARCHAR(4), popis VARCHAR(254), ico VARCHAR(10), ucs VARCHAR(12), ixp_den VARCHAR(12),
    ac VARCHAR(50), ixs_typ VARCHAR(12), rok SMALLINT, ktg_typ SMALLINT, eko_akt SMALLINT, s_zau SMALLINT, s_sto SMALLINT,
    ac_ixe VARCHAR(50), drd SMALLINT, typ_ag SMALLINT, ixs_esu VARCHAR(12), dat_zmena DATETIME, zmenu_prov VARCHAR(12),
    -- also named by 016 GDBEkospde, GEkoLinkServices, GVazebniDoklady
    rok_dph SMALLINT, mesic_dph SMALLINT, int_dok SMALLINT, priz_euct SMALLINT
);
CREATE TABLE vas.uctspidxx (
    ixp VARCHAR(12) NOT NULL PRIMARY KEY, lic VARCHAR(4), popis VARCHAR(254), ico VARCHAR(10), ucs VARCHAR(12), ixp_den VARCHAR(12),
    ac VARCHAR(50), ixs_typ VARCHAR(12), rok SMALLINT, ktg_typ SMALLINT, eko_akt SMALLINT, s_zau SMALLINT, s_sto SMALLINT,
    ac_ixe VARCHAR(50), drd SMALLINT, typ_ag SMALLINT, ixs_esu VARCHAR(12), dat_zmena DATETIME, zmenu_prov VARCHAR(12),
    -- also named by 016 GDBEkospde, GEkoLinkServices, GVazebniDoklady
    rok_dph SMALLINT, mesic_dph SMALLINT, int_dok SMALLINT, priz_euct SMALLINT
);
CREATE TABLE vas.uctvopr (
    ixp_hla VARCHAR(12) NOT NULL, typ_ag_hla SMALLINT, ixp_sek VARCHAR(12) NOT NULL PRIMARY KEY, typ_ag_sek SMALLINT, priz_hla SMALLINT,
    ixp_pri VARCHAR(12), typ_ag_pri SMALLINT, lic VARCHAR(4), dat_zmena DATETIME, zmenu_prov VARCHAR(12)
);
CREATE TABLE vas.uctvoprxx (
    ixp_hla VARCHAR(12) NOT NULL, typ_ag_hla SMALLINT, ixp_sek VARCHAR(12) NOT NULL PRIMARY KEY, typ_ag_sek SMALLINT, priz_hla SMALLINT,
    ixp_pri VARCHAR(12), typ_ag_pri SMALLINT, lic VARCHAR(4), dat_zmena DATETIME, zmenu_prov VARCHAR(12)
);

-- Pre-accounting templates (predkontace) of the accounting agenda (the budget agenda 50 has the roz* twins): header uctskon
-- (ixs_fun the function that owns it, 0000SF00000Z the public one), its rows uctdkon (cell formulas "action;jump;value"),
-- variants uctsvpk and the templates' links to them uctvkon, a function's favourites ekovknt: 016 GPredkontaceData, 014's.
CREATE TABLE vas.uctskon (
    ixs_kon VARCHAR(12) NOT NULL PRIMARY KEY, aktivita SMALLINT, kod VARCHAR(30), zkratka VARCHAR(10), nazev VARCHAR(50),
    poznamka VARCHAR(254), dat_od DATE, dat_do DATE, typ_kon SMALLINT, k_v INTEGER, ixs_fun VARCHAR(12)
);
CREATE TABLE vas.uctdkon (
    ixs_kon VARCHAR(12) NOT NULL, radek INTEGER NOT NULL, uea_t VARCHAR(30), ueb_t VARCHAR(30), uec_t VARCHAR(30), ued_t VARCHAR(30),
    uee_t VARCHAR(30), uef_t VARCHAR(30), ueg_t VARCHAR(30), ueh_t VARCHAR(30), uei_t VARCHAR(30), uej_t VARCHAR(30),
    te0_t VARCHAR(30), te1_t VARCHAR(30), te2_t VARCHAR(30), te3_t VARCHAR(30), te4_t VARCHAR(30), c0_t VARCHAR(30),
    c1_t VARCHAR(30), naz_t VARCHAR(30), nks_t VARCHAR(30), sml_t VARCHAR(30),
    PRIMARY KEY (ixs_kon, radek)
);
CREATE TABLE vas.uctsvpk (
    ixs_vpk VARCHAR(12) NOT NULL PRIMARY KEY, nazev VARCHAR(50), aktivita SMALLINT, ico VARCHAR(10), ucs VARCHAR(12),
    poznamka VARCHAR(254)
);
CREATE TABLE vas.uctvkon (
    ixs_kon VARCHAR(12) NOT NULL, ixs_vpk VARCHAR(12) NOT NULL, aktivita SMALLINT, PRIMARY KEY (ixs_kon, ixs_vpk)
);
CREATE TABLE vas.ekovknt (
    ixs_kon VARCHAR(12) NOT NULL, ixs_fun VARCHAR(12) NOT NULL, typ_ag SMALLINT NOT NULL, PRIMARY KEY (ixs_kon, ixs_fun, typ_ag)
);
-- User settings (also in spi.sql): 014 GEkoBookInitStep keeps the user's chosen book under "<content>_eko_book".
CREATE TABLE IF NOT EXISTS vas.ginnuna (ixs_ref VARCHAR(12), faze VARCHAR(8), ixs_una VARCHAR(12), klic VARCHAR(200), hodnota VARCHAR(254));

-- Tables that the SQL of the module's server classes names besides those above: plain tables, columns as
-- the SQL names them, types as the code's DataSets and DTOs read them; each line names the classes that use it.

-- 016 GServerOpen, GSrvOpenServis
CREATE TABLE vas.bardn00 (rok SMALLINT);
-- 016 GServerOpen, GSrvOpenServis
CREATE TABLE vas.bardtyr (rok SMALLINT, ico VARCHAR(10), komp VARCHAR(254));
-- 016 GServerOpen, GSrvOpenServis
CREATE TABLE vas.barsdtr (rok SMALLINT, ico VARCHAR(10), komp VARCHAR(254));
-- 016 GServerOpen, GSrvOpenServis
CREATE TABLE vas.barskom (rok SMALLINT, ico VARCHAR(10), komp VARCHAR(254));
-- 016 GServerOpen, GSrvOpenServis; 010 GBarsver
CREATE TABLE vas.barsver (ico VARCHAR(10), rok SMALLINT, komp_dec VARCHAR(10), verze_c VARCHAR(10), verze_k SMALLINT,
    s_nav SMALLINT, priz_sehr SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12), c_max DECIMAL(15,2),
    verze_c_num SMALLINT, popis VARCHAR(254), priz_prac SMALLINT, priz_xx SMALLINT);
-- 016 GServerOpen, GSrvOpenServis
CREATE TABLE vas.barvfun (rok SMALLINT, ico VARCHAR(10), komp VARCHAR(254));
-- 016 GServerOpen, GSrvOpenServis
CREATE TABLE vas.barvkom (rok SMALLINT, ico VARCHAR(10), komp_dec VARCHAR(10));
-- 016 GServerOpen, GSrvOpenServis
CREATE TABLE vas.barvpok (rok_srv SMALLINT);
-- 016 GEkoOpen, gekoopenservis
CREATE TABLE vas.bplcvtz (ktg_typ SMALLINT, typ_zauc SMALLINT);
-- 016 GEkoOpen, gekoopenservis
CREATE TABLE vas.bplttza (log_por_cislo INTEGER, ktg_typ SMALLINT, rok SMALLINT, typ_zauc SMALLINT, aktivita SMALLINT,
    dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 016 GEkoOpen, gekoopenservis
CREATE TABLE vas.bplvtza (rok SMALLINT, ktg_typ SMALLINT, typ_zauc SMALLINT, aktivita SMALLINT, dat_zmena DATETIME,
    zmenu_prov VARCHAR(12), ixp_den VARCHAR(12));
-- 016 GSipo
CREATE TABLE vas.bucdkps (davka INTEGER, cis_org VARCHAR(6), rok_obd SMALLINT, mes_obd SMALLINT,
    kod_popl_sipo SMALLINT, spoj_cislo VARCHAR(10), ixp VARCHAR(12), vs VARCHAR(20), c_pre DECIMAL(15,2),
    aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 016 GSipo
CREATE TABLE vas.bucskps (davka INTEGER, cis_org VARCHAR(6), rok_obd SMALLINT, mes_obd SMALLINT, aktivita SMALLINT,
    s_kps SMALLINT, kod_popl_sipo SMALLINT, spoj_cislo VARCHAR(10), vs VARCHAR(20), dat_zap DATETIME, ico VARCHAR(10),
    ucs VARCHAR(12), uus CHAR(6), dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 016 GSipo
CREATE TABLE vas.bucsscp (lic VARCHAR(4), ico VARCHAR(10), ucs VARCHAR(12), uus CHAR(6), typ_sif INTEGER,
    uzivatel VARCHAR(100), heslo VARCHAR(30), sou_hes VARCHAR(25), zpu_pod SMALLINT, for_sou INTEGER,
    vst_adr_sif VARCHAR(254), vst_mas_sif VARCHAR(254), vys_sou_sif VARCHAR(254), adresati VARCHAR(254),
    vst_sou_des VARCHAR(254), vys_adr_des VARCHAR(254), archivace INTEGER, poznamka VARCHAR(254), aktivita SMALLINT,
    dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 016 GCbaSefLogic
CREATE TABLE vas.ddpastc (dat_spl DATETIME, c_uhr DECIMAL(15,2), ixp VARCHAR(12));
-- 016 GDdpastd
CREATE TABLE vas.ddpdopp (c_uhr DECIMAL(15,2), c_op VARCHAR(254), dat_opr DATETIME, ixp VARCHAR(12), dat_spl DATETIME);
-- 016 GCbaSefLogic, GSipo; 057 GDetWflspid
CREATE TABLE vas.ddpspid (vs VARCHAR(20), ss VARCHAR(20), ks VARCHAR(254), ixp VARCHAR(12), mena SMALLINT,
    ico VARCHAR(10), ixs_esu VARCHAR(12), bu_vl VARCHAR(17), sk_vl CHAR(4), typ_phl VARCHAR(254), bu_ci VARCHAR(34),
    zp SMALLINT, sk_ci VARCHAR(11), spoj_cislo VARCHAR(10), ac VARCHAR(50));
-- 016 GCbaSefLogic, GSipo
CREATE TABLE vas.ddpttdp (log_por_cislo INTEGER, ixp VARCHAR(12));
-- 016 GCbaSefLogic
CREATE TABLE vas.ddpvppl (ixp_pl VARCHAR(12), ixp_pop VARCHAR(12), aktivita SMALLINT, dat_do DATE);
-- 016 GDatovaVeta
CREATE TABLE vas.ekoaxue (cetnost INTEGER);
-- 016 GCfs, GEkoOpen, gekoopenservis
CREATE TABLE vas.ekoccfu (cfu VARCHAR(12), cfu_txt VARCHAR(50));
-- 016 GRozCis, GRozvrh, GRozvrhRadekServis
CREATE TABLE vas.ekocczd (zd SMALLINT, zd_exp VARCHAR(2));
-- 016 GEkoOpen, gekoopenservis
CREATE TABLE vas.ekocdcf (cfu VARCHAR(12), uroven_num SMALLINT, typ_ag SMALLINT, priz_kry SMALLINT, priz_lik SMALLINT,
    rok SMALLINT);
-- 016 GOmezeniPristupu, GOmezeniPristupuServis, GVazebniDoklady
CREATE TABLE vas.ekocdrd (drd SMALLINT, drd_txt VARCHAR(254), k_v SMALLINT, priz_ur SMALLINT, priz_ur_ses SMALLINT,
    priz_rpr SMALLINT, aktivita SMALLINT);
-- 016 GAdpHistory
CREATE TABLE vas.ekochti (typ_info SMALLINT, typ_info_txt VARCHAR(254));
-- 016 GEkockry
CREATE TABLE vas.ekockry (s_kry SMALLINT, s_kry_txt VARCHAR(254), s_kry_zkr VARCHAR(254), k_v SMALLINT,
    k_s VARCHAR(15), k_xml VARCHAR(254));
-- 016 GCfs, GCfsVyjimkaServis, GEkoInit
CREATE TABLE vas.ekockts (ktg_sax VARCHAR(12), ktg_sax_txt VARCHAR(50), cfu VARCHAR(12), verze_ktg_sax VARCHAR(12),
    romph VARCHAR(254));
-- 016 GEkoclik
CREATE TABLE vas.ekoclik (s_lik SMALLINT, s_lik_txt VARCHAR(254), s_lik_zkr VARCHAR(254), k_v SMALLINT,
    k_s VARCHAR(15), k_xml VARCHAR(254));
-- 016 GEkoInit
CREATE TABLE vas.ekocpdp (platce_dph SMALLINT);
-- 016 GEkoOpen, gekoopenservis
CREATE TABLE vas.ekocscf (rok SMALLINT, cfu VARCHAR(12), uroven_num SMALLINT, uroven VARCHAR(1), db_nazev VARCHAR(3),
    nazev VARCHAR(100), zkratka VARCHAR(20), poradi SMALLINT, pouziti SMALLINT, uroven_dos VARCHAR(1),
    prazdny VARCHAR(254), zobrazovany VARCHAR(254), predkontace VARCHAR(1), delka SMALLINT, delka_db SMALLINT,
    uroven_ginis VARCHAR(2), atribut VARCHAR(1), priz_lik SMALLINT);
-- 016 GKofspol
CREATE TABLE vas.ekoctkl (typ_klas_txt VARCHAR(254), typ_klas SMALLINT);
-- 016 GRozCis, GRozvrhovyCiselnikServis
CREATE TABLE vas.ekoctrc (typ_rci SMALLINT, typ_rci_txt VARCHAR(254));
-- 016 GObecneSeskupeni, GPevnaMaska; 010 GEkoskto
CREATE TABLE vas.ekoctvg (typ_ose SMALLINT, aktivita SMALLINT, typ_ag SMALLINT);
-- 016 GCfuKonfiguraceServis, GEkoInit, GEkoOpen
CREATE TABLE vas.ekodcfu (cfu VARCHAR(12), uroven_num SMALLINT, rok SMALLINT, typ_ag SMALLINT, priz_kry SMALLINT,
    priz_lik SMALLINT);
-- 016 GKurzovniListek
CREATE TABLE vas.ekodkur (ixp_kur VARCHAR(12), mena SMALLINT, kurz_s VARCHAR(254));
-- 016 GSipo
CREATE TABLE vas.ekodobd (rok SMALLINT, ico VARCHAR(10), ucs VARCHAR(12), lic VARCHAR(4), typ_ag SMALLINT,
    s_uzav SMALLINT);
-- 016 GEkoInit
CREATE TABLE vas.ekodpdp (platce_dph SMALLINT);
-- 016 GCbaSefLogic
CREATE TABLE vas.ekodpeb (cis_dav VARCHAR(254), ixp VARCHAR(12), jme_fak VARCHAR(254), err_code INTEGER,
    s_zprac_eb SMALLINT, err_desc VARCHAR(254), dat_zpr DATETIME, dat_cte DATETIME, id_eb VARCHAR(40),
    bu_ci VARCHAR(34), typ_dok_eb SMALLINT, radek_uhr VARCHAR(254), uuid VARCHAR(254), dat_zmena DATETIME,
    zmenu_prov VARCHAR(12), dat_spl DATETIME);
-- 016 gek_pomerova_kalkulacka.server
CREATE TABLE vas.ekodrsf (ixs_rsf VARCHAR(12), aktivita SMALLINT, cislo VARCHAR(20), nazev VARCHAR(100),
    ueg_msk VARCHAR(254), proc_pomer DECIMAL(15,2), priz_doro SMALLINT);
-- 016 GCbaSefLogic
CREATE TABLE vas.ekodzsb (cis_zad INTEGER, sk_ci VARCHAR(11), bu_ci VARCHAR(34), id_eb VARCHAR(40), s_akti SMALLINT,
    dat_akti DATETIME, poz_akti SMALLINT, priz_poz SMALLINT, dat_poz DATETIME, ref_num VARCHAR(254),
    inic_deak SMALLINT, duv_deak VARCHAR(254), jmeno_ban VARCHAR(254), prijmeni_ban VARCHAR(254),
    dat_nar_ban DATETIME, dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 016 GCbaSefLogic
CREATE TABLE vas.ekohaeb (id_eb VARCHAR(40), sk_ci VARCHAR(11), bu_ci VARCHAR(34), ixp VARCHAR(12), typ_ag SMALLINT,
    s_akti SMALLINT, dat_akti DATETIME, poz_akti SMALLINT, id_poz VARCHAR(40), priz_poz SMALLINT, dat_poz DATETIME,
    inic_deak SMALLINT, inic_poz SMALLINT, cis_zad INTEGER, dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 016 GAdpHistory
CREATE TABLE vas.ekohkon (ser_cislo INTEGER, typ_ag SMALLINT, typ_info SMALLINT, id VARCHAR(254), popis VARCHAR(254),
    dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 016 GRozCis, GRozvrhovyCiselnikServis
CREATE TABLE vas.ekorrci (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
-- 016 GCfs, GCfsVyjimkaServis
CREATE TABLE vas.ekorsax (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
-- 016 GEkoTools
CREATE TABLE vas.ekosabu (rok SMALLINT, ico VARCHAR(10), ucs VARCHAR(12), uea CHAR(3), ueb CHAR(4), aktivita SMALLINT);
-- 016 GCbaSefLogic
CREATE TABLE vas.ekosaeb (id_eb VARCHAR(40), sk_ci VARCHAR(11), bu_ci VARCHAR(34), ixp VARCHAR(12), typ_ag SMALLINT,
    zp SMALLINT, s_akti SMALLINT, dat_akti DATETIME, poz_akti SMALLINT, id_poz VARCHAR(40), priz_poz SMALLINT,
    dat_poz DATETIME, inic_deak SMALLINT, inic_poz SMALLINT, cis_zad INTEGER, dat_zmena DATETIME,
    zmenu_prov VARCHAR(12));
-- 016 GCbaSefLogic
CREATE TABLE vas.ekosbeb (sk_ci VARCHAR(11), aktivita SMALLINT, url1 VARCHAR(254), url2 VARCHAR(254),
    url3 VARCHAR(254), usr1 VARCHAR(254), usr2 VARCHAR(254), usr3 VARCHAR(254), psw1 VARCHAR(254), psw2 VARCHAR(254),
    psw3 VARCHAR(254), cert_id1 VARCHAR(254), cert_id2 VARCHAR(254), cert_id3 VARCHAR(254), max_zaznamu INTEGER,
    log_dir VARCHAR(254), dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 016 GCfs, GCfuKonfiguraceServis, GEkoInit
CREATE TABLE vas.ekoscfu (cfu VARCHAR(12), rok SMALLINT, uroven_num SMALLINT, uroven VARCHAR(1), db_nazev VARCHAR(3),
    nazev VARCHAR(100), zkratka VARCHAR(20), poradi SMALLINT, pouziti SMALLINT, uroven_dos VARCHAR(1),
    prazdny VARCHAR(254), zobrazovany VARCHAR(254), predkontace VARCHAR(1), delka SMALLINT, delka_db SMALLINT,
    uroven_ginis VARCHAR(2), atribut VARCHAR(1), priz_lik SMALLINT);
-- 016 WCFCMServices
CREATE TABLE vas.ekosdpr (rez_dph VARCHAR(254), rokmes_od VARCHAR(6));
-- 016 GEkoOpen, GOmezeniPristupu, GOmezeniPristupuServis
CREATE TABLE vas.ekosdrr (rok SMALLINT, ico VARCHAR(10), aktivita SMALLINT, ucs VARCHAR(12), drd SMALLINT,
    uea_0 VARCHAR(16), uea_1 VARCHAR(16), ueb_0 VARCHAR(16), ueb_1 VARCHAR(16), uec_0 VARCHAR(16), uec_1 VARCHAR(16),
    ued_0 VARCHAR(16), ued_1 VARCHAR(16), uee_0 VARCHAR(16), uee_1 VARCHAR(16), uef_0 VARCHAR(16), uef_1 VARCHAR(16),
    ueg_0 VARCHAR(16), ueg_1 VARCHAR(16), ueh_0 VARCHAR(16), ueh_1 VARCHAR(16), uei_0 VARCHAR(16), uei_1 VARCHAR(16),
    uej_0 VARCHAR(16), uej_1 VARCHAR(16), te0_0 VARCHAR(16), te0_1 VARCHAR(16), te1_0 VARCHAR(16), te1_1 VARCHAR(16),
    te2_0 VARCHAR(16), te2_1 VARCHAR(16), te3_0 VARCHAR(16), te3_1 VARCHAR(16), te4_0 VARCHAR(16), te4_1 VARCHAR(16),
    uek_0 VARCHAR(16), uek_1 VARCHAR(16), uel_0 VARCHAR(16), uel_1 VARCHAR(16), uem_0 VARCHAR(16), uem_1 VARCHAR(16),
    uen_0 VARCHAR(16), uen_1 VARCHAR(16), te5_0 VARCHAR(16), te5_1 VARCHAR(16), te6_0 VARCHAR(16), te6_1 VARCHAR(16),
    te7_0 VARCHAR(16), te7_1 VARCHAR(16), te8_0 VARCHAR(16), te8_1 VARCHAR(16), te9_0 VARCHAR(16), te9_1 VARCHAR(16),
    dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 016 GEkoOpen, GHR, GHloubkaRezervaceServis
CREATE TABLE vas.ekosdsr (rok SMALLINT, ico VARCHAR(10), ucs VARCHAR(12), uroven VARCHAR(1), dat_zmena DATETIME,
    zmenu_prov VARCHAR(12), uroven2 VARCHAR(1), aktivita SMALLINT);
-- 016 GCfs
CREATE TABLE vas.ekoshcf (verze_ktg_sax VARCHAR(12), aktivita SMALLINT, hodnota VARCHAR(250), por_cislo INTEGER,
    dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 016 GKonsolidovanquabeBexi
CREATE TABLE vas.ekoskin (rok SMALLINT, nazev VARCHAR(100), ico VARCHAR(10));
-- 016 GKurzovniListek
CREATE TABLE vas.ekoskur (den SMALLINT, mesic SMALLINT, rok SMALLINT, rada_kur VARCHAR(254), ixp_kur VARCHAR(12));
-- 016 GEkoOpen, GHR, GHloubkaRezervaceServis
CREATE TABLE vas.ekosmsr (rok SMALLINT, ico VARCHAR(10), ucs VARCHAR(12), uetex_od VARCHAR(254),
    uetex_do VARCHAR(254), uea_msk VARCHAR(254), ueb_msk VARCHAR(254), uec_msk VARCHAR(254), ued_msk VARCHAR(254),
    uee_msk VARCHAR(254), uef_msk VARCHAR(254), ueg_msk VARCHAR(254), ueh_msk VARCHAR(254), uei_msk VARCHAR(254),
    uej_msk VARCHAR(254), te0_msk VARCHAR(254), te1_msk VARCHAR(254), te2_msk VARCHAR(254), te3_msk VARCHAR(254),
    dat_zmena DATETIME, zmenu_prov VARCHAR(12), aktivita SMALLINT, nks_msk VARCHAR(12), te4_msk VARCHAR(254),
    uek_msk VARCHAR(254), uel_msk VARCHAR(254), uem_msk VARCHAR(254), uen_msk VARCHAR(254), te5_msk VARCHAR(254),
    te6_msk VARCHAR(254), te7_msk VARCHAR(254), te8_msk VARCHAR(254), te9_msk VARCHAR(254), uetex2_od VARCHAR(254),
    uetex2_do VARCHAR(254));
-- 016 GCbaSefLogic
CREATE TABLE vas.ekospeb (cis_dav VARCHAR(254), sk_ci VARCHAR(11), s_deb SMALLINT, dat_vyt DATETIME,
    jme_dav VARCHAR(254), hash VARCHAR(254), sign_hash VARCHAR(254), ixb VARCHAR(12), dat_ode DATETIME,
    dat_nac DATETIME, err_code_ws VARCHAR(254), err_desc_ws VARCHAR(254), err_code INTEGER, err_desc VARCHAR(254),
    dat_zpr DATETIME, s_zprac_eb SMALLINT, id_vystavce VARCHAR(50), dat_zmena DATETIME, zmenu_prov VARCHAR(12),
    popis VARCHAR(254), ins_rc VARCHAR(254), ins_dat_nar VARCHAR(254), ins_jm VARCHAR(254), ins_pocet VARCHAR(254));
-- 016 GRozCis, GRozvrhovyCiselnikServis, GRozvrhovyCiselnikVetevServis
CREATE TABLE vas.ekosrci (ico VARCHAR(10), aktivita SMALLINT, zmenu_prov VARCHAR(12), typ_rci SMALLINT,
    delka SMALLINT, ixs_rci VARCHAR(12), nazev VARCHAR(100), s_akt_rzv SMALLINT, dat_akt_rzv DATETIME,
    dat_synch_sc DATETIME, dat_zmena DATETIME, typ_synch SMALLINT, zarovnani SMALLINT);
-- 016 gek_pomerova_kalkulacka.server
CREATE TABLE vas.ekosrsf (rok SMALLINT, ico VARCHAR(10), aktivita SMALLINT, nazev VARCHAR(100), ixs_rsf VARCHAR(12),
    proc_pomer_celk DECIMAL(15,2));
-- 016 GVariabilniSymbol
CREATE TABLE vas.ekosrvs (aktivita SMALLINT, vs VARCHAR(20), ico VARCHAR(10));
-- 016 GCfs, GCfsVyjimkaServis, GEkoInit
CREATE TABLE vas.ekossax (ixs_sax VARCHAR(12), ktg_sax VARCHAR(12), rok SMALLINT, popis VARCHAR(254),
    dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 016 GCfs
CREATE TABLE vas.ekossgx (ktg_sax VARCHAR(12), verze_ktg_sax VARCHAR(12), ixs_sgx VARCHAR(12), aktivita SMALLINT,
    dat_zmena DATETIME, zmenu_prov VARCHAR(12), nazev VARCHAR(100), zkratka VARCHAR(20), poznamka VARCHAR(254));
-- 016 WCFCMServices
CREATE TABLE vas.ekosstr (stredisko VARCHAR(6), ico VARCHAR(10), nazev VARCHAR(100));
-- 016 GCbaSefLogic
CREATE TABLE vas.ekostpd (sk_ci VARCHAR(11), typ_ag SMALLINT, typ_phl VARCHAR(254), aktivita SMALLINT,
    dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 016 GCbaSefLogic
CREATE TABLE vas.ekostpe (sk_ci VARCHAR(11), typ_ag SMALLINT, ktg_typ SMALLINT, aktivita SMALLINT, dat_zmena DATETIME,
    zmenu_prov VARCHAR(12));
-- 016 GCbaSefLogic
CREATE TABLE vas.ekoszsb (cis_zad INTEGER, sk_ci VARCHAR(11), s_zpr SMALLINT, dat_nac DATETIME, dat_zpr DATETIME,
    dat_odp DATETIME, poc_cek VARCHAR(254), poc_pre VARCHAR(254), doc_id VARCHAR(254), file_name VARCHAR(254),
    err_code INTEGER, err_desc VARCHAR(254), dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 016 GEkoOpen, gekoopenservis
CREATE TABLE vas.ekotago (log_por_cislo INTEGER, rok SMALLINT, ico VARCHAR(10), ucs VARCHAR(12), lic VARCHAR(4),
    typ_ag SMALLINT, aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 016 GEkoOpen, GServerOpen, GSrvOpenServis
CREATE TABLE vas.ekotcfu (log_por_cislo INTEGER, rok SMALLINT, cfu VARCHAR(12), uroven_num SMALLINT,
    uroven VARCHAR(1), db_nazev VARCHAR(3), nazev VARCHAR(100), zkratka VARCHAR(20), poradi SMALLINT,
    pouziti SMALLINT, uroven_dos VARCHAR(1), prazdny VARCHAR(254), zobrazovany VARCHAR(254), predkontace VARCHAR(1),
    delka SMALLINT, delka_db SMALLINT, uroven_ginis VARCHAR(2), atribut VARCHAR(1), priz_lik SMALLINT,
    nazev_dist VARCHAR(254));
-- 016 GEkoOpen, gekoopenservis
CREATE TABLE vas.ekotdcf (log_por_cislo INTEGER, rok SMALLINT, cfu VARCHAR(12), uroven_num SMALLINT, typ_ag SMALLINT,
    priz_lik SMALLINT, priz_kry SMALLINT);
-- 016 GEkoOpen, gekoopenservis
CREATE TABLE vas.ekotdrr (log_por_cislo INTEGER, rok SMALLINT, ico VARCHAR(10), ucs VARCHAR(12), drd SMALLINT,
    uea_0 VARCHAR(16), uea_1 VARCHAR(16), ueb_0 VARCHAR(16), ueb_1 VARCHAR(16), uec_0 VARCHAR(16), uec_1 VARCHAR(16),
    ued_0 VARCHAR(16), ued_1 VARCHAR(16), uee_0 VARCHAR(16), uee_1 VARCHAR(16), uef_0 VARCHAR(16), uef_1 VARCHAR(16),
    ueg_0 VARCHAR(16), ueg_1 VARCHAR(16), ueh_0 VARCHAR(16), ueh_1 VARCHAR(16), uei_0 VARCHAR(16), uei_1 VARCHAR(16),
    uej_0 VARCHAR(16), uej_1 VARCHAR(16), te0_0 VARCHAR(16), te0_1 VARCHAR(16), te1_0 VARCHAR(16), te1_1 VARCHAR(16),
    te2_0 VARCHAR(16), te2_1 VARCHAR(16), te3_0 VARCHAR(16), te3_1 VARCHAR(16), te4_0 VARCHAR(16), te4_1 VARCHAR(16),
    aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12), uek_0 VARCHAR(16), uek_1 VARCHAR(16),
    uel_0 VARCHAR(16), uel_1 VARCHAR(16), uem_0 VARCHAR(16), uem_1 VARCHAR(16), uen_0 VARCHAR(16), uen_1 VARCHAR(16),
    te5_0 VARCHAR(16), te5_1 VARCHAR(16), te6_0 VARCHAR(16), te6_1 VARCHAR(16), te7_0 VARCHAR(16), te7_1 VARCHAR(16),
    te8_0 VARCHAR(16), te8_1 VARCHAR(16), te9_0 VARCHAR(16), te9_1 VARCHAR(16));
-- 016 GEkoOpen, gekoopenservis
CREATE TABLE vas.ekotdsr (log_por_cislo INTEGER, rok SMALLINT, ico VARCHAR(10), ucs VARCHAR(12), uroven VARCHAR(1),
    dat_zmena DATETIME, zmenu_prov VARCHAR(12), uroven2 VARCHAR(1));
-- 016 GEkoOpen, gekoopenservis
CREATE TABLE vas.ekotdsx (log_por_cislo INTEGER, ixs_sax VARCHAR(12), ucet VARCHAR(10), vyjimka SMALLINT,
    druh_uctu SMALLINT);
-- 016 GEkoInit; 027 GAuthorizationProvider
CREATE TABLE vas.ekotgpr (rok_obd SMALLINT, ico VARCHAR(10), ucs VARCHAR(12), uus CHAR(6), nks VARCHAR(12),
    my_nks VARCHAR(254), ixp_den VARCHAR(12), cfu VARCHAR(12), log_por_cislo INTEGER, subrada INTEGER,
    ixs_vpk VARCHAR(12), ixs_roz VARCHAR(12), typ_fun SMALLINT);
-- 016 GEkoOpen, gekoopenservis
CREATE TABLE vas.ekotmsr (log_por_cislo INTEGER, rok SMALLINT, ico VARCHAR(10), ucs VARCHAR(12),
    uetex_od VARCHAR(254), uetex_do VARCHAR(254), uea_msk VARCHAR(254), ueb_msk VARCHAR(254), uec_msk VARCHAR(254),
    ued_msk VARCHAR(254), uee_msk VARCHAR(254), uef_msk VARCHAR(254), ueg_msk VARCHAR(254), ueh_msk VARCHAR(254),
    uei_msk VARCHAR(254), uej_msk VARCHAR(254), te0_msk VARCHAR(254), te1_msk VARCHAR(254), te2_msk VARCHAR(254),
    te3_msk VARCHAR(254), te4_msk VARCHAR(254), uek_msk VARCHAR(254), uel_msk VARCHAR(254), uem_msk VARCHAR(254),
    uen_msk VARCHAR(254), te5_msk VARCHAR(254), te6_msk VARCHAR(254), te7_msk VARCHAR(254), te8_msk VARCHAR(254),
    te9_msk VARCHAR(254), dat_zmena DATETIME, zmenu_prov VARCHAR(12), aktivita SMALLINT, nks_msk VARCHAR(12),
    uetex2_od VARCHAR(254), uetex2_do VARCHAR(254));
-- 016 GEkoOpen, gekoopenservis
CREATE TABLE vas.ekotsvx (log_por_cislo INTEGER, ixs_sax VARCHAR(12), vyjimka SMALLINT, uroven VARCHAR(1),
    uea CHAR(3), ueb CHAR(4), uec VARCHAR(10), ued VARCHAR(10), uee VARCHAR(10), uef VARCHAR(10), ueg VARCHAR(10),
    ueh VARCHAR(10), uei VARCHAR(10), uej VARCHAR(10), te0 VARCHAR(10), te1 VARCHAR(10), te2 VARCHAR(10),
    te3 VARCHAR(10), te4 VARCHAR(10), kontrola_poriz SMALLINT, kontrola_kch SMALLINT, kontrola_ext SMALLINT,
    uroven_opr VARCHAR(10), uroven_poriz VARCHAR(10));
-- 016 GEkoOpen
CREATE TABLE vas.ekotucl (log_por_cislo INTEGER, ikc BIGINT, rok SMALLINT, ico VARCHAR(10), ucs VARCHAR(12),
    lic VARCHAR(4), aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12), nks_vl VARCHAR(12));
-- 016 GEkoOpen, gekoopenservis
CREATE TABLE vas.ekotvsx (log_por_cislo INTEGER, ixs_sax VARCHAR(12), vyjimka SMALLINT, popis VARCHAR(254));
-- 016 GDatovaVeta, WCFCMServices
CREATE TABLE vas.ekovabt (rok SMALLINT, ico VARCHAR(10), ucs VARCHAR(12), uea CHAR(3), ueb CHAR(4),
    ixs_typ VARCHAR(12), aktivita SMALLINT);
-- 016 GEkoOpen, gekoopenservis; 005 GEkosucs
CREATE TABLE vas.ekovago (aktivita SMALLINT, ico VARCHAR(10), ucs VARCHAR(12), lic VARCHAR(4), rok SMALLINT,
    typ_ag SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 016 GKofspol
CREATE TABLE vas.ekovkls (typ_klas SMALLINT, kod_klas VARCHAR(15), kod_pol VARCHAR(30), aktivita SMALLINT);
-- 016 GRozvrh
CREATE TABLE vas.ekovkts (ktg_rzv SMALLINT, ktg_sax VARCHAR(12));
-- 016 GEkoInit, GObecneSeskupeni; 010 GEkosuus
CREATE TABLE vas.ekovnus (ico VARCHAR(10), ucs VARCHAR(12), uus CHAR(6), aktivita SMALLINT, rokmes_od VARCHAR(6),
    nks VARCHAR(12));
-- 016 GRozCis, GRozvrhovyCiselnikPravaServis, GRozvrhovyCiselnikServis
CREATE TABLE vas.ekovrcp (ixs_rci VARCHAR(12), ixs_fun VARCHAR(12), prava_rci SMALLINT, aktivita SMALLINT,
    dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 016 GRozCis, GRozvrhovyCiselnikVetevServis
CREATE TABLE vas.ekovrcr (ixs_rci VARCHAR(12), ixs_roz VARCHAR(12), aktivita SMALLINT, zmenu_prov VARCHAR(12),
    uroven_kon VARCHAR(1), zd SMALLINT, xuete VARCHAR(148), uea CHAR(3), ueb CHAR(4), uec VARCHAR(10),
    ued VARCHAR(10), uee VARCHAR(10), uef VARCHAR(10), ueg VARCHAR(10), ueh VARCHAR(10), uei VARCHAR(10),
    uej VARCHAR(10), te0 VARCHAR(10), te1 VARCHAR(10), te2 VARCHAR(10), te3 VARCHAR(10), te4 VARCHAR(10),
    aktivita_uct SMALLINT, aktivita_roz SMALLINT, zkratka VARCHAR(20), nazev VARCHAR(100), kod VARCHAR(6),
    dat_od DATE, dat_do DATE, dat_zmena DATETIME, bupsrr VARCHAR(6), o_uea VARCHAR(254), o_ueb VARCHAR(254),
    o_uec VARCHAR(254), o_ued VARCHAR(254), o_uee VARCHAR(254), o_uef VARCHAR(254), o_ueg VARCHAR(254),
    o_ueh VARCHAR(254), o_uei VARCHAR(254), o_uej VARCHAR(254), o_te0 VARCHAR(254), o_te1 VARCHAR(254),
    o_te2 VARCHAR(254), o_te3 VARCHAR(254), o_te4 VARCHAR(254), lic VARCHAR(4), ixs_indir VARCHAR(12),
    exp_cmd VARCHAR(1), exp_stav SMALLINT, priz_nekumul SMALLINT, prefix VARCHAR(10), suffix VARCHAR(10),
    uek VARCHAR(10), uel VARCHAR(10), uem VARCHAR(10), uen VARCHAR(10), te5 VARCHAR(10), te6 VARCHAR(10),
    te7 VARCHAR(10), te8 VARCHAR(10), te9 VARCHAR(10), o_uek VARCHAR(254), o_uel VARCHAR(254), o_uem VARCHAR(254),
    o_uen VARCHAR(254), o_te5 VARCHAR(254), o_te6 VARCHAR(254), o_te7 VARCHAR(254), o_te8 VARCHAR(254),
    o_te9 VARCHAR(254));
-- 016 GCfs, GCfsVyjimkaServis, GEkoOpen
CREATE TABLE vas.ekovsax (ixs_sax VARCHAR(12), vyjimka SMALLINT, popis VARCHAR(254));
-- 016 GEkoInit, GEkoOpen, gekoopenservis
CREATE TABLE vas.ekovucl (lic VARCHAR(4), ico VARCHAR(10), ucs VARCHAR(12), rok SMALLINT, aktivita SMALLINT,
    nks_vl VARCHAR(12), dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 016 GPozadavkyService; 038 GPapVyberUkonService
CREATE TABLE vas.epospid (soutez_po VARCHAR(254), ixp VARCHAR(12), ixs_pri VARCHAR(12));
-- 016 GFucCiselniky, GVazebniDoklady; 010 GFuccupr
CREATE TABLE vas.fuccupr (ktg_upr SMALLINT, ktg_upr_txt VARCHAR(254));
-- 016 GVazebniDoklady
CREATE TABLE vas.fucdpep (ixp_upr VARCHAR(12), rok SMALLINT, mesic SMALLINT, den SMALLINT, ac VARCHAR(50),
    c1 DECIMAL(15,2), nks VARCHAR(12), radek_zap VARCHAR(254), typ_ag SMALLINT, drd SMALLINT, popis VARCHAR(254),
    rok_dph SMALLINT, mesic_dph SMALLINT, dat_zmena DATETIME, radek_upo VARCHAR(254), priz_opr SMALLINT);
-- 016 GVazebniDoklady; 057 GDetWflspid
CREATE TABLE vas.fucsupr (popis VARCHAR(254), typ_ag SMALLINT, ixp_upr VARCHAR(12), ac_ag VARCHAR(254),
    ixs_typ VARCHAR(12), ktg_upr SMALLINT, s_upr SMALLINT, ico VARCHAR(10), ucs VARCHAR(12), ixp_den VARCHAR(12),
    ac VARCHAR(50), ixs_esu VARCHAR(12));
-- 016 GVazebniDoklady
CREATE TABLE vas.ginctss (tab_name VARCHAR(30), submodel VARCHAR(3));
-- 016 GMajtgprInit
CREATE TABLE vas.gindltt (por_cislo INTEGER, radek INTEGER, prikaz VARCHAR(254), typ_db VARCHAR(20),
    ttable VARCHAR(254));
-- 016 GEkoKniha; 029 GGinsden
CREATE TABLE vas.ginsden (ixs_typ_def VARCHAR(12), ixp_den VARCHAR(12), aktivita SMALLINT);
-- 016 GUctvopr; 057 GDetWflspid
CREATE TABLE vas.kdfspid (ac VARCHAR(50), ixs_esu VARCHAR(12), ixp VARCHAR(12));
-- 016 GUctvopr; 057 GDetWflspid
CREATE TABLE vas.kofspid (ac VARCHAR(50), ixs_esu VARCHAR(12), ixp VARCHAR(12));
-- 016 GKofspol
CREATE TABLE vas.kofspol (ico VARCHAR(10), kod_pol VARCHAR(30), typ_pol SMALLINT, nazev VARCHAR(100),
    mat_cis VARCHAR(30), mj VARCHAR(10), cmj DECIMAL(15,2), dan_proc DECIMAL(5,2), obch_pri DECIMAL(15,2),
    aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12), dan_typ SMALLINT);
-- 016 WCFCMServices
CREATE TABLE vas.majsdrm (drh_id SMALLINT, aktivita SMALLINT, s_prodej SMALLINT, ixs_drm VARCHAR(12));
-- 016 GMajsmajEko, WCFCMServices; 010 GMajsmaj
CREATE TABLE vas.majsmaj (drh_id SMALLINT, ixs_maj VARCHAR(12), inv_cis VARCHAR(30), mat_cis VARCHAR(30),
    nazev VARCHAR(100), skp VARCHAR(30), ueab_evi VARCHAR(7), nks VARCHAR(12), stredisko VARCHAR(6),
    vyr_cis VARCHAR(30), dat_zar DATETIME, lic VARCHAR(4), ser_cis INTEGER, evi_cis VARCHAR(254), rok_vyr SMALLINT,
    nazev_skp VARCHAR(100), ueab_por VARCHAR(254), ueab_opr VARCHAR(254), ico VARCHAR(10), ucs VARCHAR(12),
    skupina_id SMALLINT, mj VARCHAR(10), tev SMALLINT, dev VARCHAR(254), tka SMALLINT, mat_akt SMALLINT,
    kod_vyr VARCHAR(254), sarze VARCHAR(254), zev SMALLINT, id_top VARCHAR(254), pmj DECIMAL(15,2),
    pmj_res DECIMAL(15,2), cmj DECIMAL(15,2), cmj_pro1 DECIMAL(15,2), cmj_pro2 DECIMAL(15,2), cmj_pro3 DECIMAL(15,2),
    ean VARCHAR(254), dan_typ SMALLINT);
-- 016 WCFCMServices
CREATE TABLE vas.majsskm (skupina_id SMALLINT, aktivita SMALLINT, s_prodej SMALLINT, ixs_skm VARCHAR(12));
-- 016 WCFCMServices
CREATE TABLE vas.majvfst (stredisko VARCHAR(6), ico VARCHAR(10), ixs_fun VARCHAR(12));
-- 016 WCFCMServices
CREATE TABLE vas.majwdrm (ico VARCHAR(10), ixs_drm VARCHAR(12), aktivita SMALLINT);
-- 016 WCFCMServices
CREATE TABLE vas.majwskm (ico VARCHAR(10), ixs_skm VARCHAR(12), aktivita SMALLINT);
-- 016 WCFCMServices
CREATE TABLE vas.pokdpep (ixp_maj VARCHAR(12), maj_ser_cislo VARCHAR(254), ixp VARCHAR(12), radek INTEGER);
-- 016 GUctvopr; 057 GDetWflspid
CREATE TABLE vas.pouspid (ac VARCHAR(50), ixs_esu VARCHAR(12), ixp VARCHAR(12));
-- 016 GUctvopr; 057 GDetWflspid
CREATE TABLE vas.prespid (ac VARCHAR(50), ixs_esu VARCHAR(12), ixp VARCHAR(12));
-- 016 GSrvscia_Server
CREATE TABLE vas.rozdpep (rok SMALLINT, lic VARCHAR(4), ico VARCHAR(10), ucs VARCHAR(12), mesic SMALLINT,
    ixp_den VARCHAR(12), ac VARCHAR(50), radek_z INTEGER, nks VARCHAR(12), por_cislo INTEGER, ixp VARCHAR(12),
    drd SMALLINT, aktivita SMALLINT, den SMALLINT, c0_new VARCHAR(254), c1_new VARCHAR(254), m0_new VARCHAR(254),
    m1_new VARCHAR(254), typ_ag SMALLINT, stav_kch SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12),
    up_stav SMALLINT, ac_ixe VARCHAR(50), popis VARCHAR(254), typ_roz SMALLINT, zd SMALLINT, uus CHAR(6),
    ixp_srv VARCHAR(12), rok_srv SMALLINT, priz_poriz SMALLINT, ixs_uka VARCHAR(12), xpf_pf VARCHAR(20),
    ixp_sml VARCHAR(12), priz_bal SMALLINT);
-- 016 GHR, GVazebniDoklady; 038 GPapRozdxmaService
CREATE TABLE vas.rozdxma (ac VARCHAR(50), ixp VARCHAR(12), drd SMALLINT, rok SMALLINT, mesic SMALLINT, den SMALLINT,
    c0 DECIMAL(15,2), c1 DECIMAL(15,2), nks VARCHAR(12), radek_z INTEGER, typ_ag SMALLINT, dat_zmena DATETIME,
    m0 DECIMAL(15,2), m1 DECIMAL(15,2));
-- 016 GVazebniDoklady (the archive of rozdxma: its columns)
CREATE TABLE vas.rozdxmaxx (ac VARCHAR(50), ixp VARCHAR(12), drd SMALLINT, rok SMALLINT, mesic SMALLINT, den SMALLINT,
    c0 DECIMAL(15,2), c1 DECIMAL(15,2), nks VARCHAR(12), radek_z INTEGER, typ_ag SMALLINT, dat_zmena DATETIME,
    m0 DECIMAL(15,2), m1 DECIMAL(15,2));
-- 016 GRozKontrolyCislaDokladu
CREATE TABLE vas.rozrdcz (rok SMALLINT, lic VARCHAR(4), ico VARCHAR(10), ucs VARCHAR(12), subrada INTEGER,
    mesic SMALLINT, ac_cislo_do INTEGER, ac_cislo_max INTEGER);
-- 016 GRozKontrolyCislaDokladu, GVazebniDoklady; 010 GSslstyp
CREATE TABLE vas.rozsdde (priz_prov SMALLINT, rok SMALLINT, ico VARCHAR(10), aktivita SMALLINT, typ_den SMALLINT,
    len_ac SMALLINT, priz_poro SMALLINT);
-- 016 GPredkontaceBaseApp, GRozKontrolyCislaDokladu, GVazebniDoklady
CREATE TABLE vas.rozsden (ixp_den VARCHAR(12), lic VARCHAR(4), aktivita SMALLINT, arw SMALLINT, poznamka VARCHAR(254),
    dat_od DATE, dat_do DATE, ico VARCHAR(10), ucs VARCHAR(12), nazev VARCHAR(100), rok SMALLINT, typ_den SMALLINT,
    ktg_den SMALLINT, rez_den SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12), por_cislo_max INTEGER,
    subrada_max INTEGER, subrada_duz INTEGER, len_ac SMALLINT, krok_uza SMALLINT, ixp_den_old VARCHAR(12),
    uus CHAR(6), prefix VARCHAR(10), suffix VARCHAR(10), uex VARCHAR(16));
-- 016 GRozKontrolyCislaDokladu
CREATE TABLE vas.rozspcz (rok SMALLINT, ico VARCHAR(10), lic VARCHAR(4), ucs VARCHAR(12), mesic SMALLINT,
    ac VARCHAR(50), ixp VARCHAR(12));
-- 016 GVazebniDoklady; 057 GDetWflspid
CREATE TABLE vas.rozspid (ac_ag VARCHAR(254), ixp VARCHAR(12), ixp_den VARCHAR(12), ac VARCHAR(50));
-- 016 GSrvscia_Server
CREATE TABLE vas.roztpdo (log_por_cislo INTEGER, rok SMALLINT, lic VARCHAR(4), ico VARCHAR(10), ucs VARCHAR(12),
    mesic SMALLINT, ixp_den VARCHAR(12), ac VARCHAR(50), radek_z INTEGER, nks VARCHAR(12), por_cislo INTEGER,
    ixp VARCHAR(12), drd SMALLINT, aktivita SMALLINT, den SMALLINT, c0_new VARCHAR(254), c1_new VARCHAR(254),
    m0_new VARCHAR(254), m1_new VARCHAR(254), typ_ag SMALLINT, stav_kch SMALLINT, dat_zmena DATETIME,
    zmenu_prov VARCHAR(12), up_stav SMALLINT, ac_ixe VARCHAR(50), popis VARCHAR(254), typ_roz SMALLINT, zd SMALLINT,
    uus CHAR(6), ixp_srv VARCHAR(12), rok_srv SMALLINT, priz_poriz SMALLINT, ixs_uka VARCHAR(12), xpf_pf VARCHAR(20),
    ixp_sml VARCHAR(12), priz_bal SMALLINT);
-- 016 GRozKontrolyCislaDokladu
CREATE TABLE vas.rozvdur (rok SMALLINT, lic VARCHAR(4), ico VARCHAR(10), ucs VARCHAR(12), subrada INTEGER,
    aktivita SMALLINT);
-- 016 GRozKontrolyCislaDokladu
CREATE TABLE vas.rozvude (rok SMALLINT, ico VARCHAR(10), lic VARCHAR(4), ucs VARCHAR(12), aktivita SMALLINT,
    ac_ixe_prefix VARCHAR(254), ac_ixe_suffix VARCHAR(254));
-- 016 GRozKontrolyCislaDokladu
CREATE TABLE vas.rozvuus (rok SMALLINT, lic VARCHAR(4), ico VARCHAR(10), ucs VARCHAR(12), uus CHAR(6),
    aktivita SMALLINT, ac_ixe_prefix VARCHAR(254), ac_ixe_suffix VARCHAR(254));
-- 016 GEkoDataAgend, GSmlData; 010 GSmlapid
CREATE TABLE vas.smlapid (ixp_sml_pri VARCHAR(12), c DECIMAL(15,2), c_mena DECIMAL(15,2), c_pol DECIMAL(15,2), c_fak DECIMAL(16,2),
    mena SMALLINT, ktg_sml SMALLINT, popis VARCHAR(254), ico VARCHAR(10), ucs VARCHAR(12), nks VARCHAR(12),
    dat_uzavreni DATE, dat_ucinnost DATE, dat_platnost DATE, cis_real VARCHAR(6), fin_od SMALLINT, fin_do SMALLINT,
    sml_stav SMALLINT, sgn_stav SMALLINT, ac_ver_zak VARCHAR(254), nazev VARCHAR(100), ac_sml VARCHAR(20),
    ixs_fun_vyriz VARCHAR(12), ixs_fun_ref VARCHAR(12));
-- 016 GEkoDataAgend, GSmlData
CREATE TABLE vas.smlsesu (ixs_esu VARCHAR(12), ixp VARCHAR(12), aktivita SMALLINT, ixp_sml_pri VARCHAR(12));
-- 016 GEkosuvlKon, GSmlData; 019 GVerejneZakazky
CREATE TABLE vas.smlspol (rok SMALLINT, up_stav SMALLINT, bu_vl VARCHAR(17), sk_vl CHAR(4), ixp VARCHAR(12),
    cislo VARCHAR(20), lic VARCHAR(4), cis_pol_pla VARCHAR(16), nazev VARCHAR(100), ico VARCHAR(10), ucs VARCHAR(12),
    nks VARCHAR(12), uea CHAR(3), ueb CHAR(4), uec VARCHAR(10), ued VARCHAR(10), uee VARCHAR(10), uef VARCHAR(10),
    ueg VARCHAR(10), ueh VARCHAR(10), uei VARCHAR(10), uej VARCHAR(10), te0 VARCHAR(10), te1 VARCHAR(10),
    te2 VARCHAR(10), te3 VARCHAR(10), te4 VARCHAR(10), c_fak DECIMAL(16,2), dat_zmena DATETIME,
    zmenu_prov VARCHAR(12), dat_vznik DATETIME, c_obj_sml DECIMAL(15,2), drd SMALLINT, ixp_sml VARCHAR(12),
    rok_sml SMALLINT, cislo_sml INTEGER, uea_rr VARCHAR(3), ueb_rr VARCHAR(4), ixs_pri VARCHAR(12), por_cis INTEGER,
    typ_ag_blok SMALLINT, znam SMALLINT, xuete VARCHAR(148), priz_zaz SMALLINT, uek VARCHAR(10), uel VARCHAR(10),
    uem VARCHAR(10), uen VARCHAR(10), te5 VARCHAR(10), te6 VARCHAR(10), te7 VARCHAR(10), te8 VARCHAR(10),
    te9 VARCHAR(10));
-- 016 GNavazaniRealizatori, GSmlData
CREATE TABLE vas.smlvavk (ixs_sml_pri VARCHAR(12), ico VARCHAR(10), ixs_fun_vyriz VARCHAR(12), cis_real VARCHAR(6),
    aktivita SMALLINT, ixs_pri VARCHAR(12), ixs_fun_komp VARCHAR(254), cislo VARCHAR(20), ixs_fun VARCHAR(12),
    rok SMALLINT);
-- 016 GServerOpen, GSrvOpenServis; 038 GPapPozadavkyNovyService
CREATE TABLE vas.srvdixp (rok_srv SMALLINT, rok SMALLINT, ico VARCHAR(10), ucs VARCHAR(12), uus CHAR(6),
    nks VARCHAR(12), uea CHAR(3), ueb CHAR(4), uec VARCHAR(10), ued VARCHAR(10), uee VARCHAR(10), uef VARCHAR(10),
    ueg VARCHAR(10), ueh VARCHAR(10), uei VARCHAR(10), uej VARCHAR(10), uek VARCHAR(10), uel VARCHAR(10),
    uem VARCHAR(10), uen VARCHAR(10), te0 VARCHAR(10), te1 VARCHAR(10), te2 VARCHAR(10), te3 VARCHAR(10),
    te4 VARCHAR(10), te5 VARCHAR(10), te6 VARCHAR(10), te7 VARCHAR(10), te8 VARCHAR(10), te9 VARCHAR(10),
    c0 DECIMAL(15,2), c1 DECIMAL(15,2), popis VARCHAR(254), ixp VARCHAR(12), priz_blok SMALLINT, radek_z INTEGER,
    cislo VARCHAR(20), xuete VARCHAR(148), ixp_prim VARCHAR(12), aktivita SMALLINT, t_nks VARCHAR(50),
    dat_zmena DATETIME, zmenu_prov VARCHAR(12), drd SMALLINT, typ_org SMALLINT, komodita VARCHAR(254),
    komp VARCHAR(254), ixp_roz VARCHAR(12));
-- 016 GServerOpen, GSrvOpenServis
CREATE TABLE vas.srvdn00 (rok_srv SMALLINT, rok SMALLINT);
-- 016 GServerOpen, GSrvOpenServis
CREATE TABLE vas.srvdtyr (rok SMALLINT, ico VARCHAR(10), komp VARCHAR(254));
-- 016 GServerOpen, GSrvOpenServis
CREATE TABLE vas.srvscfu (rok SMALLINT, ico VARCHAR(10), uroven_num SMALLINT, uroven VARCHAR(1), db_nazev VARCHAR(3),
    nazev VARCHAR(100), zkratka VARCHAR(20), poradi SMALLINT, pouziti SMALLINT, prazdny VARCHAR(254),
    zobrazovany VARCHAR(254), delka SMALLINT, delka_db SMALLINT, uroven_ginis VARCHAR(2), atribut VARCHAR(1),
    nazev_zobr VARCHAR(254));
-- 016 GServerOpen, GSrvOpenServis
CREATE TABLE vas.srvsdtr (rok SMALLINT, ico VARCHAR(10), komp VARCHAR(254));
-- 016 GServerOpen, GSrvOpenServis
CREATE TABLE vas.srvsixp (rok_srv SMALLINT, c_akt_poz VARCHAR(254), c_dal_poz VARCHAR(254), dat_zmena DATETIME);
-- 016 GServerOpen, GSrvOpenServis
CREATE TABLE vas.srvskom (rok SMALLINT, ico VARCHAR(10), komp VARCHAR(254));
-- 016 GServerOpen, GSrvOpenServis
CREATE TABLE vas.srvskop (rok_srv SMALLINT);
-- 016 GServerOpen, GSrvOpenServis, GSrvscia_Server
CREATE TABLE vas.srvsmsa (ico VARCHAR(10), rok_od SMALLINT, rok_do SMALLINT, te1_msk VARCHAR(254), ktg_akce SMALLINT);
-- 016 GPozadavkyService, GServerOpen, GSrvOpenServis
CREATE TABLE vas.srvsobd (rok SMALLINT, ixs_roz VARCHAR(12), aktivita SMALLINT, dat_zmena DATETIME,
    zmenu_prov VARCHAR(12), priz_bal SMALLINT, ipf_rok VARCHAR(36), pocet_let_plan SMALLINT);
-- 016 GServerOpen, GSrvOpenServis
CREATE TABLE vas.srvssfu (rok SMALLINT, ico VARCHAR(10), sloupec VARCHAR(254), uroven VARCHAR(1), nazev VARCHAR(100),
    zkratka VARCHAR(20), pozice SMALLINT, delka SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 016 GServerOpen, GSrvOpenServis
CREATE TABLE vas.srvvfun (rok SMALLINT, ico VARCHAR(10), komp VARCHAR(254));
-- 016 GServerOpen, GSrvOpenServis
CREATE TABLE vas.srvvkom (rok SMALLINT, ico VARCHAR(10), komp_dec VARCHAR(10));
-- 016 GUctareg
CREATE TABLE vas.uctareg (kc0 DECIMAL(15,2), kc1 DECIMAL(15,2), ico VARCHAR(10), ucs VARCHAR(12), uea_reg VARCHAR(16),
    ueb_reg VARCHAR(16), uex_reg VARCHAR(60), dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 016 GRozsirenaVlastnostServis, GUctcdrv
CREATE TABLE vas.uctcdrv (ktg_ueab SMALLINT, ktg_ueab_txt VARCHAR(50), k_v SMALLINT);
-- 016 GUctcsud, GUctsdrv, GUctsdrvOld
CREATE TABLE vas.uctcsud (druh_sud SMALLINT, druh_sud_txt VARCHAR(50), k_v SMALLINT);
-- 016 GUctareg, GUctdreg
CREATE TABLE vas.uctdreg (ico VARCHAR(10), uea_reg VARCHAR(16), ueb_reg VARCHAR(16), uex_reg VARCHAR(60),
    ixs_sud VARCHAR(12), sud_num INTEGER, sud_text VARCHAR(254), sud_date DATETIME, sud_dec DECIMAL(16,2),
    ucs VARCHAR(12), aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 016 GEkoOpen, GRDefiniceService, GRozvrh
CREATE TABLE vas.uctdroz (te0 VARCHAR(10), nazev VARCHAR(100), uroven_kon VARCHAR(1), code VARCHAR(16),
    xuete VARCHAR(148), ixs_roz VARCHAR(12), aktivita_uct SMALLINT, lic VARCHAR(4), aktivita_roz SMALLINT,
    zkratka VARCHAR(20), popis VARCHAR(254), kod VARCHAR(6), dat_od DATE, dat_do DATE, dat_zmena DATETIME,
    zmenu_prov VARCHAR(12), ixs_indir VARCHAR(12), exp_cmd VARCHAR(1), exp_stav SMALLINT, zd SMALLINT,
    priz_nekumul SMALLINT, o_uea VARCHAR(254), o_ueb VARCHAR(254), o_uec VARCHAR(254), o_ued VARCHAR(254),
    o_uee VARCHAR(254), o_uef VARCHAR(254), o_ueg VARCHAR(254), o_ueh VARCHAR(254), o_uei VARCHAR(254),
    o_uej VARCHAR(254), o_te0 VARCHAR(254), o_te1 VARCHAR(254), o_te2 VARCHAR(254), o_te3 VARCHAR(254),
    o_te4 VARCHAR(254), bupsrr VARCHAR(6), o_uek VARCHAR(254), o_uel VARCHAR(254), o_uem VARCHAR(254),
    o_uen VARCHAR(254), o_te5 VARCHAR(254), o_te6 VARCHAR(254), o_te7 VARCHAR(254), o_te8 VARCHAR(254),
    o_te9 VARCHAR(254), uea CHAR(3), ueb CHAR(4), uec VARCHAR(10), ued VARCHAR(10), uee VARCHAR(10), uef VARCHAR(10),
    ueg VARCHAR(10), ueh VARCHAR(10), uei VARCHAR(10), uej VARCHAR(10), te1 VARCHAR(10), te2 VARCHAR(10),
    te3 VARCHAR(10), te4 VARCHAR(10), uek VARCHAR(10), uel VARCHAR(10), uem VARCHAR(10), uen VARCHAR(10),
    te5 VARCHAR(10), te6 VARCHAR(10), te7 VARCHAR(10), te8 VARCHAR(10), te9 VARCHAR(10));
-- 016 GRozvrh
CREATE TABLE vas.uctdrzh (xuete VARCHAR(148), ixs_roz VARCHAR(12), uroven_kon VARCHAR(1));
-- 016 GRozsirenaVlastnostServis, GUctdtra, GUctsdrv
CREATE TABLE vas.uctdtra (ico VARCHAR(10), ucs VARCHAR(12), uea_reg VARCHAR(16), ueb_reg VARCHAR(16),
    popis VARCHAR(254), aktivita SMALLINT);
-- 016 GEkoLinkServices, GHR, GRozsirenaVlastnostServis
CREATE TABLE vas.uctdxma (ixp VARCHAR(12), ico VARCHAR(10), rok SMALLINT, drd SMALLINT, ac VARCHAR(50),
    aktivita SMALLINT, mesic SMALLINT, den SMALLINT, c1 DECIMAL(15,2), nks VARCHAR(12), lic VARCHAR(4),
    ucs VARCHAR(12), radek_z INTEGER, typ_ag SMALLINT, popis VARCHAR(254), mesic_uej SMALLINT, rok_uej SMALLINT,
    dat_zmena DATETIME, ixp_ud VARCHAR(12));
-- 016 GEkoLinkServices, GVazebniDoklady (the archive of uctdxma: its columns)
CREATE TABLE vas.uctdxmaxx (ixp VARCHAR(12), ico VARCHAR(10), rok SMALLINT, drd SMALLINT, ac VARCHAR(50),
    aktivita SMALLINT, mesic SMALLINT, den SMALLINT, c1 DECIMAL(15,2), nks VARCHAR(12), lic VARCHAR(4),
    ucs VARCHAR(12), radek_z INTEGER, typ_ag SMALLINT, popis VARCHAR(254), mesic_uej SMALLINT, rok_uej SMALLINT,
    dat_zmena DATETIME, ixp_ud VARCHAR(12));
-- 016 GRozvrh
CREATE TABLE vas.ucthroz (ixs_indir_n VARCHAR(12), uroven_kon VARCHAR(1), uea CHAR(3), ueb CHAR(4), uec VARCHAR(10),
    ued VARCHAR(10), uee VARCHAR(10), uef VARCHAR(10), ueg VARCHAR(10), ueh VARCHAR(10), uei VARCHAR(10),
    uej VARCHAR(10), te0 VARCHAR(10), te1 VARCHAR(10), te2 VARCHAR(10), te3 VARCHAR(10), te4 VARCHAR(10),
    exp_cmd_n VARCHAR(1), exp_stav_n SMALLINT, zd_n SMALLINT, priz_nekumul_n SMALLINT, popis_n VARCHAR(254),
    ixs_indir_o VARCHAR(12), zmenu_prov_n VARCHAR(12), dat_zmena_n DATETIME);
-- 016 GUctControl
CREATE TABLE vas.uctixma (rok SMALLINT, lic VARCHAR(4), ico VARCHAR(10), ucs VARCHAR(12), mesic SMALLINT,
    ac VARCHAR(50), klic VARCHAR(200), hodnota VARCHAR(250));
-- 016 GUctKontrolyCislaDokladu
CREATE TABLE vas.uctrdcz (rok SMALLINT, lic VARCHAR(4), ico VARCHAR(10), ucs VARCHAR(12), subrada INTEGER,
    mesic SMALLINT, ac_cislo_do INTEGER, ac_cislo_max INTEGER);
-- 016 GRozvrh
CREATE TABLE vas.uctrind (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
-- 016 GRozvrh
CREATE TABLE vas.uctrroz (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
-- 016 GRozsirenaVlastnostServis, GUctareg, GUctsdrv
CREATE TABLE vas.uctsdrv (ico VARCHAR(10), ucs VARCHAR(12), uea_reg VARCHAR(16), ueb_reg VARCHAR(16),
    ktg_ueab SMALLINT, aktivita SMALLINT, uea CHAR(3), ueb CHAR(4), uea_vaz VARCHAR(3), ueb_vaz VARCHAR(4),
    uroven_num1 SMALLINT, uroven_num2 SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12), uex_reg VARCHAR(60),
    priz_stav SMALLINT, rok_od SMALLINT, rok_do SMALLINT);
-- 016 GRozvrh
CREATE TABLE vas.uctsind (soubor VARCHAR(254), ixs_indir VARCHAR(12), zmenu_prov VARCHAR(12), dat_od DATE,
    dat_do DATE, dat_zmena DATETIME);
-- 016 EKO.SERVER.GUctsobd, GEkoInit
CREATE TABLE vas.uctsobd (lic VARCHAR(4), ico VARCHAR(10), ucs VARCHAR(12), rok SMALLINT, mesic SMALLINT,
    priz_schv SMALLINT, akt_obd VARCHAR(254), drd SMALLINT);
-- 016 GUctKontrolyCislaDokladu, GVazebniDoklady
CREATE TABLE vas.uctspcz (rok SMALLINT, ico VARCHAR(10), lic VARCHAR(4), ucs VARCHAR(12), mesic SMALLINT,
    ac VARCHAR(50), ixp VARCHAR(12), ixb_dzu VARCHAR(12));
-- 016 GUctareg, GUctsreg
CREATE TABLE vas.uctsreg (aktivita SMALLINT, ktg_ueab SMALLINT, ico VARCHAR(10), ucs VARCHAR(12), uea_reg VARCHAR(16),
    ueb_reg VARCHAR(16), uex_reg VARCHAR(60), uus CHAR(6), nks VARCHAR(12), typ_ag SMALLINT, ixp VARCHAR(12),
    dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 016 GRozCis, GRozvrh, GRozvrhServis
CREATE TABLE vas.uctsroz (ixs_roz VARCHAR(12), nazev VARCHAR(100), lic VARCHAR(4), aktivita SMALLINT, arw SMALLINT,
    poznamka VARCHAR(254), dat_od DATE, dat_do DATE, dat_zmena DATETIME, zmenu_prov VARCHAR(12), zkratka VARCHAR(20),
    typ_rzv VARCHAR(12), rok SMALLINT, dat_mpd0 DATETIME);
-- 016 GEkoOpen, gekoopenservis
CREATE TABLE vas.ucttroz (log_por_cislo INTEGER, xuete VARCHAR(148), lic VARCHAR(4), aktivita_uct SMALLINT,
    aktivita_roz SMALLINT, zkratka VARCHAR(20), nazev VARCHAR(100), popis VARCHAR(254), kod VARCHAR(6), dat_od DATE,
    dat_do DATE, uroven_kon VARCHAR(1), dat_zmena DATETIME, zmenu_prov VARCHAR(12), ixs_indir VARCHAR(12),
    exp_cmd VARCHAR(1), exp_stav SMALLINT, zd SMALLINT, priz_nekumul SMALLINT, ixs_roz VARCHAR(12), bupsrr VARCHAR(6));
-- 016 GUctKontrolyCislaDokladu
CREATE TABLE vas.uctvdur (rok SMALLINT, lic VARCHAR(4), ico VARCHAR(10), ucs VARCHAR(12), subrada INTEGER,
    aktivita SMALLINT);
-- 016 GVazebniDoklady
CREATE TABLE vas.uctvpix (ixp_upr VARCHAR(12), radek_upo VARCHAR(254), radek_pep VARCHAR(254), ixp VARCHAR(12),
    rok SMALLINT, lic VARCHAR(4), ico VARCHAR(10), ucs VARCHAR(12), mesic SMALLINT, ac VARCHAR(50));
-- 016 GDatovaVeta, GEkoInit, GRozvrh
CREATE TABLE vas.uctvrns (ixs_roz VARCHAR(12), ico VARCHAR(10), rok SMALLINT, nks VARCHAR(12), aktivita SMALLINT,
    dat_od DATE, dat_do DATE, dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 016 GUctKontrolyCislaDokladu
CREATE TABLE vas.uctvuus (rok SMALLINT, lic VARCHAR(4), ico VARCHAR(10), ucs VARCHAR(12), uus CHAR(6),
    aktivita SMALLINT, ac_ixe_prefix VARCHAR(254), ac_ixe_suffix VARCHAR(254));
-- 016 GPozadavkyService; 038 GPapPozadavkyNovyService
CREATE TABLE vas.vsrvaixp (c0 DECIMAL(15,2), c1 DECIMAL(15,2), rok_srv SMALLINT, rok SMALLINT, ico VARCHAR(10),
    ucs VARCHAR(12), uus CHAR(6), nks VARCHAR(12), xuete VARCHAR(148), ixp_prim VARCHAR(12));
-- 016 GRozvrh, GRozvrhServis
CREATE TABLE vas.vykvroz (ixs_roz VARCHAR(12), jeden SMALLINT);
-- 016 GPopisDokladu
CREATE TABLE vas.wflcfop (format_pop_txt VARCHAR(254));
-- 016 GPopisDokladu
CREATE TABLE vas.wflcpop (typ_pop_txt VARCHAR(254));
