/*
 * Wraps a wflcstp code as a GInt16 value with an optional GWflcstpDto in Meta. Codes come in by
 * implicit conversion from the nested Enum, a short or a GInt16; each tries FindByValue and, on
 * null, builds a bare instance with Meta null. The fourteen static fields are built through the
 * Dto conversion and the protected constructor and carry text, k_s and k_xml. They cover codes 0
 * to 110 in steps of 10, plus 200 and 210.
 */
using Telvovio.General;

namespace Telvovio.Ginis.DbModel
{
    [GTable("wflcstp", DbRefresh = false, DbFromVersion = "384.6.4")]
    public class GWflcstpEnum : GEnum<GWflcstpEnum, GInt16, GWflcstpEnum.Enum>
    {
        public GWflcstpDto Meta;

        /// <summary>
        /// Codes are not contiguous: the first block steps by 10 up to 110, then 200 and 210
        /// follow. The later members run from 211 to 259, with Zarazeny at 5 and Neurceny at 999
        /// outside that run; no two members share a value.
        /// </summary>
        public enum Enum : short
        {
            podano = 0,
            nevyrizen = 10,
            vyrizen = 20,
            uzavren = 30,
            ulozen = 40,
            vypraven = 50,
            stornovan = 60,
            ztracen = 70,
            zastaven = 80,
            priorovan = 90,
            archivovano = 100,
            skartovano = 110,
            preevidovano_do_samostatne_evidence = 200,
            preneseno = 210,
            // 056 GISLUtilsWfl: states of another value set; no file gives their codes (chosen after preneseno)
            _stav_po_vse = 211,
            _stav_po_zal = 212,
            _stav_po_uvz = 213,
            _stav_po_vod = 214,
            _stav_po_uvg = 215,
            // 057 GWflspidStaticService/GWflspidService: members of another generation; no file gives their codes
            ArchivacniForma = 216,
            Bez_prideleni = 217,
            DoevidDorucenka = 218,
            DoevidDorucenkaPoSchvaleni = 219,
            DoevidDorucenkaPriStorno = 220,
            DokumentPred = 221,
            Doplneno = 222,
            Expedovan = 223,
            IsEuUdaj = 224,
            Koncept = 225,
            Korekce = 226,
            MaterMaterializuji = 227,
            NeniVyplneny = 228,
            NeukladanyKopplus = 229,
            /// <summary>
            /// Neurceny breaks the ascending run with 999, above every other code, and like every
            /// member from 211 on it has no static instance here.
            /// </summary>
            Neurceny = 999,
            Nevyrizovano = 230,
            Nezadan = 231,
            Novy_nezaslany = 232,
            Novy_podepsany = 233,
            Odeslan = 234,
            Odeslano = 235,
            Odeslany = 236,
            Odeslaná = 237,
            Odmitnuty = 238,
            OperativneUlozena = 239,
            Podepsano = 240,
            Podkladovano = 241,
            Prijaty_na_Czech_POINT = 242,
            Prilozeno = 243,
            Rozpracovan = 244,
            Rozpracovany_doklad = 245,
            SojezdovyBod = 246,
            Spravni = 247,
            VyplnenyNeodeslany = 248,
            Vyrizovano = 249,
            WFLObyPrijDokDoBpOp = 250,
            /// <summary>
            /// Zarazeny takes 5, between podano at 0 and nevyrizen at 10, so ordering by code puts
            /// it second though it is declared near the end.
            /// </summary>
            Zarazeny = 5,
            vyrizen_s_dvl = 251,
            AktivovanoK_DoplneniUdaju = 252,
            KNahlednutiOdeslany = 253,
            SkartacniRizeniPublikovano = 254,
            WflcstpHotova = 255,
            WflcstpNova = 256,
            WflcstpSchvalovana = 257,
            WflcstpVyrizovana = 258,
            ZalozenyNevyrizeny = 259,
        }

        public GWflcstpEnum()
        {}

        public GWflcstpEnum(GInt16 value) : base(value)
        {}

        /// <summary>
        /// For example, Enum.archivovano casts to 100 and then follows the short conversion below.
        /// </summary>
        public static implicit operator GWflcstpEnum(GWflcstpEnum.Enum e)
        {
            return (short) e;
        }
        
        /// <summary>
        /// A miss in FindByValue is not an error: the code is kept in a new instance, so any short
        /// converts, even one outside Enum, but without Meta or text.
        /// </summary>
        public static implicit operator GWflcstpEnum(short s)
        {
            return FindByValue(s) ?? new GWflcstpEnum(s);
        }

        public static implicit operator GWflcstpEnum(GInt16 s)
        {
            return FindByValue(s.DbValue) ?? new GWflcstpEnum(s);
        }

