/*
 * Wraps the ginclvy lookup table as a row DTO and an enum class with three predefined outputs. The
 * static instances are built by converting DTO literals, so each keeps its row as Meta and prints
 * lap_vystup_typ_txt. Conversions from the nested Enum, a short or a GInt16 resolve by number
 * through FindByValue, with a row-less fallback instance when that lookup gives null.
 */
using Telvovio.General;

namespace Telvovio.Ginis.DbModel
{
    /// <summary>
    /// Výčtový seznam číselníku Typ výstupu asistenta
    /// </summary>
    [GTable("ginclvy", DbRefresh = false, DbFromVersion = "525.0.0")]
    public class GGinclvyDto : IGDto
    {
        /// <summary>
        /// Key column; the enum value is taken from it.
        /// </summary>
        [GKey]
        public GInt16 lap_vystup_typ;
        [GLength(254, 0)]
        public GString lap_vystup_typ_txt;
        public GInt16 KeyValueCopy;
        [GLength(15, 0)]
        public GString ShortCode;
    }

    [GTable("ginclvy", DbRefresh = false, DbFromVersion = "525.3.13")]
    public class GGinclvyEnum : GEnum<GGinclvyEnum, GInt16, GGinclvyEnum.Enum>
    {
        /// <summary>
        /// Numbers match the lap_vystup_typ keys of the static instances: 0, 10 and 20.
        /// </summary>
        public enum Enum : short
        {
            /// <summary>Neurceno</summary>
            Neurceno = 0,
            /// <summary>Text</summary>
            Text = 10,
            /// <summary>Json</summary>
            Json = 20,
        };

        public GGinclvyDto Meta;

        public GGinclvyEnum() : base() { }
        public GGinclvyEnum(GInt16 value) : base(value) { }

        /// <summary>
        /// Json goes through (short)20 to the lookup-or-create short conversion.
        /// </summary>
        public static implicit operator GGinclvyEnum(GGinclvyEnum.Enum e) { return (GGinclvyEnum)(short)e; }
        public static implicit operator GGinclvyEnum(short s) { return FindByValue(s) ?? new GGinclvyEnum(s); }
        /// <summary>
        /// Unwraps DbValue so the lookup always runs on a short.
        /// </summary>
        public static implicit operator GGinclvyEnum(GInt16 s) { return FindByValue(s.DbValue) ?? new GGinclvyEnum(s); }

        /// <summary>
        /// An instance made from 15, which has no row, would print "15".
        /// </summary>
        public override string ToString() { return Meta?.lap_vystup_typ_txt ?? ValueInstance.ToString(); }

        /// <summary>
        /// Stores the DTO so that its text columns stay available through Meta.
        /// </summary>
        protected GGinclvyEnum(GGinclvyDto meta) : base(meta.lap_vystup_typ) { Meta = meta; }

        public static implicit operator GGinclvyEnum(GGinclvyDto d) { return new GGinclvyEnum(d); }

        /// <summary>Neurceno</summary>
        public static readonly GGinclvyEnum Neurceno = (GGinclvyEnum)new GGinclvyDto { lap_vystup_typ = (short)0, lap_vystup_typ_txt = "Neurceno", KeyValueCopy = 0, ShortCode = "" };
        /// <summary>Text</summary>
        public static readonly GGinclvyEnum Text = (GGinclvyEnum)new GGinclvyDto { lap_vystup_typ = (short)10, lap_vystup_typ_txt = "Text", KeyValueCopy = 10, ShortCode = "" };
        /// <summary>Json</summary>
        public static readonly GGinclvyEnum Json = (GGinclvyEnum)new GGinclvyDto { lap_vystup_typ = (short)20, lap_vystup_typ_txt = "Json", KeyValueCopy = 20, ShortCode = "" };
    }
}
