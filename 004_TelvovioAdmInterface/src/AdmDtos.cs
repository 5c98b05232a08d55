/*
 * Declares plain data classes whose fields mirror the columns of database tables; every class
 * except the last names its table in a GTable attribute. Each field is public, is of one of the G
 * types (GString, GInt16, GInt32, GDecimal, GDate, GDateTime) and starts as a new instance, so a
 * freshly built object has no null field. Attributes on a field mark key membership and key order,
 * a required flag, and a GLength that is only ever put on GString fields. The classes have no
 * methods and share no state. Most of them end with the same group of aktivita, dat_zmena and
 * zmenu_prov, and several reuse the same column names and lengths, such as ixs_cis, ixs_fun, ico
 * and ixs_lpc.
 */
using Telvovio.General;



#pragma warning disable 1591 // Disable warning: Missing XML comment for publicly visible type or member
namespace Telvovio.Adm.Interface
{

    //*******************************************************************************************************
    // GGinszahDto
    // Opravneni uzivatelu k OS
    //*******************************************************************************************************

    [GTable("ginszah", DbRefresh = false, DbFromVersion = "386.04.10.")]
    public class GGinszahDto : IGDto
    {
        /// <summary>
        /// heslo is the only key field of this class: a single GString with GLength 100, not a
        /// composite key.
        /// </summary>
        [GKey, GRequired, GLength(100)]
        public GString heslo = new GString();
        [GLength(50)]
        public GString poznamka = new GString();
        /// <summary>
        /// aktivita, dat_zmena and zmenu_prov form the group repeated in most classes below;
        /// wherever zmenu_prov appears it has GLength 12 and is GRequired.
        /// </summary>
        [GRequired]
        public GInt16 aktivita = new GInt16();
        [GRequired]
        public GDateTime dat_zmena = new GDateTime();
        [GRequired, GLength(12)]
        public GString zmenu_prov = new GString();
    }

    //*******************************************************************************************************
    // GGintsesDto
    // Session pro klientske ORB connection
    //*******************************************************************************************************

    [GTable("gintses")]
    public class GGintsesDto : IGDto
    {
        /// <summary>
        /// sessid is a GInt32 key, unlike the string keys of most other classes here, and besides
        /// dat_zmena it is the only required field.
        /// </summary>
        [GKey, GRequired]
        public GInt32 sessid = new GInt32();
        /// <summary>
        /// log_por_cislo and ixs_lpc carry no GRequired, so a row can be built with both left as
        /// their freshly constructed values.
        /// </summary>
        public GInt32 log_por_cislo = new GInt32();
        [GLength(12)]
        public GString ixs_lpc = new GString();
        [GRequired]
        public GDateTime dat_zmena = new GDateTime();
    }

    //*******************************************************************************************************
    // GGinsausDto
    // Audit uzivatelskych akci
    //*******************************************************************************************************

    [GTable("ginsaus")]
    public class GGinsausDto : IGDto
    {
        /// <summary>
        /// ixs_aus is the single key; ixs_aus_nad below is declared with the same GLength 12.
        /// </summary>
        [GKey, GRequired, GLength(12)]
        public GString ixs_aus = new GString();
        [GLength(12)]
        public GString ixs_aus_nad = new GString();
        [GLength(12)]
        public GString ixs_lpc = new GString();
        /// <summary>
        /// iud_por and dat_aus each have a counterpart with an _end suffix; of these four fields
        /// only dat_aus is GRequired, so the _end values may stay unset.
        /// </summary>
        public GInt32 iud_por = new GInt32();
        public GInt32 iud_por_end = new GInt32();
        [GRequired]
        public GDateTime dat_aus = new GDateTime();
        public GDateTime dat_aus_end = new GDateTime();
        [GLength(254)]
        public GString proces_id = new GString();
        [GLength(254)]
        public GString proces_txt = new GString();
        /// <summary>
        /// ktg_uziv_akce is the only required GInt16 here. typ_obj below has no GRequired, although
        /// in GGinsobjDto the column of the same name is a required key part.
        /// </summary>
        [GRequired]
        public GInt16 ktg_uziv_akce = new GInt16();
        [GLength(254)]
        public GString path_akce = new GString();
        [GLength(254)]
        public GString class_akce = new GString();
        [GLength(254)]
        public GString param_akce = new GString();
        public GInt16 typ_obj = new GInt16();
        /// <summary>
        /// sxs has GLength 254 here, 50 in GGinsobjDto and 200 in GGinvovkDto. A 254-character
        /// value from this class would therefore exceed both of the shorter limits.
        /// </summary>
        [GLength(254)]
        public GString sxs = new GString();
        // Délka událostu v milisekundách
        public GInt32 aus_trvani_ms = new GInt32();
    }

