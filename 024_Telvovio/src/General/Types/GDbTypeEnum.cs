using System;
using System.Data;

namespace Telvovio.General {
    /// <summary>
    /// Kinds of typed values. The upper-case names are the column kinds of the database layer,
    /// the *_vtype names the variable kinds of the evaluation engine; both name the same kinds.
    /// </summary>
    public enum GDbTypeEnum {
        NotDefined = 0,
        UNKNOWN = NotDefined,
        gany_vtype = 1,
        gstring_vtype = 2,
        GCHAR = gstring_vtype,
        gint16_vtype = 3,
        GINT16 = gint16_vtype,
        gint32_vtype = 4,
        GINT32 = gint32_vtype,
        gint64_vtype = 5,
        GINT64 = gint64_vtype,
        gdecimal_vtype = 6,
        GDECIMAL = gdecimal_vtype,
        gdate_vtype = 7,
        GDATE = gdate_vtype,
        gdatetime_vtype = 8,
        GDATETIME = gdatetime_vtype,
        gboolean_vtype = 9,
        gblob_vtype = 10,
        GBLOB = gblob_vtype,
        gobject_vtype = 11,
        gtable_vtype = 12,
    }

    public static class GDbTypeEnumExtensions {
        /// <summary>The typed value class of a kind; null for the kinds without one (any, object).</summary>
        public static Type GetGDbTypeType(this GDbTypeEnum kind) {
            switch (kind) {
                case GDbTypeEnum.gstring_vtype:
                    return typeof(GString);
                case GDbTypeEnum.gint16_vtype:
                    return typeof(GInt16);
                case GDbTypeEnum.gint32_vtype:
                    return typeof(GInt32);
                case GDbTypeEnum.gint64_vtype:
                    return typeof(GInt64);
                case GDbTypeEnum.gdecimal_vtype:
                    return typeof(GDecimal);
                case GDbTypeEnum.gdate_vtype:
                    return typeof(GDate);
                case GDbTypeEnum.gdatetime_vtype:
                    return typeof(GDateTime);
                case GDbTypeEnum.gboolean_vtype:
                    return typeof(GBoolean);
                case GDbTypeEnum.gblob_vtype:
                    return typeof(GBlob);
                case GDbTypeEnum.gtable_vtype:
                    return typeof(GTable);
                default:
                    return null;
            }
        }

        /// <summary>A new null value of the kind; GDbTypeNull for the kinds without a class.</summary>
        public static IGDbType GetNewGDbType(this GDbTypeEnum kind) {
            Type type = kind.GetGDbTypeType();
            return type == null ? new GDbTypeNull() : (IGDbType)Activator.CreateInstance(type);
        }
    }
}
