/*
 * Maps the ginclzp lookup table, a list of message roles, as a row DTO and an enum class with four
 * static instances. Each instance is built from a DTO literal through the protected constructor,
 * which takes lng_role_typ as the value and keeps the row as Meta. Enum, short and GInt16 inputs
 * all reach FindByValue, and if it returns null they yield a new instance with no row. ToString
 * prints the row text when the instance has one and the number otherwise.
 */
using Telvovio.General;

namespace Telvovio.Ginis.DbModel
{
    /// <summary>
    /// Výčtový seznam číselníku Role zprávy v inclube
    /// </summary>
    [GTable("ginclzp", DbRefresh = false, DbFromVersion = "525.0.0")]
    public class GGinclzpDto : IGDto
    {
        /// <summary>
        /// Key column used as the enum value.
        /// </summary>
        [GKey]
        public GInt16 lng_role_typ;
        [GLength(254, 0)]
        public GString lng_role_typ_txt;
        /// <summary>
        /// Matches lng_role_typ in every predefined row.
        /// </summary>
        public GInt16 KeyValueCopy;
        [GLength(15, 0)]
        public GString ShortCode;
    }

    [GTable("ginclzp", DbRefresh = false, DbFromVersion = "525.3.13")]
    public class GGinclzpEnum : GEnum<GGinclzpEnum, GInt16, GGinclzpEnum.Enum>
    {
        /// <summary>
        /// The ASCII member Uzivatel corresponds to the display text "Uživatel", which has
        /// diacritics, in its DTO.
        /// </summary>
        public enum Enum : short
        {
            /// <summary>Neurceno</summary>
            Neurceno = 0,
            /// <summary>Uživatel</summary>
            Uzivatel = 10,
            /// <summary>Asistent</summary>
            Asistent = 20,
            /// <summary>Tool</summary>
            Tool = 30,
        };

        public GGinclzpDto Meta;

        public GGinclzpEnum() : base() { }
        public GGinclzpEnum(GInt16 value) : base(value) { }

        /// <summary>
        /// Tool becomes (short)30, which the short conversion then resolves.
        /// </summary>
        public static implicit operator GGinclzpEnum(GGinclzpEnum.Enum e) { return (GGinclzpEnum)(short)e; }
        /// <summary>
        /// An unknown role such as 40 still converts, to a row-less instance.
        /// </summary>
        public static implicit operator GGinclzpEnum(short s) { return FindByValue(s) ?? new GGinclzpEnum(s); }
        public static implicit operator GGinclzpEnum(GInt16 s) { return FindByValue(s.DbValue) ?? new GGinclzpEnum(s); }

        /// <summary>
        /// Falls back to the numeric value when Meta is null.
        /// </summary>
        public override string ToString() { return Meta?.lng_role_typ_txt ?? ValueInstance.ToString(); }

        /// <summary>
        /// Protected; outside code uses the DTO conversion below instead.
        /// </summary>
        protected GGinclzpEnum(GGinclzpDto meta) : base(meta.lng_role_typ) { Meta = meta; }

        public static implicit operator GGinclzpEnum(GGinclzpDto d) { return new GGinclzpEnum(d); }

        /// <summary>Neurceno</summary>
        public static readonly GGinclzpEnum Neurceno = (GGinclzpEnum)new GGinclzpDto { lng_role_typ = (short)0, lng_role_typ_txt = "Neurceno", KeyValueCopy = 0, ShortCode = "" };
        /// <summary>Uživatel</summary>
        public static readonly GGinclzpEnum Uzivatel = (GGinclzpEnum)new GGinclzpDto { lng_role_typ = (short)10, lng_role_typ_txt = "Uživatel", KeyValueCopy = 10, ShortCode = "" };
        /// <summary>Asistent</summary>
        public static readonly GGinclzpEnum Asistent = (GGinclzpEnum)new GGinclzpDto { lng_role_typ = (short)20, lng_role_typ_txt = "Asistent", KeyValueCopy = 20, ShortCode = "" };
        /// <summary>Tool</summary>
        public static readonly GGinclzpEnum Tool = (GGinclzpEnum)new GGinclzpDto { lng_role_typ = (short)30, lng_role_typ_txt = "Tool", KeyValueCopy = 30, ShortCode = "" };
    }
}
