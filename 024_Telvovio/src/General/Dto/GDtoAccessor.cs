using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace Telvovio.General {
    /// <summary>
    /// The members of a DTO class by name: its public instance fields and its public read-write
    /// properties, found once per class. Names ignore case, as column names do.
    /// </summary>
    public partial class GDtoAccessor : IEnumerable<GDtoAccessor.Field> {
        /// <summary>One member of the DTO.</summary>
        public partial class Field {
            private readonly MemberInfo m_Member;

            internal Field(MemberInfo member) {
                m_Member = member;
            }

            public string Name {
                get { return m_Member.Name; }
            }

            public MemberInfo Member {
                get { return m_Member; }
            }

            public Type FieldType {
                get { return m_Member is FieldInfo ? ((FieldInfo)m_Member).FieldType : ((PropertyInfo)m_Member).PropertyType; }
            }

            /// <summary>True for a member holding a typed value (GString, GInt16 …, a smart enum).</summary>
            public bool IsDbType {
                get { return typeof(IGDbType).IsAssignableFrom(FieldType); }
            }

            public object GetValue(object dto) {
                return m_Member is FieldInfo ? ((FieldInfo)m_Member).GetValue(dto) : ((PropertyInfo)m_Member).GetValue(dto, null);
            }

            /// <summary>The member's value as T (null when it holds none).</summary>
            public T GetValue<T>(object dto) {
                return (T)GetValue(dto);
            }

            public void SetValue(object dto, object value) {
                if (m_Member is FieldInfo) {
                    ((FieldInfo)m_Member).SetValue(dto, value);
                } else {
                    ((PropertyInfo)m_Member).SetValue(dto, value, null);
                }
            }

            public object[] GetCustomAttributes(Type attributeType, bool inherit) {
                return m_Member.GetCustomAttributes(attributeType, inherit);
            }

            public T GetCustomAttribute<T>() where T : Attribute {
                return (T)Attribute.GetCustomAttribute(m_Member, typeof(T));
            }
        }

        private static readonly Dictionary<Type, GDtoAccessor> s_Accessors = new Dictionary<Type, GDtoAccessor>();

        private readonly Type m_Type;
        private readonly List<Field> m_Fields = new List<Field>();
        private readonly Dictionary<string, Field> m_ByName = new Dictionary<string, Field>(StringComparer.OrdinalIgnoreCase);

        private GDtoAccessor(Type type) {
            m_Type = type;
            foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance)) {
                if (!field.IsInitOnly) {
                    AddField(new Field(field));
                }
            }
            foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance)) {
                if (property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0
                    && property.GetGetMethod() != null && property.GetSetMethod() != null) {
                    AddField(new Field(property));
                }
            }
        }

        private void AddField(Field field) {
            // A member hidden by a derived class ("new") is listed once, as the derived one.
            if (!m_ByName.ContainsKey(field.Name)) {
                m_Fields.Add(field);
                m_ByName[field.Name] = field;
            }
        }

        /// <summary>The accessor of a DTO class.</summary>
        public static GDtoAccessor Get(Type type) {
            lock (s_Accessors) {
                GDtoAccessor accessor;
                if (!s_Accessors.TryGetValue(type, out accessor)) {
                    accessor = new GDtoAccessor(type);
                    s_Accessors[type] = accessor;
                }
                return accessor;
            }
        }

        /// <summary>The member of the name; an unknown name throws KeyNotFoundException.</summary>
        public Field this[string name] {
            get {
                Field field;
                if (!m_ByName.TryGetValue(name, out field)) {
                    throw new KeyNotFoundException("The DTO has no member " + name + ".");
                }
                return field;
            }
        }

        public bool TryGetField(string name, out Field field) {
            return m_ByName.TryGetValue(name, out field);
        }

        public int Count {
            get { return m_Fields.Count; }
        }

        public IEnumerator<Field> GetEnumerator() {
            return m_Fields.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() {
            return GetEnumerator();
        }
    }
}
