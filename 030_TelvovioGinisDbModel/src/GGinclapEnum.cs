/*
 * Describes the ginclap lookup table as a DTO and exposes its four known rows as static instances
 * of a typed enum class. Each static instance comes from converting a filled DTO, which hands the
 * lap_typ key to the base class and keeps the row as Meta. Conversions from the nested Enum, a
 * short or a GInt16 go through FindByValue and fall back to a bare instance when it returns null.
 * ToString shows lap_typ_txt when Meta is present and the numeric value otherwise.
 */
using Telvovio.General;

namespace Telvovio.Ginis.DbModel
{
    /// <summary>
    /// Výčtový seznam číselníku Typ asistenta v inclube
    /// </summary>
    [GTable("ginclap", DbRefresh = false, DbFromVersion = "525.0.0")]
    public class GGinclapDto : IGDto
    {
        /// <summary>
        /// Primary key; it becomes the enum value through the protected constructor.
        /// </summary>
        [GKey]
        public GInt16 lap_typ;
        [GLength(254, 0)]
        public GString lap_typ_txt;
        /// <summary>
        /// Equals lap_typ in each predefined row.
        /// </summary>
        public GInt16 KeyValueCopy;
        [GLength(15, 0)]
        public GString ShortCode;
    }

    [GTable("ginclap", DbRefresh = false, DbFromVersion = "525.3.13")]
    public class GGinclapEnum : GEnum<GGinclapEnum, GInt16, GGinclapEnum.Enum>
    {
        /// <summary>
        /// Steps of 10 match the lap_typ keys used in the static instances.
        /// </summary>
        public enum Enum : short
        {
            /// <summary>Neurceno</summary>
            Neurceno = 0,
            /// <summary>Asistent</summary>
            Asistent = 10,
            /// <summary>Agent</summary>
            Agent = 20,
            /// <summary>Ginis copilot</summary>
            GinisCopilot = 30,
        };

        public GGinclapDto Meta;

        public GGinclapEnum() : base() { }
        public GGinclapEnum(GInt16 value) : base(value) { }

        /// <summary>
        /// Casting to short first reuses the lookup-or-create path, so GinisCopilot yields 30 and
        /// is resolved the same way as a raw 30.
        /// </summary>
        public static implicit operator GGinclapEnum(GGinclapEnum.Enum e) { return (GGinclapEnum)(short)e; }
        /// <summary>
        /// For a value with no match, such as 40, a new instance without Meta is returned, so the
        /// conversion still produces an object.
        /// </summary>
        public static implicit operator GGinclapEnum(short s) { return FindByValue(s) ?? new GGinclapEnum(s); }
        /// <summary>
        /// Unwraps DbValue so the lookup uses the same short key as the short conversion.
        /// </summary>
        public static implicit operator GGinclapEnum(GInt16 s) { return FindByValue(s.DbValue) ?? new GGinclapEnum(s); }

        public override string ToString() { return Meta?.lap_typ_txt ?? ValueInstance.ToString(); }

        /// <summary>
        /// Stores the row, which is what lets ToString print lap_typ_txt.
        /// </summary>
        protected GGinclapEnum(GGinclapDto meta) : base(meta.lap_typ) { Meta = meta; }

        public static implicit operator GGinclapEnum(GGinclapDto d) { return new GGinclapEnum(d); }

        /// <summary>Neurceno</summary>
        public static readonly GGinclapEnum Neurceno = (GGinclapEnum)new GGinclapDto { lap_typ = (short)0, lap_typ_txt = "Neurceno", KeyValueCopy = 0, ShortCode = "" };
        /// <summary>Asistent</summary>
        public static readonly GGinclapEnum Asistent = (GGinclapEnum)new GGinclapDto { lap_typ = (short)10, lap_typ_txt = "Asistent", KeyValueCopy = 10, ShortCode = "" };
        /// <summary>Agent</summary>
        public static readonly GGinclapEnum Agent = (GGinclapEnum)new GGinclapDto { lap_typ = (short)20, lap_typ_txt = "Agent", KeyValueCopy = 20, ShortCode = "" };
        /// <summary>Ginis copilot</summary>
        public static readonly GGinclapEnum GinisCopilot = (GGinclapEnum)new GGinclapDto { lap_typ = (short)30, lap_typ_txt = "Ginis copilot", KeyValueCopy = 30, ShortCode = "" };
    }
}
