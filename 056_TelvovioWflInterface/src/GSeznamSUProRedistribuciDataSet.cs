using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Filing nodes offered for redistribution (GWflLists.SeznamSUProPredani, 056 SeznamSUProPredaniDto).
    /// </summary>
    [Serializable]
    public class GSeznamSUProRedistribuciDataSet : GDataSet
    {
        private SeznamDataTable m_table;

        public GSeznamSUProRedistribuciDataSet() : base("GSeznamSUProRedistribuciDataSet")
        {
            m_table = new SeznamDataTable();
            Tables.Add(m_table);
        }

        public SeznamDataTable Seznam
        {
            get { return m_table; }
        }

        /// <summary>
        /// Filing nodes offered for redistribution (GWflLists.SeznamSUProPredani, 056 SeznamSUProPredaniDto). The columns come from the list's SELECT when the server fills it.
        /// </summary>
        [Serializable]
        public class SeznamDataTable : DataTable, IEnumerable<SeznamRow>
        {
            public SeznamDataTable() : base("GSeznamSUProRedistribuciDataSet")
            {
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamRow this[int index]
            {
                get { return (SeznamRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public IEnumerator<SeznamRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (SeznamRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                return new SeznamDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SeznamRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(SeznamRow);
            }
        }

        public class SeznamRow : GDataRow
        {
            internal SeznamRow(DataRowBuilder rb) : base(rb)
            {
            }
        }
    }
}
