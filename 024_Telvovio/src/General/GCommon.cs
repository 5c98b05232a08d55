using System;
using System.Globalization;

namespace Telvovio.General {
    /// <summary>
    /// Common helpers of the platform.
    /// (Written for the database layer; members that other parts call may be added beside.)
    /// </summary>
    public static partial class GCommon {
        /// <summary>
        /// The value converted to T; a_default for null, DBNull, a null typed value or a value that
        /// does not convert.
        /// </summary>
        public static T Parse<T>(object a_value, T a_default) {
            if (a_value is IGDbType) {
                a_value = ((IGDbType)a_value).DbValue;
            }
            if (a_value == null || a_value is DBNull) {
                return a_default;
            }
            if (a_value is T) {
                return (T)a_value;
            }
            try {
                Type target = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
                if (target.IsEnum) {
                    return (T)Enum.Parse(target, Convert.ToString(a_value, CultureInfo.InvariantCulture), true);
                }
                return (T)Convert.ChangeType(a_value, target, CultureInfo.InvariantCulture);
            } catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException || e is ArgumentException) {
                return a_default;
            }
        }
    }
}
