/*
 * Holds one record as a data transfer object made of public fields and two properties, with no
 * methods, so callers set and read every value directly and nothing here derives, checks or
 * synchronises values. Attributes tag each member but one with a fragment name, mostly "main".
 * Some members also carry a key, required or length marker, which the class only declares and
 * never enforces itself. Four fields carry GKey and together form the key. Initial values are the
 * Null value of the G type, a zero or a fixed literal, so a fresh instance keeps unset values
 * apart from zeros.
 */
using Telvovio;
using Telvovio.Gin.Interface;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// The class declares no constructor, so a new instance starts with exactly the field
    /// initialisers below and changes only through direct assignment.
    /// </summary>
    public class GEkoAkceDto : IGDto, IGControlsSystemAggregatedEntityUsage
    {
        #region Vnitřní fragmenty
        [GFragment("main")]
        public GEkoAkcePermissions Permissions;

        /// <summary>
        /// Vlastnost (a field) and vlastnosti (an auto-property) have the same type but separate
        /// storage, so assigning one leaves the other unchanged.
        /// </summary>
        [GFragment("main")]
        public GGinVlastnostiDataDto Vlastnost;
        [GFragment("main")]
        public GGinVlastnostiDataDto vlastnosti { get; set; }

        /// <summary>
        /// Stacked GFragment attributes put this member in both the "main" and "Vlastnik"
        /// fragments; it is the only member listed under more than one fragment name.
        /// </summary>
        [GFragment("main")]
        [GFragment("Vlastnik")]
        public GFunkcniMistoDto Vlastnik;

        /// <summary>
        /// The array has no initialiser, so it is null, not empty, until assigned; code that loops
        /// over it needs a null check first.
        /// </summary>
        [GFragment("main")]
        public GEkoKompetentiAkceDto[] new_kompetenti;

        /// <summary>
        /// Sumarizace všech kontroly u řešitelů celého projektu
        /// </summary>
        [GFragment("DSG_FRAGMENT")]
        public GControlsSystemAggregatedDto ControlsSystemAggregated { get; set; }

        #endregion

        /// <summary>
        /// rok, ico, cislo and ixs_cia are the four GKey members, and each also carries
        /// GRequired(0). All four start as Null, so a new instance holds a Null key until every
        /// part is assigned. The string parts are limited to 10, 16 and 12 characters.
        /// </summary>
        [GRequired(0)]
        [GFragment("main")]
        [GKey]
        public GInt16 rok = GInt16.Null;

        [GRequired(0)]
        [GFragment("main")]
        [GKey]
        [GLength(10)]
        public GString ico = GString.Null;

        [GRequired(0)]
        [GFragment("main")]
        [GKey]
        [GLength(16)]
        public GString cislo = GString.Null;

        [GRequired(0)]
        [GFragment("main")]
        [GKey]
        [GLength(12)]
        public GString ixs_cia = GString.Null;

        [GFragment("main")]
        [GLength(254)]
        public GString nazev = GString.Null;

        [GFragment("main")]
        public GInt16 typ = GInt16.Null;

        /// <summary>
        /// typ_txt starts as an empty string rather than GString.Null, whereas typ beside it starts
        /// as Null.
        /// </summary>
        [GFragment("main")]
        [GLength(254)]
        public GString typ_txt = "";

        [GFragment("main")]
        [GLength(50)]
        public GString adresa1 = GString.Null;

        [GFragment("main")]
        [GLength(50)]
        public GString adresa2 = GString.Null;

        [GFragment("main")]
        [GLength(12)]
        public GString psc = GString.Null;

        [GFragment("main")]
        [GLength(50)]
        public GString adresa3 = GString.Null;

        /// <summary>
        /// fin_od/fin_do and real_od/real_do are independent GInt16 values; nothing in the class
        /// relates the two ends of either pair.
        /// </summary>
        [GFragment("main")]
        public GInt16 fin_od = GInt16.Null;

        [GFragment("main")]
        public GInt16 fin_do = GInt16.Null;

        [GFragment("main")]
        public GInt16 real_od = GInt16.Null;

        [GFragment("main")]
        public GInt16 real_do = GInt16.Null;

        [GFragment("main")]
        [GLength(36)]
        public GString prijmeni = GString.Null;

        [GFragment("main")]
        [GLength(24)]
        public GString jmeno = GString.Null;

        [GFragment("main")]
        [GLength(10)]
        public GString os_cislo = GString.Null;

        [GFragment("main")]
        [GLength(254)]
        public GString telefon = GString.Null;

        [GFragment("main")]
        [GLength(254)]
        public GString upresneni = GString.Null;

        /// <summary>
        /// dat_zmena and zmenu_prov are required but start as Null, so a GRequired marker here does
        /// not imply a non-Null initial value.
        /// </summary>
        [GRequired(0)]
        [GFragment("main")]
        public GDateTime dat_zmena = GDateTime.Null;

        [GRequired(0)]
        [GFragment("main")]
        [GLength(12)]
        public GString zmenu_prov = GString.Null;

        [GFragment("main")]
        [GLength(254)]
        public GString zmenu_prov_txt = GString.Null;

        [GRequired(0)]
        [GFragment("main")]
        public GInt16 ktg_akce = GInt16.Null;

        [GFragment("main")]
        [GLength(6)]
        public GString skp_akce = GString.Null;

        [GFragment("main")]
        [GLength(4)]
        public GString psk_akce = GString.Null;

        [GFragment("main")]
        [GLength(20)]
        public GString skp_akc = GString.Null;

        [GFragment("main")]
        [GLength(20)]
        public GString psk_akc = GString.Null;

        /// <summary>
        /// aktivita (GInt16) and aktivita_s (GString) are stored separately with no link in this
        /// class; setting one leaves the other as it was.
        /// </summary>
        [GRequired(0)]
        [GFragment("main")]
        public GInt16 aktivita = GInt16.Null;
        
        [GFragment("main")]
        public GString aktivita_s = GString.Null;

        [GRequired(0)]
        [GFragment("main")]
        public GInt16 stav_real = GInt16.Null;

        [GRequired(0)]
        [GFragment("main")]
        public GString stav_real_txt = GString.Null;

        [GFragment("main")]
        [GLength(12)]
        public GString inv_cis = GString.Null;

        [GFragment("main")]
        [GLength(5)]
        public GString mandatar = GString.Null;

        [GFragment("main")]
        [GLength(50)]
        public GString t_nks = GString.Null;

        [GFragment("main")]
        [GLength(12)]
        public GString nks = GString.Null;

        [GFragment("main")]
        [GLength(63)]
        public GString xpf_pf = GString.Null;

        [GFragment("main")]
        [GLength(35)]
        public GString zad = GString.Null;

        [GFragment("main")]
        [GLength(6)]
        public GString cevid = GString.Null;

        [GFragment("main")]
        [GLength(6)]
        public GString cpp = GString.Null;

        [GFragment("main")]
        [GLength(6)]
        public GString chp = GString.Null;

        [GFragment("main")]
        [GLength(13)]
        public GString cip = GString.Null;

        /// <summary>
        /// c_nato starts at zero, while c_ipf, also required, starts as GDecimal.Null; a reader of
        /// a fresh instance must handle Null for c_ipf but not for c_nato.
        /// </summary>
        [GRequired(0)]
        [GFragment("main")]
        public GDecimal c_nato = new GDecimal(0);

        [GRequired(0)]
        [GFragment("main")]
        public GDecimal c_ipf = GDecimal.Null;

        [GFragment("main")]
        [GLength(6)]
        public GString cpps01 = GString.Null;

        [GFragment("main")]
        [GLength(6)]
        public GString cpps02 = GString.Null;

        [GFragment("main")]
        [GLength(6)]
        public GString cpps03 = GString.Null;

        [GFragment("main")]
        [GLength(6)]
        public GString cpps04 = GString.Null;

        [GFragment("main")]
        [GLength(6)]
        public GString cpps05 = GString.Null;

        [GFragment("main")]
        [GLength(12)]
        public GString ixs_pla = GString.Null;

        [GFragment("main")]
        [GLength(12)]
        public GString ixs_pla_txt = GString.Null;

        /// <summary>
        /// mj defaults to the text "0", a non-Null string within its five-character limit, not to a
        /// numeric zero.
        /// </summary>
        [GRequired(0)]
        [GFragment("main")]
        [GLength(5)]
        public GString mj = "0";

        [GRequired(0)]
        [GFragment("main")]
        public GDecimal c_pd = new GDecimal(0);

        [GFragment("main")]
        [GLength(20)]
        public GString cislo_pd = GString.Null;

        [GFragment("main")]
        [GLength(20)]
        public GString xpf_nato = GString.Null;

        [GFragment("main")]
        [GLength(6)]
        public GString cis_real = GString.Null;

        [GFragment("main")]
        [GLength(254)]
        public GString prij_dot = GString.Null;

        [GFragment("main")]
        [GLength(15)]
        public GString skp = GString.Null;

        [GRequired(0)]
        [GFragment("main")]
        public GDecimal c_celk = new GDecimal(0);
        
        [GRequired(0)]
        [GFragment("main")]
        [GLength(12)]
        public GString ixs_fun_akt = GString.Null;

        [GFragment("main")]
        [GLength(254)]
        public GString ixs_fun_akt_nazev = GString.Null;

        [GFragment("main")]
        [GLength(254)]
        public GString ixs_fun_akt_nazev_ref = GString.Null;

        [GRequired(0)]
        [GFragment("main")]
        [GLength(12)]
        public GString ixs_fun_az = GString.Null;

        [GFragment("main")]
        [GLength(254)]
        public GString ixs_fun_az_nazev = GString.Null;

        [GFragment("main")]
        [GLength(254)]
        public GString ixs_fun_az_nazev_ref = GString.Null;

        [GFragment("main")]
        [GLength(10)]
        public GString ucs = GString.Null;

        /// <summary>
        /// The fixed 12-character default fills the GLength(12) limit exactly, so a new instance
        /// already holds a full-length value here instead of Null.
        /// </summary>
        [GRequired(0)]
        [GFragment("main")]
        [GLength(12)]
        public GString ixs_fun_zad = "0000SF00000Z";
        [GFragment("main")]
        [GLength(254)]
        public GString ixs_fun_zad_nazev = GString.Null;

        /// <summary>
        /// ixs_sro_az defaults to an empty string and, unlike the ixs_fun_* identifiers above it,
        /// carries no GRequired marker.
        /// </summary>
        [GFragment("main")]
        [GLength(12)]
        public GString ixs_sro_az = "";

        /// <summary>
        /// Assigning the integer 0 relies on an implicit conversion into GInt16. The counters and
        /// the c_kc and c_zbyva_* amounts below are initialised the same way.
        /// </summary>
        [GRequired(0)]
        [GFragment("main")]
        public GInt16 typ_vzb = 0;

        [GFragment("main")]
        [GLength(254)]
        public GString typ_vzb_txt = "";

        [GRequired(0)]
        [GFragment("main")]
        public GDateTime dat_mpd = GDateTime.Null;

        /// <summary>
        /// priz_az, priz_az_b and priz_az_s, like stav_inp with its _b and _s forms, are separate
        /// short, boolean and string members. The class copies nothing between them, so whoever
        /// fills one form must fill the others to keep them consistent.
        /// </summary>
        [GRequired(0)]
        [GFragment("main")]
        public GInt16 priz_az = GInt16.Null;

        [GRequired(0)]
        [GFragment("main")]
        public GInt16 stav_az = GInt16.Null;
        [GRequired(0)]
        [GFragment("main")]
        public GString stav_az_txt = GString.Null;

        [GRequired(0)]
        [GFragment("main")]
        public GInt16 typ_akce_sum = GInt16.Null;
        [GRequired(0)]
        [GFragment("main")]
        public GString typ_akce_sum_txt = GString.Null;

        [GRequired(0)]
        [GFragment("main")]
        public GInt16 stav_inp = GInt16.Null;

        [GRequired(0)]
        [GFragment("main")]
        public GBoolean priz_az_b = GBoolean.Null;
        [GRequired(0)]
        [GFragment("main")]
        public GBoolean stav_inp_b = GBoolean.Null;
        [GFragment("main")]
        public GString priz_az_s = GString.Null;
        [GFragment("main")]
        public GString stav_inp_s = GString.Null;

        /// <summary>
        /// The pocet_* counters start at 0, not Null, and are plain stored values. Nothing here
        /// counts entries, so pocet_kompetentu, for one, need not match the length of
        /// new_kompetenti.
        /// </summary>
        [GRequired(0)]
        [GFragment("main")]
        public GInt16 pocet_kompetentu = 0;

        [GRequired(0)]
        [GFragment("main")]
        public GInt16 pocet_isp = 0;

        [GRequired(0)]
        [GFragment("main")]
        public GInt16 pocet_dtzd = 0;

        [GRequired(0)]
        [GFragment("main")]
        public GInt16 pocet_rozpis = 0;

        [GRequired(0)]
        [GFragment("main")]
        public GInt16 pocet_priloh = 0;

        /// <summary>
        /// c_kc starts at zero but carries no GRequired marker, unlike most of the c_* amounts that
        /// follow.
        /// </summary>
        [GFragment("main")]
        public GDecimal c_kc = 0;

        /// <summary>
        /// The numbered amounts skip some indexes; for example, there is no c_5, c_19, c_20, c_22
        /// or c_24. c_21 is the only one among them without GRequired, and each starts at zero.
        /// </summary>
        [GRequired(0)]
        [GFragment("main")]
        public GDecimal c_0 = new GDecimal(0);

        [GRequired(0)]
        [GFragment("main")]
        public GDecimal c_1 = new GDecimal(0);

        [GRequired(0)]
        [GFragment("main")]
        public GDecimal c_2 = new GDecimal(0);

        [GRequired(0)]
        [GFragment("main")]
        public GDecimal c_3 = new GDecimal(0);

        [GRequired(0)]
        [GFragment("main")]
        public GDecimal c_4 = new GDecimal(0);

        [GRequired(0)]
        [GFragment("main")]
        public GDecimal c_6 = new GDecimal(0);

        [GRequired(0)]
        [GFragment("main")]
        public GDecimal c_7 = new GDecimal(0);

        [GRequired(0)]
        [GFragment("main")]
        public GDecimal c_8 = new GDecimal(0);

        [GRequired(0)]
        [GFragment("main")]
        public GDecimal c_9 = new GDecimal(0);

        [GRequired(0)]
        [GFragment("main")]
        public GDecimal c_10 = new GDecimal(0);

        [GRequired(0)]
        [GFragment("main")]
        public GDecimal c_11 = new GDecimal(0);

        [GRequired(0)]
        [GFragment("main")]
        public GDecimal c_12 = new GDecimal(0);

        [GRequired(0)]
        [GFragment("main")]
        public GDecimal c_13 = new GDecimal(0);

        [GRequired(0)]
        [GFragment("main")]
        public GDecimal c_14 = new GDecimal(0);

        [GRequired(0)]
        [GFragment("main")]
        public GDecimal c_15 = new GDecimal(0);

        [GRequired(0)]
        [GFragment("main")]
        public GDecimal c_16 = new GDecimal(0);

        [GRequired(0)]
        [GFragment("main")]
        public GDecimal c_17 = new GDecimal(0);

        [GRequired(0)]
        [GFragment("main")]
        public GDecimal c_18 = new GDecimal(0);

        [GFragment("main")]
        public GDecimal c_21 = new GDecimal(0);

        [GRequired(0)]
        [GFragment("main")]
        public GDecimal c_23 = new GDecimal(0);

        [GRequired(0)]
        [GFragment("main")]
        public GDecimal c_25 = new GDecimal(0);

        [GRequired(0)]
        [GFragment("main")]
        public GDecimal c_34 = new GDecimal(0);

        [GRequired(0)]
        [GFragment("main")]
        public GDecimal c_54 = new GDecimal(0);

        [GRequired(0)]
        [GFragment("main")]
        public GDecimal c_66 = new GDecimal(0);

        /// <summary>
        /// Combined amounts such as c_2_3_7_8 are separate stored values starting at zero. The
        /// class computes none of them, so they are not updated when c_2, c_3 or the other single
        /// amounts change.
        /// </summary>
        [GFragment("main")]
        public GDecimal c_2_3_7_8 = new GDecimal(0);

        [GFragment("main")]
        public GDecimal c_23_25 = new GDecimal(0);

        [GFragment("main")]
        public GDecimal c_2_3_7_8_23_25 = new GDecimal(0);

        [GFragment("main")]
        public GDecimal c_2_3_7_8_23_25_14_34_54 = new GDecimal(0);

        [GFragment("main")]
        public GDecimal c_6_18 = new GDecimal(0);

        [GFragment("main")]
        public GDecimal c_10_11 = new GDecimal(0);

        [GFragment("main")]
        public GDecimal c_15_16_17 = new GDecimal(0);

        /// <summary>
        /// c_zbyva_nasmlouvat and c_zbyva_cerpat are likewise stored values set to zero through an
        /// int conversion, with no calculation in this class.
        /// </summary>
        [GFragment("main")]
        public GDecimal c_zbyva_nasmlouvat = 0;
        [GFragment("main")]
        public GDecimal c_zbyva_cerpat = 0;

        /// <summary>
        /// The new_* fields from here on share length limits with fields above; for example,
        /// new_cislo has 16 like cislo, and new_ixs_pla and new_ixs_fun_akt have 12. None is a key
        /// or required, and all start as Null, so assigning them leaves the key members and their
        /// counterparts unchanged.
        /// </summary>
        [GFragment("main")]
        public GInt16 new_rok = GInt16.Null;

        [GFragment("main")]
        [GLength(12)]
        public GString new_ixs_pla = GString.Null;

        [GFragment("main")]
        [GLength(16)]
        public GString new_cislo = GString.Null;
        
        [GFragment("main")]
        [GLength(12)]
        public GString new_ixs_fun_akt = GString.Null;

        [GFragment("main")]
        public GInt16 new_aktivita = GInt16.Null;

        [GFragment("main")]
        public GInt16 new_stav_real = GInt16.Null;

        [GFragment("main")]
        public GInt16 new_stav_az = GInt16.Null;

        [GFragment("main")]
        public GInt16 new_typ = GInt16.Null;

        [GFragment("main")]
        [GLength(12)]
        public GString ixs_csl = GString.Null;

        [GFragment("main")]
        [GLength(12)]
        public GString ixs_csp = GString.Null;

        [GFragment("main")]
        [GLength(12)]
        public GString ixs_prr = GString.Null;

        /// <summary>
        /// ixs_prr_txt and ixs_tri_txt, like ixs_pla_txt, are limited to 12 characters, while
        /// typ_txt, zmenu_prov_txt and typ_vzb_txt allow 254.
        /// </summary>
        [GFragment("main")]
        [GLength(12)]
        public GString ixs_prr_txt = GString.Null;

        [GFragment("main")]
        [GLength(12)]
        public GString new_ixs_prr = GString.Null;

        [GFragment("main")]
        [GLength(12)]
        public GString ixs_tri = GString.Null;
        
        [GFragment("main")]
        [GLength(12)]
        public GString ixs_tri_txt = GString.Null;

        [GFragment("main")]
        [GLength(12)]
        public GString new_tri_prr = GString.Null;

        /// <summary>
        /// priz_ram_doh starts at 0 while priz_ram_doh_b starts as Null, so the two forms differ on
        /// a new instance until both are assigned.
        /// </summary>
        [GRequired(0)]
        [GFragment("main")]
        public GInt16 priz_ram_doh = 0;

        [GRequired(0)]
        [GFragment("main")]
        public GBoolean priz_ram_doh_b = GBoolean.Null;

        [GRequired(0)]
        [GFragment("main")]
        public GInt16 pocet_kompetentu_ja = 0;

        [GRequired(0)]
        [GFragment("main")]
        public GInt16 pocet_prr = 0;

        /// <summary>
        /// vlastnictvi is the only member with no attribute at all, so it belongs to no fragment
        /// and carries no key, required or length marker.
        /// </summary>
        public GInt16 vlastnictvi = 0;

        /// <summary>
        /// JsemKompetent, JsemKompetentAZ and mazat_kompetenty start as false through an implicit
        /// bool conversion, not as GBoolean.Null like the _b flags above.
        /// </summary>
        [GFragment("main")]
        public GBoolean JsemKompetent = false;

        [GFragment("main")]
        public GBoolean JsemKompetentAZ = false;

        [GFragment("main")]
        public GBoolean mazat_kompetenty = false;

        /// <summary>
        /// prev_nazev_skp and prev_nazev_psk start as empty strings and have no length limit,
        /// unlike skp_akce and psk_akce with 6 and 4.
        /// </summary>
        [GFragment("main")]
        public GString prev_nazev_skp = "";

        [GFragment("main")]
        public GString prev_nazev_psk = "";

    }
}
