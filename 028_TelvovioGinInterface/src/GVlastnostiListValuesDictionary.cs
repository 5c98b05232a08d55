/*
 * Stores values under string keys that match case-insensitively and are upper-cased whenever an
 * entry is written. The same store is exposed through the generic and non-generic dictionary
 * interfaces and through ISerializable. Every member forwards to one inner Dictionary; only the
 * write paths and the serialization pair add behaviour of their own.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Telvovio.Gin.Interface
{
    [Serializable]
    public class GVlastnostiListValuesDictionary : IDictionary, ICollection, IEnumerable, IDictionary<string, object>, ICollection<KeyValuePair<string, object>>, IEnumerable<KeyValuePair<string, object>>, ISerializable
    {
        /// <summary>
        /// Ordinal case-insensitive comparison lets reads and removals find an entry in any casing,
        /// even though writes store it upper-cased. For example, setting "name" stores "NAME", and
        /// ContainsKey("Name") is true.
        /// </summary>
        private readonly Dictionary<string, object> dictionary = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public GVlastnostiListValuesDictionary()
        {
        }

        protected GVlastnostiListValuesDictionary(SerializationInfo info, StreamingContext context)
        {
            Dictionary<string, object> stored = (Dictionary<string, object>)info.GetValue("dict", typeof(Dictionary<string, object>));
            // The inner Dictionary restores its entries only when OnDeserialization runs, so it is
            // called here before enumerating; without it the loop would see no entries.
            stored.OnDeserialization(this);
            // Copying through the indexer applies the upper-casing again to each restored key.
            foreach (KeyValuePair<string, object> entry in stored)
                this[entry.Key] = entry.Value;
        }

        public object this[object key]
        {
            get => ((IDictionary)dictionary)[key];
            // ToString and ToUpper turn any key object into a culture-dependent upper-case string,
            // so a null key throws here; assignment replaces an existing value instead of failing.
            set => dictionary[key.ToString().ToUpper()] = value;
        }

        public object this[string key]
        {
            get => dictionary[key];
            set => dictionary[key.ToString().ToUpper()] = value;
        }

        public ICollection Keys => ((IDictionary)dictionary).Keys;
        public ICollection Values => ((IDictionary)dictionary).Values;
        public bool IsReadOnly => ((IDictionary)dictionary).IsReadOnly;
        public bool IsFixedSize => ((IDictionary)dictionary).IsFixedSize;
        public int Count => ((ICollection)dictionary).Count;
        public object SyncRoot => ((ICollection)dictionary).SyncRoot;
        public bool IsSynchronized => ((ICollection)dictionary).IsSynchronized;

        ICollection<string> IDictionary<string, object>.Keys => ((IDictionary<string, object>)dictionary).Keys;
        ICollection<object> IDictionary<string, object>.Values => ((IDictionary<string, object>)dictionary).Values;

        /// <summary>
        /// Unlike the indexers, the Add overloads throw ArgumentException when a key equal under
        /// the comparer is already present.
        /// </summary>
        public void Add(object key, object value) => ((IDictionary)dictionary).Add(key.ToString().ToUpper(), value);

        public void Add(string key, object value) => ((IDictionary<string, object>)dictionary).Add(key.ToUpper(), value);

        public void Add(KeyValuePair<string, object> item) => ((ICollection<KeyValuePair<string, object>>)dictionary).Add(new KeyValuePair<string, object>(item.Key.ToUpper(), item.Value));

        public void Clear() => ((IDictionary)dictionary).Clear();

        public bool Contains(object key) => ((IDictionary)dictionary).Contains(key);

        public bool Contains(KeyValuePair<string, object> item) => ((ICollection<KeyValuePair<string, object>>)dictionary).Contains(item);

        public bool ContainsKey(string key) => ((IDictionary<string, object>)dictionary).ContainsKey(key);

        public void CopyTo(Array array, int index) => ((ICollection)dictionary).CopyTo(array, index);

        public void CopyTo(KeyValuePair<string, object>[] array, int arrayIndex) => ((ICollection<KeyValuePair<string, object>>)dictionary).CopyTo(array, arrayIndex);

        public IDictionaryEnumerator GetEnumerator() => ((IDictionary)dictionary).GetEnumerator();

        /// <summary>
        /// Writes the inner dictionary under the same name that the protected constructor reads
        /// back.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context) => info.AddValue("dict", dictionary, typeof(Dictionary<string, object>));

        public void Remove(object key) => ((IDictionary)dictionary).Remove(key);

        public bool Remove(string key) => ((IDictionary<string, object>)dictionary).Remove(key);

        /// <summary>
        /// Removes by key alone, so the pair's value is not compared, unlike Contains for a pair.
        /// </summary>
        public bool Remove(KeyValuePair<string, object> item) => ((IDictionary<string, object>)dictionary).Remove(item.Key);

        public bool TryGetValue(string key, out object value) => ((IDictionary<string, object>)dictionary).TryGetValue(key, out value);

        IEnumerator IEnumerable.GetEnumerator() => ((IDictionary)dictionary).GetEnumerator();

        IEnumerator<KeyValuePair<string, object>> IEnumerable<KeyValuePair<string, object>>.GetEnumerator() => ((IEnumerable<KeyValuePair<string, object>>)dictionary).GetEnumerator();
    }
}
