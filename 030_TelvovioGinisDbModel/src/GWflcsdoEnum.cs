/*
 * Defines the wflcsdo row type and a GEnum wrapper over its short s_dor code, with predefined
 * instances that each carry their row as Meta. The predefined instances come from the implicit
 * conversion from GWflcsdoDto, which keys each instance by s_dor. Conversions from Enum, short and
 * GInt16 use FindByValue and create an instance without Meta only when it returns null. ToString
 * prefers the row text and falls back to the wrapped value, so unknown codes still print
 * something.
 */
using Telvovio.General;
using System;

namespace Telvovio.Ginis.DbModel
{
    [GTable("wflcsdo", DbRefresh = false, DbFromVersion = "390.0.0")]
    public class GWflcsdoDto : IGDto
    {
        /// <summary>
        /// s_dor is the key and becomes the wrapped value through the protected constructor.
        /// </summary>
        [GKey]
        public GInt16 s_dor;
        [GLength(50)]
        public GString s_dor_txt;
        public GInt16 k_v;
        [GLength(15)]
        public GString k_s;
        [GLength(254)]
        public GString k_xml;
        public GInt32 s_dor_rsx;

        public GWflcsdoDto() : base()
        {
        }
    }

    [GTable("wflcsdo", DbRefresh = false, DbFromVersion = "390.5.12")]
    public class GWflcsdoEnum : GEnum<GWflcsdoEnum, GInt16, GWflcsdoEnum.Enum>
    {
        /// <summary>
        /// Null for instances created from a bare code, which is why ToString needs its fallback.
        /// </summary>
        public GWflcsdoDto Meta;

        public GWflcsdoEnum()
        {
        }

        public GWflcsdoEnum(GInt16 value) : base(value)
        {
        }

        /// <summary>
        /// Casting to short first sends enum members through the same lookup as raw codes; for
        /// example, Enum.doruceno becomes 30.
        /// </summary>
        public static implicit operator GWflcsdoEnum(Enum e)
        {
            return (GWflcsdoEnum)(short)e;
        }

        public static implicit operator GWflcsdoEnum(short s)
        {
            // A code absent from the list, like 42, is not rejected: it yields a new instance
            // holding 42 with no Meta.
            return FindByValue(s) ?? new GWflcsdoEnum(s);
        }

        public static implicit operator GWflcsdoEnum(GInt16 s)
        {
            // Looks up by DbValue but passes the original GInt16 to the constructor when nothing
            // is found.
            return FindByValue(s.DbValue) ?? new GWflcsdoEnum(s);
        }

        /// <summary>
        /// For a code with no row, say 999 converted from short, Meta is null, so the text comes
        /// from ValueInstance instead of being null.
        /// </summary>
        public override string ToString()
        {
            return Meta?.s_dor_txt ?? ValueInstance.ToString();
        }

        /// <summary>
        /// A null row throws NullReferenceException while reading s_dor, before Meta is assigned.
        /// </summary>
        protected GWflcsdoEnum(GWflcsdoDto meta) : base(meta.s_dor)
        {
            Meta = meta;
        }

        public static implicit operator GWflcsdoEnum(GWflcsdoDto d)
        {
            return new GWflcsdoEnum(d);
        }

