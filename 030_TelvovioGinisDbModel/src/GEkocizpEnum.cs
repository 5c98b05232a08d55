/*
 * Defines a fixed set of payment-method codes stored as 16-bit values. It pairs a plain C# Enum
 * with one static GEkocizpEnum instance per code, and each instance carries a PaymentTypeDto of
 * texts and flags. The static instances are built through the PaymentTypeDto conversion and the
 * protected constructor, which passes meta.zp to the base and keeps the DTO in Meta. Conversions
 * from Enum, short and GInt16 first ask FindByValue for an existing instance and otherwise wrap
 * the raw value without metadata. ToString prefers the DTO's zp_txt over the raw value.
 */
using System;
using Telvovio.General;

namespace Telvovio.Ginis.DbModel
{
    /// <summary>
    /// Maps this enum type to table ekocizp.
    /// </summary>
    [GTable("ekocizp", DbFromVersion = "390.5.12", DbRefresh = false)]
    public class GEkocizpEnum : GEnum<GEkocizpEnum, GInt16, GEkocizpEnum.Enum>
    {
        /// <summary>
        /// Each member's value equals the zp of the static instance below with the same name apart
        /// from the capital first letter. Both lists hold the same 22 codes, so a new code needs an
        /// entry in each, with matching numbers.
        /// </summary>
        public enum Enum : short
        {
            neurceno = 0,
            hotove = 10,
            hromadny_prikaz = 20,
            jednoduchy_prikaz = 30,
            prikaz_sr = 31,
            ForeignCheque = 32,
            inkaso = 40,
            externim_prikazem = 41,
            kompenzace = 42,
            slozenka_b0 = 50,
            slozenka_b1 = 51,
            slozenka_b2 = 52,
            slozenka_b3 = 53,
            slozenka_bq = 54,
            slozenka_av = 60,
            slozenka_a = 61,
            inkaso_sipo = 70,
            /// <summary>
            /// v ginisu nepouzivat!
            /// tBank ma bug v daem.DLL
            /// pokud se tomu naformatuje vetsi cislo, nez 74
            /// tak vlozi defaultni hodnotu enumu a ne originalni hodnotu
            /// </summary>
            e_faktura = 72,
            platebni_brana_karta = 73,
            avizace = 74,
            disketa_cs = 80,
            disketa_cs_2 = 81,
        }

        public static implicit operator GEkocizpEnum(Enum e)
        {
            // Casts to short first so the call goes through the short conversion; for example
            // Enum.inkaso becomes 40 and is then looked up like any raw 40.
            return (GEkocizpEnum)(short)e;
        }

        public static implicit operator GEkocizpEnum(short s)
        {
            // Returns whatever FindByValue yields for s, and only builds a new instance when that
            // is null. The new instance's Meta stays null, so ToString on such a value (say 99,
            // which has no member here) prints the raw number.
            return GEkocizpEnum.FindByValue(s) ?? new GEkocizpEnum((GInt16)s);
        }

        public static implicit operator GEkocizpEnum(GInt16 s)
        {
            // Same lookup as the short conversion but keyed on DbValue, and the original GInt16 is
            // passed on to the new instance when nothing is found.
            return GEkocizpEnum.FindByValue(s.DbValue) ?? new GEkocizpEnum(s);
        }

        /// <summary>
        /// Set only by the protected constructor, so instances from the GInt16 or parameterless
        /// constructor have it null unless a caller assigns this public field afterwards.
        /// </summary>
        public PaymentTypeDto Meta;

        public override string ToString()
        {
            // The null-conditional access covers instances without metadata, which fall back to
            // ValueInstance.
            return Meta?.zp_txt ?? ValueInstance.ToString();
        }


        public GEkocizpEnum()
        {
        }

        public GEkocizpEnum(GInt16 value)
            : base(value)
        {

        }

        //konstruktor pro virtualni enumy
        protected GEkocizpEnum(PaymentTypeDto meta)
            : base(meta.zp)
        {
            // A null meta throws at meta.zp in the base call before this assignment is reached.
            Meta = meta;
        }

