/*
 * Wraps a string-to-string ImmutableDictionary that is set once, by a constructor or Initialize,
 * and forwards the members of the immutable, generic and non-generic dictionary interfaces to it.
 * Each forwarding member reads through NotNullDictionary, so before initialization the wrapper
 * acts as a shared empty dictionary. Add, Remove, SetItem and similar methods return new
 * dictionaries and leave the wrapped one unchanged. The mutating members of the mutable interfaces
 * are passed to the immutable instance, which rejects them. ToImmutableDictionary and ToDictionary
 * expose the stored state, which is null before initialization.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Security;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationServer
{
    /// <summary>
    /// ImmutableStringDictionary.
    /// </summary>
    [DebuggerDisplay("ImmutableStringDictionary: {" + nameof(DebuggerDisplay) + ",nq}")]
    public class GImmutableStringDictionary : IGImmutableStringDictionary
    {
        #region DebuggerDisplay

        private string DebuggerDisplay => null;

        #endregion DebuggerDisplay

        /// <summary>
        /// Stays null until Initialize succeeds. IsInitialized, ToImmutableDictionary and
        /// ToDictionary read it directly, while every other member goes through NotNullDictionary.
        /// </summary>
        private ImmutableDictionary<string, string> Dictionary { get; set; } // Must not be read-only because it is needed for deserialization
        /// <summary>
        /// One empty instance with the default comparers, shared by all uninitialized wrappers, so
        /// their reads (SyncRoot included) all refer to this same object.
        /// </summary>
        private static ImmutableDictionary<string, string> DefaultDictionary { get; } = new Dictionary<string, string>(0).ToImmutableDictionary();

        /// <summary>
        /// Passed to GException when Initialize is called a second time.
        /// </summary>
        private static Assembly ThisAssembly => typeof(GImmutableStringDictionary).Assembly;

        public GImmutableStringDictionary()
        {
        }

        /// <summary>
        /// Copies the entries into a new immutable dictionary through the IDictionary overload of
        /// Initialize; a null argument throws GArgumentNullException from there.
        /// </summary>
        public GImmutableStringDictionary(IDictionary<string, string> dictionary) : this()
        {
            ((IGImmutableStringDictionary)this).Initialize(dictionary);
        }

        /// <summary>
        /// Stores the given instance as is; a null argument throws GArgumentNullException.
        /// </summary>
        public GImmutableStringDictionary(ImmutableDictionary<string, string> dictionary) : this()
        {
            ((IGImmutableStringDictionary)this).Initialize(dictionary);
        }

        #region Immutable only

        /// <summary>
        /// Fallback that lets the forwarding members work before initialization: Count gives 0,
        /// ContainsKey gives false and the indexer throws KeyNotFoundException for any non-null
        /// key.
        /// </summary>
        private ImmutableDictionary<string, string> NotNullDictionary => Dictionary ?? DefaultDictionary;

        /// <summary>
        /// Returns a new dictionary and leaves this wrapper unchanged, because its Dictionary can
        /// only be set once. The library throws ArgumentException when the key already holds a
        /// different value; adding an equal pair again returns the unchanged contents.
        /// </summary>
        public ImmutableDictionary<string, string> Add(string key, string value) => NotNullDictionary.Add(key, value);

        public ImmutableDictionary<string, string> AddRange(IEnumerable<KeyValuePair<string, string>> pairs) => NotNullDictionary.AddRange(pairs);

        /// <summary>
        /// Returns an empty dictionary that keeps the key and value comparers; the wrapped entries
        /// stay as they are.
        /// </summary>
        public ImmutableDictionary<string, string> Clear() => NotNullDictionary.Clear();

        /// <summary>
        /// Throws KeyNotFoundException for a missing key, so use TryGetValue for keys that may be
        /// absent.
        /// </summary>
        public string this[string key]
        {
            [SecuritySafeCritical]
            get => NotNullDictionary[key];
        }

        public int Count
        {
            [SecuritySafeCritical]
            get => NotNullDictionary.Count;
        }

        public bool IsEmpty => NotNullDictionary.IsEmpty;

        public IEnumerable<string> Keys
        {
            [SecuritySafeCritical]
            get => NotNullDictionary.Keys;
        }

        public IEnumerable<string> Values
        {
            [SecuritySafeCritical]
            get => NotNullDictionary.Values;
        }

        public IEqualityComparer<string> KeyComparer => NotNullDictionary.KeyComparer;

        public IEqualityComparer<string> ValueComparer => NotNullDictionary.ValueComparer;

        [SecuritySafeCritical]
        public bool ContainsKey(string key) => NotNullDictionary.ContainsKey(key);

        public bool ContainsValue(string value) => NotNullDictionary.ContainsValue(value);

        /// <summary>
        /// The public struct enumerator lets foreach over this type run without boxing; the
        /// explicit interface versions below return the same enumerator boxed.
        /// </summary>
        public ImmutableDictionary<string, string>.Enumerator GetEnumerator() => NotNullDictionary.GetEnumerator();

        public ImmutableDictionary<string, string> Remove(string key) => NotNullDictionary.Remove(key);

        public ImmutableDictionary<string, string> RemoveRange(IEnumerable<string> keys) => NotNullDictionary.RemoveRange(keys);

        /// <summary>
        /// Adds the key or replaces its value in the returned copy; unlike Add, an existing key
        /// with another value is not an error.
        /// </summary>
        public ImmutableDictionary<string, string> SetItem(string key, string value) => NotNullDictionary.SetItem(key, value);

        public ImmutableDictionary<string, string> SetItems(IEnumerable<KeyValuePair<string, string>> items) => NotNullDictionary.SetItems(items);

        public ImmutableDictionary<string, string>.Builder ToBuilder() => NotNullDictionary.ToBuilder();

        /// <summary>
        /// Finds the stored key that equals equalKey under KeyComparer. For example, with an
        /// ordinal ignore-case comparer, looking up "abc" yields the stored "ABC".
        /// </summary>
        public bool TryGetKey(string equalKey, out string actualKey) => NotNullDictionary.TryGetKey(equalKey, out actualKey);

        [SecuritySafeCritical]
        public bool TryGetValue(string key, out string value) => NotNullDictionary.TryGetValue(key, out value);

        /// <summary>
        /// Rebuilds the entries under the new key comparer in the returned dictionary; the wrapped
        /// dictionary keeps its own comparers.
        /// </summary>
        public ImmutableDictionary<string, string> WithComparers(IEqualityComparer<string> keyComparer) => NotNullDictionary.WithComparers(keyComparer);

        public ImmutableDictionary<string, string> WithComparers(IEqualityComparer<string> keyComparer, IEqualityComparer<string> valueComparer) => NotNullDictionary.WithComparers(keyComparer, valueComparer);

        [SecuritySafeCritical]
        IEnumerator<KeyValuePair<string, string>> IEnumerable<KeyValuePair<string, string>>.GetEnumerator() => NotNullDictionary.GetEnumerator();

        #endregion Immutable only

        #region ICollection<KeyValuePair<string, string>> Members

        /// <summary>
        /// Reports the immutable instance's answer, true, so callers working through ICollection
        /// can see that Add, Clear and Remove below are not supported.
        /// </summary>
        bool ICollection<KeyValuePair<string, string>>.IsReadOnly
        {
            [SecuritySafeCritical]
            get => ((ICollection<KeyValuePair<string, string>>)NotNullDictionary).IsReadOnly;
        }

        [SecuritySafeCritical]
        bool ICollection<KeyValuePair<string, string>>.Contains(KeyValuePair<string, string> pair) => NotNullDictionary.Contains(pair);

        /// <summary>
        /// Forwarded to the immutable instance, which throws NotSupportedException, so the wrapped
        /// contents never change through this path.
        /// </summary>
        [SecuritySafeCritical]
        void ICollection<KeyValuePair<string, string>>.Add(KeyValuePair<string, string> pair) => ((ICollection<KeyValuePair<string, string>>)NotNullDictionary).Add(pair);

        [SecuritySafeCritical]
        void ICollection<KeyValuePair<string, string>>.Clear() => ((ICollection<KeyValuePair<string, string>>)NotNullDictionary).Clear();

        [SecuritySafeCritical]
        void ICollection<KeyValuePair<string, string>>.CopyTo(KeyValuePair<string, string>[] array, int arrayIndex) => ((ICollection<KeyValuePair<string, string>>)NotNullDictionary).CopyTo(array, arrayIndex);

        [SecuritySafeCritical]
        bool ICollection<KeyValuePair<string, string>>.Remove(KeyValuePair<string, string> pair) => ((ICollection<KeyValuePair<string, string>>)NotNullDictionary).Remove(pair);

        #endregion ICollection<KeyValuePair<string, string>> Members

        #region IEnumerable Members

        [SecuritySafeCritical]
        IEnumerator IEnumerable.GetEnumerator() => NotNullDictionary.GetEnumerator();

        #endregion IEnumerable Members

        #region IDictionary<string, string> Members

        /// <summary>
        /// Reading works like the public indexer; assigning is forwarded to the immutable instance
        /// and throws NotSupportedException.
        /// </summary>
        string IDictionary<string, string>.this[string key]
        {
            [SecuritySafeCritical]
            get => NotNullDictionary[key];
            [SecuritySafeCritical]
            set => ((IDictionary<string, string>)NotNullDictionary)[key] = value;
        }

        [SecuritySafeCritical]
        void IDictionary<string, string>.Add(string key, string value) => ((IDictionary<string, string>)NotNullDictionary).Add(key, value);

        [SecuritySafeCritical]
        bool IDictionary<string, string>.Remove(string key) => ((IDictionary<string, string>)NotNullDictionary).Remove(key);

        /// <summary>
        /// Unlike the public Keys, this returns an ICollection, as IDictionary requires.
        /// </summary>
        ICollection<string> IDictionary<string, string>.Keys
        {
            [SecuritySafeCritical]
            get => ((IDictionary<string, string>)NotNullDictionary).Keys;
        }

        ICollection<string> IDictionary<string, string>.Values
        {
            [SecuritySafeCritical]
            get => ((IDictionary<string, string>)NotNullDictionary).Values;
        }

        #endregion IDictionary<string, string> Members

        #region IDictionary Members

        /// <summary>
        /// Non-generic access takes an object key and forwards it unchanged; setting throws
        /// NotSupportedException like the generic setter.
        /// </summary>
        object IDictionary.this[object key]
        {
            [SecuritySafeCritical]
            get => ((IDictionary)NotNullDictionary)[key];
            [SecuritySafeCritical]
            set => ((IDictionary)NotNullDictionary)[key] = value;
        }

        ICollection IDictionary.Keys
        {
            [SecuritySafeCritical]
            get => ((IDictionary)NotNullDictionary).Keys;
        }

        ICollection IDictionary.Values
        {
            [SecuritySafeCritical]
            get => ((IDictionary)NotNullDictionary).Values;
        }

        bool IDictionary.IsReadOnly
        {
            [SecuritySafeCritical]
            get => ((IDictionary)NotNullDictionary).IsReadOnly;
        }

        /// <summary>
        /// Reports what the immutable instance reports, which is true, since no entry can be added
        /// or removed.
        /// </summary>
        bool IDictionary.IsFixedSize
        {
            [SecuritySafeCritical]
            get => ((IDictionary)NotNullDictionary).IsFixedSize;
        }

        [SecuritySafeCritical]
        bool IDictionary.Contains(object key) => ((IDictionary)NotNullDictionary).Contains(key);

        [SecuritySafeCritical]
        void IDictionary.Add(object key, object value) => ((IDictionary)NotNullDictionary).Add(key, value);

        [SecuritySafeCritical]
        void IDictionary.Clear() => ((IDictionary)NotNullDictionary).Clear();

        [SecuritySafeCritical]
        IDictionaryEnumerator IDictionary.GetEnumerator() => ((IDictionary)NotNullDictionary).GetEnumerator();

        [SecuritySafeCritical]
        void IDictionary.Remove(object key) => ((IDictionary)NotNullDictionary).Remove(key);

        #endregion IDictionary Members

        #region ICollection Members

        /// <summary>
        /// Before initialization this comes from the shared DefaultDictionary, so every
        /// uninitialized wrapper hands out the same object.
        /// </summary>
        object ICollection.SyncRoot
        {
            [SecuritySafeCritical]
            get => ((ICollection)NotNullDictionary).SyncRoot;
        }

        bool ICollection.IsSynchronized
        {
            [SecuritySafeCritical]
            get => ((ICollection)NotNullDictionary).IsSynchronized;
        }

        /// <summary>
        /// Copies the entries into array starting at index; the array needs Count free slots from
        /// that position.
        /// </summary>
        [SecuritySafeCritical]
        void ICollection.CopyTo(System.Array array, int index) => ((ICollection)NotNullDictionary).CopyTo(array, index);

        #endregion ICollection Members

        /// <summary>
        /// These explicit IImmutableDictionary members return the same results as the public
        /// members of the same names, typed for the interface.
        /// </summary>
        bool IImmutableDictionary<string, string>.Contains(KeyValuePair<string, string> pair) => NotNullDictionary.Contains(pair);
        IImmutableDictionary<string, string> IImmutableDictionary<string, string>.Clear() => NotNullDictionary.Clear();
        IImmutableDictionary<string, string> IImmutableDictionary<string, string>.Add(string key, string value) => NotNullDictionary.Add(key, value);

        IImmutableDictionary<string, string> IImmutableDictionary<string, string>.AddRange(IEnumerable<KeyValuePair<string, string>> pairs) => NotNullDictionary.AddRange(pairs);

        IImmutableDictionary<string, string> IImmutableDictionary<string, string>.SetItem(string key, string value) => NotNullDictionary.SetItem(key, value);

        IImmutableDictionary<string, string> IImmutableDictionary<string, string>.SetItems(IEnumerable<KeyValuePair<string, string>> items) => NotNullDictionary.SetItems(items);

        IImmutableDictionary<string, string> IImmutableDictionary<string, string>.Remove(string key) => NotNullDictionary.Remove(key);

        IImmutableDictionary<string, string> IImmutableDictionary<string, string>.RemoveRange(IEnumerable<string> keys) => NotNullDictionary.RemoveRange(keys);

        #region Metody pro IGImmutableStringDictionary

        /// <summary>
        /// True once Initialize has stored a dictionary. Initialize is the only method here that
        /// assigns Dictionary, so the value does not return to false.
        /// </summary>
        bool IGImmutableStringDictionary.IsInitialized => Dictionary != null;

        /// <summary>
        /// Converts with ToImmutableDictionary, which compares keys with the default comparers, so
        /// a comparer set on the source dictionary is not carried over. A null argument passes
        /// through and is rejected by the other overload.
        /// </summary>
        void IGImmutableStringDictionary.Initialize(IDictionary<string, string> dictionary)
        {
            ((IGImmutableStringDictionary)this).Initialize(dictionary?.ToImmutableDictionary());
        }

        /// <summary>
        /// Sets the state exactly once. A null argument throws first, then any second call throws
        /// GException, even with the same dictionary, so the stored instance never changes after
        /// initialization.
        /// </summary>
        void IGImmutableStringDictionary.Initialize(ImmutableDictionary<string, string> dictionary)
        {
            if (dictionary == null)
            {
                throw new GArgumentNullException(0x162038B, nameof(dictionary));
            }

            // This check runs after the null test, so a null argument on an already initialized
            // wrapper reports the null argument, not the repeated call.
            if (Dictionary != null)
            {
                throw new GException(0x162038C, ThisAssembly);
            }

            Dictionary = dictionary;
        }

        /// <summary>
        /// Returns the stored instance itself, or null before initialization, unlike the members
        /// that fall back to an empty dictionary.
        /// </summary>
        ImmutableDictionary<string, string> IGImmutableStringDictionary.ToImmutableDictionary() => Dictionary;

        /// <summary>
        /// Builds with the default string comparer, not KeyComparer, and gives null before
        /// initialization. For example, a case-insensitive source holding "Key" yields a dictionary
        /// where "key" is not found.
        /// </summary>
        Dictionary<string, string> IGImmutableStringDictionary.ToDictionary() // Returns a distinct Dictionary instance
        {
            return Dictionary?.ToDictionary(item => item.Key, item => item.Value);
        }

        #endregion Metody pro IGImmutableStringDictionary
    }
}
