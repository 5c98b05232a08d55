/*
 * Models the ginclps lookup table, which has two rows here, as a DTO and a typed enum class. The
 * two static instances are built from DTO literals through the protected constructor and hold
 * their rows in Meta. Enum, short and GInt16 values are looked up by number with FindByValue, and
 * an unmatched number produces a new instance without a row.
 */
using Telvovio.General;

namespace Telvovio.Ginis.DbModel
{
    /// <summary>
    /// Výčtový seznam číselníku Typ služby v inclube
    /// </summary>
    [GTable("ginclps", DbRefresh = false, DbFromVersion = "525.0.0")]
    public class GGinclpsDto : IGDto
    {
        /// <summary>
        /// The key feeds the base class value.
        /// </summary>
        [GKey]
        public GInt16 lpsluzby_typ;
        [GLength(254, 0)]
        public GString lpsluzby_typ_txt;
        public GInt16 KeyValueCopy;
        [GLength(15, 0)]
        public GString ShortCode;
    }

    [GTable("ginclps", DbRefresh = false, DbFromVersion = "525.3.13")]
    public class GGinclpsEnum : GEnum<GGinclpsEnum, GInt16, GGinclpsEnum.Enum>
    {
        /// <summary>
        /// Only two members exist; any other stored key reaches the fallback branch of the
        /// conversions.
        /// </summary>
        public enum Enum : short
        {
            /// <summary>Neurceno</summary>
            Neurceno = 0,
            /// <summary>AzureOpenAI</summary>
            AzureOpenAI = 10,
        };

        public GGinclpsDto Meta;

        public GGinclpsEnum() : base() { }
        public GGinclpsEnum(GInt16 value) : base(value) { }

        public static implicit operator GGinclpsEnum(GGinclpsEnum.Enum e) { return (GGinclpsEnum)(short)e; }
        /// <summary>
        /// For 20, with no matching row, the result is new GGinclpsEnum(20), whose Meta is null.
        /// </summary>
        public static implicit operator GGinclpsEnum(short s) { return FindByValue(s) ?? new GGinclpsEnum(s); }
        public static implicit operator GGinclpsEnum(GInt16 s) { return FindByValue(s.DbValue) ?? new GGinclpsEnum(s); }

        /// <summary>
        /// Uses lpsluzby_typ_txt when Meta is set and the numeric value otherwise.
        /// </summary>
        public override string ToString() { return Meta?.lpsluzby_typ_txt ?? ValueInstance.ToString(); }

        /// <summary>
        /// Protected; DTO-based construction is reached through the implicit DTO conversion.
        /// </summary>
        protected GGinclpsEnum(GGinclpsDto meta) : base(meta.lpsluzby_typ) { Meta = meta; }

        public static implicit operator GGinclpsEnum(GGinclpsDto d) { return new GGinclpsEnum(d); }

        /// <summary>Neurceno</summary>
        public static readonly GGinclpsEnum Neurceno = (GGinclpsEnum)new GGinclpsDto { lpsluzby_typ = (short)0, lpsluzby_typ_txt = "Neurceno", KeyValueCopy = 0, ShortCode = "" };
        /// <summary>AzureOpenAI</summary>
        public static readonly GGinclpsEnum AzureOpenAI = (GGinclpsEnum)new GGinclpsDto { lpsluzby_typ = (short)10, lpsluzby_typ_txt = "AzureOpenAI", KeyValueCopy = 10, ShortCode = "" };
    }
}
