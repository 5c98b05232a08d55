-- eHPN module (013, root Telvovio.Ehpn.Server): the employer's sick-leave records and its VREP submissions, in the
-- schema "vas". Columns as GEhpnKomunikator's SQL names them.

-- Sick-leave records (segments) of the employer's employees: a new one (typ_segmentu 200, stav_zprac_nes 50) is asked
-- for by DZNP and goes to state 60 under the submission's corrid (70: the answer failed).
CREATE TABLE IF NOT EXISTS vas.rpnsesg (
    id_podani VARCHAR(20) NOT NULL PRIMARY KEY, id_nes VARCHAR(20), vs VARCHAR(20), rc VARCHAR(12), jmeno VARCHAR(100),
    dat_nar DATE, typ_segmentu SMALLINT, stav_zprac_nes INTEGER, typ_rozhrani INTEGER, aktivita INTEGER, corrid VARCHAR(50),
    ixp VARCHAR(12), import_ok SMALLINT, import_txt VARCHAR(254), dat_zmena DATETIME, zmenu_prov VARCHAR(12)
);

-- Submissions to VREP by their correlation id: the period asked for, the poll's state (pollok 0 waiting, 10 read,
-- 20 failed), the source (zdroj_submit 10: the AIB's phase) and the batch (typ_dzdpn 0 DZDPN, 10 DZNP new, 20 DZNP changes).
CREATE TABLE IF NOT EXISTS vas.rpnlcid (
    corrid VARCHAR(50) NOT NULL, vs VARCHAR(20), dat_od DATE, dat_do DATE, pollok SMALLINT, dat_submit DATETIME,
    dat_poll DATETIME, txt_err VARCHAR(254), zdroj_submit SMALLINT, typ_dzdpn SMALLINT, dat_zmena DATETIME,
    zmenu_prov VARCHAR(12)
);

-- Tables that the SQL of the module's server classes names besides those above: plain tables, columns as
-- the SQL names them, types as the code's DataSets and DTOs read them; each line names the classes that use it.

-- 013 GEhpnServer
CREATE TABLE vas.pamcelp (elp_class VARCHAR(254), dat_od DATE, dat_do DATE, url VARCHAR(254), url2 VARCHAR(254), url3 VARCHAR(254));