        public static implicit operator GEkocizpEnum(PaymentTypeDto d)
        {
            // Always creates a fresh instance with no FindByValue lookup, unlike the numeric
            // conversions; every static field below is built this way from its object initializer.
            return new GEkocizpEnum(d);
        }

        /// <summary>
        /// zp_zkr is a single space here rather than an abbreviation, and this entry sets no
        /// zp_isdoc.
        /// </summary>
        public static readonly GEkocizpEnum Neurceno = new PaymentTypeDto()
        {
            zp = 0,
            zp_txt = "neurčeno",
            zp_zkr = " ",
            k_v = 0,
            k_s = "PL_NEU",
            s_prijem = 1,
            s_vydaj = 1,
            k_xml = "neurceno",
            zp_txt_v = "neurčeno",
            zp_txt_p = "neurčeno"
        };


        /// <summary>
        /// One of five entries that set zp_isdoc, and the only one whose zp_isdoc (10) equals its
        /// zp.
        /// </summary>
        public static readonly GEkocizpEnum Hotove = new PaymentTypeDto()
        {
            zp = 10,
            zp_txt = "hotově",
            zp_zkr = "HO",
            k_v = 0,
            k_s = "PL_HOT",
            s_prijem = 1,
            s_vydaj = 1,
            k_xml = "hotove",
            zp_txt_v = "hotově",
            zp_txt_p = "hotově",
            zp_isdoc = 10
        };


        /// <summary>
        /// zp_isdoc 42 is shared with E_faktura and Platebni_brana_karta, so it cannot identify a
        /// single entry. zp_txt_p differs from zp_txt here, as it does in Jednoduchy_prikaz.
        /// </summary>
        public static readonly GEkocizpEnum Hromadny_prikaz = new PaymentTypeDto()
        {
            zp = 20,
            zp_txt = "hromadným příkazem",
            zp_zkr = "HP",
            k_v = 0,
            k_s = "PL_HRP",
            s_prijem = 1,
            s_vydaj = 1,
            k_xml = "hromadny-prikaz",
            zp_txt_v = "hromadným příkazem",
            zp_txt_p = "Převodním příkazem",
            zp_isdoc = 42
        };

        /// <summary>
        /// s_prijem 0 with s_vydaj 1 is the same pairing as Prikaz_sr, Externim_prikazem,
        /// Kompenzace, the five Slozenka_b entries and Disketa_cs_2.
        /// </summary>
        public static readonly GEkocizpEnum Jednoduchy_prikaz = new PaymentTypeDto()
        {
            zp = 30,
            zp_txt = "jednoduchým příkazem",
            zp_zkr = "JP",
            k_v = 0,
            k_s = "PL_JEP",
            s_prijem = 0,
            s_vydaj = 1,
            k_xml = "jednoduchy-prikaz",
            zp_txt_v = "jednoduchým příkazem",
            zp_txt_p = "Převodním příkazem"
        };

        public static readonly GEkocizpEnum Prikaz_sr = new PaymentTypeDto()
        {
            zp = 31,
            zp_txt = "platba do SR v Kč ( výjimka ČNB )",
            zp_zkr = "US",
            k_v = 0,
            k_s = "PL_SR",
            s_prijem = 0,
            s_vydaj = 1,
            k_xml = "prikaz-sr",
            zp_txt_v = "platba do SR v Kč ( výjimka ČNB )",
            zp_txt_p = "platba do SR v Kč ( výjimka ČNB )"
        };

        public static readonly GEkocizpEnum ForeignCheque = new PaymentTypeDto()
        {
            zp = 32,
            zp_txt = "zahraniční šek",
            zp_zkr = "ZSE",
            k_v = 0,
            k_s = "PL_ZSEK",
            s_prijem = 1,
            s_vydaj = 1,
            k_xml = "zahranicni-sek",
            zp_txt_v = "zahraniční šek",
            zp_txt_p = "zahraniční šek"
        };

