using System;
using System.Linq;

namespace Telvovio.General {
    public static partial class GExtensionMethods {
        /// <summary>
        /// Whether the typed value has no text (null reference, null value, empty text, with trim
        /// also spaces only); called as GExtensionMethods.IsBlank(value, trim).
        /// </summary>
        public static bool IsBlank(IGDbType a_value, bool a_trim = false) {
            return GDbTypeInterfaceExtensions.IsBlank(a_value, a_trim);
        }

        /// <summary>Whether the value is set and equals one of the numbers; a null value is in no list.</summary>
        public static bool In(this GInt32 a_value, params int[] a_values) {
            if (a_value == null || a_value.IsNull || a_values == null) {
                return false;
            }
            return a_values.Contains(a_value.Value);
        }

        /// <summary>Whether the value is set and equals one of the numbers; a null value is in no list.</summary>
        public static bool In(this GInt16 a_value, params int[] a_values) {
            if (a_value == null || a_value.IsNull || a_values == null) {
                return false;
            }
            return a_values.Contains(a_value.Value);
        }

        /// <summary>Whether the text is set and, trimmed, equals one of the texts.</summary>
        public static bool In(this GString a_value, params string[] a_values) {
            return a_value != null && !a_value.IsNull && a_value.Value.In(false, true, a_values);
        }
    }
}
