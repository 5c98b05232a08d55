using System;

namespace Telvovio.General {
    /// <summary>
    /// Helpers for enum values passed as numbers.
    /// (Written for the database layer; members that other parts call may be added beside.)
    /// </summary>
    public partial class GEnumValueDto {
        /// <summary>Whether the number is a named value of the enum T.</summary>
        public static bool IsDefined<T>(int a_value) where T : struct {
            Type type = typeof(T);
            if (!type.IsEnum) {
                throw new ArgumentException(type.FullName + " is not an enum.");
            }
            return Enum.IsDefined(type, Convert.ChangeType(a_value, Enum.GetUnderlyingType(type)));
        }
    }
}
