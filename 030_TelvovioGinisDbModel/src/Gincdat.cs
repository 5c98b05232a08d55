/*
 * Maps the gincdat table twice: GGincdatDto holds a row, and GGincdatEnum wraps its DataType value
 * as an enum-like object. The six static entries are built from DTO literals through the implicit
 * DTO conversion, which keeps the row as Meta. The conversions from Enum, short and GInt16 first
 * look the value up with FindByValue and only create a bare instance, with null Meta, when that
 * returns null. GetFieldTypeCode turns a .NET TypeCode into one of the Enum codes.
 */
using System;
using Telvovio.General;

namespace Telvovio.Ginis.DbModel {
    [GTable("gincdat", DbRefresh = false, DbFromVersion = "382.0.0")]
    public class GGincdatDto : IGDto {
        [GKey] public GInt16     DataType;
        [GLength(50)] public GString   dat_typ_txt;
        public GInt16     KeyValue;
        [GLength(15)] public GString   KeyString;

        public GGincdatDto() {}
    }

    [GTable("gincdat", DbRefresh = false, DbFromVersion = "382.6.10")]
    public class GGincdatEnum : GEnum<GGincdatEnum, GInt16, GGincdatEnum.Enum> {
        public GGincdatDto Meta;
        public GGincdatEnum() {}
        public GGincdatEnum(GInt16 value) : base(value) {}
        /// <summary>
        /// Boxing and then unboxing turns the enum into its underlying short, so the call goes
        /// through the short conversion below; for example Enum.Int becomes 2 and is looked up like
        /// any other number.
        /// </summary>
        public static implicit operator GGincdatEnum(GGincdatEnum.Enum e) { return (GGincdatEnum)(short)(object)e; }
        public static implicit operator GGincdatEnum(short s) {    return FindByValue((object)s) ?? new GGincdatEnum((GInt16)s);}
        /// <summary>
        /// Unwraps the GInt16 to its DbValue before the lookup, so the search is not made with the
        /// wrapper object itself.
        /// </summary>
        public static implicit operator GGincdatEnum(GInt16 s) {    return FindByValue((object)((GDbType)s).DbValue) ?? new GGincdatEnum(s); }
        
        protected GGincdatEnum(GGincdatDto meta) : base(meta.DataType) { Meta = meta; }
        public static implicit operator GGincdatEnum(GGincdatDto d) { return new GGincdatEnum(d); }

        public static readonly GGincdatEnum Any = new GGincdatDto() {        DataType = 0, dat_typ_txt = "Any"    };
        public static readonly GGincdatEnum Char = new GGincdatDto() {        DataType = 1, dat_typ_txt = "Char"    };
        public static readonly GGincdatEnum Int = new GGincdatDto() {        DataType = 2, dat_typ_txt = "Int"    };
        public static readonly GGincdatEnum DateTime = new GGincdatDto() {        DataType = 3, dat_typ_txt = "DateTime"    };
        public static readonly GGincdatEnum Date = new GGincdatDto() {        DataType = 4, dat_typ_txt = "Date"    };
        public static readonly GGincdatEnum Decimal = new GGincdatDto() {        DataType = 5, dat_typ_txt = "Decimal"    };

        public enum Enum : short {
            Any = 0, Char = 1, Int = 2, DateTime = 3, Date = 4, Decimal = 5
        }
        /// <summary>
        /// Boolean and every integer code map to Int, Single, Double and Decimal map to Decimal,
        /// Char and String map to Char, and DateTime maps to DateTime. Any and Date are never
        /// returned, and any other code, such as Object or DBNull, throws.
        /// </summary>
        public static GGincdatEnum.Enum GetFieldTypeCode(TypeCode a_type) {
            switch (a_type) {
                case TypeCode.Boolean: return GGincdatEnum.Enum.Int;
                case TypeCode.Char: return GGincdatEnum.Enum.Char;
                case TypeCode.SByte: return GGincdatEnum.Enum.Int;
                case TypeCode.Byte: return GGincdatEnum.Enum.Int;
                case TypeCode.Int16: return GGincdatEnum.Enum.Int;
                case TypeCode.UInt16: return GGincdatEnum.Enum.Int;
                case TypeCode.Int32: return GGincdatEnum.Enum.Int;
                case TypeCode.UInt32: return GGincdatEnum.Enum.Int;
                case TypeCode.Int64: return GGincdatEnum.Enum.Int;
                case TypeCode.UInt64: return GGincdatEnum.Enum.Int;
                case TypeCode.Single: return GGincdatEnum.Enum.Decimal;
                case TypeCode.Double: return GGincdatEnum.Enum.Decimal;
                case TypeCode.Decimal: return GGincdatEnum.Enum.Decimal;
                case TypeCode.DateTime: return GGincdatEnum.Enum.DateTime;
                case TypeCode.String: return GGincdatEnum.Enum.Char;
                    default:   throw new GNotImplementedException(21300032, 21300002, a_type);
            }
        }
    }
}