    //*******************************************************************************************************
    // GGinsobjDto
    // Modelové objekty
    //*******************************************************************************************************

    [GTable("ginsobj")]
    public class GGinsobjDto : IGDto
    {
        /// <summary>
        /// sxs and typ_obj together form the key: the bare GKey marks sxs and GKey(Order = 1) marks
        /// typ_obj.
        /// </summary>
        [GKey, GRequired, GLength(50)]
        public GString sxs = new GString();
        [GKey(Order = 1), GRequired]
        public GInt16 typ_obj = new GInt16();
        [GRequired]
        public GInt16 typ_ag = new GInt16();
        [GRequired]
        public GInt16 aktivita = new GInt16();
        [GRequired]
        public GDateTime dat_zmena = new GDateTime();
        [GRequired, GLength(12)]
        public GString zmenu_prov = new GString();
        [GLength(50)]
        public GString nazev = new GString();
        /// <summary>
        /// ixs_lpc is GRequired here and in GGinsparDto, GGinvfusDto and GGinvpodDto, but optional
        /// in GGintsesDto and GGinsausDto.
        /// </summary>
        [GRequired, GLength(12)]
        public GString ixs_lpc = new GString();
    }

    //*******************************************************************************************************
    // GEkovnusDto
    // Usery (EKO csw)
    //*******************************************************************************************************

    [GTable("ekovnus")]
    public class GEkovnusDto : IGDto
    {
        /// <summary>
        /// The key has four parts: ico, nks, rokmes_od and ucs, marked by the bare GKey and Orders
        /// 1 to 3. rokmes_do is declared between them but is not part of the key. ico has GLength
        /// 10 here and in every other class that declares it.
        /// </summary>
        [GKey, GRequired, GLength(10)]
        public GString ico = new GString();
        [GKey(Order = 1), GRequired, GLength(12)]
        public GString nks = new GString();
        /// <summary>
        /// rokmes_od and rokmes_do are six-character strings, as are rokmes_od_pam and
        /// rokmes_do_pam at the end of the class; all four are GRequired.
        /// </summary>
        [GKey(Order = 2), GRequired, GLength(6)]
        public GString rokmes_od = new GString();
        [GRequired, GLength(6)]
        public GString rokmes_do = new GString();
        [GKey(Order = 3), GRequired, GLength(10)]
        public GString ucs = new GString();
        [GRequired, GLength(10)]
        public GString uus = new GString();

        [GRequired]
        public GInt16 aktivita = new GInt16();
        [GRequired]
        public GDateTime dat_zmena = new GDateTime();
        [GRequired, GLength(12)]
        public GString zmenu_prov = new GString();
        [GRequired, GLength(6)]
        public GString rokmes_od_pam = new GString();
        [GRequired, GLength(6)]
        public GString rokmes_do_pam = new GString();
    }

    //*******************************************************************************************************
    // GGincparDto
    // Cfg tabulka - sloupce ulozene v cifrovniku
    //*******************************************************************************************************

