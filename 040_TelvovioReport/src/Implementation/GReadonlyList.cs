using System.Collections;
using System.Collections.Generic;

namespace Telvovio.Report.Implementation
{
	/// <summary>
	/// Readonly wrapper pro generický slovník.
	/// </summary>
	/// <typeparam name="K">Typ klíče.</typeparam>
	/// <typeparam name="V">Typ prvku v seznamu.</typeparam>
	public class GReadonlyList<K, V> : IEnumerable<V>
	{
        /// <summary>
        /// Holds the list by reference, so later changes to it show through this wrapper.
        /// </summary>
        private GBaseList<K, V> list;

        /// <summary>
        /// Přístupová metoda k prvkům seznamu indexem.
        /// </summary>
        /// <param name="index">Index (od 0) prvku v seznamu.</param>
        /// <returns>Vrátí prvek v slovníku.</returns>
        public V this[int index] { get { return list[index]; } }

        /// <summary>
        /// Přístupová metoda k prvkům seznamu klíčem.
        /// </summary>
        /// <param name="key">Klíč, kterým je přístupná reportovací složka.</param>
        /// <returns>Vrátí prvek v seznamu.</returns>
        public V this[K key] { get { return list[key]; } }

        /// <summary>
        /// Počet prvků v seznamu.
        /// </summary>
        public int Count { get { return list.Count; } }

        /// <summary>
        /// Internal, so only this assembly can wrap a list, and other code gets only read access.
        /// </summary>
        internal GReadonlyList(GBaseList<K, V> list) { this.list = list; }

        /// <summary>
        /// Vrací prvek slovníku s klíčem 'key', pokud prvek slovníku s klíčem 'key' neexistuje,
        /// vrátí aktuálně nastavenou výchozí hodnotu.
        /// </summary>
        /// <param name="key">Klíč který je požadován.</param>
        /// <returns>Vrací prvek slovníku s klíčem 'key' nebo aktuální výchozí hodnotu.</returns>
        public V GetWithDefault(K key, V defaultValue) { return list.GetWithDefault(key, defaultValue); }

        /// <summary>
        /// Vrací true pokud ve slovníku existuje prvek s klíčem 'key'.
        /// </summary>
        /// <param name="key">Klíč aktuálního prvku.</param>
        /// <returns>Vrací true pokud ve slovníku existuje prvek s klíčem 'key'.</returns>
        public bool ContainsKey(K key) { return list.ContainsKey(key); }

        /// <summary>
        /// Vrací index prvku ve slovníku.
        /// </summary>
        /// <param name="value">Hodnota položky.</param>
        /// <returns>Vrací index prvku ve slovníku.</returns>
        public int IndexOfValue(V value) { return list.IndexOfValue(value); }

        /// <summary>
        /// Vrací index prvku ve slovníku.
        /// </summary>
        /// <param name="key">Klíč aktuálního prvku.</param>
        /// <returns>Vrací index prvku ve slovníku.</returns>
        public int IndexOfKey(K key) { return list.IndexOfKey(key); }

        IEnumerator IEnumerable.GetEnumerator() { return list.d.Values.GetEnumerator(); }
		/// <summary>
		/// Vrací enumerátor.
		/// </summary>
		/// <returns>Vrací enumerátor.</returns>
        public IEnumerator<V> GetEnumerator() { return list.d.Values.GetEnumerator(); }
    }
}
