using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Documents of a subject group (GWflLists.SeznamVecnaSkupina).
    /// </summary>
    [Serializable]
    public class SeznamVecnaSkupinaDataSet : GDataSet
    {
        private SeznamVecnaSkupinaDataTable m_table;

        public SeznamVecnaSkupinaDataSet() : base("SeznamVecnaSkupinaDataSet")
        {
            m_table = new SeznamVecnaSkupinaDataTable();
            Tables.Add(m_table);
        }

        public SeznamVecnaSkupinaDataTable SeznamVecnaSkupina
        {
            get { return m_table; }
        }

        /// <summary>
        /// Documents of a subject group (GWflLists.SeznamVecnaSkupina). The columns come from the list's SELECT when the server fills it.
        /// </summary>
        [Serializable]
        public class SeznamVecnaSkupinaDataTable : DataTable, IEnumerable<SeznamVecnaSkupinaRow>
        {
            public SeznamVecnaSkupinaDataTable() : base("SeznamVecnaSkupinaDataSet")
            {
            }

            protected SeznamVecnaSkupinaDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamVecnaSkupinaRow this[int index]
            {
                get { return (SeznamVecnaSkupinaRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public IEnumerator<SeznamVecnaSkupinaRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (SeznamVecnaSkupinaRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                return new SeznamVecnaSkupinaDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SeznamVecnaSkupinaRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(SeznamVecnaSkupinaRow);
            }
        }

        public class SeznamVecnaSkupinaRow : GDataRow
        {
            internal SeznamVecnaSkupinaRow(DataRowBuilder rb) : base(rb)
            {
            }
        }
    }
}