        /// <summary>
        /// Each of the first twelve instances fetches its text from GResources at type
        /// initialisation and repeats the number in stav_pis_rsx, running from 1147 for code 0 to
        /// 1158 for code 110, one per step of 10.
        /// </summary>
        public static readonly GWflcstpEnum Podano = 
        new GWflcstpDto() {stav_pis = 0,
			stav_pis_txt = GResources.GetResourceText(1147),
			k_v = 0,
			k_s = "0", 
			k_xml = "podano",
			stav_pis_rsx = 1147
			};
        public static readonly GWflcstpEnum Nevyrizen = 
        new GWflcstpDto() {stav_pis = 10,
			stav_pis_txt = GResources.GetResourceText(1148),
			k_v = 0,
			k_s = "0", 
			k_xml = "nevyrizen",
			stav_pis_rsx = 1148
			};
        public static readonly GWflcstpEnum Vyrizen = 
        new GWflcstpDto() {stav_pis = 20,
			stav_pis_txt = GResources.GetResourceText(1149),
			k_v = 0,
			k_s = "0", 
			k_xml = "vyrizen",
			stav_pis_rsx = 1149
			};
        public static readonly GWflcstpEnum Uzavren = 
        new GWflcstpDto() {stav_pis = 30,
			stav_pis_txt = GResources.GetResourceText(1150),
			k_v = 0,
			k_s = "0", 
			k_xml = "uzavren",
			stav_pis_rsx = 1150
			};
        public static readonly GWflcstpEnum Ulozen = 
        new GWflcstpDto() {stav_pis = 40,
			stav_pis_txt = GResources.GetResourceText(1151),
			k_v = 0,
			k_s = "0", 
			k_xml = "ulozen",
			stav_pis_rsx = 1151
			};
        public static readonly GWflcstpEnum Vypraven = 
        new GWflcstpDto() {stav_pis = 50,
			stav_pis_txt = GResources.GetResourceText(1152),
			k_v = 0,
			k_s = "0", 
			k_xml = "vypraven",
			stav_pis_rsx = 1152
			};
        public static readonly GWflcstpEnum Stornovan = 
        new GWflcstpDto() {stav_pis = 60,
			stav_pis_txt = GResources.GetResourceText(1153),
			k_v = 0,
			k_s = "0", 
			k_xml = "stornovan",
			stav_pis_rsx = 1153
			};
        public static readonly GWflcstpEnum Ztracen = 
        new GWflcstpDto() {stav_pis = 70,
			stav_pis_txt = GResources.GetResourceText(1154),
			k_v = 0,
			k_s = "0", 
			k_xml = "ztracen",
			stav_pis_rsx = 1154
			};
        public static readonly GWflcstpEnum Zastaven = 
        new GWflcstpDto() {stav_pis = 80,
			stav_pis_txt = GResources.GetResourceText(1155),
			k_v = 0,
			k_s = "0", 
			k_xml = "zastaven",
			stav_pis_rsx = 1155
			};
        public static readonly GWflcstpEnum Priorovan = 
        new GWflcstpDto() {stav_pis = 90,
			stav_pis_txt = GResources.GetResourceText(1156),
			k_v = 0,
			k_s = "0", 
			k_xml = "priorovan",
			stav_pis_rsx = 1156
			};
        /// <summary>
        /// From here k_s stops being "0" and holds the code as text: "100" here, "110" for
        /// Skartovano and "200" for the instance after it.
        /// </summary>
        public static readonly GWflcstpEnum Archivovano = 
        new GWflcstpDto() {stav_pis = 100,
			stav_pis_txt = GResources.GetResourceText(1157),
			k_v = 0,
			k_s = "100", 
			k_xml = "archivovano",
			stav_pis_rsx = 1157
			};
        public static readonly GWflcstpEnum Skartovano = 
        new GWflcstpDto() {stav_pis = 110,
			stav_pis_txt = GResources.GetResourceText(1158),
			k_v = 0,
			k_s = "110", 
			k_xml = "skartovano",
			stav_pis_rsx = 1158
			};
        /// <summary>
        /// The last two instances use literal texts instead of GResources and set no stav_pis_rsx.
        /// </summary>
        public static readonly GWflcstpEnum Preevidovano_do_samostatne_evidence = 
        new GWflcstpDto() {stav_pis = 200,
			stav_pis_txt = "Přeevidování do samostatné evidence",
			k_v = 0,
			k_s = "200", 
			k_xml = "preevidovano-do-samostatne-evidence"
			};
        /// <summary>
        /// Preneseno is the only instance here with k_v other than 0; it is set to its code, 210,
        /// and no k_s is assigned.
        /// </summary>
        public static readonly GWflcstpEnum Preneseno = 
        new GWflcstpDto() {stav_pis = 210,
			stav_pis_txt = "Přeneseno",
			k_v = 210,
			k_xml = "preneseno"
			};
        
        /// <summary>
        /// Returns the text from Meta, so bare instances from the public constructors or the
        /// fallback conversions give null.
        /// </summary>
        public override string ToString()
        {
            return Meta?.stav_pis_txt;
        }

        /// <summary>
        /// This is the only path that sets Meta; the base value comes from meta.stav_pis, so code
        /// and metadata agree when the instance is created.
        /// </summary>
        protected GWflcstpEnum(GWflcstpDto meta) : base(meta.stav_pis)
        {
            Meta = meta;
        }
        public static implicit operator GWflcstpEnum(GWflcstpDto d)
        {
            return new GWflcstpEnum(d);
        }
    }
}
