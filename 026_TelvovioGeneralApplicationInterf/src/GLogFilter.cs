using Telvovio.General;
using System;
using System.Security;

#region GLogFilter

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Třída reprezentuje jeden filter logování.. filtry jsou výchozím omezejícím bodem
    /// pro logování a listeneřy.
    /// </summary>
    [Serializable]
    [SecurityCritical]
    public class GLogFilter
    {
        #region Public Constructors

        public GLogFilter(string filter)
        {
            this.m_sFilter = filter;
        }

        public GLogFilter(string filter, FilterType filterType)
        {
            this.m_sFilter = filter;
            this.m_eFilterType = filterType;
        }

        public GLogFilter(string filter, FilterType filterType, FilterUse filterUse)
        {
            this.m_sFilter = filter;
            this.m_eFilterType = filterType;
            this.m_eFilterUse = filterUse;
        }

        #endregion Public Constructors

        #region Fields

        /// <summary>
        /// Výraz podle kterého se filtruje
        /// </summary>
        private string m_sFilter;

        /// <summary>
        /// Indikace inclusive / exclusive filter
        /// </summary>
        private FilterType m_eFilterType;

        /// <summary>
        /// Typ host naswaven, source atd.
        /// </summary>
        private FilterUse m_eFilterUse;

        #endregion Fields

        #region Properties
        /// <summary>
        /// Výraz podle kterého se filtruje
        /// </summary>
        public string Filter
        {
            get { return m_sFilter; }
            set { m_sFilter = value; }
        }

        /// <summary>
        /// Indikace inclusive / exclusive filter
        /// </summary>
        public FilterType FilterType
        {
            get { return m_eFilterType; }
            set { m_eFilterType = value; }
        }
        /// <summary>
        /// Typ host naswaven, source atd.
        /// </summary>
        public FilterUse FilterUse
        {
            get { return m_eFilterUse; }
            set { m_eFilterUse = value; }
        }
        #endregion Properties

        #region Public Methods

        /// <summary>
        /// Makes a field-by-field copy. The filter string itself is shared, because strings are
        /// immutable.
        /// </summary>
        public GLogFilter Clone()
        {
            return new GLogFilter(m_sFilter, m_eFilterType, m_eFilterUse);
        }

        /// <summary>
        /// Format example: an inclusive filter with FilterUse.Source and expression "abc" gives
        /// "+Source:abc". Every type other than Inclusive gives a "-" prefix.
        /// </summary>
        [SecuritySafeCritical]
        public override string ToString()
        {
            return string.Format("{0}{1}:{2}", m_eFilterType == FilterType.Include ? "+" : "-",
                                 m_eFilterUse.ToString(), m_sFilter);
        }

        #endregion Public Methods
    }
}

#endregion GLogFilter
