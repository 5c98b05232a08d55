/*
 * An ordered, mutable list of GLogFilter objects with index access, removal, deep cloning and a
 * one-line text form. Enumeration yields the filters in insertion order through the inner List's
 * enumerator.
 */
using Telvovio.General;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Text;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Objekt GLogFilterCollection je kolekce filterů v logu
    /// </summary>
    [Serializable]
    [SecurityCritical]
    public class GLogFilterCollection : IEnumerable
    {
        #region Fields

        private List<GLogFilter> m_aoFilter = new List<GLogFilter>(4);

        #endregion Fields

        #region Indexed Properties

        public GLogFilter this[int index]
        {
            get { return m_aoFilter[index]; }
            set { m_aoFilter[index] = value; }
        }

        #endregion Indexed Properties

        #region Public Properties

        public int Count
        {
            get { return m_aoFilter.Count; }
        }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// The same filter can be added more than once; no duplicate check is made.
        /// </summary>
        public void AddFilter(GLogFilter logFilter)
        {
            m_aoFilter.Add(logFilter);
        }

        /// <summary>
        /// Removes only the first occurrence, matched by reference because GLogFilter keeps the
        /// default equality. A newly built filter with the same text removes nothing.
        /// </summary>
        public void RemoveFilter(GLogFilter logFilter)
        {
            m_aoFilter.Remove(logFilter);
        }

        public void RemoveAt(int index)
        {
            m_aoFilter.RemoveAt(index);
        }

        /// <summary>
        /// Every filter is cloned, so editing a filter in the copy leaves this collection's filters
        /// unchanged.
        /// </summary>
        public GLogFilterCollection Clone()
        {
            GLogFilterCollection clone = new GLogFilterCollection();

            foreach (GLogFilter filter in m_aoFilter)
            {
                clone.AddFilter(filter.Clone());
            }

            return clone;
        }

        /// <summary>
        /// Joins each filter's text with single spaces and no trailing space. For example, an
        /// include filter and then an exclude filter give "+U:a -U:b", where U is the FilterUse
        /// name.
        /// </summary>
        [SecuritySafeCritical]
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder(500);
            int written = 0;
            foreach (GLogFilter filter in m_aoFilter)
            {
                builder.Append(filter.ToString());
                if (++written < m_aoFilter.Count)
                    builder.Append(" ");
            }
            return builder.ToString();
        }

        /// <summary>
        /// Changing the collection while it is being enumerated makes the List enumerator throw.
        /// </summary>
        [SecuritySafeCritical]
        public IEnumerator GetEnumerator()
        {
            return m_aoFilter.GetEnumerator();
        }

        #endregion Public Methods
    }
}
