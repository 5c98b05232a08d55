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
CREATE TABLE IF NOT EXISTS vas.wflczpd (zpusob_dor SMALLINT NOT NULL PRIMARY KEY, zpusob_dor_txt VARCHAR(100));

-- File formats of an AIP package (043 GSpisfsa.NastavitFormaty, read by GSpiszup).
CREATE TABLE IF NOT EXISTS vas.spisfsa (ixb_aip VARCHAR(12) NOT NULL, pronom_id SMALLINT);

-- The filing service as a package's parsing writes it (010 GSslstyp/GSslszvs/GSslsspl, Telvovio.Ssl.Server): a record's
-- profile (sslspid), a file's reference numbers (sslsdcj), documents in a file (ssldspi), journals and their years
-- (sslsden/sslsdro), document types (sslstyp); key series.
CREATE TABLE IF NOT EXISTS vas.sslspid (
    ixp VARCHAR(12) NOT NULL PRIMARY KEY, cj_spis VARCHAR(50), s_vyriz SMALLINT, s_uzav SMALLINT, dat_uzav TIMESTAMP,
    ixs_zmp_vyriz VARCHAR(12), ixs_fun_resitel VARCHAR(12), typ_vyriz VARCHAR(15), obsah_text VARCHAR(254),
    poznamka VARCHAR(254), poc_listu INTEGER
);
CREATE TABLE IF NOT EXISTS vas.sslsdcj (
    ixp_spis VARCHAR(12) NOT NULL, ixp_init VARCHAR(12), cj VARCHAR(50), sslden VARCHAR(12), rok SMALLINT, por_cislo INTEGER,
    priz_akt SMALLINT, stav_spis SMALLINT, zp_vyriz VARCHAR(15), dat_zal TIMESTAMP
);
CREATE TABLE IF NOT EXISTS vas.ssldspi (
    ixp_spis VARCHAR(12) NOT NULL, ixp VARCHAR(12) NOT NULL, aktivita SMALLINT, por_cislo INTEGER, dat_od TIMESTAMP
);
CREATE TABLE IF NOT EXISTS vas.sslsden (
    sslden VARCHAR(12) NOT NULL PRIMARY KEY, nazev VARCHAR(100), aktivita SMALLINT, priz_den_cj SMALLINT, dat_zmena TIMESTAMP
);
CREATE TABLE IF NOT EXISTS vas.sslsdro (sslden VARCHAR(12) NOT NULL, rok SMALLINT NOT NULL, aktivita SMALLINT);
CREATE TABLE IF NOT EXISTS vas.sslstyp (
    ixs_typ VARCHAR(12) NOT NULL PRIMARY KEY, nazev VARCHAR(100), zkratka VARCHAR(20), ktg_typ SMALLINT, aktivita SMALLINT,
    dat_zmena TIMESTAMP
);
CREATE TABLE IF NOT EXISTS vas.sslrtyp (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
CREATE TABLE IF NOT EXISTS vas.sslrden (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
CREATE TABLE IF NOT EXISTS vas.wflrpid (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
