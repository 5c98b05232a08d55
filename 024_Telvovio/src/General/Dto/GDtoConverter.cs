/*
 * Maps between DTO objects and ADO.NET rows by matching column names to the members found through
 * GDtoAccessor. When reading, ToDto walks the columns of a row and converts each matched cell with
 * ToMemberValue, and ToDtoList reuses one accessor for all rows. When writing, ColumnType decides
 * which members become columns and with what type, and CellValue turns each member into a cell.
 * Trimming and DeepClone also walk the accessor's members, and they act only on members that hold
 * typed values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace Telvovio.General {
    /// <summary>
    /// DTOs to and from rows: a DataRow fills the members of the same name (typed values take
    /// the cell through DbValue, smart enums their shared entry), a list of DTOs gives a table
    /// with one column per member.
    /// </summary>
    public static class GDtoConverter {
        #region Rows to DTOs
        public static T ToDto<T>(DataRow row) where T : new() {
            return ToDto<T>(row, null);
        }

        /// <summary>A new T filled from the cells whose column names match its members.</summary>
        public static T ToDto<T>(DataRow row, GDtoAccessor accessor) where T : new() {
            // The accessor can be passed in, so that a list of rows looks it up only once.
            accessor = accessor ?? GDtoAccessor.Get(typeof(T));
            T dto = new T();
            // The columns drive the loop: a column with no member of its name is ignored, and a
            // member with no column keeps the value that new T() gave it.
            foreach (DataColumn column in row.Table.Columns) {
                GDtoAccessor.Field field;
                if (accessor.TryGetField(column.ColumnName, out field)) {
                    field.SetValue(dto, ToMemberValue(field.FieldType, row[column]));
                }
            }
            return dto;
        }

        public static List<T> ToDtoList<T>(DataTable table) where T : new() {
            GDtoAccessor accessor = GDtoAccessor.Get(typeof(T));
            List<T> result = new List<T>(table.Rows.Count);
            foreach (DataRow row in table.Rows) {
                result.Add(ToDto<T>(row, accessor));
            }
            return result;
        }

        public static List<T> ToDtoList<T>(IEnumerable<T> items) {
            // A null sequence gives an empty list; otherwise the new list holds the same items,
            // not copies of them.
            return items == null ? new List<T>() : new List<T>(items);
        }

        /// <summary>As ToDtoList, with the padding of the text members removed.</summary>
        public static List<T> ToDtoListTrimmed<T>(this DataTable table) where T : new() {
            return Trimmed(ToDtoList<T>(table));
        }

        public static List<T> ToDtoListTrimmed<T>(IEnumerable<T> items) {
            return Trimmed(ToDtoList(items));
        }

        private static List<T> Trimmed<T>(List<T> list) {
            GDtoAccessor accessor = GDtoAccessor.Get(typeof(T));
            foreach (T dto in list) {
                foreach (GDtoAccessor.Field field in accessor) {
                    // Only typed-value members are trimmed, and null or read-only values are
                    // skipped. DbTrim changes the value object itself, so for reference-type DTOs
                    // the items passed to ToDtoListTrimmed(items) are trimmed too.
                    IGDbType value = field.IsDbType && dto != null ? (IGDbType)field.GetValue(dto) : null;
                    if (value != null && !value.IsReadOnly) {
                        value.DbTrim();
                    }
                }
            }
            return list;
        }

        /// <summary>The member value for a cell: a typed value of the member's class, or the plain value.</summary>
        internal static object ToMemberValue(Type type, object cell) {
            if (typeof(IGDbType).IsAssignableFrom(type)) {
                // A cell that is already of the member's class is used as it is, so the DTO and
                // the cell share that value object.
                if (cell is IGDbType && type.IsInstanceOfType(cell)) {
                    return cell;
                }
                // The raw value is the base value of a typed cell, null for DBNull, or otherwise
                // the cell itself.
                object raw = cell is IGDbType ? ((IGDbType)cell).ToNullableBaseType() : (cell is DBNull ? null : cell);
                if (typeof(GEnum).IsAssignableFrom(type) && raw != null) {
                    // Smart enum members get the shared entry for the raw value; when none
                    // matches, the value goes on to the steps below.
                    GEnum known = GEnum.FindByValue(type, raw);
                    if (known != null) {
                        return known;
                    }
                }
                if (type.IsAbstract || type.IsInterface) {
                    // An abstract or interface member type cannot be created, so
                    // GDbType.FromObject picks the instance for the raw value.
                    return GDbType.FromObject(raw);
                }
                // Needs a parameterless constructor; a null raw value is passed to DbValue as
                // well.
                IGDbType result = (IGDbType)Activator.CreateInstance(type);
                result.DbValue = raw;
                return result;
            }
            if (cell == null || cell is DBNull) {
                // Value types get their default, e.g. 0 for an int member; Activator gives null
                // for a Nullable type, so an int? member stays null.
                return type.IsValueType ? Activator.CreateInstance(type) : null;
            }
            if (cell is IGDbType) {
                cell = ((IGDbType)cell).ToNullableBaseType();
                if (cell == null) {
                    return type.IsValueType ? Activator.CreateInstance(type) : null;
                }
            }
            if (type.IsInstanceOfType(cell)) {
                return cell;
            }
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            // Nullable members convert to their underlying type. Enum members take the number
            // through Enum.ToObject, e.g. cell 2 gives the member with value 2; other types go
            // through Convert.ChangeType with the invariant culture, e.g. decimal 5 into an int
            // member gives 5.
            return target.IsEnum ? Enum.ToObject(target, cell) : Convert.ChangeType(cell, target, CultureInfo.InvariantCulture);
        }
        #endregion

        #region DTOs to rows
        /// <summary>
        /// A table with a column per member of T that holds a typed or simple value (the base type
        /// of a typed value, the width of [GLength] for texts) and a row per DTO.
        /// </summary>
        public static DataTable ToDataTable<T>(this IEnumerable<T> dtos) {
            GDtoAccessor accessor = GDtoAccessor.Get(typeof(T));
            DataTable table = new DataTable(typeof(T).Name);
            List<GDtoAccessor.Field> fields = new List<GDtoAccessor.Field>();
            foreach (GDtoAccessor.Field field in accessor) {
                Type columnType = ColumnType(field.FieldType);
                if (columnType == null) {
                    continue;
                }
                DataColumn column = table.Columns.Add(field.Name, columnType);
                GLengthAttribute length = field.GetCustomAttribute<GLengthAttribute>();
                // MaxLength is set only for text columns with a positive [GLength]; other columns
                // get no limit.
                if (columnType == typeof(string) && length != null && length.Length > 0) {
                    column.MaxLength = length.Length;
                }
                fields.Add(field);
            }
            // A null list still gives the table with all its columns and no rows.
            if (dtos != null) {
                foreach (T dto in dtos) {
                    DataRow row = table.NewRow();
                    foreach (GDtoAccessor.Field field in fields) {
                        // Only members that got a column are written, so the row and the columns
                        // always match.
                        row[field.Name] = CellValue(field.GetValue(dto));
                    }
                    table.Rows.Add(row);
                }
            }
            return table;
        }

        /// <summary>Writes the members into the cells of the same name (null gives DBNull).</summary>
        public static void CopyToRow(this object dto, DataRow row) {
            // dto must not be null, because its runtime type selects the accessor; columns without
            // a matching member that has a column type keep their cells.
            GDtoAccessor accessor = GDtoAccessor.Get(dto.GetType());
            foreach (DataColumn column in row.Table.Columns) {
                GDtoAccessor.Field field;
                if (accessor.TryGetField(column.ColumnName, out field) && ColumnType(field.FieldType) != null) {
                    row[column] = CellValue(field.GetValue(dto));
                }
            }
        }

        private static Type ColumnType(Type memberType) {
            if (typeof(IGDbType).IsAssignableFrom(memberType)) {
                // A typed member's column type is the base type of a throwaway instance; when none
                // can be made (abstract, interface, or no parameterless constructor, which raises
                // MissingMethodException), the column holds object.
                if (memberType.IsAbstract || memberType.IsInterface) {
                    return typeof(object);
                }
                try {
                    return ((IGDbType)Activator.CreateInstance(memberType)).GetBaseType();
                } catch (MissingMethodException) {
                    return typeof(object);
                }
            }
            Type type = Nullable.GetUnderlyingType(memberType) ?? memberType;
            // A Nullable type gives a column of its underlying type, e.g. int? gives an int
            // column; other classes, lists and structs return null and get no column.
            if (type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime) || type == typeof(byte[]) || type == typeof(Guid)) {
                return type;
            }
            return null;
        }

        private static object CellValue(object value) {
            if (value is IGDbType) {
                // Typed values write their DbValue, and plain nulls become DBNull.
                return ((IGDbType)value).DbValue;
            }
            return value ?? DBNull.Value;
        }
        #endregion

        #region Copies
        /// <summary>A copy of the DTO whose typed values are copies too (other members are shared).</summary>
        public static T DeepClone<T>(T dto) where T : class {
            if (dto == null) {
                return null;
            }
            // MemberwiseClone is protected, so it is called through reflection; it gives a shallow
            // copy of the runtime type.
            T copy = (T)typeof(object).GetMethod("MemberwiseClone", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(dto, null);
            // The members of the runtime type are walked, so a derived DTO gets its own typed
            // values copied as well.
            foreach (GDtoAccessor.Field field in GDtoAccessor.Get(dto.GetType())) {
                if (field.IsDbType) {
                    IGDbType value = (IGDbType)field.GetValue(dto);
                    // Smart enum entries are not cloned, so the copy keeps the same shared entry;
                    // every other non-null typed value is replaced by its Clone().
                    if (value != null && !(value is GEnum)) {
                        field.SetValue(copy, value.Clone());
                    }
                }
            }
            return copy;
        }

        /// <summary>
        /// Same as DeepClone.
        /// </summary>
        public static T DeepCloneDto<T>(T dto) where T : class {
            return DeepClone(dto);
        }
        #endregion
    }
}
