/*
 * Holds the list of inactive sent documents in a data set with exactly one table. The constructor
 * creates a NeaktivniOdeslaneDataTable and adds it to Tables, and the NeaktivniOdeslane property
 * returns that same instance. The table overrides DataTable's row-creation hooks so that every row
 * it builds is a NeaktivniOdeslaneRow, which lets its indexer and enumerator cast rows directly.
 * The row type declares no column accessors, so values are read by column name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Inactive sent documents (GWflLists.NeaktivniOdeslane).
    /// </summary>
    [Serializable]
    public class NeaktivniOdeslaneDataSet : GDataSet
    {
        /// <summary>
        /// This is set once in the constructor and never replaced, and the same instance sits in
        /// Tables.
        /// </summary>
        private NeaktivniOdeslaneDataTable m_table;

        public NeaktivniOdeslaneDataSet() : base("NeaktivniOdeslaneDataSet")
        {
            m_table = new NeaktivniOdeslaneDataTable();
            Tables.Add(m_table);
        }

        /// <summary>
        /// Chaining to this() creates the table and adds it to Tables before ReadSerializedData
        /// runs.
        /// </summary>
        protected NeaktivniOdeslaneDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public NeaktivniOdeslaneDataTable NeaktivniOdeslane
        {
            get { return m_table; }
        }

        /// <summary>
        /// Inactive sent documents (GWflLists.NeaktivniOdeslane). The columns come from the list's SELECT when the server fills it.
        /// </summary>
        [Serializable]
        public class NeaktivniOdeslaneDataTable : DataTable, IEnumerable<NeaktivniOdeslaneRow>
        {
            public NeaktivniOdeslaneDataTable() : base("NeaktivniOdeslaneDataSet")
            {
            }

            protected NeaktivniOdeslaneDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// Rows[index] throws IndexOutOfRangeException when the index is outside 0..Count-1.
            /// The cast holds because NewRowFromBuilder creates this table's rows.
            /// </summary>
            public NeaktivniOdeslaneRow this[int index]
            {
                get { return (NeaktivniOdeslaneRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// The enumeration is lazy: each row is cast as the caller advances. Rows in the
            /// Deleted state are yielded too, just as Count includes them.
            /// </summary>
            public IEnumerator<NeaktivniOdeslaneRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (NeaktivniOdeslaneRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                return new NeaktivniOdeslaneDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new NeaktivniOdeslaneRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(NeaktivniOdeslaneRow);
            }
        }

        public class NeaktivniOdeslaneRow : GDataRow
        {
            internal NeaktivniOdeslaneRow(DataRowBuilder rb) : base(rb)
            {
            }
        }
    }
}
