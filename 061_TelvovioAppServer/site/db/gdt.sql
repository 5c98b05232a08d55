-- Gdt module (023): tables that its SQL names, in the schema "vas" (on SQLite an attached database named vas).

-- Plain tables: columns as the SQL names them, types as the code's DataSets and DTOs read them; each line names
-- the classes that use it.

-- 023 GGdeGdzBalik
CREATE TABLE vas.gdeagdz (verze_db SMALLINT, sub_verze_db SMALLINT, revize_adz SMALLINT, dat_od DATE);
-- 023 GGdtZakaznik
CREATE TABLE vas.gdecfaz (faze VARCHAR(8), faze_txt VARCHAR(100), faze_typ SMALLINT);
-- 023 GLicencniBalik
CREATE TABLE vas.gdecnpo (pol VARCHAR(4), popis VARCHAR(254), popis_eng VARCHAR(254), zkratka VARCHAR(20));
-- 023 GLicencniBalik
CREATE TABLE vas.gdecpro (popis VARCHAR(254), popis_eng VARCHAR(254), zkratka VARCHAR(20), pol VARCHAR(4),
    ppol VARCHAR(3));
-- 023 GGdeGdzBalik
CREATE TABLE vas.gdedgdz (typ_obj_gdz SMALLINT, obj_gdz VARCHAR(254), svn_id VARCHAR(254), dat_zmena DATETIME,
    orj_autor VARCHAR(254), mail_from VARCHAR(254), messageid VARCHAR(254), verze_obj VARCHAR(254),
    sub_verze_obj VARCHAR(254), autor VARCHAR(100), komentar VARCHAR(254), archiv_file VARCHAR(254),
    verze_db SMALLINT, sub_verze_db SMALLINT, revize_adz SMALLINT, db_target VARCHAR(254));
-- 023 GGdeslfk
CREATE TABLE vas.gdedlfk (fk_name VARCHAR(254), coll_name_c VARCHAR(254), coll_name_p VARCHAR(254),
    coll_position VARCHAR(254));
-- 023 GLicencniBalik
CREATE TABLE vas.gdedlip (ixs_lip VARCHAR(12), radek_lip VARCHAR(254), pol VARCHAR(4), ppol VARCHAR(3), pocet INTEGER,
    rezim_lic SMALLINT, dat_od DATE, dat_do DATE, poznamka VARCHAR(254), lic VARCHAR(4), aktivita SMALLINT);
-- 023 GGdedslo
CREATE TABLE vas.gdedslo (tabulka VARCHAR(18), sloupec VARCHAR(254), popis_format VARCHAR(254), kultura SMALLINT,
    typ_popisu SMALLINT, popis VARCHAR(254));
-- 023 GGdedslv
CREATE TABLE vas.gdedslv (sloupec VARCHAR(254), popis_format VARCHAR(254), kultura SMALLINT, typ_popisu SMALLINT,
    popis VARCHAR(254));
-- 023 GGdedtab
CREATE TABLE vas.gdedtab (tabulka VARCHAR(18), popis_format VARCHAR(254), kultura SMALLINT, typ_popisu SMALLINT,
    popis VARCHAR(254));
-- 023 GGdeGdzBalik
CREATE TABLE vas.gdesadz (verze_db SMALLINT, sub_verze_db SMALLINT, revize_adz SMALLINT, dat_od DATE, dat_do DATE,
    stav_rev_adz SMALLINT, poznamka VARCHAR(254));
-- 023 GGdeGdzBalik
CREATE TABLE vas.gdesgdz (db_target VARCHAR(254), verze_db SMALLINT, sub_verze_db SMALLINT, revize_adz SMALLINT);
-- 023 GLicencniBalik
CREATE TABLE vas.gdesica (ixs_esu VARCHAR(12), ico_adm VARCHAR(254));
-- 023 GLicencniBalik
CREATE TABLE vas.gdesicf (nazev VARCHAR(100), ico_fakt VARCHAR(254));
-- 023 GLicencniBalik
CREATE TABLE vas.gdeslcb (obsah BLOB, ixs_lip VARCHAR(12), verze_lip VARCHAR(254), ixs_frm VARCHAR(12),
    poznamka VARCHAR(254), aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12), ixp VARCHAR(12));
-- 023 GLicencniBalik
CREATE TABLE vas.gdesldb (lic_fyz VARCHAR(254), nazev VARCHAR(100), lic VARCHAR(4), aktivita SMALLINT);
-- 023 GGdeslfk
CREATE TABLE vas.gdeslfk (fk_name VARCHAR(254), tab_owner_p VARCHAR(254), tab_name_p VARCHAR(254),
    tab_owner_c VARCHAR(254), tab_name_c VARCHAR(254), typ_fk SMALLINT, nazev_p VARCHAR(254), nazev_c VARCHAR(254),
    popis_p VARCHAR(254), popis_c VARCHAR(254), poznamka VARCHAR(254), verze_db_od VARCHAR(254),
    verze_db_do VARCHAR(254), orj_autor VARCHAR(254), pozn_autor VARCHAR(254), priz_obsolete SMALLINT,
    aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12), nazev VARCHAR(100));
-- 023 GLicencniBalik
CREATE TABLE vas.gdeslip (ixs_lip VARCHAR(12), nazev VARCHAR(100), dat_od DATE, dat_do DATE, poznamka VARCHAR(254),
    aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12), ico_fakt VARCHAR(254));
