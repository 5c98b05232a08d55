/*
 * Wraps the ginclgc lookup table, a three-row code list, as a row DTO plus an enum class with
 * static instances. The keys are consecutive (0, 1, 2) rather than spaced. A filled DTO converts
 * through the protected constructor, which keeps the row as Meta. Enum, short and GInt16 inputs
 * are resolved with FindByValue and fall back to a new, row-less instance.
 */
using Telvovio.General;

namespace Telvovio.Ginis.DbModel
{
    /// <summary>
    /// Výčtový seznam číselníku Typ iterace s modelem
    /// </summary>
    [GTable("ginclgc", DbRefresh = false, DbFromVersion = "525.0.0")]
    public class GGinclgcDto : IGDto
    {
        /// <summary>
        /// Key column passed to the base class by the protected constructor.
        /// </summary>
        [GKey]
        public GInt16 lgcontent;
        [GLength(254, 0)]
        public GString lgcontent_txt;
        public GInt16 KeyValueCopy;
        [GLength(15, 0)]
        public GString ShortCode;
    }

    [GTable("ginclgc", DbRefresh = false, DbFromVersion = "525.3.13")]
    public class GGinclgcEnum : GEnum<GGinclgcEnum, GInt16, GGinclgcEnum.Enum>
    {
        /// <summary>
        /// Consecutive numbering; a new member would need an unused short that matches its DTO key.
        /// </summary>
        public enum Enum : short
        {
            /// <summary>Neurceno</summary>
            Neurceno = 0,
            /// <summary>Uka_eko</summary>
            Uka_Eko = 1,
            /// <summary>Uka_pdf</summary>
            Uka_Pdf = 2,
        };

        public GGinclgcDto Meta;

        public GGinclgcEnum() : base() { }
        public GGinclgcEnum(GInt16 value) : base(value) { }

        /// <summary>
        /// Uka_Pdf becomes (short)2, and that short then goes to FindByValue.
        /// </summary>
        public static implicit operator GGinclgcEnum(GGinclgcEnum.Enum e) { return (GGinclgcEnum)(short)e; }
        public static implicit operator GGinclgcEnum(short s) { return FindByValue(s) ?? new GGinclgcEnum(s); }
        /// <summary>
        /// Reads DbValue, so GInt16 and short inputs with the same number resolve alike.
        /// </summary>
        public static implicit operator GGinclgcEnum(GInt16 s) { return FindByValue(s.DbValue) ?? new GGinclgcEnum(s); }

        /// <summary>
        /// Row-less instances print their number, for example "2" rather than "Uka_pdf".
        /// </summary>
        public override string ToString() { return Meta?.lgcontent_txt ?? ValueInstance.ToString(); }

        protected GGinclgcEnum(GGinclgcDto meta) : base(meta.lgcontent) { Meta = meta; }

        public static implicit operator GGinclgcEnum(GGinclgcDto d) { return new GGinclgcEnum(d); }

        /// <summary>Neurceno</summary>
        public static readonly GGinclgcEnum Neurceno = (GGinclgcEnum)new GGinclgcDto { lgcontent = (short)0, lgcontent_txt = "Neurceno", KeyValueCopy = 0, ShortCode = "" };
        /// <summary>Uka_eko</summary>
        public static readonly GGinclgcEnum Uka_Eko = (GGinclgcEnum)new GGinclgcDto { lgcontent = (short)1, lgcontent_txt = "Uka_eko", KeyValueCopy = 1, ShortCode = "" };
        /// <summary>Uka_pdf</summary>
        public static readonly GGinclgcEnum Uka_Pdf = (GGinclgcEnum)new GGinclgcDto { lgcontent = (short)2, lgcontent_txt = "Uka_pdf", KeyValueCopy = 2, ShortCode = "" };
    }
}
