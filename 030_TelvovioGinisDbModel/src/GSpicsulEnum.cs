/*
 * Maps the short codes of the spicsul table onto named GSpicsulEnum instances, each of which can
 * wrap a GSpicsulDto row holding the code, display text, XML key and resource number. The static
 * readonly fields are built through the implicit conversion from GSpicsulDto. That conversion
 * calls the protected constructor, so the code comes from stav_sul and Meta holds the row.
 * Conversions from the nested Enum, from short and from GInt16 first ask FindByValue for an
 * instance. They create a new instance without Meta only when FindByValue returns null, so callers
 * can pass raw codes or enum members interchangeably.
 */
using Telvovio.General;
using System;

namespace Telvovio.Ginis.DbModel
{
    [GTable("spicsul", DbRefresh = false, DbFromVersion = "384.4.11")]
    public class GSpicsulEnum : GEnum<GSpicsulEnum, GInt16, GSpicsulEnum.Enum>
    {
        /// <summary>
        /// Row describing this code. Only the protected constructor sets it, so it stays null for
        /// instances made from a bare value through the public constructor or the short and GInt16
        /// conversions.
        /// </summary>
        public GSpicsulDto Meta;

        public GSpicsulEnum()
        {
        }

        public GSpicsulEnum(GInt16 value) : base(value)
        {
        }

        /// <summary>
        /// Routes through the short conversion, so enum members follow the same lookup as raw
        /// codes: Enum.ulozeno becomes 10, then FindByValue(10), falling back to a new instance
        /// holding 10.
        /// </summary>
        public static implicit operator GSpicsulEnum(Enum e)
        {
            return (GSpicsulEnum)(short)e;
        }

        public static implicit operator GSpicsulEnum(short s)
        {
            // A code with no instance from FindByValue, for example 12, still converts rather than
            // failing: the result carries 12 but its Meta is null.
            return FindByValue(s) ?? new GSpicsulEnum(s);
        }

        public static implicit operator GSpicsulEnum(GInt16 s)
        {
            // Looks up by DbValue but passes the whole GInt16 to the fallback constructor.
            return FindByValue(s.DbValue) ?? new GSpicsulEnum(s);
        }

        /// <summary>
        /// A null meta throws NullReferenceException here, because stav_sul is read before the body
        /// runs.
        /// </summary>
        protected GSpicsulEnum(GSpicsulDto meta) : base(meta.stav_sul)
        {
            Meta = meta;
        }

        public static implicit operator GSpicsulEnum(GSpicsulDto d)
        {
            return new GSpicsulEnum(d);
        }

