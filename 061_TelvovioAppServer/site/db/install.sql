-- Install module (033): tables that its SQL names, in the schema "vas" (on SQLite an attached database named vas).

-- Plain tables: columns as the SQL names them, types as the code's DataSets and DTOs read them; each line names
-- the classes that use it.

-- 033 GUnlIntdrzp
CREATE TABLE vas.intdrzp (telvenia_por_cislo INTEGER, radek INTEGER, radek_nad INTEGER, tag_name VARCHAR(254),
    tag_ns VARCHAR(254), tag_type SMALLINT, tag_value VARCHAR(254));
-- 033 GUnlIntdrzp
CREATE TABLE vas.intsrza (telvenia_por_cislo INTEGER, radek INTEGER, atrib_name VARCHAR(254),
    atrib_ns VARCHAR(254), atrib_value VARCHAR(254));
-- 033 GUnlIntdrzp
CREATE TABLE vas.intsrzn (telvenia_por_cislo INTEGER, tag_ns VARCHAR(254), full_ns VARCHAR(254));
-- 033 GUnlIntdrzp
CREATE TABLE vas.intsrzo (por_cis_odmaz SMALLINT, telvenia_por_cislo_od INTEGER,
    telvenia_por_cislo_do INTEGER, stav_odmaz SMALLINT, ixp VARCHAR(12), ixb_d VARCHAR(12), ixb_a VARCHAR(12),
    ixb_n VARCHAR(12));
-- 033 GUnlRssdrss
CREATE TABLE vas.rssdrss (rss_por_cislo INTEGER, radek INTEGER, radek_nad INTEGER, tag_name VARCHAR(254),
    tag_ns VARCHAR(254), tag_type SMALLINT, tag_value VARCHAR(254));
-- 033 GUnlRssdrss
CREATE TABLE vas.rsssrsa (rss_por_cislo INTEGER, radek INTEGER, atrib_name VARCHAR(254), atrib_ns VARCHAR(254),
    atrib_value VARCHAR(254));
-- 033 GUnlRssdrss
CREATE TABLE vas.rsssrsn (rss_por_cislo INTEGER, tag_ns VARCHAR(254), full_ns VARCHAR(254));
-- 033 GUnlRssdrss
CREATE TABLE vas.rsssrso (por_cis_odmaz SMALLINT, rss_por_cislo_od INTEGER, rss_por_cislo_do INTEGER,
    stav_odmaz SMALLINT, ixp VARCHAR(12), ixb_d VARCHAR(12), ixb_a VARCHAR(12), ixb_n VARCHAR(12));
-- 033 GUnlRssdrss
CREATE TABLE vas.rsssrsp (rss_por_cislo INTEGER, typ_davky_rss SMALLINT, stav_zprac_rss SMALLINT,
    stav_zprac_txt VARCHAR(254), dat_prij DATETIME, dat_zprac DATE, dat_odesl DATETIME, dat_zmena DATETIME,
    zmenu_prov VARCHAR(12), ixs_lpc VARCHAR(12), ext_por_cislo VARCHAR(254), dat_uda_od DATETIME, dat_uda_do DATETIME,
    rss_uda_od VARCHAR(254), rss_uda_do VARCHAR(254), rss_por_cislo_o VARCHAR(254), verze_ess VARCHAR(254));