    [GTable("gincpar", DbRefresh = false, DbFromVersion = "384.01.07.")]
    public class GGincparDto : IGDto
    {
        /// <summary>
        /// param, with GLength 15, is the single key. GGinsparDto declares a param field of the
        /// same length as the second part of its key, and config and config_txt below match that
        /// class's GLength of 200.
        /// </summary>
        [GKey, GRequired, GLength(15)]
        public GString param = new GString();
        [GLength(100)]
        public GString param_txt = new GString();
        /// <summary>
        /// k_v is optional here, while GGinvpsuDto marks its own k_v field GRequired.
        /// </summary>
        public GInt16 k_v = new GInt16();
        /// <summary>
        /// Every GInt16 field in this class whose name starts with priz_ is GRequired.
        /// </summary>
        [GRequired]
        public GInt16 priz_num = new GInt16();
        [GRequired]
        public GInt16 priz_zobr = new GInt16();
        [GLength(254)]
        public GString popis = new GString();
        [GRequired]
        public GInt16 aktivita = new GInt16();
        [GRequired]
        public GInt16 priz_cen = new GInt16();
        [GRequired]
        public GInt16 priz_tem = new GInt16();
        [GLength(15)]
        public GString k_s = new GString();
        [GLength(3)]
        public GString submodel = new GString();
        [GRequired]
        public GDateTime dat_zmena = new GDateTime();
        /// <summary>
        /// login_uziv, GLength 60, stands next to dat_zmena where most other classes put
        /// zmenu_prov. This class has no zmenu_prov field.
        /// </summary>
        [GLength(60)]
        public GString login_uziv = new GString();
        [GRequired]
        public GInt16 priz_rp = new GInt16();
        [GRequired]
        public GInt16 typ_par = new GInt16();
        /// <summary>
        /// ixs_cis has the same GLength 12 as the key field of GGinscisDto and the first key part
        /// of GGindcisDto.
        /// </summary>
        [GLength(12)]
        public GString ixs_cis = new GString();
        [GRequired]
        public GInt16 priz_glob = new GInt16();
        /// <summary>
        /// dat_mpd is a second required timestamp besides dat_zmena.
        /// </summary>
        [GRequired]
        public GDateTime dat_mpd = new GDateTime();
        [GRequired]
        public GInt16 form_pop = new GInt16();
        [GLength(15)]
        public GString param_sgrp = new GString();
        /// <summary>
        /// spl_1 to spl_3 are three optional strings of equal GLength 254, held as separate fields
        /// rather than as a collection.
        /// </summary>
        [GLength(254)]
        public GString spl_1 = new GString();
        [GLength(254)]
        public GString spl_2 = new GString();
        [GLength(254)]
        public GString spl_3 = new GString();
        [GRequired]
        public GInt16 priz_hrom = new GInt16();
        [GLength(200)]
        public GString config = new GString();
        [GLength(200)]
        public GString config_txt = new GString();
        [GRequired]
        public GInt16 priz_multi = new GInt16();
        [GRequired]
        public GInt16 priz_passwd = new GInt16();
        [GRequired]
        public GInt16 povol_null = new GInt16();
        [GRequired]
        public GInt16 priz_crypt = new GInt16();
        [GRequired]
        public GInt16 priz_hash = new GInt16();
        [GRequired]
        public GInt16 priz_long = new GInt16();
        [GRequired]
        public GInt16 priz_zobr_adm = new GInt16();
    }

    //*******************************************************************************************************
    // GGinsparDto
    // Parametry konfigurace
    //*******************************************************************************************************

    [GTable("ginspar")]
    public class GGinsparDto : IGDto
    {
        /// <summary>
        /// The key has three parts: the bare GKey on uroven_cfg, then Order 1 on param and Order 2
        /// on subj_cfg. uroven_cfg is the only numeric part.
        /// </summary>
        [GKey, GRequired]
        public GInt16 uroven_cfg = new GInt16();
        [GKey(Order = 1), GRequired, GLength(15)]
        public GString param = new GString();
        [GKey(Order = 2), GRequired, GLength(40)]
        public GString subj_cfg = new GString();
        /// <summary>
        /// config and config_txt are GRequired here but optional in GGincparDto, where fields of
        /// the same names have the same GLength 200.
        /// </summary>
        [GRequired, GLength(200)]
        public GString config = new GString();
        [GRequired, GLength(200)]
        public GString config_txt = new GString();
        [GRequired]
        public GInt16 aktivita = new GInt16();
        [GRequired]
        public GDateTime dat_zmena = new GDateTime();
        [GRequired, GLength(12)]
        public GString zmenu_prov = new GString();
        [GRequired, GLength(12)]
        public GString ixs_lpc = new GString();
    }

    //*******************************************************************************************************
    // GGinscisDto
    // Ciselniky
    //*******************************************************************************************************

