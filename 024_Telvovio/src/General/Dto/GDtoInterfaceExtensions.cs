using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;

namespace Telvovio.General {
    /// <summary>
    /// Reading and writing the columns of a DTO by name. The columns are the public fields and
    /// read-write properties of a typed-value type (GString, GInt16 …, smart enums).
    /// </summary>
    public static class GDtoInterfaceExtensions {
        private class Column {
            public string Name;
            public Type Type;
            public GDtoAccessor.Field Field;
            public System.Reflection.MemberInfo Member;

            public object Get(object dto) {
                return Field.GetValue(dto);
            }

            public void Set(object dto, object value) {
                Field.SetValue(dto, value);
            }
        }

        /// <summary>The members of the DTO that hold typed values.</summary>
        private static Column[] Columns(Type type) {
            return GDtoAccessor.Get(type).Where(f => f.IsDbType)
                .Select(f => new Column { Name = f.Name, Type = f.FieldType, Field = f, Member = f.Member }).ToArray();
        }

        private static Column Find(IGDto dto, string name) {
            Column column = Columns(dto.GetType()).FirstOrDefault(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase));
            if (column == null) {
                throw new InvalidOperationException(dto.GetType().Name + " has no column " + name + ".");
            }
            return column;
        }

        /// <summary>All columns with their values (a null reference gives a null of the column type).</summary>
        public static GDbTypeDictionary ToGDbTypeDictionary(this IGDto dto) {
            GDbTypeDictionary result = new GDbTypeDictionary();
            foreach (Column column in Columns(dto.GetType())) {
                result[column.Name] = (IGDbType)column.Get(dto) ?? NullOf(column.Type);
            }
            return result;
        }

        /// <summary>The columns marked [GKey], in their key order.</summary>
        public static GDbTypeDictionary PkToGDbTypeDictionary(this IGDto dto) {
            GDbTypeDictionary result = new GDbTypeDictionary();
            foreach (Column column in KeyColumns(dto)) {
                result[column.Name] = (IGDbType)column.Get(dto) ?? NullOf(column.Type);
            }
            return result;
        }

        /// <summary>The key columns sorted by name, so a composite key always reads the same.</summary>
        public static SortedDictionary<string, IGDbType> PkToSortedDictionary(this IGDto dto) {
            SortedDictionary<string, IGDbType> result = new SortedDictionary<string, IGDbType>(StringComparer.Ordinal);
            foreach (Column column in KeyColumns(dto)) {
                result[column.Name] = (IGDbType)column.Get(dto) ?? NullOf(column.Type);
            }
            return result;
        }

        private static IEnumerable<Column> KeyColumns(IGDto dto) {
            return Columns(dto.GetType())
                .Select(c => new { Column = c, Key = (GKeyAttribute)Attribute.GetCustomAttribute(c.Member, typeof(GKeyAttribute)) })
                .Where(x => x.Key != null)
                .OrderBy(x => x.Key.Order)
                .Select(x => x.Column);
        }

        /// <summary>The value of a column (an unknown name throws InvalidOperationException).</summary>
        public static IGDbType GetValue(this IGDto dto, string name) {
            return (IGDbType)Find(dto, name).Get(dto);
        }

        public static void SetValues(this IGDto dto, GDbTypeDictionary values) {
            SetValues(dto, values, false, true);
        }

        /// <summary>
        /// Sets the columns named in values; names the DTO lacks are skipped. With notNullObject
        /// a null reference in values leaves its column as it is; with truncate texts are cut to
        /// the [GLength] of their column.
        /// </summary>
        public static void SetValues(this IGDto dto, GDbTypeDictionary values, bool notNullObject, bool truncate) {
            if (values == null) {
                return;
            }
            foreach (Column column in Columns(dto.GetType())) {
                IGDbType value;
                if (!values.TryGetValue(column.Name, out value)) {
                    continue;
                }
                if (value == null && notNullObject) {
                    continue;
                }
                Assign(dto, column, value, truncate);
            }
        }

        /// <summary>
        /// Sets one column. A null reference marks the column as not set (a null field, unlike a
        /// database NULL); a value of another typed class is converted through its DbValue.
        /// </summary>
        public static void SetValue(this IGDto dto, string name, IGDbType value, bool truncate = false) {
            Assign(dto, Find(dto, name), value, truncate);
        }

        /// <summary>Cuts the texts of the DTO to the [GLength] of their columns.</summary>
        public static void TruncateValues(this IGDto dto) {
            foreach (Column column in Columns(dto.GetType())) {
                if (column.Get(dto) is GString) {
                    Assign(dto, column, (IGDbType)column.Get(dto), true);
                }
            }
        }

