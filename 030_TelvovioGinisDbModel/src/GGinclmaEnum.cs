/*
 * Represents the ginclma lookup table as a row DTO and an enum class with three predefined rows.
 * The static instances are produced by converting filled DTOs, so each carries its row as Meta and
 * prints lm_api_typ_txt. Numeric and Enum inputs go through FindByValue, and an unmatched number
 * yields a bare instance that prints its value. Member names swap the hyphens of the display text
 * for underscores, because hyphens are not allowed in C# identifiers.
 */
using Telvovio.General;

namespace Telvovio.Ginis.DbModel
{
    /// <summary>
    /// Výčtový seznam číselníku Aktuální nastavení API pro model
    /// </summary>
    [GTable("ginclma", DbRefresh = false, DbFromVersion = "525.0.0")]
    public class GGinclmaDto : IGDto
    {
        /// <summary>
        /// Key column; its value is what FindByValue matches against.
        /// </summary>
        [GKey]
        public GInt16 lm_api_typ;
        [GLength(254, 0)]
        public GString lm_api_typ_txt;
        public GInt16 KeyValueCopy;
        [GLength(15, 0)]
        public GString ShortCode;
    }

    [GTable("ginclma", DbRefresh = false, DbFromVersion = "525.3.13")]
    public class GGinclmaEnum : GEnum<GGinclmaEnum, GInt16, GGinclmaEnum.Enum>
    {
        /// <summary>
        /// The two non-zero members use adjacent numbers, 10 and 11, unlike the spaced keys of
        /// other tables.
        /// </summary>
        public enum Enum : short
        {
            /// <summary>Neurceno</summary>
            Neurceno = 0,
            /// <summary>OpenAI_24-06-01</summary>
            OpenAI_24_06_01 = 10,
            /// <summary>OpenAI_24-10-21</summary>
            OpenAI_24_10_21 = 11,
        };

        public GGinclmaDto Meta;

        public GGinclmaEnum() : base() { }
        public GGinclmaEnum(GInt16 value) : base(value) { }

        /// <summary>
        /// OpenAI_24_10_21 becomes (short)11 and then goes through the short conversion below.
        /// </summary>
        public static implicit operator GGinclmaEnum(GGinclmaEnum.Enum e) { return (GGinclmaEnum)(short)e; }
        public static implicit operator GGinclmaEnum(short s) { return FindByValue(s) ?? new GGinclmaEnum(s); }
        public static implicit operator GGinclmaEnum(GInt16 s) { return FindByValue(s.DbValue) ?? new GGinclmaEnum(s); }

        /// <summary>
        /// The hyphenated text comes from Meta; without Meta, only "11" is printed.
        /// </summary>
        public override string ToString() { return Meta?.lm_api_typ_txt ?? ValueInstance.ToString(); }

        /// <summary>
        /// Keeps the row so that ToString and callers can read the row's columns through Meta.
        /// </summary>
        protected GGinclmaEnum(GGinclmaDto meta) : base(meta.lm_api_typ) { Meta = meta; }

        public static implicit operator GGinclmaEnum(GGinclmaDto d) { return new GGinclmaEnum(d); }

        /// <summary>Neurceno</summary>
        public static readonly GGinclmaEnum Neurceno = (GGinclmaEnum)new GGinclmaDto { lm_api_typ = (short)0, lm_api_typ_txt = "Neurceno", KeyValueCopy = 0, ShortCode = "" };
        /// <summary>OpenAI_24-06-01</summary>
        public static readonly GGinclmaEnum OpenAI_24_06_01 = (GGinclmaEnum)new GGinclmaDto { lm_api_typ = (short)10, lm_api_typ_txt = "OpenAI_24-06-01", KeyValueCopy = 10, ShortCode = "" };
        /// <summary>OpenAI_24-10-21</summary>
        public static readonly GGinclmaEnum OpenAI_24_10_21 = (GGinclmaEnum)new GGinclmaDto { lm_api_typ = (short)11, lm_api_typ_txt = "OpenAI_24-10-21", KeyValueCopy = 11, ShortCode = "" };
    }
}
