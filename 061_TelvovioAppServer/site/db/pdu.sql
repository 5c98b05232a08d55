-- Pdu module (065 contracts, 066 server): the SIP quarantine (inbox) and its history, in the schema "vas". Columns as
-- 065 GSpisinbDataSet and 066 GSpisinb/GSpihinb name them. Packages enter through the procedure spg_gdu_inb_in_02, which
-- only the database server holds; the states and checks after that are plain SQL.

-- Packages in quarantine (GSpisinb): stav_sip_inb 0 quarantine, 60 taken for processing, 30 processed (065 StavSipInbEnum);
-- vysl_overeni the check result (10 OK, 065 StavSipBalicku for failed checks); spis_sl_denik (065 Colspisinb.SpisSlDenik)
-- no code writes.
CREATE TABLE IF NOT EXISTS vas.spisinb (
    ixb_sip VARCHAR(12) NOT NULL PRIMARY KEY, ixs_isu VARCHAR(12), ixs_su_isu VARCHAR(12), ixs_fun_isu VARCHAR(12),
    zpusob_dor SMALLINT, stav_sip_inb SMALLINT NOT NULL DEFAULT 0, popis VARCHAR(254), id_sip_root_ent VARCHAR(200),
    typ_root_ent SMALLINT, spis_pl VARCHAR(5), spis_znak VARCHAR(50), skar_znak VARCHAR(2), skar_lhuta SMALLINT,
    rok_skartace SMALLINT, dat_prij_sip TIMESTAMP, dat_overeni TIMESTAMP, vysl_overeni SMALLINT NOT NULL DEFAULT 0,
    dat_verif TIMESTAMP, priz_verif SMALLINT, stav_verif SMALLINT, ixs_cer VARCHAR(12), dat_sgn TIMESTAMP,
    dat_verif_c TIMESTAMP, priz_verif_c SMALLINT, stav_verif_c SMALLINT, ixs_cer_c VARCHAR(12), dat_sgn_c TIMESTAMP,
    dat_zpracovani TIMESTAMP, ixp VARCHAR(12), ixb_aip VARCHAR(12), dat_mpd TIMESTAMP, dat_zmena TIMESTAMP,
    zmenu_prov VARCHAR(12), ixs_lpc VARCHAR(12), verze_sip SMALLINT, typ_sip SMALLINT, priz_fikce SMALLINT,
    spis_sl_denik VARCHAR(12)
);

-- History of a package (GSpihinb.ZapisDoHistorie): operation (065 SpictopEnum) and its result (SpicvopEnum).
CREATE TABLE IF NOT EXISTS vas.spihinb (
    ixb_sip VARCHAR(12) NOT NULL, por_cislo INTEGER, text_hist VARCHAR(254), typ_operace SMALLINT, vysl_operace SMALLINT,
    poznamka VARCHAR(254), dat_zmena TIMESTAMP, zmenu_prov VARCHAR(12)
);

-- The code lists the quarantine list names its texts by (no rows: the texts stay empty).
CREATE TABLE IF NOT EXISTS vas.spicinb (stav_sip_inb SMALLINT NOT NULL PRIMARY KEY, stav_sip_inb_txt VARCHAR(100));
CREATE TABLE IF NOT EXISTS vas.spicten (typ_root_ent SMALLINT NOT NULL PRIMARY KEY, typ_root_ent_txt VARCHAR(100));
CREATE TABLE IF NOT EXISTS vas.spicvov (vysl_overeni SMALLINT NOT NULL PRIMARY KEY, vysl_overeni_txt VARCHAR(100));
CREATE TABLE IF NOT EXISTS vas.spicsip (verze_sip SMALLINT NOT NULL PRIMARY KEY, verze_sip_txt VARCHAR(100));
CREATE TABLE IF NOT EXISTS vas.wflczpd (zpusob_dor SMALLINT NOT NULL PRIMARY KEY, zpusob_dor_txt VARCHAR(100),
    -- also named by 005 GAdmDataListFactory, GWflcpos; 057 GDetWflspid, GElectronicSignatureBookRequestService
    k_v SMALLINT, k_s VARCHAR(15), aktivita SMALLINT, k_xml VARCHAR(254), povol_sl VARCHAR(100), dat_zmena DATETIME,
    zmenu_prov VARCHAR(12), ixs_lpc VARCHAR(12), ess_xml VARCHAR(254), zpusob_dor_rsx INTEGER, ktg_zp_dor SMALLINT,
    priz_pro_doruc SMALLINT, priz_pro_odes SMALLINT, ixs_su_evyp VARCHAR(12), ixs_fun_evyp VARCHAR(12)
);

-- File formats of an AIP package (043 GSpisfsa.NastavitFormaty, read by GSpiszup).
CREATE TABLE IF NOT EXISTS vas.spisfsa (ixb_aip VARCHAR(12) NOT NULL, pronom_id SMALLINT);

