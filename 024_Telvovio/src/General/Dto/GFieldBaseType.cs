using System;

namespace Telvovio.General {
    /// <summary>
    /// Base kind of a field of a data list or detail (how the client shows and edits it).
    /// </summary>
    [Serializable]
    public enum GFieldBaseTypeEnum {
        Default = 0,
        String = 1,
        Short = 2,
        Integer = 3,
        Long = 4,
        Decimal = 5,
        Date = 6,
        DateTime = 7,
        Boolean = 8,
        /// <summary>A value chosen from a code list (číselník).</summary>
        Cis = 9
    }

    /// <summary>
    /// Maps a field type (TypeCode, CLR or typed-value type, or the type name a DTO controller
    /// gives for a column, e.g. "GInt16") to its base kind and TypeCode.
    /// </summary>
    public static class GFieldBaseType {
        public static GFieldBaseTypeEnum GetFieldBaseType(TypeCode typeCode) {
            switch (typeCode) {
                case TypeCode.String:
                case TypeCode.Char:
                    return GFieldBaseTypeEnum.String;
                case TypeCode.Byte:
                case TypeCode.SByte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                    return GFieldBaseTypeEnum.Short;
                case TypeCode.Int32:
                case TypeCode.UInt32:
                    return GFieldBaseTypeEnum.Integer;
                case TypeCode.Int64:
                case TypeCode.UInt64:
                    return GFieldBaseTypeEnum.Long;
                case TypeCode.Decimal:
                case TypeCode.Double:
                case TypeCode.Single:
                    return GFieldBaseTypeEnum.Decimal;
                case TypeCode.DateTime:
                    return GFieldBaseTypeEnum.DateTime;
                case TypeCode.Boolean:
                    return GFieldBaseTypeEnum.Boolean;
                default:
                    return GFieldBaseTypeEnum.Default;
            }
        }

        /// <summary>A date (GDate) is a Date; other types go by their TypeCode.</summary>
        public static GFieldBaseTypeEnum GetFieldBaseType(Type type) {
            if (type == null)
                return GFieldBaseTypeEnum.Default;
            if (type == typeof(GDate))
                return GFieldBaseTypeEnum.Date;
            return GetFieldBaseType(GetFieldTypeCode(type));
        }

        public static GFieldBaseTypeEnum GetFieldBaseType(string typeName) {
            if (typeName == "GDate")
                return GFieldBaseTypeEnum.Date;
            return GetFieldBaseType(GetFieldTypeCode(typeName));
        }

        public static TypeCode GetFieldTypeCode(Type type) {
            if (type == null)
                return TypeCode.Empty;
            if (type == typeof(GString)) return TypeCode.String;
            if (type == typeof(GInt16)) return TypeCode.Int16;
            if (type == typeof(GInt32)) return TypeCode.Int32;
            if (type == typeof(GInt64)) return TypeCode.Int64;
            if (type == typeof(GDecimal)) return TypeCode.Decimal;
            if (type == typeof(GDate) || type == typeof(GDateTime)) return TypeCode.DateTime;
            if (type == typeof(GBoolean)) return TypeCode.Boolean;
            return Type.GetTypeCode(Nullable.GetUnderlyingType(type) ?? type);
        }

        /// <summary>TypeCode of a column type name ("GString", "GInt16" … or a CLR type name).</summary>
        public static TypeCode GetFieldTypeCode(string typeName) {
            switch (typeName) {
                case "GString": return TypeCode.String;
                case "GInt16": return TypeCode.Int16;
                case "GInt32": return TypeCode.Int32;
                case "GInt64": return TypeCode.Int64;
                case "GDecimal": return TypeCode.Decimal;
                case "GDate":
                case "GDateTime": return TypeCode.DateTime;
                case "GBoolean": return TypeCode.Boolean;
            }
            Type type = typeName == null ? null : Type.GetType("System." + typeName, false) ?? Type.GetType(typeName, false);
            return type == null ? TypeCode.Empty : Type.GetTypeCode(type);
        }
    }
}
