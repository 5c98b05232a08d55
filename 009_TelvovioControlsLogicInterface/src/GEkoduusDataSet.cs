/*
 * Holds a nine-column Seznam table inside a DataSet and gives typed read and write access to its
 * rows. The constructor builds the table once and registers it, so the Seznam property and Tables
 * always point to the same object. SeznamDataTable defines the columns and overrides the DataTable
 * factory hooks, so every row that is created, cloned or deserialized is a SeznamRow. On read,
 * SeznamRow wraps each raw column value in a Telvovio.General type. Every write goes through
 * SetValue, which turns null or IsNull into DBNull and converts any other value to the column's
 * type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ekoduus (table Seznam): the columns that GReaderEkoduus reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GEkoduusDataSet : GDataSet
    {
        /// <summary>
        /// Assigned only in the parameterless constructor and never reassigned, so it stays the
        /// same instance that sits in Tables.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GEkoduusDataSet() : base("GEkoduusDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// Chains to this() first, so the Seznam table already exists and is registered before
        /// ReadSerializedData from GDataSet runs with the serialized state.
        /// </summary>
        protected GEkoduusDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                // The string columns carry MaxLength, and DataColumn rejects a longer string with
                // an ArgumentException. For example, a 10-character ico is accepted and an
                // 11-character one fails.
                Columns.Add(new DataColumn("ico", typeof(string)) { MaxLength = 10 });
                Columns.Add(new DataColumn("ucs", typeof(string)) { MaxLength = 10 });
                Columns.Add(new DataColumn("uus", typeof(string)) { MaxLength = 10 });
                Columns.Add(new DataColumn("nks_vl", typeof(string)) { MaxLength = 12 });
                // rok is stored as a short, so a value written through SetValue must fit in -32768
                // to 32767, or Convert.ChangeType throws OverflowException.
                Columns.Add(new DataColumn("rok", typeof(short)));
                Columns.Add(new DataColumn("poznamka", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("dat_zmena", typeof(DateTime)));
                Columns.Add(new DataColumn("zmenu_prov", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("nazev_nks", typeof(string)) { MaxLength = 60 });
            }

            /// <summary>
            /// Used when the table itself is deserialized. The base constructor restores the schema
            /// from the stream, which is why the column list is not added again here.
            /// </summary>
            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamRow this[int index]
            {
                // The cast is unchecked but holds, because NewRowFromBuilder makes every row a
                // SeznamRow. An index outside 0 to Count - 1 makes Rows throw.
                get { return (SeznamRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public SeznamRow NewSeznamRow()
            {
                // The returned row is detached: it has the table's columns but is not in Rows
                // until AddSeznamRow is called.
                return (SeznamRow)NewRow();
            }

            public void AddSeznamRow(SeznamRow row)
            {
                // Rows.Add throws ArgumentException if the row is already in this table or belongs
                // to another one.
                Rows.Add(row);
            }

            public IEnumerator<SeznamRow> GetEnumerator()
            {
                // Walks Rows lazily. Rows marked Deleted but not yet accepted are still yielded,
                // and reading their columns throws DeletedRowInaccessibleException.
                foreach (DataRow row in Rows)
                    yield return (SeznamRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            /// <summary>
            /// DataTable calls this when cloning or copying, so Clone and Copy return a
            /// SeznamDataTable with the typed members rather than a plain DataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new SeznamDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // Every NewRow call ends here, which is what makes the casts to SeznamRow
                // throughout this class valid.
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

            /// <summary>
            /// The getter reads the length from the column's MaxLength, not from this attribute;
            /// both carry the same value, 10.
            /// </summary>
            [GLength(10, 0)]
            public GString ico
            {
                get { return GString.Parse(this["ico"], Table.Columns["ico"].MaxLength, true); }
                set { SetValue("ico", value); }
            }

            [GLength(10, 0)]
            public GString ucs
            {
                get { return GString.Parse(this["ucs"], Table.Columns["ucs"].MaxLength, true); }
                set { SetValue("ucs", value); }
            }

            [GLength(10, 0)]
            public GString uus
            {
                get { return GString.Parse(this["uus"], Table.Columns["uus"].MaxLength, true); }
                set { SetValue("uus", value); }
            }

            [GLength(12, 0)]
            public GString nks_vl
            {
                get { return GString.Parse(this["nks_vl"], Table.Columns["nks_vl"].MaxLength, true); }
                set { SetValue("nks_vl", value); }
            }

            public GInt16 rok
            {
                get { return GInt16.Parse(this["rok"]); }
                set { SetValue("rok", value); }
            }

            [GLength(50, 0)]
            public GString poznamka
            {
                get { return GString.Parse(this["poznamka"], Table.Columns["poznamka"].MaxLength, true); }
                set { SetValue("poznamka", value); }
            }

            public GDate dat_zmena
            {
                get { return GDate.Parse(this["dat_zmena"]); }
                set { SetValue("dat_zmena", value); }
            }

            [GLength(12, 0)]
            public GString zmenu_prov
            {
                get { return GString.Parse(this["zmenu_prov"], Table.Columns["zmenu_prov"].MaxLength, true); }
                set { SetValue("zmenu_prov", value); }
            }

            [GLength(60, 0)]
            public GString nazev_nks
            {
                get { return GString.Parse(this["nazev_nks"], Table.Columns["nazev_nks"].MaxLength, true); }
                set { SetValue("nazev_nks", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // For byte[] columns, DbValue is stored unchanged, because Convert.ChangeType
                // needs an IConvertible and arrays are not. Any other value is converted; for
                // example, a value written to rok becomes an Int16.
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
