/*
 * Maps the gincarg lookup table to a row DTO and wraps its key in a typed enum class. Values enter
 * as the nested Enum, a raw short, a GInt16 or a DTO. The first three all pass through
 * FindByValue, and only the DTO route attaches the row as Meta. ToString prefers the row's text,
 * so the predefined static instances print display names and ad hoc values print their number.
 */
using Telvovio.General;

namespace Telvovio.Ginis.DbModel
{
    /// <summary>
    /// Výčtový seznam číselníku Skupina polí na dokladech
    /// </summary>
    [GTable("gincarg", DbRefresh = false, DbFromVersion = "525.0.0")]
    public class GGincargDto : IGDto
    {
        /// <summary>
        /// Key column; the wrapper's value is taken from it when an instance is built from a DTO.
        /// </summary>
        [GKey]
        public GInt16 druh_skupiny;
        [GLength(100, 0)]
        public GString druh_skupiny_txt;
        /// <summary>
        /// Holds the same number as druh_skupiny in every predefined instance below.
        /// </summary>
        public GInt16 KeyValueCopy;
        [GLength(15, 0)]
        public GString ShortCode;
    }

    [GTable("gincarg", DbRefresh = false, DbFromVersion = "525.3.2")]
    public class GGincargEnum : GEnum<GGincargEnum, GInt16, GGincargEnum.Enum>
    {
        /// <summary>
        /// Member values match the druh_skupiny keys of the static instances at the end of the
        /// class.
        /// </summary>
        public enum Enum : short
        {
            /// <summary>neurceno</summary>
            neurceno = 0,
            /// <summary>danova_rekapitulace</summary>
            danova_rekapitulace = 10,
            /// <summary>polozky</summary>
            polozky = 20,
        };

        public GGincargDto Meta;

        public GGincargEnum() : base() { }
        public GGincargEnum(GInt16 value) : base(value) { }

        /// <summary>
        /// Delegates to the short conversion: polozky becomes (short)20, which goes to FindByValue.
        /// </summary>
        public static implicit operator GGincargEnum(GGincargEnum.Enum e) { return (GGincargEnum)(short)e; }
        /// <summary>
        /// If FindByValue returns null, a new instance is created with no Meta.
        /// </summary>
        public static implicit operator GGincargEnum(short s) { return FindByValue(s) ?? new GGincargEnum(s); }
        public static implicit operator GGincargEnum(GInt16 s) { return FindByValue(s.DbValue) ?? new GGincargEnum(s); }

        /// <summary>
        /// Meta is null for instances made from a bare value, so an unlisted 99 prints as its
        /// numeric text.
        /// </summary>
        public override string ToString() { return Meta?.druh_skupiny_txt ?? ValueInstance.ToString(); }

        /// <summary>
        /// Protected, so outside code can attach a row only through the DTO conversion below.
        /// </summary>
        protected GGincargEnum(GGincargDto meta) : base(meta.druh_skupiny) { Meta = meta; }

        public static implicit operator GGincargEnum(GGincargDto d) { return new GGincargEnum(d); }

        /// <summary>neurceno</summary>
        public static readonly GGincargEnum Neurceno = (GGincargEnum)new GGincargDto { druh_skupiny = (short)0, druh_skupiny_txt = "Neurčeno", KeyValueCopy = 0, ShortCode = "" };
        /// <summary>danova_rekapitulace</summary>
        public static readonly GGincargEnum DanovaRekapitulace = (GGincargEnum)new GGincargDto { druh_skupiny = (short)10, druh_skupiny_txt = "Daňová rekapitulace", KeyValueCopy = 10, ShortCode = "" };
        /// <summary>polozky</summary>
        public static readonly GGincargEnum Polozky = (GGincargEnum)new GGincargDto { druh_skupiny = (short)20, druh_skupiny_txt = "Položky", KeyValueCopy = 20, ShortCode = "" };
    }
}