    [GTable("ginscis")]
    public class GGinscisDto : IGDto
    {
        /// <summary>
        /// ixs_cis is the single key of this class and also the first key part of GGindcisDto.
        /// </summary>
        [GKey, GRequired, GLength(12)]
        public GString ixs_cis = new GString();
        [GRequired, GLength(50)]
        public GString nazev = new GString();
        [GLength(16)]
        public GString zkratka = new GString();
        [GRequired]
        public GInt16 aktivita = new GInt16();
        [GRequired]
        public GDateTime dat_zmena = new GDateTime();
        [GRequired, GLength(12)]
        public GString zmenu_prov = new GString();
        /// <summary>
        /// sloupec1 and sloupec2 are GRequired while nazev1 and nazev2 are optional, so a complete
        /// row needs both sloupec values set.
        /// </summary>
        [GRequired, GLength(254)]
        public GString sloupec1 = new GString();
        [GRequired, GLength(254)]
        public GString sloupec2 = new GString();
        [GLength(50)]
        public GString nazev1 = new GString();
        [GLength(50)]
        public GString nazev2 = new GString();
        [GRequired]
        public GInt16 priz_velcis = new GInt16();
    }

    //*******************************************************************************************************
    // GGindcisDto
    // Data ciselniku
    //*******************************************************************************************************

    [GTable("gindcis")]
    public class GGindcisDto : IGDto
    {
        /// <summary>
        /// ixs_cis together with the GInt32 por_cislo forms the key, so one ixs_cis value can
        /// appear with several por_cislo numbers.
        /// </summary>
        [GKey, GRequired, GLength(12)]
        public GString ixs_cis = new GString();
        [GKey(Order = 1), GRequired]
        public GInt32 por_cislo = new GInt32();
        /// <summary>
        /// sql_prik is limited to GLength 254 for each row.
        /// </summary>
        [GRequired, GLength(254)]
        public GString sql_prik = new GString();
    }

    //*******************************************************************************************************
    // GGinvadiDto
    // Vazba agenda -> informacni system
    //*******************************************************************************************************

    [GTable("ginvadi", DbRefresh = false, DbFromVersion = "524.03.24.")]
    public class GGinvadiDto : IGDtoWithCompositeKey
    {
        /// <summary>
        /// From this class on, every class implements IGDtoWithCompositeKey and declares at least
        /// two GKey fields. Here the key is ixs_fun followed by ico.
        /// </summary>
        [GKey, GRequired, GLength(12)]
        public GString ixs_fun = new GString();
        [GKey(Order = 1), GRequired, GLength(10)]
        public GString ico = new GString();
        [GRequired]
        public GInt16 urpri_fico = new GInt16();
        [GLength(254)]
        public GString poznamka = new GString();
        [GRequired]
        public GInt16 aktivita = new GInt16();
        [GRequired]
        public GDateTime dat_zmena = new GDateTime();
        [GRequired, GLength(12)]
        public GString zmenu_prov = new GString();
    }

    //*******************************************************************************************************
    // GGinvfmsDto
    // Vazba agendy na FMS
    //*******************************************************************************************************

    [GTable("ginvfms", DbRefresh = false, DbFromVersion = "524.03.02.")]
    public class GGinvfmsDto : IGDtoWithCompositeKey
    {
        /// <summary>
        /// The key is made of two GInt16 values, pronom_id_puv and pronom_id_konc, with no string
        /// part.
        /// </summary>
        [GKey, GRequired]
        public GInt16 pronom_id_puv = new GInt16();
        [GKey(Order = 1), GRequired]
        public GInt16 pronom_id_konc = new GInt16();
        /// <summary>
        /// The six URL fields form two groups of three, url_migr_sluzby_1 to 3 and
        /// url_migr_sl_alt_1 to 3. All six are optional and have GLength 254.
        /// </summary>
        [GLength(254)]
        public GString url_migr_sluzby_1 = new GString();
        [GLength(254)]
        public GString url_migr_sluzby_2 = new GString();
        [GLength(254)]
        public GString url_migr_sluzby_3 = new GString();
        [GLength(254)]
        public GString url_migr_sl_alt_1 = new GString();
        [GLength(254)]
        public GString url_migr_sl_alt_2 = new GString();
        [GLength(254)]
        public GString url_migr_sl_alt_3 = new GString();
        /// <summary>
        /// proc_ztrat and proc_ztrat_alt are the only GDecimal fields in the document and both are
        /// GRequired. They, like priz_vidim, come in a plain and an _alt form, matching the two URL
        /// groups.
        /// </summary>
        [GRequired]
        public GDecimal proc_ztrat = new GDecimal();
        [GRequired]
        public GDecimal proc_ztrat_alt = new GDecimal();
        [GRequired]
        public GInt16 priz_vidim = new GInt16();
        [GRequired]
        public GInt16 priz_vidim_alt = new GInt16();
        [GRequired]
        public GInt16 priorita = new GInt16();
        /// <summary>
        /// dat_do is a GDate rather than a GDateTime, and it is the only date in this class without
        /// GRequired.
        /// </summary>
        public GDate dat_do = new GDate();
        [GRequired]
        public GInt16 aktivita = new GInt16();
        [GRequired]
        public GDateTime dat_zmena = new GDateTime();
        [GRequired, GLength(12)]
        public GString zmenu_prov = new GString();
    }

