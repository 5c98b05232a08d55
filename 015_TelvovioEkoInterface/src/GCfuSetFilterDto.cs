using System;
using System.Collections.Generic;
using System.Linq;
using Telvovio.General;
using Newtonsoft.Json;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Datová položka pro sadu členění podle stupňů ÚSC entity.
    /// </summary>
    [Serializable]
    [JsonConverter(typeof(GCfuSetFilterDtoConverter))]
    public class GCfuSetFilterDto : IGDto, IEnumerable<KeyValuePair<string, GIntervalDto<GString>>>
    {
        #region Vlastnosti

        /// <summary>
        /// Indexer.
        /// </summary>
        public GIntervalDto<GString> this[string key]
        {
            // A missing key throws KeyNotFoundException, like the Dictionary underneath. Check
            // first with ContainsKey.
            get => Polozky[key];
            // The setter adds or replaces a value, whereas Add throws on a duplicate key.
            set => Polozky[key] = value;
        }

        #endregion

        #region Atributy

        /// <summary>
        /// Členění.
        /// </summary>
        public Dictionary<string, GIntervalDto<GString>> Polozky = new Dictionary<string, GIntervalDto<GString>>();

        #endregion

        #region Metody

        /// <summary>
        /// Přidání do členění
        /// </summary>
        public void Add(string key, GIntervalDto<GString> interval)
        {
            // Throws ArgumentException for a key that is already present and ArgumentNullException
            // for a null key.
            Polozky.Add(key, interval);
        }

        /// <summary>
        /// Výpis klíčů členění
        /// </summary>
        public ICollection<string> Keys()
        {
            // Returns the live key collection, so it reflects later changes to the dictionary.
            return Polozky.Keys;
        }

        /// <summary>
        /// Zjištění, zda členění obsahuje klíč
        /// </summary>
        public bool ContainsKey(string key)
        {
            return Polozky.ContainsKey(key);
        }

        /// <summary>
        /// Počet položek členění
        /// </summary>
        public int Count()
        {
            return Polozky.Count;
        }

        #region Enumerable

        /// <summary>
        /// Implementace metody GetEnumerator
        /// </summary>
        IEnumerator<KeyValuePair<string, GIntervalDto<GString>>> IEnumerable<KeyValuePair<string, GIntervalDto<GString>>>.
            GetEnumerator()
        {
            // Enumeration follows the dictionary, so adding or removing entries while iterating
            // throws.
            return Polozky.GetEnumerator();
        }

        /// <summary>
        /// Implementace metody GetEnumerator
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return Polozky.GetEnumerator();
        }

        #endregion

        #endregion
    }
}
