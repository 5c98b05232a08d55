/*
 * Values of a keyed list are kept twice: in dictionary d for lookup by key, and in list l for
 * lookup by position. The key indexer, GetWithDefault and ContainsKey read d, while the position
 * indexer, Count and both IndexOf searches read l, so d and l must hold the same pairs.
 */
using System.Collections.Generic;

namespace Telvovio.Report.Implementation
{
    /// <summary>
    /// A keyed list of the report engine (attributes, information): values by key (d) and by position (l,
    /// in the order they were added).
    /// </summary>
    public class GBaseList<K, V>
    {
        protected internal Dictionary<K, V> d;
        protected internal List<KeyValuePair<K, V>> l;

        public GBaseList() : this(0)
        {
        }

        public GBaseList(int capacity)
        {
            d = new Dictionary<K, V>(capacity);
            l = new List<KeyValuePair<K, V>>(capacity);
        }

        public GBaseList(IDictionary<K, V> source)
        {
            d = new Dictionary<K, V>(source);
            // Positions follow d's enumeration order, which is not necessarily source's order.
            l = new List<KeyValuePair<K, V>>(d);
        }

        public V this[int index] { get { return l[index].Value; } }

        public V this[K key] { get { return d[key]; } }

        public int Count { get { return l.Count; } }

        public V GetWithDefault(K key, V defaultValue)
        {
            V value;
            // Unlike the key indexer, which throws KeyNotFoundException, a missing key returns
            // defaultValue.
            return d.TryGetValue(key, out value) ? value : defaultValue;
        }

        public bool ContainsKey(K key)
        {
            return d.ContainsKey(key);
        }

        public int IndexOfKey(K key)
        {
            // This is a linear scan with the default comparer. It returns the first matching
            // position, or -1 when nothing matches; IndexOfValue works the same way.
            return l.FindIndex(p => EqualityComparer<K>.Default.Equals(p.Key, key));
        }

        public int IndexOfValue(V value)
        {
            return l.FindIndex(p => EqualityComparer<V>.Default.Equals(p.Value, value));
        }
    }
}