    //*******************************************************************************************************
    // GGinvfusDto
    // Vazby agendy a funkci na pracoviste, vykonne subjekty
    //*******************************************************************************************************

    [GTable("ginvfus", DbRefresh = false, DbFromVersion = "524.01.14.")]
    public class GGinvfusDto : IGDtoWithCompositeKey
    {
        /// <summary>
        /// ixs_fun and ixs_su, both GLength 12, form the key. ixs_fun is also the first key part in
        /// GGinvadiDto, GGinvsfuDto and GGinvstfDto.
        /// </summary>
        [GKey, GRequired, GLength(12)]
        public GString ixs_fun = new GString();
        [GKey(Order = 1), GRequired, GLength(12)]
        public GString ixs_su = new GString();
        [GRequired]
        public GInt16 aktivita = new GInt16();
        [GRequired]
        public GDateTime dat_zmena = new GDateTime();
        [GRequired, GLength(12)]
        public GString zmenu_prov = new GString();
        [GRequired, GLength(12)]
        public GString ixs_lpc = new GString();
    }

    //*******************************************************************************************************
    // GGinvovkDto
    // Vazba modelovyho objektu na vps - zpracovane dokumenty
    //*******************************************************************************************************

    [GTable("ginvovk", DbRefresh = false, DbFromVersion = "388.04.27.")]
    public class GGinvovkDto : IGDtoWithCompositeKey
    {
        /// <summary>
        /// sxs has GLength 200 here and leads a four-part key. ico is declared further down yet
        /// carries Order 3, so the key order differs from the order of declaration.
        /// </summary>
        [GKey, GRequired, GLength(200)]
        public GString sxs = new GString();
        [GKey(Order = 1), GRequired, GLength(12)]
        public GString ixs = new GString();
        [GKey(Order = 2), GRequired]
        public GInt16 typ_obj = new GInt16();
        [GRequired]
        public GInt16 typ_vps = new GInt16();
        [GRequired]
        public GInt16 aktivita = new GInt16();
        [GRequired]
        public GDateTime dat_zmena = new GDateTime();
        [GRequired, GLength(12)]
        public GString zmenu_prov = new GString();
        [GKey(Order = 3), GRequired, GLength(10)]
        public GString ico = new GString();
        /// <summary>
        /// poradi is a required GInt16 outside the key.
        /// </summary>
        [GRequired]
        public GInt16 poradi = new GInt16();
    }

    //*******************************************************************************************************
    // GGinvovlDto
    // Vazba modelovyho objektu na vps - deleni spisu
    //*******************************************************************************************************

    [GTable("ginvovl", DbRefresh = false, DbFromVersion = "388.04.27.")]
    public class GGinvovlDto : IGDtoWithCompositeKey
    {
        /// <summary>
        /// Holds the same fields as GGinvovkDto except sxs, but typ_obj comes before ixs in the
        /// key, and ico, declared last among the key fields, gets Order 2.
        /// </summary>
        [GKey, GRequired]
        public GInt16 typ_obj = new GInt16();
        [GKey(Order = 1), GRequired, GLength(12)]
        public GString ixs = new GString();
        [GRequired]
        public GInt16 typ_vps = new GInt16();
        [GRequired]
        public GInt16 aktivita = new GInt16();
        [GRequired]
        public GDateTime dat_zmena = new GDateTime();
        [GRequired, GLength(12)]
        public GString zmenu_prov = new GString();
        [GKey(Order = 2), GRequired, GLength(10)]
        public GString ico = new GString();
        [GRequired]
        public GInt16 poradi = new GInt16();
    }

    //*******************************************************************************************************
    // GGinvovpDto
    // Vazba modelovyho objektu na vps - zpracovane dokumenty
    //*******************************************************************************************************

