using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Dto pro načtení šablony smlouvy.
    /// </summary>
    public class GEkoDataSmlDto : IGDto
    {
        /// <summary>
        /// The GLength values bound each string field. The same names in GEkoDataEvzDto do not
        /// always share a length, for example ico_esu is 10 here and 14 there.
        /// </summary>
        [GLength(12)]
        [GFragment("main")]
        public GString identifikator;

        [GLength(10)]
        [GFragment("main")]
        public GString ico;

        [GLength(10)]
        [GFragment("main")]
        public GString ucs;

        [GLength(12)]
        [GFragment("main")]
        public GString nks;

        [GFragment("main")]
        public GDecimal c_mena;

        [GFragment("main")]
        public GDecimal c;

        [GLength(16)]
        [GFragment("main")]
        public GString mena_txt;

        [GFragment("main")]
        public GDateTime dat_uzavreni;

        [GFragment("main")]
        public GDateTime dat_ucinnost;

        [GFragment("main")]
        public GDateTime dat_platnost;

        [GLength(200)]
        [GFragment("main")]
        public GString ixs_fun_vyriz_txt;

        [GLength(200)]
        [GFragment("main")]
        public GString ixs_fun_ref_txt;

        [GLength(6)]
        [GFragment("main")]
        public GString cis_real;

        [GFragment("main")]
        public GInt16 fin_od;

        [GFragment("main")]
        public GInt16 fin_do;

        [GFragment("main")]
        public GInt16 sml_stav;

        [GFragment("main")]
        public GInt16 sgn_stav;

        [GLength(30)]
        [GFragment("main")]
        public GString ac_ver_zak;

        [GLength(254)]
        [GFragment("main")]
        public GString popis;

        [GLength(4000)]
        [GFragment("main")]
        public GString nazev;

        [GLength(30)]
        [GFragment("main")]
        public GString cislo;

        [GLength(254)]
        [GFragment("main")]
        public GString popis2;

        [GLength(10)]
        [GFragment("main")]
        public GString rc_esu;

        [GLength(254)]
        [GFragment("main")]
        public GString ixs_esu_txt;

        [GLength(10)]
        [GFragment("main")]
        public GString ico_esu;

        [GLength(34)]
        [GFragment("main")]
        public GString bu_ci;

        [GLength(11)]
        [GFragment("main")]
        public GString sk_ci;

        [GFragment("main")]
        public GInt16 ktg_sml;

        [GLength(34)]
        [GFragment("main")]
        public GString bu_vl;

        [GLength(11)]
        [GFragment("main")]
        public GString sk_vl;
    }


    /// <summary>
    /// Dto pro načtení šablony žádosti o poskytnutí prostředků.
    /// </summary>
    public class GEkoDataEvzDto : IGDto
    {
        [GLength(12)]
        [GFragment("main")]
        public GString identifikator;

        [GLength(10)]
        [GFragment("main")]
        public GString ico;

        [GLength(10)]
        [GFragment("main")]
        public GString ucs;

        [GFragment("main")]
        public GDecimal c_sch;

        [GFragment("main")]
        public GDecimal c;

        [GFragment("main")]
        public GDateTime dat_pri;

        [GFragment("main")]
        public GDateTime dat_real_s;

        [GFragment("main")]
        public GDateTime dat_uza_s;

        [GLength(200)]
        [GFragment("main")]
        public GString ixs_fun_komp_txt;

        [GLength(6)]
        [GFragment("main")]
        public GString cis_real;

        [GFragment("main")]
        public GInt16 fin_od;

        [GFragment("main")]
        public GInt16 fin_do;

        [GFragment("main")]
        public GInt16 s_vz;

        [GLength(30)]
        [GFragment("main")]
        public GString ac_ver_zak;

        /// <summary>
        /// popis is limited to 100 here, against 254 in the contract template.
        /// </summary>
        [GLength(100)]
        [GFragment("main")]
        public GString popis;

        [GLength(254)]
        [GFragment("main")]
        public GString poznamka;

        [GLength(20)]
        [GFragment("main")]
        public GString cislo;

        [GLength(10)]
        [GFragment("main")]
        public GString rc_esu;

        [GLength(254)]
        [GFragment("main")]
        public GString ixs_esu_txt;

        /// <summary>
        /// This field is 14 long here, against 10 for the same field in GEkoDataSmlDto.
        /// </summary>
        [GLength(14)]
        [GFragment("main")]
        public GString ico_esu;

        [GLength(34)]
        [GFragment("main")]
        public GString bu_ci;

        [GLength(11)]
        [GFragment("main")]
        public GString sk_ci;

        [GLength(30)]
        [GFragment("main")]
        public GString soutez;
    }


    /// <summary>
    /// A row is identified by the composite key in Order: rok_srv, then ixp, then radek_z. The
    /// delete and save requests repeat the same three key fields, so they address one row.
    /// </summary>
    public class GPozadavkyDto : IGDtoWithCompositeKey
    {
        /// <summary>
        /// Order is left at its default here, which makes this the first key part before ixp (1)
        /// and radek_z (2).
        /// </summary>
        [GKey, GRequired]
        public GInt16 rok_srv;

        [GKey(Order = 1), GRequired, GLength(12)]
        public GString ixp;

        [GRequired, GLength(16)]
        public GString cislo;

        [GKey(Order = 2), GRequired]
        public GInt32 radek_z;

        [GRequired]
        public GInt16 rok;

        [GRequired, GLength(10)]
        public GString ico;

        [GRequired, GLength(10)]
        public GString ucs;

        [GRequired]
        public GInt16 mesic;

        [GRequired, GLength(10)]
        public GString komp;

        [GRequired, GLength(12)]
        public GString nks;

        [GRequired]
        public GInt16 drd;

        /// <summary>
        /// den has no GRequired, unlike the other date parts rok and mesic.
        /// </summary>
        public GInt16 den;

        [GRequired()]
        public GDecimal c0;

        [GRequired]
        public GDecimal c1;

        [GRequired(), GLength(3)]
        public GString uea;

        [GRequired(), GLength(4)]
        public GString ueb;

        [GRequired(), GLength(12)]
        public GString uec;

        [GRequired(), GLength(12)]
        public GString ued;

        [GRequired(), GLength(12)]
        public GString uee;

        [GRequired(), GLength(3)]
        public GString uef;

        [GRequired(), GLength(16)]
        public GString ueg;

        [GRequired(), GLength(4)]
        public GString ueh;

        [GRequired(), GLength(4)]
        public GString uei;

        [GRequired(), GLength(16)]
        public GString uej;

        [GRequired(), GLength(20)]
        public GString te0;

        [GRequired(), GLength(16)]
        public GString te1;

        [GRequired(), GLength(20)]
        public GString te2;

        [GRequired(), GLength(6)]
        public GString te3;

        [GRequired(), GLength(12)]
        public GString te4;

        [GLength(254)]
        public GString popis;

        [GLength(50)]
        public GString t_ico;

        [GLength(50)]
        public GString t_nks;

        [GRequired]
        public GDecimal c0_s;

        [GRequired]
        public GDecimal c1_s;

        [GRequired]
        public GDateTime dat_zmena;

        [GRequired, GLength(12)]
        public GString zmenu_prov;

        [GRequired]
        public GInt16 aktivita;

        [GLength(63)]
        public GString xpf_pf;

        [GLength(20)]
        public GString xpf_fs;

        [GLength(15)]
        public GString komodita;

        [GRequired]
        public GInt16 typ_org;

        [GLength(10)]
        public GString uus;

        [GRequired]
        public GInt16 priz_blok;

        [GLength(12)]
        public GString ixp_prim;

        [GLength(12)]
        public GString ixp_roz;

        [GLength(286)]
        public GString xuete;

        [GRequired, GLength(6)]
        public GString uek;

        [GRequired, GLength(10)]
        public GString uel;

        [GRequired, GLength(10)]
        public GString uem;

        [GRequired, GLength(6)]
        public GString uen;

        [GRequired, GLength(30)]
        public GString te5;

        [GRequired, GLength(12)]
        public GString te6;

        [GRequired, GLength(20)]
        public GString te7;

        [GRequired, GLength(12)]
        public GString te8;

        [GRequired, GLength(20)]
        public GString te9;

        /// <summary>
        /// These two fields carry no attributes, so they are neither required nor length-limited.
        /// </summary>
        public GDecimal c0_konto;
        public GDecimal c1_konto;
    }

    /// <summary>
    /// Carries only the composite key of a GPozadavkyDto row, in the same key order.
    /// </summary>
    public class GPozadavkyDeleteReqDto : IGDtoWithCompositeKey
    {
        [GKey, GRequired]
        public GInt16 rok_srv;

        [GKey(Order = 1), GRequired, GLength(12)]
        public GString ixp;

        [GKey(Order = 2), GRequired]
        public GInt32 radek_z;
    }

    /// <summary>
    /// Holds the key plus the values that a save may change. All fields are required.
    /// </summary>
    public class GPozadavkySaveReqDto : IGDtoWithCompositeKey
    {
        [GKey, GRequired]
        public GInt16 rok_srv;

        [GKey(Order = 1), GRequired, GLength(12)]
        public GString ixp;

        [GKey(Order = 2), GRequired]
        public GInt32 radek_z;

        [GRequired, GLength(12)]
        public GString ixp_prim;

        /// <summary>
        /// Negative amounts fail validation. Zero is allowed.
        /// </summary>
        [GRequired, GMinValue(0)]
        public GDecimal c0;

        [GRequired, GMinValue(0)]
        public GDecimal c1;

        /// <summary>
        /// priz_blok may only be 0 or 1.
        /// </summary>
        [GRequired, GRange(0, 1)]
        public GInt16 priz_blok;
    }

    /// <summary>
    /// Rok a pid pro získání požadavků pro konkrétní pid a rok.
    /// </summary>
    [System.Serializable]
    public class GEkoPidRokDto : IGDto
    {
        public GString Ixp { get; set; }
        /// <summary>
        /// Defaults to 0 when no year is supplied.
        /// </summary>
        public GInt16 Rok { get; set; } = 0;
    }

    /// <summary>
    /// Dto pro načtení Stavu kroků se sloupci.
    /// </summary>
    [GTable("ekockry", DbRefresh = false, DbFromVersion = "525.0.0")]
    public class GEkockryDto : IGDto
    {
        /// <summary>
        /// s_kry is the key, and GEkockryEnum member values are matched against it.
        /// </summary>
        [GKey]
        public GInt16 s_kry;

        [GLength(50)]
        public GString s_kry_txt;

        [GLength(16)]
        public GString s_kry_zkr;

        public GInt16 k_v;

        [GLength(15)]
        public GString k_s;

        [GLength(254)]
        public GString k_xml;
    }

    /// <summary>
    /// Vrací enumerátor stavu kroků
    /// </summary>
    [GTable("ekockry", DbRefresh = false, DbFromVersion = "525.2.38")]
    public class GEkockryEnum : GEnum<GEkockryEnum, GInt16, GEkockryEnum.Enum>
    {
        public GEkockryDto Meta;

        /// <summary>
        /// Each member is built from a GEkockryDto through the implicit conversion at the end of
        /// the class. s_kry must match the Enum value, because the lookup in the conversions finds
        /// members by it.
        /// </summary>
        public static readonly GEkockryEnum Neurceno = new GEkockryDto
        {
            s_kry = (short)Enum.neurceno,
            s_kry_txt = "neurčeno",
            s_kry_zkr = "neurčeno",
            k_v = 0,
            k_s = "S_KRYNEU",
            k_xml = "neurceno",
        };

        public static readonly GEkockryEnum Navrh = new GEkockryDto
        {
            s_kry = (short)Enum.navrh,
            s_kry_txt = "návrh",
            s_kry_zkr = "návrh",
            k_v = 0,
            k_s = "S_KRYNAV",
            k_xml = "navrh",
        };

        public static readonly GEkockryEnum Schvaleno = new GEkockryDto
        {
            s_kry = (short)Enum.schvaleno,
            s_kry_txt = "schváleno",
            s_kry_zkr = "schváleno",
            k_v = 0,
            k_s = "S_KRYSCH",
            k_xml = "schvaleno",
        };

        public enum Enum : short
        {
            neurceno = 0,
            navrh = 10,
            schvaleno = 20,
        }

        public GEkockryEnum() { }

        public GEkockryEnum(GInt16 value) : base(value) { }

        public static implicit operator GEkockryEnum(GEkockryEnum.Enum e)
        {
            // The cast goes through the short conversion below. A named member therefore resolves
            // to its static instance, which carries Meta, and does not produce a bare new
            // instance.
            return (GEkockryEnum)(short)e;
        }

        public static implicit operator GEkockryEnum(short s)
        {
            // A value with no declared member still converts and is not rejected. It becomes an
            // instance with Meta left null, so ToString shows the raw number.
            return FindByValue(s) ?? new GEkockryEnum(s);
        }

        public static implicit operator GEkockryEnum(GInt16 s)
        {
            // This conversion looks the value up by DbValue, so a GInt16 and a plain short with
            // the same number resolve to the same static member.
            return FindByValue(s.DbValue) ?? new GEkockryEnum(s);
        }

        public override string ToString()
        {
            // Meta is set only on the declared members. Any other value falls back to the text of
            // the stored number.
            return Meta?.s_kry_txt ?? ValueInstance.ToString();
        }

        /// <summary>
        /// The base value is taken from meta.s_kry, so meta must not be null here.
        /// </summary>
        protected GEkockryEnum(GEkockryDto meta) : base(meta.s_kry)
        {
            Meta = meta;
        }

        public static implicit operator GEkockryEnum(GEkockryDto d)
        {
            return new GEkockryEnum(d);
        }
    }


    /// <summary>
    /// Dto pro načtení stavu likvidace se sloupci.
    /// </summary>
    [GTable("ekoclik", DbRefresh = false, DbFromVersion = "525.0.0")]
    public class GEkoclikDto : IGDto
    {
        /// <summary>
        /// s_lik is the key, and GEkoclikEnum member values are matched against it.
        /// </summary>
        [GKey]
        public GInt16 s_lik;

        [GLength(50)]
        public GString s_lik_txt;

        [GLength(16)]
        public GString s_lik_zkr;

        public GInt16 k_v;

        [GLength(15)]
        public GString k_s;

        [GLength(254)]
        public GString k_xml;
    }

    /// <summary>
    /// Vrací enumerátor stavu likvidace.
    /// </summary>
    [GTable("ekoclik", DbRefresh = false, DbFromVersion = "525.2.38")]
    public class GEkoclikEnum : GEnum<GEkoclikEnum, GInt16, GEkoclikEnum.Enum>
    {
        public GEkoclikDto Meta;

        /// <summary>
        /// Each member is built from a GEkoclikDto through the implicit conversion at the end of
        /// the class. s_lik must match the Enum value, because lookup finds members by it.
        /// </summary>
        public static readonly GEkoclikEnum Neurcena = new GEkoclikDto
        {
            s_lik = (short)Enum.neurcena,
            s_lik_txt = "neurčena",
            s_lik_zkr = " ",
            k_v = 0,
            k_s = "LI_NEU",
            k_xml = "neurcena",
        };

        public static readonly GEkoclikEnum Navrh = new GEkoclikDto
        {
            s_lik = (short)Enum.navrh,
            s_lik_txt = "návrh",
            s_lik_zkr = " ",
            k_v = 0,
            k_s = "LI_NAV",
            k_xml = "navrh",
        };

        public static readonly GEkoclikEnum Likvidace_zaloh_schvalena = new GEkoclikDto
        {
            s_lik = (short)Enum.likvidace_zaloh_schvalena,
            s_lik_txt = "likvidace záloh schválena",
            s_lik_zkr = " ",
            k_v = 0,
            k_s = "LI_ZAS",
            k_xml = "likvidace-zaloh-schvalena",
        };

        public static readonly GEkoclikEnum Schvaleno = new GEkoclikDto
        {
            s_lik = (short)Enum.schvaleno,
            s_lik_txt = "schváleno",
            s_lik_zkr = " ",
            k_v = 0,
            k_s = "LI_SCH",
            k_xml = "schvaleno",
        };

        /// <summary>
        /// The values are spaced so that likvidace_zaloh_schvalena (15) falls between navrh (10)
        /// and schvaleno (20).
        /// </summary>
        public enum Enum : short
        {
            neurcena = 0,
            navrh = 10,
            likvidace_zaloh_schvalena = 15,
            schvaleno = 20,
        }

        public GEkoclikEnum() { }

        public GEkoclikEnum(GInt16 value) : base(value) { }

        public static implicit operator GEkoclikEnum(GEkoclikEnum.Enum e)
        {
            return (GEkoclikEnum)(short)e;
        }

        public static implicit operator GEkoclikEnum(short s)
        {
            // A value with no declared member still converts and is not rejected. It becomes an
            // instance with Meta left null, so ToString shows the raw number.
            return FindByValue(s) ?? new GEkoclikEnum(s);
        }

        public static implicit operator GEkoclikEnum(GInt16 s)
        {
            // This conversion looks the value up by DbValue, so a GInt16 and a plain short with
            // the same number resolve to the same static member.
            return FindByValue(s.DbValue) ?? new GEkoclikEnum(s);
        }

        /// <summary>
        /// Text statusu likvidace
        /// </summary>
        public override string ToString()
        {
            return Meta?.s_lik_txt ?? ValueInstance.ToString();
        }

        /// <summary>
        /// The base value is taken from meta.s_lik, so meta must not be null here.
        /// </summary>
        protected GEkoclikEnum(GEkoclikDto meta) : base(meta.s_lik)
        {
            Meta = meta;
        }

        public static implicit operator GEkoclikEnum(GEkoclikDto d)
        {
            return new GEkoclikEnum(d);
        }
    }

    /// <summary>
    /// Dto zahraničních plateb ukládaný do ESU.
    /// </summary>
    public class GZahranicniPlatbyDto : IGDto
    {
        [GLength(12)]
        public GString ixp;

        [GLength(12)]
        public GString ixs_esu;

        public GInt16 hra_pop;
        public GInt16 zp_z;

        public GString nazevP;
        public GString statP;
        public GString uliceP;
        public GString cpP;
        public GString corP;
        public GString poBoxP;
        public GString pscP;
        public GString postaP;
        public GString obecP;
        public GString castObceP;
        public GString ucetP;
        public GString obeP;

        public GString nazevB;
        public GString statB;
        public GString uliceB;
        public GString cpB;
        public GString corB;
        public GString poBoxB;
        public GString pscB;
        public GString postaB;
        public GString obecB;
        public GString castObceB;

        public GInt16 ucetPlatceMena;
        public GInt16 platbaMena;
        public GInt16 pozadovanaMena;
        public GInt16 ucetPrijemceMena;
        /// <summary>
        /// The list of euro payment conditions offered in the UI. Each item's value holds the
        /// numeric payment type.
        /// </summary>
        public GZahranicniPlatbyPodEuroUhradyDto[] podminkyEuroUhrady;
        public GString popis;
        public GString bu_ci;
        public GString info;

        public GString bicB;
        public GString typBicB;
        /// <summary>
        /// An array of hra_pop values, kept apart from the single hra_pop above.
        /// </summary>
        public GInt16[] hra_pop_filter;

        /// <summary>
        /// Jméno položky, pro OBEP aktuálně ČNB či MF ČR.
        /// Používá se jen v Gridu.
        /// </summary>
        public GString obeP_label;

        [GLength(12)]
        public GString ixs_esu_ban;

        /// <summary>
        /// Vypočtató - přidružené ESU se státem plátce. Různý formát.
        /// Hodnota zobrazena v odřádkovaném textu pod textem státu plátce.
        /// </summary>
        public GString stat_sis_aa_P;

        /// <summary>
        /// Vypočtató - přidružené ESU se státem příjemce. Různý formát.
        /// Hodnota zobrazena v odřádkovaném textu pod textem státu příjemce.
        /// </summary>
        public GString stat_sis_aa_B;

        /// <summary>
        /// Kept next to bicB and typBicB, which describe the recipient bank.
        /// </summary>
        public GInt16 bicTypBanB;
        /// <summary>
        /// Číselná hodnota státu příjemce.
        /// Určeno ke správnému morování do Genu. Gen standartu 64 (StavZpPlatby) chce na vstupu typicky číslo z hra_stavby.stat (i-STAT).
        /// V rámci Gui a ESU používám ale COVA kód.
        /// </summary>
        public GInt16 statBNum;

        /// <summary>
        /// Práva uživatele pro uživatelské rozhraní.
        /// </summary>
        public GZahranicniPlatbyPermissions Permissions;
    }

    /// <summary>
    /// Dto požadavku na data inicializující údaje ZP k načtení.
    /// </summary>
    public class GZahranicniPlatbyReadReqDto : IGDto
    {
        /// <summary>
        /// Požadované číslo položky v ESU požadavku nebo 15 (I_ESU15) v případě smlouvy o dílo.
        /// </summary>
        [GRequired, GLength(12)]
        public GString ixp;

        /// <summary>
        /// Požadované číslo položky v ESU k ZP (hodnota použitá po morphingu včtně smlouvy o dílo). 
        /// </summary>
        [GRequired, GLength(12)]
        public GString ixs_esu;

        /// <summary>
        /// Hrádek pohledávky v ESU (1-Faktura, 2-Výkazy, 5-Požadavek, 7-Záloha).
        /// </summary>
        public GInt16 hra_pop;

        /// <summary>
        /// Kód ZP v ESU.
        /// </summary>
        public GInt16 zp_z;

        /// <summary>
        /// Kód bankovního ústavu plátce originální ESU.
        /// </summary>
        public GString bu_ci;

        /// <summary>
        /// Sekvenční kód účtu plátce originální ESU.
        /// </summary>
        public GString sk_ci;

        /// <summary>
        /// Kód bankovního ústavu příjemce originální ESU.
        /// </summary>
        [GRequired]
        public GString bu_vl;

        /// <summary>
        /// Sekvenční kód účtu příjemce z originální ESU.
        /// </summary>
        [GRequired]
        public GString sk_vl;

        /// <summary>
        /// Rok (jako číslo) předaný z EkoZP z gridu.
        /// </summary>
        [GRequired]
        public GInt16 rok;
        /// <summary>
        /// This attribute applies to the next declared field, mena, because the doc comment between
        /// them does not detach it.
        /// </summary>
        [GRequired]

        /// <summary>
        /// Měna platby z Gridu.
        /// </summary>
        public GInt16 mena;

        /// <summary>
        /// Požadovaná měna z Gridu.
        /// </summary>
        [GRequired]
        public GInt16 mena_poz;

        /// <summary>
        /// Variabilní symbol z Gridu.
        /// </summary>
        public GString vs;

        /// <summary>
        /// Datum splatnosti z Gridu.
        /// </summary>
        [GRequired]
        public GDate dat_spl;

        /// <summary>
        /// Enum služebny, ze které je dokument volán pro určení Služebny. -> provede se morphing na databázi.
        /// </summary> 
        [GRequired]
        public GInt16 mod;

        /// <summary>
        /// Příznak, úplný náhled dokumentu v režimu pouze pro čtení.
        /// </summary>
        [GRequired]
        public GBoolean read_only;

        /// <summary>
        /// These plain bool flags use no G type and no attributes, so they take no part in the
        /// required-field checks.
        /// </summary>
        public bool serverMessageIBAN;

        public bool serverMessageSHA;
    }

    /// <summary>
    /// Dto požadavku na vstupy pro kontrolu ZP k načtení.
    /// </summary>
    public class GZahranicniPlatbyKontrolaReqDto : GZahranicniPlatbyReadReqDto
    {
        /// <summary>
        /// Hrádek pohledávky v ESU (1-Faktura, 2-Výkazy, 5-Požadavek, 7-Záloha).
        /// </summary>
        [GRequired]
        public GInt16 hra_pop;
        /// <summary>
        /// Kód ZP v ESU.
        /// </summary>
        [GRequired]
        public GInt16 zp_z;

        /// <summary>
        /// Titul plátce, 1- Smlouva, 2- Pokyn
        /// </summary>
        public GInt16 pla_tit;

        /// <summary>
        /// Požadovaný název položky v ESU. Pokud nemám, tak se převezme ze stavu v doku.
        /// </summary>
        [GLength(140)]
        public GString popis;
    }

    /// <summary>
    /// Dto výsledku volání funkčního testu 'hra53' kontroly ZP.
    /// </summary>
    public class GZahranicniPlatbyKontrolaResDto : IGDto
    {
        /// <summary>
        /// Hrádek pohledávky v ESU (1-Faktura, 2-Výkazy, 5-Požadavek, 7-Záloha).
        /// </summary>
        public GInt16 hra_pop;

        /// <summary>
        /// Kód ZP v ESU.
        /// </summary>
        public GInt16 zp_z;

        /// <summary>
        /// Titul plátce, 1- Smlouva, 2- Pokyn
        /// </summary>
        public GInt16 pla_tit;

        /// <summary>
        /// Požadovaný název položky v ESU. Pokud nemám, tak se převezme ze stavu v doku.
        /// </summary> 
        [GLength(140)]
        public GString popis;

        /// <summary>
        /// Úhrada.
        /// </summary>
        public GInt16 upl;
    }

    /// <summary>
    /// Dto pro Euro úhrady
    /// </summary>
    public class GZahranicniPlatbyPodEuroUhradyDto : IGDto
    {
        /// <summary>
        /// None of these fields carries any attribute, so nothing is required or length-limited.
        /// </summary>
        public GString name;
        public GString icon;
        public GString primaryText;

        /// <summary>
        /// Číselná hodnota požadovaného typu úhrady 
        /// </summary>
        public GInt16 value;
        public GInt16 sortOrder;
    }

    /// <summary>
    /// Data práv pro uživatelské rozhraní
    /// </summary>
    public class GZahranicniPlatbyPermissions : GPermissionSet
    {
        /// <summary>
        /// There is one permission for the OK action and one for each editable field of the check
        /// request: hra_pop, zp_z, pla_tit and popis.
        /// </summary>
        public GPermission LzeOk;
        public GPermission LzePoleHraPop;
        public GPermission LzePoleZpZ;
        public GPermission LzePolePlatTit;
        public GPermission LzePolePopis;
    }
}