-- The filing service as a package's parsing writes it (010 GSslstyp/GSslszvs/GSslsspl, Telvovio.Ssl.Server): a record's
-- profile (sslspid), a file's reference numbers (sslsdcj), documents in a file (ssldspi), journals and their years
-- (sslsden/sslsdro), document types (sslstyp); key series.
CREATE TABLE IF NOT EXISTS vas.sslspid (
    ixp VARCHAR(12) NOT NULL PRIMARY KEY, cj_spis VARCHAR(50), s_vyriz SMALLINT, s_uzav SMALLINT, dat_uzav TIMESTAMP,
    ixs_zmp_vyriz VARCHAR(12), ixs_fun_resitel VARCHAR(12), typ_vyriz VARCHAR(15), obsah_text VARCHAR(254),
    poznamka VARCHAR(254), poc_listu INTEGER,
    -- also named by 057 GWflLists, GWflLists_ms, GWfllmai; Ssl.Server GSslspidService
    s_orig SMALLINT, dat_pr_moc DATETIME, s_stor SMALLINT, s_ztrat SMALLINT, odeslano_kam VARCHAR(254),
    ixs_su_pod VARCHAR(12), ixs_fun_schval VARCHAR(12), obsah_text_2 VARCHAR(254), obsah_text_3 VARCHAR(254),
    obsah_text_4 VARCHAR(254), ixs_esu VARCHAR(12)
);
CREATE TABLE IF NOT EXISTS vas.sslsdcj (
    ixp_spis VARCHAR(12) NOT NULL, ixp_init VARCHAR(12), cj VARCHAR(50), sslden VARCHAR(12), rok SMALLINT, por_cislo INTEGER,
    priz_akt SMALLINT, stav_spis SMALLINT, zp_vyriz VARCHAR(15), dat_zal TIMESTAMP,
    -- also named by 038 GPapCommon; 043 GBalikService, GNeaktivniDokSpisService; 057 GPoznamkovyBlok
    ixp VARCHAR(12), ixp_top_slozka VARCHAR(12), ixp_prior VARCHAR(12), dat_vyriz_do DATE, dat_uzav TIMESTAMP,
    cj_ext VARCHAR(50), znacka_odes VARCHAR(254), s_zastav SMALLINT, ixp_vyriz VARCHAR(12), nazev VARCHAR(100),
    ixp_nad VARCHAR(12)
);
CREATE TABLE IF NOT EXISTS vas.ssldspi (
    ixp_spis VARCHAR(12) NOT NULL, ixp VARCHAR(12) NOT NULL, aktivita SMALLINT, por_cislo INTEGER, dat_od TIMESTAMP,
    -- also named by 057 GDetWflspid, GWflvpis
    zmenu_prov VARCHAR(12), vztah_spis SMALLINT
);
CREATE TABLE IF NOT EXISTS vas.sslsden (
    sslden VARCHAR(12) NOT NULL PRIMARY KEY, nazev VARCHAR(100), aktivita SMALLINT, priz_den_cj SMALLINT, dat_zmena TIMESTAMP,
    -- also named by 005 GAdmDataListFactory, GAdmDataListFactoryRASTR, GSslsden; 010 GSslsden
    poznamka VARCHAR(254), format_cj VARCHAR(60), format_cj_pis VARCHAR(60), format_cj_ext VARCHAR(60),
    rok_akt SMALLINT, typ_den SMALLINT, priz_stu SMALLINT, format_spz VARCHAR(60), priz_den_ts SMALLINT, dat_od DATE,
    dat_do DATE, zmenu_prov VARCHAR(12), arw SMALLINT, priz_ext_den SMALLINT, krok_uza SMALLINT, sslden1 VARCHAR(2),
    sslden2 VARCHAR(2), sslden3 VARCHAR(2), priz_uzav SMALLINT, sslden4 VARCHAR(1), zkratka VARCHAR(20)
);
CREATE TABLE IF NOT EXISTS vas.sslsdro (sslden VARCHAR(12) NOT NULL, rok SMALLINT NOT NULL, aktivita SMALLINT);
CREATE TABLE IF NOT EXISTS vas.sslstyp (
    ixs_typ VARCHAR(12) NOT NULL PRIMARY KEY, nazev VARCHAR(100), zkratka VARCHAR(20), ktg_typ SMALLINT, aktivita SMALLINT,
    dat_zmena TIMESTAMP,
    -- also named by 005 GAdmDataListFactory, GAdmDataListFactoryRASTR; 010 GSslstyp; 038 GPapCommon
    ixs_skr CHAR(12), poznamka VARCHAR(254), popis VARCHAR(254), lhuta_vyr SMALLINT, st_utaj_id SMALLINT,
    aktivita_ssl SMALLINT, ofic_nazev VARCHAR(254), spis_pl VARCHAR(5), spis_znak VARCHAR(20), ixs_ulz VARCHAR(12),
    s_gen_cj SMALLINT, ixs_fsk VARCHAR(12), ico VARCHAR(10), zakon_duvod_gdpr VARCHAR(1000),
    ixs_frm_gform VARCHAR(12), priz_rsp SMALLINT, ixs_frm_gform_spi VARCHAR(12), priz_dupli SMALLINT, ixp VARCHAR(12),
    ixs_fun_po VARCHAR(12), ixs_fun_hu VARCHAR(12), ixs_fun_sr VARCHAR(12), popis_dfk_po VARCHAR(254),
    popis_dfk_hu VARCHAR(254), popis_dfk_sr VARCHAR(254), ixs_spd VARCHAR(12), krg_rsp SMALLINT,
    ixs_fun_od VARCHAR(12)
);
CREATE TABLE IF NOT EXISTS vas.sslrtyp (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
CREATE TABLE IF NOT EXISTS vas.sslrden (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12),
    -- also named by 005 GSslsden
    ssl_den_max_int INTEGER, jeden SMALLINT
);
CREATE TABLE IF NOT EXISTS vas.wflrpid (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