    [GTable("ginvovp", DbRefresh = false, DbFromVersion = "388.03.55.")]
    public class GGinvovpDto : IGDtoWithCompositeKey
    {
        /// <summary>
        /// The key order matches GGinvovlDto, but here ico is declared in its key position. An
        /// optional poznamka takes the place of poradi.
        /// </summary>
        [GKey, GRequired]
        public GInt16 typ_obj = new GInt16();
        [GKey(Order = 1), GRequired, GLength(12)]
        public GString ixs = new GString();
        [GKey(Order = 2), GRequired, GLength(10)]
        public GString ico = new GString();
        [GRequired]
        public GInt16 typ_vps = new GInt16();
        [GLength(254)]
        public GString poznamka = new GString();
        [GRequired]
        public GInt16 aktivita = new GInt16();
        [GRequired]
        public GDateTime dat_zmena = new GDateTime();
        [GRequired, GLength(12)]
        public GString zmenu_prov = new GString();
    }

    //*******************************************************************************************************
    // GGinvpodDto
    // Prevodnik podsystemu
    //*******************************************************************************************************

    [GTable("ginvpod", DbRefresh = false, DbFromVersion = "390.04.27.")]
    public class GGinvpodDto : IGDtoWithCompositeKey
    {
        /// <summary>
        /// ixs_su and ixs_su_pre, both GLength 12, form the key; nazev_su_pre is an optional string
        /// of up to 50 characters.
        /// </summary>
        [GKey, GRequired, GLength(12)]
        public GString ixs_su = new GString();
        [GKey(Order = 1), GRequired, GLength(12)]
        public GString ixs_su_pre = new GString();
        [GLength(50)]
        public GString nazev_su_pre = new GString();

        [GRequired]
        public GInt16 aktivita = new GInt16();
        [GRequired]
        public GDateTime dat_zmena = new GDateTime();
        [GRequired, GLength(12)]
        public GString zmenu_prov = new GString();
        [GRequired, GLength(12)]
        public GString ixs_lpc = new GString();
    }

    //*******************************************************************************************************
    // GGinvpsuDto
    // Prirazeni externich systemovych udaju vykonnym systemum
    //*******************************************************************************************************

    [GTable("ginvpsu", DbRefresh = false, DbFromVersion = "525.01.11.")]
    public class GGinvpsuDto : IGDtoWithCompositeKey
    {
        /// <summary>
        /// The key is ixs_su followed by cj_ext, which has GLength 50.
        /// </summary>
        [GKey, GRequired, GLength(12)]
        public GString ixs_su = new GString();
        [GKey(Order = 1), GRequired, GLength(50)]
        public GString cj_ext = new GString();

        [GRequired]
        public GInt16 k_v = new GInt16();

        [GRequired]
        public GInt16 aktivita = new GInt16();
        [GRequired]
        public GDateTime dat_zmena = new GDateTime();
        [GRequired, GLength(12)]
        public GString zmenu_prov = new GString();
    }

    //*******************************************************************************************************
    // GGinvreuDto
    // Vazba ucl. st. na referenci
    //*******************************************************************************************************

    [GTable("ginvreu", DbRefresh = false, DbFromVersion = "390.02.45.")]
    public class GGinvreuDto : IGDtoWithCompositeKey
    {
        /// <summary>
        /// The key includes the GDate dat_od, so the same ixs_ref and st_utaj_id pair can occur
        /// once for each dat_od. dat_do is required but lies outside the key.
        /// </summary>
        [GKey, GRequired, GLength(12)]
        public GString ixs_ref = new GString();
        [GKey(Order = 1), GRequired]
        public GInt16 st_utaj_id = new GInt16();
        [GKey(Order = 2), GRequired]
        public GDate dat_od = new GDate();
        [GRequired]
        public GDate dat_do = new GDate();
        /// <summary>
        /// poznamka has GLength 50 here and in GGinszahDto, but 254 in GGinvadiDto and GGinvovpDto.
        /// </summary>
        [GLength(50)]
        public GString poznamka = new GString();
        [GRequired]
        public GInt16 aktivita = new GInt16();
        [GRequired]
        public GDateTime dat_zmena = new GDateTime();
        [GRequired, GLength(12)]
        public GString zmenu_prov = new GString();
    }

