/*
 * Holds the list of inactive prior files in a data set with one table. The table is created in the
 * constructor, added to Tables and returned by the NeaktivniPriorovane property. Its overridden
 * row-creation hooks make every row a NeaktivniPriorovaneRow, which is what the typed indexer,
 * Count and enumerator rely on. The row adds no accessors of its own.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Inactive prior files (GWflLists.NeaktivniPriorovaneSpisy).
    /// </summary>
    [Serializable]
    public class NeaktivniPriorovaneDataSet : GDataSet
    {
        private NeaktivniPriorovaneDataTable m_table;

        public NeaktivniPriorovaneDataSet() : base("NeaktivniPriorovaneDataSet")
        {
            m_table = new NeaktivniPriorovaneDataTable();
            Tables.Add(m_table);
        }

        /// <summary>
        /// This is the deserialization path. this() runs first, so m_table already exists and is in
        /// Tables when ReadSerializedData is called.
        /// </summary>
        protected NeaktivniPriorovaneDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public NeaktivniPriorovaneDataTable NeaktivniPriorovane
        {
            get { return m_table; }
        }

        /// <summary>
        /// Inactive prior files (GWflLists.NeaktivniPriorovaneSpisy). The columns come from the list's SELECT when the server fills it.
        /// </summary>
        [Serializable]
        public class NeaktivniPriorovaneDataTable : DataTable, IEnumerable<NeaktivniPriorovaneRow>
        {
            /// <summary>
            /// The table's TableName is this same string, which is also the data set's name. Any
            /// code that looks the table up in Tables by name must use it.
            /// </summary>
            public NeaktivniPriorovaneDataTable() : base("NeaktivniPriorovaneDataSet")
            {
            }

            protected NeaktivniPriorovaneDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public NeaktivniPriorovaneRow this[int index]
            {
                get { return (NeaktivniPriorovaneRow)Rows[index]; }
            }

            public int Count
            {
                // The count includes every row in Rows, including rows marked Deleted that have
                // not yet been accepted. It is 0 for an empty list.
                get { return Rows.Count; }
            }

            public IEnumerator<NeaktivniPriorovaneRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (NeaktivniPriorovaneRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                return new NeaktivniPriorovaneDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // Every row the table creates passes through here, and that is what makes the
                // casts in the indexer and enumerator valid.
                return new NeaktivniPriorovaneRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(NeaktivniPriorovaneRow);
            }
        }

        public class NeaktivniPriorovaneRow : GDataRow
        {
            internal NeaktivniPriorovaneRow(DataRowBuilder rb) : base(rb)
            {
            }
        }
    }
}
