using System;

namespace Telvovio.General {
    /// <summary>
    /// Kind of typed database value; GDatabase maps database column types to it, and
    /// GetNewGDbType makes an empty value of the kind.
    /// </summary>
    public enum GDbTypeEnum {
        UNKNOWN = 0,
        GCHAR,
        GINT16,
        GINT32,
        GINT64,
        GDECIMAL,
        GDATE,
        GDATETIME,
        GBLOB,
        GBOOLEAN,

        NotDefined = UNKNOWN
    }

    public static class GDbTypeEnumExtensions {
        /// <summary>A new null typed value of the kind; UNKNOWN has none.</summary>
        public static IGDbType GetNewGDbType(this GDbTypeEnum a_type) {
            switch (a_type) {
                case GDbTypeEnum.GCHAR: return new GString();
                case GDbTypeEnum.GINT16: return new GInt16();
                case GDbTypeEnum.GINT32: return new GInt32();
                case GDbTypeEnum.GINT64: return new GInt64();
                case GDbTypeEnum.GDECIMAL: return new GDecimal();
                case GDbTypeEnum.GDATE: return new GDate();
                case GDbTypeEnum.GDATETIME: return new GDateTime();
                case GDbTypeEnum.GBLOB: return new GBlob();
                case GDbTypeEnum.GBOOLEAN: return new GBoolean();
                default: throw new ArgumentOutOfRangeException("a_type", a_type, "No typed value for " + a_type + ".");
            }
        }

        /// <summary>
        /// The kind for a CLR column type (string, short, int, long, decimal/double/float, DateTime,
        /// byte[], bool) or a typed value class; UNKNOWN for others.
        /// </summary>
        public static GDbTypeEnum GetGDbTypeEnumFromType(Type a_type) {
            if (a_type == null) {
                return GDbTypeEnum.UNKNOWN;
            }
            if (a_type == typeof(string) || a_type == typeof(char) || typeof(GString).IsAssignableFrom(a_type)) return GDbTypeEnum.GCHAR;
            if (a_type == typeof(short) || a_type == typeof(byte) || a_type == typeof(sbyte) || typeof(GInt16).IsAssignableFrom(a_type)) return GDbTypeEnum.GINT16;
            if (a_type == typeof(int) || a_type == typeof(ushort) || typeof(GInt32).IsAssignableFrom(a_type)) return GDbTypeEnum.GINT32;
            if (a_type == typeof(long) || a_type == typeof(uint) || typeof(GInt64).IsAssignableFrom(a_type)) return GDbTypeEnum.GINT64;
            if (a_type == typeof(decimal) || a_type == typeof(double) || a_type == typeof(float) || typeof(GDecimal).IsAssignableFrom(a_type)) return GDbTypeEnum.GDECIMAL;
            if (typeof(GDate).IsAssignableFrom(a_type)) return GDbTypeEnum.GDATE;
            if (a_type == typeof(DateTime) || typeof(GDateTime).IsAssignableFrom(a_type)) return GDbTypeEnum.GDATETIME;
            if (a_type == typeof(byte[]) || typeof(GBlob).IsAssignableFrom(a_type)) return GDbTypeEnum.GBLOB;
            if (a_type == typeof(bool) || typeof(GBoolean).IsAssignableFrom(a_type)) return GDbTypeEnum.GBOOLEAN;
            return GDbTypeEnum.UNKNOWN;
        }
    }
}