        /// <summary>
        /// The text of the first two entries is fetched from GResources when the class's static
        /// fields are initialised, using the same number that is stored in s_dor_rsx; the remaining
        /// entries use literal text.
        /// </summary>
        public static readonly GWflcsdoEnum Pripravovano = new GWflcsdoDto { s_dor = 0, s_dor_txt = GResources.GetResourceText(1095), k_xml = "pripravovano", s_dor_rsx = 1095 };
        public static readonly GWflcsdoEnum Nevypraveno = new GWflcsdoDto { s_dor = 10, s_dor_txt = GResources.GetResourceText(1096), k_xml = "nevypraveno", s_dor_rsx = 1096 };
        /// <summary>
        /// This entry sets no s_dor_rsx. Several entries leave k_v and k_s unset while others give
        /// 0 and an empty string, so code reading those fields must allow for their defaults.
        /// </summary>
        public static readonly GWflcsdoEnum Predano_k_vypraveni = new GWflcsdoDto { s_dor = 15, s_dor_txt = "Předáno k vypravení", k_xml = "predano-k-vypraveni" };
        public static readonly GWflcsdoEnum Vypraveno = new GWflcsdoDto { s_dor = 20, s_dor_txt = "Vypraveno", k_xml = "vypraveno", s_dor_rsx = 1097 };
        public static readonly GWflcsdoEnum Doruceno = new GWflcsdoDto { s_dor = 30, s_dor_txt = "Doručeno", k_xml = "doruceno", s_dor_rsx = 1098 };
        public static readonly GWflcsdoEnum Doruceni_neurceno = new GWflcsdoDto { s_dor = 35, s_dor_txt = "Doručení neurčeno", k_xml = "doruceni-neurceno", s_dor_rsx = 10243 };
        public static readonly GWflcsdoEnum Vraceno_jiny_duvod_overeno = new GWflcsdoDto { s_dor = 40, s_dor_txt = "Vráceno - jiný důvod (ověřeno)", k_xml = "vraceno-jiny-duvod-overeno", s_dor_rsx = 1099 };
        public static readonly GWflcsdoEnum Vraceno_jiny_duvod_neovereno = new GWflcsdoDto { s_dor = 41, s_dor_txt = "Vráceno - jiný důvod (neověřeno)", k_v = 0, k_s = "", k_xml = "vraceno-jiny-duvod-neovereno", s_dor_rsx = 1100 };
        public static readonly GWflcsdoEnum Vraceno_adresat_neznamy = new GWflcsdoDto { s_dor = 50, s_dor_txt = "Vráceno - adresát neznámý", k_xml = "vraceno-adresat-neznamy", s_dor_rsx = 1101 };
        public static readonly GWflcsdoEnum Vraceno_adresat_se_odstehoval = new GWflcsdoDto { s_dor = 51, s_dor_txt = "Vráceno - adresát se odstěhoval bez udání adresy", k_v = 0, k_s = "", k_xml = "vraceno-adresat-se-odstehoval", s_dor_rsx = 1102 };
        public static readonly GWflcsdoEnum Vraceno_neprijato = new GWflcsdoDto { s_dor = 60, s_dor_txt = "Vráceno - nepřijato", k_xml = "vraceno-neprijato", s_dor_rsx = 1103 };
        public static readonly GWflcsdoEnum Vraceno_nevyzadano = new GWflcsdoDto { s_dor = 61, s_dor_txt = "Vráceno - nevyžádáno", k_v = 0, k_s = "", k_xml = "vraceno-nevyzadano", s_dor_rsx = 1104 };
        public static readonly GWflcsdoEnum Nedoruceno_zpracovano = new GWflcsdoDto { s_dor = 70, s_dor_txt = "Nedoručeno - zpracováno", k_xml = "nedoruceno-zpracovano", s_dor_rsx = 1105 };
        public static readonly GWflcsdoEnum Vraceno_adresa_nedostatecna = new GWflcsdoDto { s_dor = 80, s_dor_txt = "Vráceno - adresa nedostatečná", k_v = 0, k_s = "", k_xml = "vraceno-adresa-nedostatecna", s_dor_rsx = 1106 };
        public static readonly GWflcsdoEnum Stornovano = new GWflcsdoDto { s_dor = 90, s_dor_txt = "Stornováno", k_xml = "stornovano", s_dor_rsx = 1107 };
        public static readonly GWflcsdoEnum Ulozeno = new GWflcsdoDto { s_dor = 100, s_dor_txt = "Uloženo", k_v = 0, k_s = "", k_xml = "ulozeno", s_dor_rsx = 1108 };
        /// <summary>
        /// From here on, the k_xml values are written with spaces around a hyphen, and in one case
        /// with a slash, so anything matching on k_xml must use them exactly as written.
        /// </summary>
        public static readonly GWflcsdoEnum Nevypraveno_znovuodeslano = new GWflcsdoDto { s_dor = 190, s_dor_txt = "Nevypraveno - znovuodesláno", k_v = 0, k_s = "", k_xml = "nevypraveno - znovuodeslano", s_dor_rsx = 1109 };
        public static readonly GWflcsdoEnum Nevypraveno_chybasystemu = new GWflcsdoDto { s_dor = 200, s_dor_txt = "Nevypraveno - chyba systému", k_v = 0, k_s = "", k_xml = "nevypraveno - chyba systemu", s_dor_rsx = 1110 };
        public static readonly GWflcsdoEnum Nevypraveno_neaktivnizrusenads = new GWflcsdoDto { s_dor = 201, s_dor_txt = "Nevypraveno - nepodařilo se ověřit DS", k_v = 0, k_s = "", k_xml = "nevypraveno - neaktivni/zrusena ds", s_dor_rsx = 1111 };
        public static readonly GWflcsdoEnum Nevypraveno_neexistujee_mail = new GWflcsdoDto { s_dor = 202, s_dor_txt = "Nevypraveno - neexistuje e-mail", k_v = 0, k_s = "", k_xml = "nevypraveno - neexistuje e-mail", s_dor_rsx = 1112 };
        public static readonly GWflcsdoEnum Nevypraveno_neexistujepredpis = new GWflcsdoDto { s_dor = 203, s_dor_txt = "Nevypraveno - neexistuje předpis", k_v = 0, k_s = "", k_xml = "nevypraveno - neexistuje predpis", s_dor_rsx = 1113 };
        public static readonly GWflcsdoEnum Nevypraveno_nezadanadsodesilatele = new GWflcsdoDto { s_dor = 204, s_dor_txt = "Nevypraveno - nezadána DS odesilatele", k_v = 0, k_s = "", k_xml = "nevypraveno - nezadana ds odesilatele", s_dor_rsx = 1114 };
        public static readonly GWflcsdoEnum Nevypraveno_nepripojensoubor = new GWflcsdoDto { s_dor = 205, s_dor_txt = "Nevypraveno - nepřipojen žádný el. soubor", k_v = 0, k_s = "", k_xml = "nevypraveno - nepripojen soubor", s_dor_rsx = 1115 };
        public static readonly GWflcsdoEnum Nevypraveno_prekrocenavelikostdz = new GWflcsdoDto { s_dor = 206, s_dor_txt = "Nevypraveno - překročena velikost DZ", k_v = 0, k_s = "", k_xml = "nevypraveno - prekrocena velikost dz", s_dor_rsx = 1116 };
        public static readonly GWflcsdoEnum Nevypraveno_pripojenynepovolenetypysouboru = new GWflcsdoDto { s_dor = 207, s_dor_txt = "Nevypraveno - připojeny nepovolené typy souborů", k_v = 0, k_s = "", k_xml = "nevypraveno - pripojeny nepovolene typy souboru", s_dor_rsx = 1117 };
        public static readonly GWflcsdoEnum Nevypraveno_hpstornovano = new GWflcsdoDto { s_dor = 300, s_dor_txt = "Nevypraveno - HP stornováno", k_xml = "nevypraveno - hp stornovano", s_dor_rsx = 10244 };

