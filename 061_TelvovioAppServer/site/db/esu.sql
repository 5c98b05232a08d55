-- Esu module (018 contracts, root Telvovio.Esu.Server): the register of economic subjects and its history, in the
-- schema "vas". Columns as the callers' SQL and 018's DetailEsuDto name them.

-- Economic subjects (GDetGinsesu). Also in controlslogic.sql with the same columns (its banks are subjects too).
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

-- GDPR history of a subject (GGinhesu): who read or passed on the subject's data, of which kind (018 EsuZmenaHistorie).
CREATE TABLE IF NOT EXISTS vas.ginhesu (
    ixs_esu VARCHAR(12) NOT NULL, typ_esu SMALLINT, zmena_esu SMALLINT, typ_ag SMALLINT, z_int SMALLINT, ixp VARCHAR(12),
    lic_zast VARCHAR(4), por_zast SMALLINT, typ_zo SMALLINT, duvod_ucel VARCHAR(254), seznam_udaju VARCHAR(20),
    dat_zmena DATETIME, zmenu_prov VARCHAR(12)
);

-- Representative persons of a subject (Esu GDetGindesu, 057 GWfldprj/GZasilkaService): the columns the code names, and
-- those GDetGindesu.ReadGindesuDetail reads as ginsesu names them.
CREATE TABLE IF NOT EXISTS vas.gindesu (
    ixs_esu VARCHAR(12) NOT NULL, lic VARCHAR(4) NOT NULL, por_zast SMALLINT NOT NULL, zast_txt VARCHAR(254), tit_pred VARCHAR(30),
    jmeno VARCHAR(50), jmeno_ok SMALLINT, prijmeni VARCHAR(50), tit_za VARCHAR(30), rc VARCHAR(11), ulice VARCHAR(100), cor VARCHAR(20),
    obec VARCHAR(100), psc VARCHAR(10), mail VARCHAR(254), tel VARCHAR(50), fax VARCHAR(50), funkce VARCHAR(100), utvar VARCHAR(100),
    typ_zo SMALLINT, druh_zast VARCHAR(50), jako_zast SMALLINT, st0 VARCHAR(50), st1 VARCHAR(50), st2 VARCHAR(50), st3 VARCHAR(50),
    st4 VARCHAR(50), st5 VARCHAR(50), st6 VARCHAR(50), st7 VARCHAR(50), aktivita SMALLINT
);

-- Links of subjects to the register of persons (RoS) by ico (057 GWflvspe's dat_akt_ros, Esu GEsuRos.GetAgendaZadostId):
-- 018 IGEsuRosCommon.ColSzrvoso's columns in its order, then the request ids IGEsuRos.UlozAgendaZadostId stores.
CREATE TABLE IF NOT EXISTS vas.szrvoso (
    ico VARCHAR(10), ixs_esu VARCHAR(12) NOT NULL, ais INTEGER, agenda VARCHAR(15), aktivita SMALLINT, dat_zmena DATETIME,
    zmenu_prov VARCHAR(12), agenda_zadost_id VARCHAR(36), iszr_zadost_id VARCHAR(36), reg_odpoved_id VARCHAR(36)
);

-- Tables that the SQL of the module's server classes names besides those above: plain tables, columns as
-- the SQL names them, types as the code's DataSets and DTOs read them; each line names the classes that use it.

-- Esu.Server GDetGinsesu
CREATE TABLE vas.ginresu (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12));
