/*
 * Exposes a fixed count of items as a read-only IList<T> without storing them. Every indexer read,
 * search, copy and enumeration calls the constructor's delegate for the index it needs, so each
 * value is whatever the delegate returns at that moment. All mutating members throw
 * NotSupportedException.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Telvovio.WinForms.Controls
{
    /// <summary>
    /// Read-only list of Count items that are not stored: item i is produced by the delegate on
    /// every read (a typed view over another collection).
    /// </summary>
    public class GVirtualArray<T> : IList<T>
    {
        public delegate T VirtualArrayDelegate(int index);

        readonly int m_count;
        readonly VirtualArrayDelegate m_get;

        public GVirtualArray(int count, VirtualArrayDelegate d)
        {
            m_count = count;
            m_get = d;
        }

        public T this[int index]
        {
            get
            {
                // Only indexes 0 to Count-1 reach the delegate; with count 3, index 3 or -1 throws
                // before the delegate is called.
                if (index < 0 || index >= m_count)
                    throw new ArgumentOutOfRangeException("index");
                return m_get(index);
            }
            set { throw new NotSupportedException(); }
        }

        public int Count { get { return m_count; } }
        public bool IsReadOnly { get { return true; } }

        /// <summary>
        /// Linear search that calls the delegate once per index until the default equality comparer
        /// reports a match, so a miss costs Count delegate calls; returns -1 when nothing matches
        /// or Count is 0.
        /// </summary>
        public int IndexOf(T item)
        {
            var cmp = EqualityComparer<T>.Default;
            for (int i = 0; i < m_count; i++)
                if (cmp.Equals(m_get(i), item))
                    return i;
            return -1;
        }

        public bool Contains(T item) { return IndexOf(item) >= 0; }

        /// <summary>
        /// The destination needs room for Count items from arrayIndex; otherwise the array indexer
        /// throws part-way, after the earlier items have been written.
        /// </summary>
        public void CopyTo(T[] array, int arrayIndex)
        {
            for (int i = 0; i < m_count; i++)
                array[arrayIndex + i] = m_get(i);
        }

        /// <summary>
        /// Produces items lazily, one delegate call per MoveNext, so items are produced only as far
        /// as the caller enumerates.
        /// </summary>
        public IEnumerator<T> GetEnumerator()
        {
            for (int i = 0; i < m_count; i++)
                yield return m_get(i);
        }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

        public void Insert(int index, T item) { throw new NotSupportedException(); }
        public void RemoveAt(int index) { throw new NotSupportedException(); }
        public void Add(T item) { throw new NotSupportedException(); }
        public void Clear() { throw new NotSupportedException(); }
        public bool Remove(T item) { throw new NotSupportedException(); }
    }
}