        /// <summary>
        /// zp_isdoc 20 here is distinct from the 42 shared by three other entries.
        /// </summary>
        public static readonly GEkocizpEnum Inkaso = new PaymentTypeDto()
        {
            zp = 40,
            zp_txt = "inkasem",
            zp_zkr = "IN",
            k_v = 0,
            k_s = "PL_IN",
            s_prijem = 1,
            s_vydaj = 1,
            k_xml = "inkaso",
            zp_txt_v = "inkasem",
            zp_txt_p = "inkasem",
            zp_isdoc = 20
        };

        public static readonly GEkocizpEnum Externim_prikazem = new PaymentTypeDto()
        {
            zp = 41,
            zp_txt = "externím příkazem",
            zp_zkr = "EP",
            k_v = 0,
            k_s = "PL_EP",
            s_prijem = 0,
            s_vydaj = 1,
            k_xml = "externim-prikazem",
            zp_txt_v = "externím příkazem",
            zp_txt_p = "externím příkazem"
        };

        public static readonly GEkocizpEnum Kompenzace = new PaymentTypeDto()
        {
            zp = 42,
            zp_txt = "kompenzace",
            zp_zkr = "KO",
            k_v = 0,
            k_s = "PL_KO",
            s_prijem = 0,
            s_vydaj = 1,
            k_xml = "kompenzace",
            zp_txt_v = "kompenzace",
            zp_txt_p = "kompenzace"
        };


        /// <summary>
        /// The five Slozenka_b entries (zp 50 to 54) differ only in the trailing service character
        /// of zp_txt, zp_zkr, k_s and k_xml, for example S0, PL_S0 and slozenka-b0 here against SQ,
        /// PL_SQ and slozenka-bq for Slozenka_bq.
        /// </summary>
        public static readonly GEkocizpEnum Slozenka_b0 = new PaymentTypeDto()
        {
            zp = 50,
            zp_txt = "složenkou typu B - služba 0",
            zp_zkr = "S0",
            k_v = 0,
            k_s = "PL_S0",
            s_prijem = 0,
            s_vydaj = 1,
            k_xml = "slozenka-b0",
            zp_txt_v = "složenkou typu B - služba 0",
            zp_txt_p = "složenkou typu B - služba 0"
        };

        public static readonly GEkocizpEnum Slozenka_b1 = new PaymentTypeDto()
        {
            zp = 51,
            zp_txt = "složenkou typu B - služba 1",
            zp_zkr = "S1",
            k_v = 0,
            k_s = "PL_S1",
            s_prijem = 0,
            s_vydaj = 1,
            k_xml = "slozenka-b1",
            zp_txt_v = "složenkou typu B - služba 1",
            zp_txt_p = "složenkou typu B - služba 1"
        };

        public static readonly GEkocizpEnum Slozenka_b2 = new PaymentTypeDto()
        {
            zp = 52,
            zp_txt = "složenkou typu B - služba 2",
            zp_zkr = "S2",
            k_v = 0,
            k_s = "PL_S2",
            s_prijem = 0,
            s_vydaj = 1,
            k_xml = "slozenka-b2",
            zp_txt_v = "složenkou typu B - služba 2",
            zp_txt_p = "složenkou typu B - služba 2"
        };

        public static readonly GEkocizpEnum Slozenka_b3 = new PaymentTypeDto()
        {
            zp = 53,
            zp_txt = "složenkou typu B - služba 3",
            zp_zkr = "S3",
            k_v = 0,
            k_s = "PL_S3",
            s_prijem = 0,
            s_vydaj = 1,
            k_xml = "slozenka-b3",
            zp_txt_v = "složenkou typu B - služba 3",
            zp_txt_p = "složenkou typu B - služba 3"
        };

        public static readonly GEkocizpEnum Slozenka_bq = new PaymentTypeDto()
        {
            zp = 54,
            zp_txt = "složenkou typu B - služba Q",
            zp_zkr = "SQ",
            k_v = 0,
            k_s = "PL_SQ",
            s_prijem = 0,
            s_vydaj = 1,
            k_xml = "slozenka-bq",
            zp_txt_v = "složenkou typu B - služba Q",
            zp_txt_p = "složenkou typu B - služba Q"
        };


