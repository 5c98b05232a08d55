using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace Telvovio.General {
    /// <summary>
    /// Typed view of the rows of a generated table: the rows of the wrapped DataRowCollection as T.
    /// </summary>
    public class GDataRowCollection<T> : IEnumerable<T> where T : DataRow {
        private readonly DataRowCollection m_oRows;

        public GDataRowCollection(DataRowCollection rows) {
            m_oRows = rows;
        }

        public int Count {
            get { return m_oRows.Count; }
        }

        public T this[int index] {
            get { return (T)m_oRows[index]; }
        }

        public void Add(T row) {
            m_oRows.Add(row);
        }

        public void Remove(T row) {
            m_oRows.Remove(row);
        }

        /// <summary>The row with the primary key value, or null.</summary>
        public T Find(object key) {
            return (T)m_oRows.Find(key);
        }

        /// <summary>The row with the primary key values, or null.</summary>
        public T Find(object[] keys) {
            return (T)m_oRows.Find(keys);
        }

        public IEnumerator<T> GetEnumerator() {
            foreach (DataRow row in m_oRows) {
                yield return (T)row;
            }
        }

        IEnumerator IEnumerable.GetEnumerator() {
            return GetEnumerator();
        }
    }
}
