/*
 * Holds one typed table of documents whose columns are not declared in code, so its schema comes
 * entirely from whatever fills or deserializes it. The set's constructor creates the table and
 * keeps a direct reference, which the SeznamDokumentyUzlu property returns. The table overrides
 * DataTable's factory hooks so that every row it creates is a SeznamDokumentyUzluRow, which lets
 * the indexer and the enumerator cast without checks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Documents of a filing node (GWflLists.PrehledPisemnostiUzlu).
    /// </summary>
    [Serializable]
    public class SeznamDokumentyUzluDataSet : GDataSet
    {
        private SeznamDokumentyUzluDataTable m_table;

        public SeznamDokumentyUzluDataSet() : base("SeznamDokumentyUzluDataSet")
        {
            m_table = new SeznamDokumentyUzluDataTable();
            Tables.Add(m_table);
        }

        /// <summary>
        /// Chaining to this() first builds and registers the empty table, so ReadSerializedData
        /// runs only after the typed table is already in Tables.
        /// </summary>
        protected SeznamDokumentyUzluDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public SeznamDokumentyUzluDataTable SeznamDokumentyUzlu
        {
            get { return m_table; }
        }

        /// <summary>
        /// Documents of a filing node (GWflLists.PrehledPisemnostiUzlu). The columns come from the list's SELECT when the server fills it.
        /// </summary>
        [Serializable]
        public class SeznamDokumentyUzluDataTable : DataTable, IEnumerable<SeznamDokumentyUzluRow>
        {
            /// <summary>
            /// Passes the set's own name as the table name and adds no columns, so until it is
            /// filled the table has zero columns and zero rows.
            /// </summary>
            public SeznamDokumentyUzluDataTable() : base("SeznamDokumentyUzluDataSet")
            {
            }

            protected SeznamDokumentyUzluDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamDokumentyUzluRow this[int index]
            {
                get { return (SeznamDokumentyUzluRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// Yields lazily, casting each row to the typed row; rows the table creates itself come
            /// from NewRowFromBuilder, so the cast holds for them.
            /// </summary>
            public IEnumerator<SeznamDokumentyUzluRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (SeznamDokumentyUzluRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            /// <summary>
            /// DataTable calls CreateInstance when cloning or copying, so Clone and Copy return
            /// this typed class rather than a plain DataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new SeznamDokumentyUzluDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SeznamDokumentyUzluRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(SeznamDokumentyUzluRow);
            }
        }

        /// <summary>
        /// Offers no typed column properties because the columns are not fixed; values are read
        /// through the inherited indexer by column name.
        /// </summary>
        public class SeznamDokumentyUzluRow : GDataRow
        {
            internal SeznamDokumentyUzluRow(DataRowBuilder rb) : base(rb)
            {
            }
        }
    }
}
