using System.Collections.Generic;
using System.Data;

namespace Telvovio.General {
    /// <summary>
    /// The row and table conversions of <see cref="GDtoConverter"/> as extension methods, as the readers
    /// call them (row.ToDto&lt;TDto&gt;(), table.ToDtoList&lt;TDto&gt;()).
    /// </summary>
    public static class GDtoExtensions {
        public static T ToDto<T>(this DataRow row) where T : new() {
            return GDtoConverter.ToDto<T>(row);
        }

        public static T ToDto<T>(this DataRow row, GDtoAccessor accessor) where T : new() {
            return GDtoConverter.ToDto<T>(row, accessor);
        }

        public static List<T> ToDtoList<T>(this DataTable table) where T : new() {
            return GDtoConverter.ToDtoList<T>(table);
        }

        /// <summary>The rows as DTOs whose members (properties or fields) take the cells of the same name.</summary>
        public static T[] ConvertToDtoArrayByPropertyName<T>(this DataTable table) where T : new() {
            return GDtoConverter.ToDtoList<T>(table).ToArray();
        }
    }
}
