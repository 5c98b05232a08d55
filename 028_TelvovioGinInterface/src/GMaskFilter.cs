using System;

using Telvovio.General;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Trida pro pristup k filtru masky
    /// </summary>
    [Serializable]
    public class GMaskFilter
    {
        private IGDbType m_oValue;
        private OperatorEnum m_oOperator;
        /// <summary>
        /// Defaults to true; only the four-argument constructor or a later assignment makes a
        /// filter case-insensitive, which is stored as value type 10 instead of 20.
        /// </summary>
        private bool m_oCaseSensitive = true;
        /// <summary>
        /// Used when no id is given; every constructor overwrites it, so it only survives if a
        /// caller passes nothing through them.
        /// </summary>
        private string m_oFilterId = "unnamed";
        /// <summary>
        /// -1 means the filter belongs to no group; a loaded key without a "#number#" suffix keeps
        /// this value.
        /// </summary>
        private int m_oGroup = -1;

        /// <summary>Hodnota</summary>
        public IGDbType Value
        {
            get { return m_oValue; }
            set { m_oValue = value; }
        }

        /// <summary>Je hodnota case sensitive</summary>
        public bool CaseSensitive
        {
            get { return m_oCaseSensitive; }
            set { m_oCaseSensitive = value; }
        }

        /// <summary>Cislo operatoru</summary>
        public OperatorEnum Operator
        {
            get { return m_oOperator; }
            set { m_oOperator = value; }
        }

        /// <summary>Identifikace filtru</summary>
        public string FilterId
        {
            get { return m_oFilterId; }
            set { m_oFilterId = value; }
        }

        /// <summary>seskupeni filtru - pokud existuji filtry se stejnym Group a ruznym FilterId, 
        /// prohledajou se v databazovem dotazu najednou. Vyhodne hlavne 
        /// u multijazycnych filtru
        /// </summary>
        public int Group
        {
            get { return m_oGroup; }
            set { m_oGroup = value; }
        }

        /// <summary>Konstruktor</summary>
        /// <param name="filterId">identifikace filtru</param>
        /// <param name="oper">znak porovnani</param>
        /// <param name="val">hodnota</param>
        public GMaskFilter(string filterId, OperatorEnum oper, IGDbType val)
        {
            // The id is stored as given; grouping is not parsed here, only when loading from the
            // database.
            this.FilterId = filterId;
            this.Operator = oper;
            this.Value = val;
        }

        /// <summary>Konstruktor</summary>
        /// <param name="filterId">identifikace filtru</param>
        /// <param name="caseSensitive">bool - zda je hodnota case sensitive</param>
        /// <param name="oper">znak porovnani</param>
        /// <param name="val">hodnota</param>
        public GMaskFilter(string filterId, bool caseSensitive, OperatorEnum oper, IGDbType val)
        {
            this.FilterId = filterId;
            this.Operator = oper;
            this.Value = val;
            this.CaseSensitive = caseSensitive;
        }

        /// <summary>Konstruktor - zakladni operatory</summary>
        /// <param name="filterId">identifikace filtru</param>
        /// <param name="val">hodnota</param>
        public GMaskFilter(string filterId, IGDbType val)
        {
            this.FilterId = filterId;
            // The short constructor always compares for equality and leaves case sensitivity at
            // its default of true.
            this.Operator = OperatorEnum.Equals;
            this.Value = val;
        }

    }
}
