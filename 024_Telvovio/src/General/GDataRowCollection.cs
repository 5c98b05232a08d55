using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace Telvovio.General {
    /// <summary>
    /// Typed view of the rows of a generated typed DataTable: the DataRowCollection of the table,
    /// returning its rows as <typeparamref name="T"/>.
    /// </summary>
    public class GDataRowCollection<T> : IEnumerable<T> where T : DataRow {
        private readonly DataRowCollection m_oRows;

        public GDataRowCollection(DataRowCollection rows) {
            if (rows == null) {
                throw new ArgumentNullException("rows");
            }
            m_oRows = rows;
        }

        public int Count {
            get { return m_oRows.Count; }
        }

        public T this[int index] {
            get { return (T)m_oRows[index]; }
        }

        public void Add(DataRow row) {
            m_oRows.Add(row);
        }

        public DataRow Add(params object[] values) {
            return m_oRows.Add(values);
        }

        public void InsertAt(DataRow row, int pos) {
            m_oRows.InsertAt(row, pos);
        }

        public void Remove(DataRow row) {
            m_oRows.Remove(row);
        }

        public void RemoveAt(int index) {
            m_oRows.RemoveAt(index);
        }

        public void Clear() {
            m_oRows.Clear();
        }

        public bool Contains(object key) {
            return m_oRows.Contains(key);
        }

        public bool Contains(object[] keys) {
            return m_oRows.Contains(keys);
        }

        public int IndexOf(DataRow row) {
            return m_oRows.IndexOf(row);
        }

        public DataRow Find(object key) {
            return m_oRows.Find(key);
        }

        public DataRow Find(object[] keys) {
            return m_oRows.Find(keys);
        }

        public void CopyTo(T[] array, int index) {
            m_oRows.CopyTo(array, index);
        }

        public IEnumerator<T> GetEnumerator() {
            foreach (DataRow row in m_oRows) {
                yield return (T)row;
            }
        }

        IEnumerator IEnumerable.GetEnumerator() {
            return m_oRows.GetEnumerator();
        }

        public static implicit operator DataRowCollection(GDataRowCollection<T> rows) {
            return rows == null ? null : rows.m_oRows;
        }
    }
}
