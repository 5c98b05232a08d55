using System;
using System.Collections;
using System.Collections.Generic;

namespace Telvovio.General {
    /// <summary>
    /// Typed values in order, e.g. the positional bind values of a SQL command. Built from any
    /// mix of typed values, arrays or lists of them and plain values: arrays and lists are
    /// flattened, plain values become typed values (see GDbTypeDictionary.ToGDbType).
    /// </summary>
    [Serializable]
    public class GDbTypeList : List<IGDbType>, IGObject {
        public GDbTypeList() {
        }

        public GDbTypeList(params object[] a_values) {
            AddValues(a_values);
        }

        /// <summary>Adds the values as the constructor does.</summary>
        public void AddValues(IEnumerable a_values) {
            if (a_values == null) {
                return;
            }
            foreach (object value in a_values) {
                if (value is IGDbType) {
                    Add((IGDbType)value);
                } else if (value is IEnumerable && !(value is string) && !(value is byte[])) {
                    AddValues((IEnumerable)value);
                } else if (value != null) {
                    Add(GDbTypeDictionary.ToGDbType(value));
                }
            }
        }
    }
}