        /// <summary>
        /// Each member has a predefined instance above with the same code, from 0 through 300. A
        /// member therefore reaches a row-backed value whenever FindByValue returns that predefined
        /// instance.
        /// </summary>
        public enum Enum : short
        {
            pripravovano = 0,
            nevypraveno = 10,
            predano_k_vypraveni = 15,
            vypraveno = 20,
            doruceno = 30,
            doruceni_neurceno = 35,
            vraceno_jiny_duvod_overeno = 40,
            vraceno_jiny_duvod_neovereno = 41,
            vraceno_adresat_neznamy = 50,
            vraceno_adresat_se_odstehoval = 51,
            vraceno_neprijato = 60,
            vraceno_nevyzadano = 61,
            nedoruceno_zpracovano = 70,
            vraceno_adresa_nedostatecna = 80,
            stornovano = 90,
            ulozeno = 100,
            nevypraveno_znovuodeslano = 190,
            nevypraveno_chybasystemu = 200,
            nevypraveno_neaktivnizrusenads = 201,
            nevypraveno_neexistujee_mail = 202,
            nevypraveno_neexistujepredpis = 203,
            nevypraveno_nezadanadsodesilatele = 204,
            nevypraveno_nepripojensoubor = 205,
            nevypraveno_prekrocenavelikostdz = 206,
            nevypraveno_pripojenynepovolenetypysouboru = 207,
            nevypraveno_hpstornovano = 300
        }
    }
}
