using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Telvovio.General {
    /// <summary>
    /// Typed values in order: the positional ("?") bind parameters of a statement.
    /// </summary>
    [Serializable]
    public class GDbTypeList : List<IGDbType> {
        public GDbTypeList() {
        }

        /// <summary>The values in order (an array of typed values, or an anonymous object of holders, gives its items); plain values become typed ones, null GDbTypeNull.</summary>
        public GDbTypeList(params object[] values) {
            if (values != null) {
                foreach (object value in values) {
                    if (value is IEnumerable<IGDbType>) {
                        AddRange((IEnumerable<IGDbType>)value);   // the values given as one array
                    } else if (value is Func<IGDbType>) {
                        Add(((Func<IGDbType>)value)());   // a holder handed as () => holder (005's SELECT ... INTO)
                    } else if (value != null && Attribute.IsDefined(value.GetType(), typeof(CompilerGeneratedAttribute))) {
                        foreach (PropertyInfo property in value.GetType().GetProperties()) {
                            Add(GDbType.FromObject(property.GetValue(value, null)));   // the holders handed as new { a, b } (005's SELECT ... INTO)
                        }
                    } else {
                        Add(GDbType.FromObject(value));
                    }
                }
            }
        }

        public GDbTypeList(params IGDbType[] values) {
            if (values != null) {
                AddRange(values);
            }
        }

        public GDbTypeList(IEnumerable<IGDbType> values) {
            if (values != null) {
                AddRange(values);
            }
        }

        /// <summary>Adds a plain or typed value.</summary>
        public void AddValue(object value) {
            Add(GDbType.FromObject(value));
        }
    }
}