    //*******************************************************************************************************
    // GGinvsagDto
    // Vazba treninkovyho dokladu na cestu k soboru
    //*******************************************************************************************************

    [GTable("ginvsag", DbRefresh = false, DbFromVersion = "524.03.07.")]
    public class GGinvsagDto : IGDtoWithCompositeKey
    {
        /// <summary>
        /// The three-part key is ixs_tre, soubor and cesta, so soubor and cesta, each GLength 100,
        /// are both part of a row's identity.
        /// </summary>
        [GKey, GRequired, GLength(12)]
        public GString ixs_tre = new GString();
        [GKey(Order = 1), GRequired, GLength(100)]
        public GString soubor = new GString();
        [GKey(Order = 2), GRequired, GLength(100)]
        public GString cesta = new GString();
        [GRequired]
        public GInt16 aktivita = new GInt16();
        [GRequired]
        public GDateTime dat_zmena = new GDateTime();
        [GRequired, GLength(12)]
        public GString zmenu_prov = new GString();
    }

    //*******************************************************************************************************
    // GGinvsfuDto
    // Vazby agendy a funkci na spolecne funkce, pracoviste, vykonne subjekty
    //*******************************************************************************************************

    [GTable("ginvsfu", DbRefresh = false, DbFromVersion = "384.02.21.")]
    public class GGinvsfuDto : IGDtoWithCompositeKey
    {
        /// <summary>
        /// The MD_ constants hold column names as strings. Three of them equal the names of the key
        /// fields below, and the three ending in _TXT add a _txt suffix that no field of this class
        /// has.
        /// </summary>
        public const string MD_IXS_FUN = "ixs_fun";
        public const string MD_IXS_FUN_TXT = "ixs_fun_txt";
        public const string MD_IXS_SFU = "ixs_sfu";
        public const string MD_IXS_SFU_TXT = "ixs_sfu_txt";
        public const string MD_TYP_PRIST_SFU = "typ_prist_sfu";
        public const string MD_TYP_PRIST_SFU_TXT = "typ_prist_sfu_txt";

        [GKey, GRequired, GLength(12)]
        public GString ixs_fun = new GString();
        [GKey(Order = 1), GRequired, GLength(12)]
        public GString ixs_sfu = new GString();
        /// <summary>
        /// typ_prist_sfu is a GInt16 third key part, so the same ixs_fun and ixs_sfu pair can occur
        /// once for each typ_prist_sfu value.
        /// </summary>
        [GKey(Order = 2), GRequired]
        public GInt16 typ_prist_sfu = new GInt16();
        [GRequired]
        public GInt16 aktivita = new GInt16();
        [GRequired]
        public GDateTime dat_zmena = new GDateTime();
        [GRequired, GLength(12)]
        public GString zmenu_prov = new GString();
    }

    //*******************************************************************************************************
    // GGinvstfDto
    // Vazby agendy na servery FMS
    //*******************************************************************************************************

    [GTable("ginvstf", DbRefresh = false, DbFromVersion = "524.03.26.")]
    public class GGinvstfDto : IGDtoWithCompositeKey
    {
        /// <summary>
        /// ip_adr, GLength 50, is the second key part after ixs_fun.
        /// </summary>
        [GKey, GRequired, GLength(12)]
        public GString ixs_fun = new GString();
        [GKey(Order = 1), GRequired, GLength(50)]
        public GString ip_adr = new GString();
        [GRequired]
        public GInt16 aktivita = new GInt16();
        /// <summary>
        /// dat_od and dat_do are optional GDate values here, unlike GGinvreuDto, where dat_od is a
        /// key part and dat_do is required.
        /// </summary>
        public GDate dat_od = new GDate();
        public GDate dat_do = new GDate();
        [GRequired]
        public GDateTime dat_zmena = new GDateTime();
        [GRequired, GLength(12)]
        public GString zmenu_prov = new GString();
    }

    /// <summary>
    /// Extends GGinvstfDto with one more field and has no GTable attribute of its own; it carries
    /// every field of the base class.
    /// </summary>
    public class GGinvstfExtDto : GGinvstfDto
    {
        /// <summary>
        /// ip_adr_txt has no GLength, unlike every other GString field in the document.
        /// </summary>
        public GString ip_adr_txt = new GString();
    }
}
#pragma warning restore 1591 