-- 023 GGdtZakaznik
CREATE TABLE vas.gdespdb (lic_fyz VARCHAR(254), aktivita SMALLINT);
-- 023 GGdtZakaznik
CREATE TABLE vas.gdesrev (revize VARCHAR(30), velikost BIGINT, dat_zmena DATETIME, stav_revize SMALLINT,
    faze VARCHAR(8), verze VARCHAR(150), verze_db_min SMALLINT, sub_verze_db_min SMALLINT, rev_db_min VARCHAR(254),
    verze_db_min2 VARCHAR(254), sub_verze_db_min2 VARCHAR(254), rev_db_min2 VARCHAR(254), sub_verze_db SMALLINT,
    ref VARCHAR(254), dat_revoke DATETIME);
-- 023 GGdtZakaznik
CREATE TABLE vas.gdessdb (ixs_sdb VARCHAR(12), aktivita SMALLINT, rezim_aktual SMALLINT, rezim_aktual_gdz SMALLINT);
-- 023 GGdtZakaznik
CREATE TABLE vas.gdessve (sub_verze_db SMALLINT, verze_db SMALLINT, stav_subverze SMALLINT);
-- 023 GGdtZakaznik
CREATE TABLE vas.gdevakr (revize VARCHAR(30), ixs_sdb VARCHAR(12), aktivita SMALLINT, aktualizovat VARCHAR(254));
-- 023 GLicencniBalik
CREATE TABLE vas.gdevico (ico_adm VARCHAR(254), lic_fyz VARCHAR(254), lic VARCHAR(4), dat_od DATE, dat_do DATE,
    poznamka VARCHAR(254), aktivita SMALLINT);
-- 023 GLicencniBalik
CREATE TABLE vas.gdevlid (ixs_lip VARCHAR(12), lic VARCHAR(4), dat_od DATE, dat_do DATE, poznamka VARCHAR(254),
    aktivita SMALLINT);
-- 023 GGdtZakaznik
CREATE TABLE vas.gdevpdb (ixs_sdb VARCHAR(12), lic_fyz VARCHAR(254), aktivita SMALLINT);
-- 023 GGdtZakaznik
CREATE TABLE vas.gdevves (ixs_sdb VARCHAR(12), aktivita SMALLINT);
-- 023 GGdtZakaznik
CREATE TABLE vas.gdevvpf (faze VARCHAR(8), ixs_sdb VARCHAR(12));
-- 023 GLicencniBalik
CREATE TABLE vas.gincnpc (pol VARCHAR(4), popis VARCHAR(254), popis_eng VARCHAR(254), zkratka VARCHAR(20));
-- 023 GLicencniBalik; 027 GSharedLogic; 029 GRevizeService
CREATE TABLE vas.gincppf (pocet INTEGER, pol VARCHAR(4), ppol VARCHAR(3), faze VARCHAR(8));
-- 023 GLicencniBalik
CREATE TABLE vas.gincprc (pol VARCHAR(4), ppol VARCHAR(3), popis VARCHAR(254), popis_eng VARCHAR(254),
    zkratka VARCHAR(20));
-- 023 GLicencniBalik
CREATE TABLE vas.gindlip (ixs_lip VARCHAR(12), radek_lip VARCHAR(254), pol VARCHAR(4), ppol VARCHAR(3), pocet INTEGER,
    rezim_lic SMALLINT, dat_od DATE, dat_do DATE, poznamka VARCHAR(254));
-- 023 GLicencniBalik
CREATE TABLE vas.ginscer (por_cislo INTEGER, lic VARCHAR(4), dat_vystaveni DATETIME, ixs_lip VARCHAR(12),
    typ_lic_cert SMALLINT, obsah BLOB);
-- 023 GLicencniBalik
CREATE TABLE vas.ginsica (ico_adm VARCHAR(254), ixs_esu VARCHAR(12), nazev VARCHAR(100), zkratka VARCHAR(20),
    ob_jmeno VARCHAR(100), typ_esu SMALLINT, stat SMALLINT, psc VARCHAR(12), obec VARCHAR(48), cast_obce VARCHAR(48),
    ulice VARCHAR(254), cor VARCHAR(8), cpop VARCHAR(10), typ_org SMALLINT);
-- 023 GLicencniBalik
CREATE TABLE vas.ginsldb (lic VARCHAR(4), lic_fyz VARCHAR(254), nazev VARCHAR(100), poznamka VARCHAR(254),
    dat_od DATE, dat_do DATE);
-- 023 GLicencniBalik
CREATE TABLE vas.ginslip (ixs_lip VARCHAR(12), nazev VARCHAR(100), dat_od DATE, dat_do DATE, dat_gen_cert DATETIME,
    poznamka VARCHAR(254), aktivita SMALLINT, dat_zmena DATETIME, zmenu_prov VARCHAR(12));
-- 023 GLicencniBalik
CREATE TABLE vas.ginvico (ico_adm VARCHAR(254), lic_fyz VARCHAR(254), lic VARCHAR(4), dat_od DATE, dat_do DATE,
    poznamka VARCHAR(254));
-- 023 GLicencniBalik
CREATE TABLE vas.ginvlid (ixs_lip VARCHAR(12), lic VARCHAR(4), dat_od DATE, dat_do DATE, poznamka VARCHAR(254));
-- 023 GLicencniBalik
CREATE TABLE vas.ginvlif (ixs_lip VARCHAR(12), db_guid VARCHAR(36), dat_od DATE, dat_do DATE, poznamka VARCHAR(254));
-- 023 GLicencniBalik
CREATE TABLE vas.majrmaj (lic VARCHAR(4), ix VARCHAR(3), max_ixs VARCHAR(12), max_int INTEGER);
-- 023 GGdtZakaznik
CREATE TABLE vas.vgdeslic (pol VARCHAR(4), ppol VARCHAR(3), pocet INTEGER, lic VARCHAR(4), dat_od DATE, dat_do DATE);
-- 023 GLicencniBalik
CREATE TABLE vas.wflrixp (lic VARCHAR(4), ix VARCHAR(3), max_ixs VARCHAR(12), max_int INTEGER);
