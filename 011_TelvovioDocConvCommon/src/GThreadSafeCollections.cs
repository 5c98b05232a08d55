/*
 * Provides a list in which every member takes one private lock around an inner List<T>, plus an
 * enumerator that keeps that lock for its whole lifetime. GetEnumerator hands out a
 * GThreadSafeEnumerator, which enters the lock in its constructor and leaves it only in Dispose. A
 * foreach therefore blocks all other threads until the loop ends. The lock is a re-entrant
 * Monitor, so the enumerating thread can still call list members, though changing the list
 * mid-loop makes the inner enumerator throw.
 */
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading;

namespace Telvovio.DocConv.Common
{
    public class GThreadSafeEnumerator<T> : IEnumerator<T>, IEnumerator
    {
        private readonly IEnumerator<T> m_Inner;
        private readonly object m_Lock;

        /// <summary>
        /// Takes the lock on construction. Dispose must run exactly once and on the same thread,
        /// since calling Monitor.Exit from another thread or a second time throws
        /// SynchronizationLockException.
        /// </summary>
        public GThreadSafeEnumerator(IEnumerator<T> inner, object @lock)
        {
            m_Inner = inner;
            m_Lock = @lock;
            Monitor.Enter(m_Lock);
        }

        public void Dispose()
        {
            Monitor.Exit(m_Lock);
        }

        public bool MoveNext()
        {
            return m_Inner.MoveNext();
        }

        public void Reset()
        {
            m_Inner.Reset();
        }

        public T Current => m_Inner.Current;

        object IEnumerator.Current => Current;
    }

    [Serializable]
    public class GThreadSafeList<T> : IList<T>
    {
        private readonly List<T> m_InnerList;
        private readonly object Locker = new object();
        public GThreadSafeList()
        {
            m_InnerList = new List<T>();
        }
        public int Count
        {
            get
            {
                lock (Locker)
                    return m_InnerList.Count;
            }
        }

        public bool IsReadOnly => false;
        [JsonIgnore]
        public T this[int index]
        {
            get
            {
                lock (Locker)
                    return m_InnerList[index];
            }
            set
            {
                lock (Locker)
                    m_InnerList[index] = value;
            }
        }


        IEnumerator IEnumerable.GetEnumerator()
        {
            lock (Locker)
            {
                // The enumerator enters the lock again while it is held here, so the lock stays
                // owned after this block exits.
                return new GThreadSafeEnumerator<T>(m_InnerList.GetEnumerator(), Locker);
            }
        }

        public void Add(T item)
        {
            lock (Locker)
                m_InnerList.Add(item);
        }

        public void Clear()
        {
            lock (Locker)
                m_InnerList.Clear();
        }

        public bool Contains(T item)
        {
            lock (Locker)
                return m_InnerList.Contains(item);
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            lock (Locker)
                m_InnerList.CopyTo(array, arrayIndex);
        }


        public bool Remove(T item)
        {
            lock (Locker)
                return m_InnerList.Remove(item);
        }

        public IEnumerator<T> GetEnumerator()
        {
            lock (Locker)
            {
                return new GThreadSafeEnumerator<T>(m_InnerList.GetEnumerator(), Locker);
            }
        }

        public int IndexOf(T item)
        {
            lock (Locker)
                return m_InnerList.IndexOf(item);
        }

        public void Insert(int index, T item)
        {
            lock (Locker)
                m_InnerList.Insert(index, item);
        }

        public void RemoveAt(int index)
        {
            lock (Locker)
                m_InnerList.RemoveAt(index);
        }

        public ReadOnlyCollection<T> AsReadOnly()
        {
            // Wraps this list rather than the inner one, so reads through the view still go
            // through the locked members; the lock only covers creating the wrapper.
            lock (Locker)
                return new ReadOnlyCollection<T>(this);
        }

        public void ForEach(Action<T> action)
        {
            // The action runs while the lock is held, so other threads wait for the whole loop,
            // and an action that changes the list throws from the inner enumerator.
            lock (Locker)
                foreach (T item in m_InnerList)
                    action(item);
        }
        public T Find(Predicate<T> match)
        {
            lock (Locker)
                return m_InnerList.Find(match);
        }

        public void AddRange(IEnumerable<T> items)
        {
            lock (Locker)
                m_InnerList.AddRange(items);
        }

        public bool Exists(Predicate<T> match)
        {
            lock (Locker)
                foreach (T item in m_InnerList)
                    if (match(item))
                        return true;
            return false;
        }


    }
}
