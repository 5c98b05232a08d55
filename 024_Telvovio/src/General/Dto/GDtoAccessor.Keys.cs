using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Telvovio.General {
    /// <summary>
    /// Key members of a DTO and the key as one text ("sxs": the values of the [GKey] members in
    /// their order, each followed by '#', as SetPkValuesFromSxs reads it back).
    /// </summary>
    public partial class GDtoAccessor {
        /// <summary>The accessor of a DTO class.</summary>
        public static GDtoAccessor Get<T>() {
            return Get(typeof(T));
        }

        /// <summary>The members marked [GKey], in their Order.</summary>
        public IEnumerable<Field> KeyFields {
            get {
                return m_Fields.Where(f => f.KeyAttribute != null)
                    .OrderBy(f => f.KeyAttribute.Order)
                    .ToList();
            }
        }

        /// <summary>
        /// The key values of the DTO as one text: each value followed by '#' ("5#abc#"); a null
        /// value gives an empty part.
        /// </summary>
        public GString GetKeyValuesAsSxs(object dto) {
            if (dto == null) {
                throw new ArgumentNullException("dto");
            }
            StringBuilder sxs = new StringBuilder();
            foreach (Field field in KeyFields) {
                object value = field.GetValue(dto);
                IGDbType dbValue = value as IGDbType;
                if (value != null && (dbValue == null || !dbValue.IsNull)) {
                    sxs.Append(Convert.ToString(value, CultureInfo.InvariantCulture));
                }
                sxs.Append('#');
            }
            return new GString(sxs.ToString());
        }

        public partial class Field {
            /// <summary>Type of the member (as FieldType).</summary>
            public Type Type {
                get { return FieldType; }
            }

            /// <summary>The [GKey] mark of the member; null when it is no key.</summary>
            public GKeyAttribute KeyAttribute {
                get { return GetCustomAttribute<GKeyAttribute>(); }
            }

            /// <summary>The length rule ([GLength]) of the member; null when it has none.</summary>
            public GLengthAttribute LengthValidation {
                get { return GetCustomAttribute<GLengthAttribute>(); }
            }
        }
    }
}
