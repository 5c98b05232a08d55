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
    aktivita     SMALLINT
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
    k_v         SMALLINT
);

CREATE TABLE vas.ekocakr (
    akt_subrady     SMALLINT NOT NULL PRIMARY KEY,
    akt_subrady_txt VARCHAR(50),
    k_v             SMALLINT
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
    typ_sud_txt VARCHAR(50)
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
    PRIMARY KEY (ico, rok, cislo)
);
CREATE TABLE vas.srvdroz (
    ico VARCHAR(10) NOT NULL, rok SMALLINT NOT NULL, cislo VARCHAR(20) NOT NULL, ixs_fun VARCHAR(12) NOT NULL,
    PRIMARY KEY (ico, rok, cislo, ixs_fun)
);

-- Units (UCS) of an organisation with the years they exist: 016 GRozvrh (owners of a schedule with their names),
-- gekoopenservis (the year's units).
CREATE TABLE vas.ekosucs (
    ico VARCHAR(10) NOT NULL, ucs VARCHAR(12) NOT NULL, nazev VARCHAR(100), zkratka VARCHAR(30), rok_od SMALLINT, rok_do SMALLINT,
    aktivita SMALLINT, PRIMARY KEY (ico, ucs)
);
-- The units a function place may account for (016 GEkoInit.LoadIco/LoadUcs: the organisations and units Eko init offers
-- the session's function) and the Eko init a function place saved last (016 GEkoInit SaveData/SelectFromEkonini).
CREATE TABLE IF NOT EXISTS vas.ekovfns (
    ico VARCHAR(10) NOT NULL, ucs VARCHAR(12) NOT NULL, ixs_fun VARCHAR(12) NOT NULL, aktivita SMALLINT, dat_od DATETIME,
    dat_do DATETIME, dat_zmena DATETIME, zmenu_prov VARCHAR(12), PRIMARY KEY (ico, ucs, ixs_fun)
);
CREATE TABLE IF NOT EXISTS vas.ekonini (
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
    poznamka_o1 VARCHAR(254), poznamka_o2 VARCHAR(254), poznamka_o3 VARCHAR(254), popis VARCHAR(254)
);
CREATE TABLE vas.ekovrcc (
    ixs_rci VARCHAR(12) NOT NULL, radek_sc SMALLINT NOT NULL, id_sci SMALLINT, hodnota_o1 VARCHAR(100), hodnota_o2 VARCHAR(100),
    hodnota_o3 VARCHAR(100), rok_od SMALLINT, rok_do SMALLINT, aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12),
    PRIMARY KEY (ixs_rci, radek_sc)
);
-- An organisation's accounting years and their closing state (s_uzo) per licence and unit: 016 GEkoInit (LoadObd, the
-- years Eko init offers), GADRServer.
CREATE TABLE vas.uctsdde (
    ico VARCHAR(10) NOT NULL, rok SMALLINT NOT NULL, typ_den SMALLINT, subrada SMALLINT, ac_cislo_od INTEGER, aktivita SMALLINT
);
CREATE TABLE vas.uctvude (
    ico VARCHAR(10) NOT NULL, ucs VARCHAR(12), rok SMALLINT NOT NULL, lic VARCHAR(4), s_uzo SMALLINT, ac_cislo_do INTEGER, aktivita SMALLINT
);
-- Accounting documents (uctspid; uctspidxx the archived ones, the same columns) and the links between documents (uctvopr,
-- uctvoprxx archived: a secondary document ixp_sek under its main document ixp_hla, linked to its primary ixp_pri; the main
-- document has its own row): 016 GVazebniDoklady, GEkoLinkServices (a link is allowed by the states of both documents), GUctvopr.
CREATE TABLE vas.uctspid (
    ixp VARCHAR(12) NOT NULL PRIMARY KEY, lic VARCHAR(4), popis VARCHAR(254), ico VARCHAR(10), ucs VARCHAR(12), ixp_den VARCHAR(12),
    ac VARCHAR(50), ixs_typ VARCHAR(12), rok SMALLINT, ktg_typ SMALLINT, eko_akt SMALLINT, s_zau SMALLINT, s_sto SMALLINT,
    ac_ixe VARCHAR(50), drd SMALLINT, typ_ag SMALLINT, ixs_esu VARCHAR(12), dat_zmena DATETIME, zmenu_prov VARCHAR(12)
);
CREATE TABLE vas.uctspidxx (
    ixp VARCHAR(12) NOT NULL PRIMARY KEY, lic VARCHAR(4), popis VARCHAR(254), ico VARCHAR(10), ucs VARCHAR(12), ixp_den VARCHAR(12),
    ac VARCHAR(50), ixs_typ VARCHAR(12), rok SMALLINT, ktg_typ SMALLINT, eko_akt SMALLINT, s_zau SMALLINT, s_sto SMALLINT,
    ac_ixe VARCHAR(50), drd SMALLINT, typ_ag SMALLINT, ixs_esu VARCHAR(12), dat_zmena DATETIME, zmenu_prov VARCHAR(12)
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
    ixs_vpk VARCHAR(12) NOT NULL PRIMARY KEY, nazev VARCHAR(50), aktivita SMALLINT, ico VARCHAR(10), ucs VARCHAR(12)
);
CREATE TABLE vas.uctvkon (
    ixs_kon VARCHAR(12) NOT NULL, ixs_vpk VARCHAR(12) NOT NULL, aktivita SMALLINT, PRIMARY KEY (ixs_kon, ixs_vpk)
);
CREATE TABLE vas.ekovknt (
    ixs_kon VARCHAR(12) NOT NULL, ixs_fun VARCHAR(12) NOT NULL, typ_ag SMALLINT NOT NULL, PRIMARY KEY (ixs_kon, ixs_fun, typ_ag)
);
-- User settings (also in spi.sql): 014 GEkoBookInitStep keeps the user's chosen book under "<content>_eko_book".
CREATE TABLE IF NOT EXISTS vas.ginnuna (ixs_ref VARCHAR(12), faze VARCHAR(8), ixs_una VARCHAR(12), klic VARCHAR(200), hodnota VARCHAR(254));
