/*
 * Holds the settled documents in one typed table that defines no columns; the columns arrive when
 * the server fills it. The set keeps the table it adds in m_table and returns that reference from
 * its property, so the table's name is not used to find it. The table produces
 * SeznamVyrizeneDokumentyRow objects through NewRowFromBuilder, which lets the indexer and the
 * enumerator cast every row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Settled documents (GWflLists.VyrizenePisemnosti).
    /// </summary>
    [Serializable]
    public class SeznamVyrizeneDokumentyDataSet : GDataSet
    {
        private SeznamVyrizeneDokumentyDataTable m_table;

        public SeznamVyrizeneDokumentyDataSet() : base("SeznamVyrizeneDokumentyDataSet")
        {
            // The deserializing constructor runs this as well, so m_table is set before
            // ReadSerializedData restores the content.
            m_table = new SeznamVyrizeneDokumentyDataTable();
            Tables.Add(m_table);
        }

        protected SeznamVyrizeneDokumentyDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public SeznamVyrizeneDokumentyDataTable SeznamVyrizeneDokumenty
        {
            get { return m_table; }
        }

        /// <summary>
        /// Settled documents (GWflLists.VyrizenePisemnosti). The columns come from the list's SELECT when the server fills it.
        /// </summary>
        [Serializable]
        public class SeznamVyrizeneDokumentyDataTable : DataTable, IEnumerable<SeznamVyrizeneDokumentyRow>
        {
            /// <summary>
            /// The table gets the set's name, SeznamVyrizeneDokumentyDataSet; the property does not
            /// depend on that name, because it returns m_table.
            /// </summary>
            public SeznamVyrizeneDokumentyDataTable() : base("SeznamVyrizeneDokumentyDataSet")
            {
            }

            protected SeznamVyrizeneDokumentyDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamVyrizeneDokumentyRow this[int index]
            {
                get { return (SeznamVyrizeneDokumentyRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public IEnumerator<SeznamVyrizeneDokumentyRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (SeznamVyrizeneDokumentyRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                // Clone and Copy call this, so the copies stay typed.
                return new SeznamVyrizeneDokumentyDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SeznamVyrizeneDokumentyRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(SeznamVyrizeneDokumentyRow);
            }
        }

        /// <summary>
        /// The row adds no accessors, so columns from the fill are read through the DataRow indexer
        /// by name.
        /// </summary>
        public class SeznamVyrizeneDokumentyRow : GDataRow
        {
            internal SeznamVyrizeneDokumentyRow(DataRowBuilder rb) : base(rb)
            {
            }
        }
    }
}
