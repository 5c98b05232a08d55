using System;
using System.Linq;

namespace Telvovio.General {
    /// <summary>
    /// Members reached through nested DTOs: a compound name "a__b" is member b of the DTO held in
    /// member a (as the SQL builders name the columns of linked DTOs). Setters create the nested
    /// DTOs on the way; values read from the database are converted to the member's typed value.
    /// </summary>
    public partial class GDtoAccessor {
        private const string CompoundSeparator = "__";

        /// <summary>Name of the DTO class.</summary>
        public string TypeName {
            get { return m_Type.Name; }
        }

        /// <summary>The member of the name; null when there is none.</summary>
        public Field FindByName(string name) {
            Field field;
            return name != null && TryGetField(name, out field) ? field : null;
        }

        /// <summary>Reads the member at the compound name (null when a DTO on the way is null); null when there is no such member.</summary>
        public Func<object, object> CompoundFieldGet(string name) {
            Field[] path = CompoundPath(name);
            if (path == null) {
                return null;
            }
            return dto => {
                object value = dto;
                foreach (Field field in path) {
                    if (value == null) {
                        return null;
                    }
                    value = field.GetValue(value);
                }
                return value;
            };
        }

        /// <summary>Writes the member at the compound name, creating the DTOs on the way; null when there is no such member.</summary>
        public Action<object, object> CompoundFieldSet(string name) {
            Field[] path = CompoundPath(name);
            if (path == null) {
                return null;
            }
            Field last = path[path.Length - 1];
            Field[] parents = path.Take(path.Length - 1).ToArray();
            return (dto, value) => {
                object target = dto;
                foreach (Field field in parents) {
                    target = field.GetOrCreateValue(target);
                }
                last.SetValueWithConvert(target, value);
            };
        }

        /// <summary>A setter of a nested DTO applied to the DTO held in member scope (created when missing).</summary>
        public Action<object, object> CompoundLowerSet(string scope, Action<object, object> set) {
            Field field = FindByName(scope);
            if (field == null) {
                throw new GArgumentOutOfRangeException(TypeName + "." + scope);
            }
            return (dto, value) => set(field.GetOrCreateValue(dto), value);
        }

        private Field[] CompoundPath(string name) {
            if (string.IsNullOrEmpty(name)) {
                return null;
            }
            Field whole = FindByName(name);
            if (whole != null) {
                return new[] { whole };
            }
            string[] parts = name.Split(new[] { CompoundSeparator }, StringSplitOptions.None);
            if (parts.Length < 2) {
                return null;
            }
            Field[] path = new Field[parts.Length];
            GDtoAccessor accessor = this;
            for (int i = 0; i < parts.Length; i++) {
                path[i] = accessor.FindByName(parts[i]);
                if (path[i] == null) {
                    return null;
                }
                if (i < parts.Length - 1) {
                    accessor = Get(path[i].FieldType);
                }
            }
            return path;
        }

        public partial class Field {
            /// <summary>GetValue as a delegate.</summary>
            public Func<object, object> Getter {
                get { return GetValue; }
            }

            /// <summary>SetValueWithConvert as a delegate.</summary>
            public Action<object, object> Setter {
                get { return SetValueWithConvert; }
            }

            /// <summary>The [GFragment] marks of the member.</summary>
            public GFragmentAttribute[] Fragments {
                get { return GetCustomAttributes(typeof(GFragmentAttribute), true).Cast<GFragmentAttribute>().ToArray(); }
            }

            /// <summary>The value of the member; a missing nested DTO is created and stored first.</summary>
            public object GetOrCreateValue(object dto) {
                object value = GetValue(dto);
                if (value == null) {
                    value = Activator.CreateInstance(FieldType);
                    SetValue(dto, value);
                }
                return value;
            }

            /// <summary>
            /// Stores a value as read from the database: a typed member gets a typed value of its class
            /// (DBNull gives a null value), other members the value itself (DBNull gives null).
            /// </summary>
            public void SetValueWithConvert(object dto, object value) {
                if (value is DBNull) {
                    value = null;
                }
                if (IsDbType && !(value is IGDbType) && !FieldType.IsAbstract && !FieldType.IsInterface) {
                    IGDbType typed = (IGDbType)Activator.CreateInstance(FieldType, true);
                    typed.DbValue = value;
                    value = typed;
                }
                SetValue(dto, value);
            }
        }
    }
}
