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

        /// <summary>The rows as dictionaries of column name to cell, in the table's column order.</summary>
        public static List<Dictionary<string, object>> ToListDictionary(this DataTable table) {
            var list = new List<Dictionary<string, object>>();
            foreach (DataRow row in table.Rows) {
                var values = new Dictionary<string, object>();
                foreach (DataColumn column in table.Columns) {
                    values[column.ColumnName] = row[column];
                }
                list.Add(values);
            }
            return list;
        }
    }
}