        private static void Assign(IGDto dto, Column column, IGDbType value, bool truncate) {
            object target = value;
            if (value != null && !column.Type.IsInstanceOfType(value)) {
                target = Convert(value, column.Type);
            }
            GString text = target as GString;
            if (truncate && text != null && !text.IsNull) {
                GLengthAttribute length = (GLengthAttribute)Attribute.GetCustomAttribute(column.Member, typeof(GLengthAttribute));
                if (length != null && length.Length > 0 && text.Value.Length > length.Length) {
                    text.Value = text.Value.Substring(0, length.Length);
                }
            }
            column.Set(dto, target);
        }

        private static object Convert(IGDbType value, Type type) {
            object raw = value.IsNull ? null : value.DbValue;
            if (typeof(GEnum).IsAssignableFrom(type)) {
                GEnum known = raw == null ? null : GEnum.FindByValue(type, raw);
                if (known != null) {
                    return known;
                }
            }
            if (type.IsAbstract || type.IsInterface) {
                throw new InvalidCastException(value.GetType().Name + " does not fit a column of " + type.Name + ".");
            }
            IGDbType result = (IGDbType)Activator.CreateInstance(type);
            result.DbValue = raw;
            return result;
        }

        private static IGDbType NullOf(Type type) {
            if (type.IsAbstract || type.IsInterface) {
                return new GDbTypeNull();
            }
            IGDbType result = (IGDbType)Activator.CreateInstance(type);
            result.IsNull = true;
            return result;
        }

        /// <summary>
        /// The cells of a row as typed values of their column types (DBNull gives a null of that
        /// type). With trimStrings texts lose their padding; with skipNulls null cells are left out.
        /// </summary>
        public static GDbTypeDictionary ToGDbTypeDictionary(this DataRow row, bool trimStrings = false, bool skipNulls = false) {
            GDbTypeDictionary result = new GDbTypeDictionary();
            foreach (DataColumn column in row.Table.Columns) {
                object cell = row[column];
                if (cell is DBNull && skipNulls) {
                    continue;
                }
                IGDbType value = cell as IGDbType;
                if (value == null) {
                    value = GDbType.GetGDbTypeEnumFromType(column.DataType).GetNewGDbType();
                    if (value is GDbTypeNull) {
                        value = GDbType.FromObject(cell);
                    } else if (!(cell is DBNull)) {
                        value.DbValue = cell;
                    }
                }
                if (trimStrings) {
                    value.DbTrim();
                }
                result[column.ColumnName] = value;
            }
            return result;
        }

        /// <summary>All columns with their values; with notNullObject the columns holding a null reference are left out.</summary>
        public static GDbTypeDictionary GetValues(this IGDto dto, bool notNullObject = true) {
            GDbTypeDictionary result = new GDbTypeDictionary();
            foreach (Column column in Columns(dto.GetType())) {
                IGDbType value = (IGDbType)column.Get(dto);
                if (value != null || !notNullObject) {
                    result[column.Name] = value;
                }
            }
            return result;
        }

        /// <summary>
        /// A new DTO of the same type: the values of dto with those newValues defines (not a null
        /// reference) laid over them (a record read from the database updated by the fields a request sent).
        /// </summary>
        public static T MergeValues<T>(this T dto, IGDto newValues) where T : IGDto {
            T result = (T)Activator.CreateInstance(dto.GetType());
            result.SetValues(dto.GetValues(false), false, false);
            result.SetValues(newValues.GetValues(), true, false);
            return result;
        }

        /// <summary>Trims the texts of the text columns that hold a value; an empty result stays an empty text.</summary>
        public static void TrimValues(this IGDto dto, GTrimTypeEnum trimType = GTrimTypeEnum.AND_TO_EMPTY_STRING) {
            foreach (Column column in Columns(dto.GetType())) {
                GString text = column.Get(dto) as GString;
                if (text != null && !text.IsNull && trimType != GTrimTypeEnum.None) {
                    text.Value = trimType == GTrimTypeEnum.Right ? text.Value.TrimEnd()
                        : trimType == GTrimTypeEnum.WhiteSpacePreserveSenseOfLine ? text.Value.Trim(' ', '\t') : text.Value.Trim();
                }
            }
        }

        /// <summary>Trims the padding off the end of the texts read for a user (CHAR columns).</summary>
        public static void TrimValuesForUser(this IGDto dto) {
            dto.TrimValues(GTrimTypeEnum.Right);
        }
    }
}
