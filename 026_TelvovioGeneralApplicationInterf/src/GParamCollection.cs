/*
 * A string-to-string parameter map that can be frozen. The copy constructor takes another
 * collection's entries and a read-only flag. Once the flag is set, the indexer setter, AddParam
 * and RemoveParam throw GLogInterfaceException, while reads keep working. The flag is set only by
 * the copy constructor, so a collection made with the parameterless constructor stays writable.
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
    /// Parametry zformátované jako Dictionary string string
    /// </summary>
    [Serializable]
    [SecurityCritical]
    public class GParamCollection : IEnumerable
    {
        #region Public Constructors

        public GParamCollection()
        {
            
        }

        /// <summary>
        /// Entries are copied into this instance's own dictionary before the flag is set, so these
        /// writes succeed even for a read-only copy. Later changes to the source do not appear
        /// here.
        /// </summary>
        public GParamCollection(GParamCollection paramsToClone, bool readOnly)
        {
            foreach (string paramKey in paramsToClone.m_aoParam.Keys)
            {
                this.m_aoParam[paramKey] = paramsToClone[paramKey];
            }
            this.m_bReadOnly = readOnly;
        }


        #endregion Public Constructors




        #region Fields

        private bool m_bReadOnly;
        private Dictionary<string, string> m_aoParam = new Dictionary<string, string>(4);

        #endregion Fields

        #region Indexed Properties

        public string this[string paramKey]
        {
            // Reading a missing key throws KeyNotFoundException, so call ContainsKey first.
            get { return m_aoParam[paramKey]; }
            set
            {
                if (m_bReadOnly)
                    throw new GLogInterfaceException(23300009, 23320009);
                m_aoParam[paramKey] = value;
            }
        }

        #endregion Indexed Properties

        #region Public Methods

        public bool ContainsKey(string paramKey)
        {
            return m_aoParam.ContainsKey(paramKey);
        }

        /// <summary>
        /// An existing key gets its value overwritten instead of throwing.
        /// </summary>
        public void AddParam(string paramKey, string paramValue)
        {
            if (m_bReadOnly)
                throw new GLogInterfaceException(23300010, 23320009);
            m_aoParam[paramKey] = paramValue;
        }

        /// <summary>
        /// Removing a key that is not present does nothing.
        /// </summary>
        public void RemoveParam(string paramKey)
        {
            if (m_bReadOnly)
                throw new GLogInterfaceException(23300011, 23320009);
            m_aoParam.Remove(paramKey);
        }

        /// <summary>
        /// Both arrays share one order, so paramKeys[i] pairs with paramValues[i]. For an empty
        /// collection both arrays have length zero.
        /// </summary>
        public void GetKeysAndValues(out string[] paramKeys, out string[] paramValues)
        {
            paramKeys = new string[m_aoParam.Count];
            paramValues = new string[m_aoParam.Count];
            int index = -1;
            foreach (string paramKey in m_aoParam.Keys)
            {
                index++;
                paramKeys[index] = paramKey;
                paramValues[index] = m_aoParam[paramKey];
            }
        }

        /// <summary>
        /// Renders key=value pairs separated by single spaces, for example "a=1 b=2", with no
        /// trailing space.
        /// </summary>
        [SecuritySafeCritical]
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder(500);
            int written = 0;
            foreach (KeyValuePair<string, string> param in m_aoParam)
            {
                builder.Append(param.Key);
                builder.Append("=");
                builder.Append(param.Value);
                if (++written < m_aoParam.Count)
                    builder.Append(" ");
            }
            return builder.ToString();
        }

        /// <summary>
        /// Yields KeyValuePair&lt;string, string&gt; items typed as object, because the non-generic
        /// IEnumerable is used.
        /// </summary>
        [SecuritySafeCritical]
        public IEnumerator GetEnumerator()
        {
            return m_aoParam.GetEnumerator();
        }

        #endregion Public Methods
    }
}
