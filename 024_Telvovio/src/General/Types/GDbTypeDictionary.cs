using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace Telvovio.General {
    /// <summary>
    /// Named typed values: the bind parameters of a statement (":name") or the column values of a
    /// row or a detail. Names ignore case, as column names do.
    /// </summary>
    [Serializable]
    public class GDbTypeDictionary : Dictionary<string, IGDbType> {
        public GDbTypeDictionary() : base(StringComparer.OrdinalIgnoreCase) {
        }

        /// <summary>
        /// The values of a parameter object: another dictionary (of typed or plain values), or the
        /// public properties and fields of an object (an anonymous "new { ixs = …, typ = 0 }" or
        /// a DTO). Plain values become the typed value of their kind, null becomes GDbTypeNull.
        /// </summary>
        public GDbTypeDictionary(object parameters) : this() {
            if (parameters == null) {
                return;
            }
            if (parameters is IEnumerable<IGDbType>) {
                return;   // positional values ("?", as an IGDbType[]) name none
            }
            IDictionary dictionary = parameters as IDictionary;
            if (dictionary != null) {
                foreach (DictionaryEntry entry in dictionary) {
                    this[Convert.ToString(entry.Key)] = GDbType.FromObject(entry.Value);
                }
                return;
            }
            Type type = parameters.GetType();
            foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance)) {
                if (property.CanRead && property.GetIndexParameters().Length == 0) {
                    this[property.Name] = GDbType.FromObject(property.GetValue(parameters, null));
                }
            }
            foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance)) {
                this[field.Name] = GDbType.FromObject(field.GetValue(parameters));
            }
        }

        protected GDbTypeDictionary(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
        }

        /// <summary>Sets (adds or replaces) a value as given; a null reference marks "not set".</summary>
        public void Set(string key, IGDbType value) {
            this[key] = value;
        }

        /// <summary>Sets a plain or typed value; plain values become typed ones, null GDbTypeNull.</summary>
        public void Set<T>(string key, T value) {
            this[key] = GDbType.FromObject(value);
        }

        /// <summary>The value of key converted to T (a typed value of that class, or a plain value);
        /// default(T) when the key is missing.</summary>
        public T Get<T>(string key) {
            IGDbType value;
            if (!base.TryGetValue(key, out value)) {
                return default(T);
            }
            if (value is T) {
                return (T)(object)value;
            }
            if (typeof(IGDbType).IsAssignableFrom(typeof(T))) {
                IGDbType result = (IGDbType)Activator.CreateInstance(typeof(T));
                result.DbValue = value == null ? null : value.DbValue;
                return (T)result;
            }
            object v = value == null || value.IsNull ? null : value.DbValue;
            if (v == null) {
                return default(T);
            }
            Type target = System.Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            return (T)Convert.ChangeType(v, target, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>Adds a plain or typed value (plain values become typed ones, null GDbTypeNull).</summary>
        public void Add(string key, object value) {
            base.Add(key, GDbType.FromObject(value));
        }

        /// <summary>The value of key when it is there and of the typed class T (a null entry counts).</summary>
        public bool TryGetValue<T>(string key, out T value) where T : IGDbType {
            IGDbType found;
            if (base.TryGetValue(key, out found) && (found == null || found is T)) {
                value = (T)found;
                return true;
            }
            value = default(T);
            return false;
        }

        /// <summary>The value of key, or null when the key is missing.</summary>
        public IGDbType GetValueOrDefault(string key) {
            IGDbType value;
            return base.TryGetValue(key, out value) ? value : null;
        }

        /// <summary>
        /// A new dictionary: these values with the entries of newValues laid over them (a value
        /// read from the database updated by the values that came with a request).
        /// </summary>
        public GDbTypeDictionary MergeValues(GDbTypeDictionary newValues) {
            GDbTypeDictionary result = new GDbTypeDictionary();
            foreach (KeyValuePair<string, IGDbType> entry in this) {
                result[entry.Key] = entry.Value;
            }
            if (newValues != null) {
                foreach (KeyValuePair<string, IGDbType> entry in newValues) {
                    result[entry.Key] = entry.Value;
                }
            }
            return result;
        }

        /// <summary>Removes key when present; false when it was not.</summary>
        public bool TryRemove(string key) {
            return Remove(key);
        }

        /// <summary>
        /// The entries of newValues whose value differs from the one here (a key missing here
        /// counts as changed): the changed fields of a row with their new values.
        /// </summary>
        public GDbTypeDictionary ChangedValues(GDbTypeDictionary newValues) {
            GDbTypeDictionary result = new GDbTypeDictionary();
            if (newValues != null) {
                foreach (KeyValuePair<string, IGDbType> entry in newValues) {
                    IGDbType old;
                    if (!base.TryGetValue(entry.Key, out old) || !old.IsEquals(entry.Value)) {
                        result[entry.Key] = entry.Value;
                    }
                }
            }
            return result;
        }

        /// <summary>Texts longer than the [GLength] of the DTO's column of that name are cut to it.</summary>
        public void TruncateByDtoDefinition(IGDto dto) {
            foreach (GDtoAccessor.Field field in GDtoAccessor.Get(dto.GetType())) {
                IGDbType value;
                GLengthAttribute length = (GLengthAttribute)Attribute.GetCustomAttribute(field.Member, typeof(GLengthAttribute));
                if (length != null && length.Length > 0 && base.TryGetValue(field.Name, out value) && value is GString
                    && !value.IsNull && ((GString)value).Value.Length > length.Length) {
                    this[field.Name] = new GString(((GString)value).Value.Substring(0, length.Length));
                }
            }
        }
    }
}
