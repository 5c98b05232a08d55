using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace Telvovio.General {
    /// <summary>
    /// Named typed values: column or bind name → IGDbType. Names are compared without regard to
    /// case, as SQL does. Built empty, from another dictionary, from an object whose public
    /// properties are the values (anonymous objects, DTOs) or from names and values by position.
    /// Plain CLR values are turned into the matching typed value (string → GString, int →
    /// GInt32 …); a null becomes a null GString.
    /// </summary>
    [Serializable]
    public class GDbTypeDictionary : Dictionary<string, IGDbType>, IGObject {
        public GDbTypeDictionary()
            : base(StringComparer.OrdinalIgnoreCase) {
        }

        /// <summary>
        /// a_values: null (empty), an IDictionary (keys are names), or any other object whose
        /// readable public instance properties give the names and values.
        /// </summary>
        public GDbTypeDictionary(object a_values)
            : this() {
            if (a_values == null) {
                return;
            }
            if (a_values is IDictionary) {
                foreach (DictionaryEntry entry in (IDictionary)a_values) {
                    this[Convert.ToString(entry.Key)] = ToGDbType(entry.Value);
                }
                return;
            }
            if (a_values is IEnumerable<KeyValuePair<string, IGDbType>>) {
                foreach (KeyValuePair<string, IGDbType> entry in (IEnumerable<KeyValuePair<string, IGDbType>>)a_values) {
                    this[entry.Key] = entry.Value;
                }
                return;
            }
            if (a_values is IEnumerable<KeyValuePair<string, object>>) {
                foreach (KeyValuePair<string, object> entry in (IEnumerable<KeyValuePair<string, object>>)a_values) {
                    this[entry.Key] = ToGDbType(entry.Value);
                }
                return;
            }
            foreach (PropertyInfo property in a_values.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)) {
                if (!property.CanRead || property.GetIndexParameters().Length != 0) {
                    continue;
                }
                this[property.Name] = ToGDbType(property.GetValue(a_values, null));
            }
        }

        /// <summary>Names and values paired by position; both lists must be equally long.</summary>
        public GDbTypeDictionary(IList<string> a_names, IList<IGDbType> a_values)
            : this() {
            if (a_names == null) {
                throw new ArgumentNullException("a_names");
            }
            if (a_values == null) {
                throw new ArgumentNullException("a_values");
            }
            if (a_names.Count != a_values.Count) {
                throw new ArgumentException("The number of names (" + a_names.Count + ") differs from the number of values (" + a_values.Count + ").");
            }
            for (int i = 0; i < a_names.Count; i++) {
                this[a_names[i]] = a_values[i];
            }
        }

        /// <summary>The value of the name as the typed value T; false when missing or of another type.</summary>
        public bool TryGetValue<T>(string a_name, out T a_value) where T : class, IGDbType {
            IGDbType value;
            if (TryGetValue(a_name, out value) && value is T) {
                a_value = (T)value;
                return true;
            }
            a_value = null;
            return false;
        }

        /// <summary>
        /// The typed value for a plain value: IGDbType as it is, null and DBNull as a null GString,
        /// CLR numbers, strings, dates, booleans, byte arrays and enums as GInt16/GInt32/GInt64/
        /// GDecimal/GString/GDateTime/GBoolean/GBlob/GInt32.
        /// </summary>
        public static IGDbType ToGDbType(object a_value) {
            if (a_value is IGDbType) {
                return (IGDbType)a_value;
            }
            if (a_value == null || a_value is DBNull) {
                return new GString();
            }
            if (a_value is string) {
                return new GString((string)a_value);
            }
            if (a_value is char) {
                return new GString(a_value.ToString());
            }
            if (a_value is short || a_value is byte || a_value is sbyte) {
                return new GInt16(Convert.ToInt16(a_value));
            }
            if (a_value is int || a_value is ushort) {
                return new GInt32(Convert.ToInt32(a_value));
            }
            if (a_value is long || a_value is uint) {
                return new GInt64(Convert.ToInt64(a_value));
            }
            if (a_value is decimal || a_value is double || a_value is float || a_value is ulong) {
                return new GDecimal(Convert.ToDecimal(a_value));
            }
            if (a_value is DateTime) {
                return new GDateTime((DateTime)a_value);
            }
            if (a_value is bool) {
                return new GBoolean((bool)a_value);
            }
            if (a_value is byte[]) {
                return new GBlob((byte[])a_value);
            }
            if (a_value is Enum) {
                return new GInt32(Convert.ToInt32(a_value));
            }
            throw new ArgumentException("No typed database value for " + a_value.GetType().FullName + ".", "a_value");
        }

        /// <summary>
        /// The typed value for a column of the CLR type a_type holding a_value (DBNull for null):
        /// the typed value of the column's type, so a null keeps the column's type.
        /// </summary>
        public static IGDbType ToGDbType(object a_value, Type a_type) {
            IGDbType result;
            if (a_type == typeof(string) || a_type == typeof(char)) {
                result = new GString();
            } else if (a_type == typeof(short) || a_type == typeof(byte) || a_type == typeof(sbyte)) {
                result = new GInt16();
            } else if (a_type == typeof(int) || a_type == typeof(ushort)) {
                result = new GInt32();
            } else if (a_type == typeof(long) || a_type == typeof(uint)) {
                result = new GInt64();
            } else if (a_type == typeof(decimal) || a_type == typeof(double) || a_type == typeof(float) || a_type == typeof(ulong)) {
                result = new GDecimal();
            } else if (a_type == typeof(DateTime)) {
                result = new GDateTime();
            } else if (a_type == typeof(bool)) {
                result = new GBoolean();
            } else if (a_type == typeof(byte[])) {
                result = new GBlob();
            } else {
                return ToGDbType(a_value);
            }
            result.DbValue = a_value;
            return result;
        }
    }

    public static class GDbTypeDictionaryExtensions {
        /// <summary>
        /// The row's columns as typed values named by the columns. a_skip_nulls leaves out the
        /// columns whose value is null; a_trim_strings trims string values at both ends.
        /// </summary>
        public static GDbTypeDictionary ToGDbTypeDictionary(this DataRow a_row, bool a_skip_nulls, bool a_trim_strings = false) {
            GDbTypeDictionary result = new GDbTypeDictionary();
            foreach (DataColumn column in a_row.Table.Columns) {
                object value = a_row[column];
                if (a_skip_nulls && value is DBNull) {
                    continue;
                }
                if (a_trim_strings && value is string) {
                    value = ((string)value).Trim();
                }
                IGDbType typed = GDbTypeDictionary.ToGDbType(value, column.DataType);
                typed.SourceColumn = column.ColumnName;
                result[column.ColumnName] = typed;
            }
            return result;
        }
    }
}