        /// <summary>
        /// k_s is a single space here and in Slozenka_a, unlike the PL_ codes elsewhere. s_prijem 1
        /// with s_vydaj 0 is the reverse of the Slozenka_b entries.
        /// </summary>
        public static readonly GEkocizpEnum Slozenka_av = new PaymentTypeDto()
        {
            zp = 60,
            zp_txt = "poštovní poukázka A",
            zp_zkr = "PO",
            k_v = 0,
            k_s = " ",
            s_prijem = 1,
            s_vydaj = 0,
            k_xml = "slozenka-av",
            zp_txt_v = "poštovní poukázka A",
            zp_txt_p = "poštovní poukázka A"
        };

        public static readonly GEkocizpEnum Slozenka_a = new PaymentTypeDto()
        {
            zp = 61,
            zp_txt = "Dobírkou (složenka A)",
            zp_zkr = "DO",
            k_v = 0,
            k_s = " ",
            s_prijem = 1,
            s_vydaj = 0,
            k_xml = "slozenka-a",
            zp_txt_v = "Dobírkou (složenka A)",
            zp_txt_p = "Dobírkou (složenka A)"
        };

        public static readonly GEkocizpEnum Inkaso_sipo = new PaymentTypeDto()
        {
            zp = 70,
            zp_txt = "Inkaso SIPO",
            zp_zkr = "SI",
            k_v = 0,
            k_s = "PL_SIPO",
            s_prijem = 1,
            s_vydaj = 0,
            k_xml = "inkaso-sipo",
            zp_txt_v = "Inkaso SIPO",
            zp_txt_p = "Inkaso SIPO"
        };

        public static readonly GEkocizpEnum E_faktura = new PaymentTypeDto()
        {
            zp = 72,
            zp_txt = "e-faktura",
            zp_zkr = "EF",
            k_v = 0,
            k_s = "PL_EF",
            s_prijem = 1,
            s_vydaj = 0,
            k_xml = "e-faktura",
            zp_txt_v = "e-faktura",
            zp_txt_p = "e-faktura",
            zp_isdoc = 42
        };

        public static readonly GEkocizpEnum Platebni_brana_karta = new PaymentTypeDto()
        {
            zp = 73,
            zp_txt = "platební brána, karta",
            zp_zkr = "PB",
            k_v = 0,
            k_s = "PL_PB",
            s_prijem = 1,
            s_vydaj = 1,
            k_xml = "platebni-brana-karta",
            zp_txt_v = "platební brána, karta",
            zp_txt_p = "platební brána, karta",
            zp_isdoc = 42
        };

        /// <summary>
        /// zp_txt is capitalised while zp_txt_v and zp_txt_p are not, so ToString on this instance
        /// shows Avizace with a capital A.
        /// </summary>
        public static readonly GEkocizpEnum Avizace = new PaymentTypeDto()
        {
            zp = 74,
            zp_txt = "Avizace",
            zp_zkr = "AV",
            k_v = 0,
            k_s = "PL_AV",
            s_prijem = 1,
            s_vydaj = 0,
            k_xml = "avizace",
            zp_txt_v = "avizace",
            zp_txt_p = "avizace"
        };


        public static readonly GEkocizpEnum Disketa_cs = new PaymentTypeDto()
        {
            zp = 80,
            zp_txt = "disketa do ČS",
            zp_zkr = "DS",
            k_v = 0,
            k_s = "PL_DS",
            s_prijem = 1,
            s_vydaj = 1,
            k_xml = "disketa-cs",
            zp_txt_v = "disketa do ČS",
            zp_txt_p = "disketa do ČS"
        };

        /// <summary>
        /// k_xml uses hyphens where the Enum names use underscores, so disketa_cs_2 appears as
        /// disketa-cs-2, just as e_faktura appears as e-faktura.
        /// </summary>
        public static readonly GEkocizpEnum Disketa_cs_2 = new PaymentTypeDto()
        {
            zp = 81,
            zp_txt = "disketa do ČS2",
            zp_zkr = "DS2",
            k_v = 0,
            k_s = "PL_DS_2",
            s_prijem = 0,
            s_vydaj = 1,
            k_xml = "disketa-cs-2",
            zp_txt_v = "disketa do ČS2",
            zp_txt_p = "disketa do ČS2"
        };
    }
}
