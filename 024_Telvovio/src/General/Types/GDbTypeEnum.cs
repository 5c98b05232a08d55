using System;
using System.Data;

namespace Telvovio.General {
    /// <summary>
    /// Kinds of typed values (the variable kinds of the evaluation engine; the database layer's
    /// column kinds are the same values).
    /// </summary>
    public enum GDbTypeEnum {
        NotDefined = 0,
        gany_vtype = 1,
        gstring_vtype = 2,
        gint16_vtype = 3,
        gint32_vtype = 4,
        gint64_vtype = 5,
        gdecimal_vtype = 6,
        gdate_vtype = 7,
        gdatetime_vtype = 8,
        gboolean_vtype = 9,
        gblob_vtype = 10,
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
