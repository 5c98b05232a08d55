/*
 * Holds the list of inactive interrupted documents in a data set with one table. The constructor
 * creates that table, adds it to Tables and keeps it for the NeaktivniPrerusene property. The
 * table's overrides of DataTable's factory hooks make every created row, clone and row array use
 * its own types, so the typed indexer and enumerator can cast without checks. Rows carry no typed
 * columns and are read by column name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Inactive interrupted documents (GWflLists.NeaktivniPrerusene).
    /// </summary>
    [Serializable]
    public class NeaktivniPreruseneDataSet : GDataSet
    {
        private NeaktivniPreruseneDataTable m_table;

        public NeaktivniPreruseneDataSet() : base("NeaktivniPreruseneDataSet")
        {
            // The table is created and added only here. The property returns this same instance,
            // so rows filled into Tables are the rows callers see through it.
            m_table = new NeaktivniPreruseneDataTable();
            Tables.Add(m_table);
        }

        protected NeaktivniPreruseneDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public NeaktivniPreruseneDataTable NeaktivniPrerusene
        {
            get { return m_table; }
        }

        /// <summary>
        /// Inactive interrupted documents (GWflLists.NeaktivniPrerusene). The columns come from the list's SELECT when the server fills it.
        /// </summary>
        [Serializable]
        public class NeaktivniPreruseneDataTable : DataTable, IEnumerable<NeaktivniPreruseneRow>
        {
            public NeaktivniPreruseneDataTable() : base("NeaktivniPreruseneDataSet")
            {
            }

            protected NeaktivniPreruseneDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public NeaktivniPreruseneRow this[int index]
            {
                get { return (NeaktivniPreruseneRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public IEnumerator<NeaktivniPreruseneRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (NeaktivniPreruseneRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            /// <summary>
            /// DataTable.Clone and Copy build their result through this override, so a copy is
            /// again a NeaktivniPreruseneDataTable rather than a plain DataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new NeaktivniPreruseneDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new NeaktivniPreruseneRow(builder);
            }

            /// <summary>
            /// DataTable uses this type for the row arrays it builds, such as the result of Select.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(NeaktivniPreruseneRow);
            }
        }

        public class NeaktivniPreruseneRow : GDataRow
        {
            /// <summary>
            /// The constructor is internal, so code outside the assembly gets rows only through the
            /// table's NewRow, which goes through NewRowFromBuilder.
            /// </summary>
            internal NeaktivniPreruseneRow(DataRowBuilder rb) : base(rb)
            {
            }
        }
    }
}
