using System;

namespace Telvovio.General {
    /// <summary>
    /// The DTO class of an accessor and its table ([GTable]), as the SQL builders read them.
    /// </summary>
    public partial class GDtoAccessor {
        /// <summary>The DTO class.</summary>
        public Type Type {
            get { return m_Type; }
        }

        /// <summary>The [GTable] mark of the DTO class; null when it has none.</summary>
        public GTableAttribute Table {
            get {
                object[] attributes = m_Type.GetCustomAttributes(typeof(GTableAttribute), true);
                return attributes.Length == 0 ? null : (GTableAttribute)attributes[0];
            }
        }

        public partial class Field {
            /// <summary>The [GKey] mark of the member (as KeyAttribute); null when it is no key.</summary>
            public GKeyAttribute Key {
                get { return KeyAttribute; }
            }
        }
    }
}
