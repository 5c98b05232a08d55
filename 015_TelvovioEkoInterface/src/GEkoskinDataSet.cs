/*
 * Holds one year's rows of the Seznam table in a typed DataSet, with a year, a code and a name per
 * row, read and written through SeznamRow properties rather than raw column lookups. The nested
 * table creates every row as a SeznamRow through NewRowFromBuilder, so the casts in its indexer,
 * NewSeznamRow and the enumerator hold. Each property reads its column through the Parse of a G
 * type and writes back through SetValue, which turns a null or IsNull value into DBNull.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Consolidation partners of a year (vas.ekoskin, table Seznam), as GKonsolidovanquabeBexi lists them by name and IČO.
    /// </summary>
    [Serializable]
    public class GEkoskinDataSet : GDataSet
    {
        /// <summary>
        /// Set once in the constructor and returned by Seznam; it is the same object that sits in
        /// Tables.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GEkoskinDataSet() : base("GEkoskinDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the Seznam table and its columns already
        /// exist in Tables when ReadSerializedData runs with the serialization info.
        /// </summary>
        protected GEkoskinDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public SeznamDataTable Seznam
        {
            get { return tableSeznam; }
        }

        [Serializable]
        public class SeznamDataTable : DataTable, IEnumerable<SeznamRow>
        {
            public SeznamDataTable() : base("Seznam")
            {
                // Column order fixes ItemArray order: rok is index 0, ico 1, nazev 2. No MaxLength
                // is set, so the string columns keep the DataColumn default of -1, and that is
                // what the ico and nazev getters pass to GString.Parse.
                Columns.Add(new DataColumn("rok", typeof(short)));
                Columns.Add(new DataColumn("ico", typeof(string)));
                Columns.Add(new DataColumn("nazev", typeof(string)));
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

            public SeznamRow NewSeznamRow()
            {
                return (SeznamRow)NewRow();
            }

            public void AddSeznamRow(SeznamRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Walks Rows as they stand, including rows marked Deleted until AcceptChanges; reading
            /// a property of such a row throws DeletedRowInaccessibleException.
            /// </summary>
            public IEnumerator<SeznamRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (SeznamRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            /// <summary>
            /// DataTable.Clone and Copy create their new table through CreateInstance, so a copy is
            /// again a SeznamDataTable that yields SeznamRow objects.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new SeznamDataTable();
            }

            /// <summary>
            /// Every row made by NewRow, a load or an import comes through here, which is why the
            /// casts to SeznamRow elsewhere in the table succeed.
            /// </summary>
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

            public GInt16 rok
            {
                // The raw column value, DBNull for an unset year, is handed unchanged to
                // GInt16.Parse; a stored short such as 2024 comes back wrapped in a GInt16.
                get { return GInt16.Parse(this["rok"]); }
                set { SetValue("rok", value); }
            }

            public GString ico
            {
                get { return GString.Parse(this["ico"], Table.Columns["ico"].MaxLength, true); }
                set { SetValue("ico", value); }
            }

            public GString nazev
            {
                get { return GString.Parse(this["nazev"], Table.Columns["nazev"].MaxLength, true); }
                set { SetValue("nazev", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                if (value == null || value.IsNull)
                    this[column] = DBNull.Value;
                else if (Table.Columns[column].DataType == typeof(byte[]))
                    this[column] = value.DbValue;
                else
                    this[column] = Convert.ChangeType(value.DbValue, Table.Columns[column].DataType);
            }
        }
    }
}
