using System;
using System.Collections;
using System.Collections.Generic;

namespace Telvovio.General
{
    /// <summary>
    /// The levels of the budget structure (CFU) of a year, in the order they were read.
    /// </summary>
    [Serializable]
    public class GEkoCfuSet : IEnumerable<GEkoCfuItem>
    {
        private List<GEkoCfuItem> m_Items;

        public GEkoCfuSet()
        {
            m_Items = new List<GEkoCfuItem>();
        }

        public GEkoCfuSet(IEnumerable<GEkoCfuItem> items)
        {
            m_Items = new List<GEkoCfuItem>(items);
        }

        public int Count
        {
            get { return m_Items.Count; }
        }

        public GEkoCfuItem this[int index]
        {
            get { return m_Items[index]; }
        }

        /// <summary>
        /// The level of the column name given (its DbNazev); null when the year has none.
        /// </summary>
        public GEkoCfuItem this[string dbNazev]
        {
            get { return m_Items.Find(i => string.Equals(i.DbNazev.BaseValueTrimmed, dbNazev, StringComparison.OrdinalIgnoreCase)); }
        }

        /// <summary>
        /// Takes the levels of another set (none when it is null).
        /// </summary>
        public void LoadFrom(GEkoCfuSet source)
        {
            m_Items = source == null ? new List<GEkoCfuItem>() : new List<GEkoCfuItem>(source.m_Items);
        }

        public IEnumerator<GEkoCfuItem> GetEnumerator()
        {
            return m_Items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