        /// <summary>
        /// Each entry's stav_sul equals the number of the Enum member with the same name, ignoring
        /// the case of the first letter, so converting from either side lands on the same code.
        /// </summary>
        public static readonly GSpicsulEnum Neulozeno = new GSpicsulDto { stav_sul = 0, stav_sul_txt = "neuloženo", k_v = 0, k_s = " ", k_xml = "neulozeno", stav_sul_rsx = 944 };
        public static readonly GSpicsulEnum Ulozeno = new GSpicsulDto { stav_sul = 10, stav_sul_txt = "uloženo", k_v = 0, k_s = " ", k_xml = "ulozeno", stav_sul_rsx = 945 };
        public static readonly GSpicsulEnum Prevadeno = new GSpicsulDto { stav_sul = 20, stav_sul_txt = "převáděno", k_v = 0, k_s = " ", k_xml = "prevadeno", stav_sul_rsx = 946 };
        public static readonly GSpicsulEnum Ztraceno = new GSpicsulDto { stav_sul = 30, stav_sul_txt = "ztraceno", k_v = 0, k_s = " ", k_xml = "ztraceno", stav_sul_rsx = 947 };
        public static readonly GSpicsulEnum Archivovano = new GSpicsulDto { stav_sul = 40, stav_sul_txt = "archivováno", k_v = 0, k_s = " ", k_xml = "archivovano", stav_sul_rsx = 948 };
        public static readonly GSpicsulEnum Pripraveno_pro_mmr_skartaci = new GSpicsulDto { stav_sul = 45, stav_sul_txt = "připraveno pro mimořádnou skartaci", k_v = 0, k_s = "", k_xml = "pripraveno-pro-mmr-skartaci", stav_sul_rsx = 949 };
        public static readonly GSpicsulEnum Skartovano = new GSpicsulDto { stav_sul = 50, stav_sul_txt = "skartováno", k_v = 0, k_s = " ", k_xml = "skartovano", stav_sul_rsx = 950 };
        public static readonly GSpicsulEnum Mimoradne_archivovano = new GSpicsulDto { stav_sul = 54, stav_sul_txt = "mimořádně archivováno", k_v = 0, k_s = "", k_xml = "mimoradne-archivovano", stav_sul_rsx = 951 };
        public static readonly GSpicsulEnum Mimoradne_skartovano = new GSpicsulDto { stav_sul = 55, stav_sul_txt = "mimořádně skartováno", k_v = 0, k_s = "", k_xml = "mimoradne-skartovano", stav_sul_rsx = 952 };
        public static readonly GSpicsulEnum Vlozeno_do_baliku = new GSpicsulDto { stav_sul = 60, stav_sul_txt = "vloženo do balíku", k_v = 0, k_s = " ", k_xml = "vlozeno-do-baliku", stav_sul_rsx = 953 };
        public static readonly GSpicsulEnum Vlozeno_do_baliku_neev_dok = new GSpicsulDto { stav_sul = 65, stav_sul_txt = "vloženo do balíku (neevidovaný dokument)", k_v = 0, k_s = "", k_xml = "vlozeno-do-baliku-neev-dok", stav_sul_rsx = 954 };
        public static readonly GSpicsulEnum Pripraveno = new GSpicsulDto { stav_sul = 70, stav_sul_txt = "připraveno", k_v = 0, k_s = " ", k_xml = "pripraveno", stav_sul_rsx = 955 };
        public static readonly GSpicsulEnum Prideleno_do_spisovny = new GSpicsulDto { stav_sul = 75, stav_sul_txt = "přiděleno do spisovny", k_v = 0, k_s = "", k_xml = "prideleno-do-spisovny", stav_sul_rsx = 956 };
        public static readonly GSpicsulEnum Delimitovano = new GSpicsulDto { stav_sul = 80, stav_sul_txt = "delimitováno", k_v = 0, k_s = "", k_xml = "delimitovano", stav_sul_rsx = 957 };
        public static readonly GSpicsulEnum Stornovano = new GSpicsulDto { stav_sul = 90, stav_sul_txt = "stornováno", k_v = 0, k_s = " ", k_xml = "stornovano", stav_sul_rsx = 958 };
        public static readonly GSpicsulEnum Zruseno = new GSpicsulDto { stav_sul = 900, stav_sul_txt = "zrušeno", k_v = 0, k_s = " ", k_xml = "zruseno", stav_sul_rsx = 959 };
        // box states 043 GBalikService names (codes chosen, see Enum)
        public static readonly GSpicsulEnum Pripravuje_se = new GSpicsulDto { stav_sul = 903, stav_sul_txt = "připravuje se", k_v = 0, k_s = "", k_xml = "pripravuje-se" };
        /// <summary>
        /// Like the entry just above and the two below, this one sets no stav_sul_rsx, so these
        /// four rows keep that field's default.
        /// </summary>
        public static readonly GSpicsulEnum Zabaleno = new GSpicsulDto { stav_sul = 906, stav_sul_txt = "zabaleno", k_v = 0, k_s = "", k_xml = "zabaleno" };
        public static readonly GSpicsulEnum Predano_do_spisovny = new GSpicsulDto { stav_sul = 913, stav_sul_txt = "předáno do spisovny", k_v = 0, k_s = "", k_xml = "predano-do-spisovny" };
        public static readonly GSpicsulEnum Vyrazeno = new GSpicsulDto { stav_sul = 915, stav_sul_txt = "vyřazeno", k_v = 0, k_s = "", k_xml = "vyrazeno" };

        public enum Enum : short
        {
            neulozeno = 0,
            ulozeno = 10,
            prevadeno = 20,
            ztraceno = 30,
            archivovano = 40,
            pripraveno_pro_mmr_skartaci = 45,
            skartovano = 50,
            mimoradne_archivovano = 54,
            mimoradne_skartovano = 55,
            vlozeno_do_baliku = 60,
            vlozeno_do_baliku_neev_dok = 65,
            pripraveno = 70,
            prideleno_do_spisovny = 75,
            delimitovano = 80,
            stornovano = 90,
            zruseno = 900,
            // box states 043 GBalikService names; no file gives their codes: one block after the last with 042 SpicsulEnum's (902-915)
            Pripravuje_se = 903,
            Zabaleno = 906,
            Predano_do_spisovny = 913,
            /// <summary>
            /// Code 914 has no static instance above, so converting it depends on what FindByValue
            /// returns, and a fresh instance for it carries no Meta.
            /// </summary>
            Ve_skartacnim_rizeni = 914,
            Vyrazeno = 915
        }
    }
}
