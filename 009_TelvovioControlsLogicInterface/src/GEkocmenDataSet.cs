/*
 * Holds the rows of the ekocmen list in a single table named Seznam with eleven columns: short
 * codes, length-limited strings, a change date and a decimal. The constructor builds the table and
 * registers it in Tables, and the Seznam property returns that same instance. The table's
 * overrides make every row it creates a SeznamRow, so its indexer and enumerator can cast rows
 * without checks. Row getters pass raw cells to the GInt16, GString, GDate and GDecimal Parse
 * methods, and every setter goes through SetValue.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ekocmen (table Seznam): the columns that GReaderEkocmen reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GEkocmenDataSet : GDataSet
    {
        /// <summary>
        /// Set once by the constructor; the same object sits in Tables, so edits through Seznam and
        /// through Tables["Seznam"] reach the same rows.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GEkocmenDataSet() : base("GEkocmenDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// Chaining to this() builds and registers the Seznam table and sets tableSeznam before
        /// ReadSerializedData runs on the stream data.
        /// </summary>
        protected GEkocmenDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                // The order of these calls fixes each column's ordinal. The MaxLength values set
                // below are enforced by DataRow, so assigning a four-character string to
                // mena_sis_aaa throws ArgumentException.
                Columns.Add(new DataColumn("mena", typeof(short)));
                Columns.Add(new DataColumn("mena_sis_aaa", typeof(string)) { MaxLength = 3 });
                Columns.Add(new DataColumn("mena_txt", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("mena_zkr", typeof(string)) { MaxLength = 16 });
                Columns.Add(new DataColumn("k_v", typeof(short)));
                Columns.Add(new DataColumn("mena_sis_aa", typeof(string)) { MaxLength = 2 });
                Columns.Add(new DataColumn("mena_sis_nnn", typeof(short)));
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                Columns.Add(new DataColumn("dat_zmena", typeof(DateTime)));
                Columns.Add(new DataColumn("zmenu_prov", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("cmp", typeof(decimal)));
            }

            /// <summary>
            /// The DataTable base restores schema and rows from the stream, so the column-adding
            /// constructor does not run on this path.
            /// </summary>
            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamRow this[int index]
            {
                // An index below 0 or at least Count makes Rows throw IndexOutOfRangeException.
                // The cast holds because NewRowFromBuilder makes every row a SeznamRow.
                get { return (SeznamRow)Rows[index]; }
            }

            public int Count
            {
                // Counts rows in every state, including deleted rows whose deletion has not been
                // accepted.
                get { return Rows.Count; }
            }

            public SeznamRow NewSeznamRow()
            {
                // The new row has the table's schema but stays detached, outside Count and
                // enumeration, until AddSeznamRow adds it.
                return (SeznamRow)NewRow();
            }

            public void AddSeznamRow(SeznamRow row)
            {
                // Rows.Add throws ArgumentException if the row already belongs to this table or to
                // another one.
                Rows.Add(row);
            }

            public IEnumerator<SeznamRow> GetEnumerator()
            {
                // Rows are cast lazily, in Rows order. A deleted row is still yielded, and reading
                // its columns then throws DeletedRowInaccessibleException.
                foreach (DataRow row in Rows)
                    yield return (SeznamRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                // Clone and Copy call this, so copies of the table are SeznamDataTable rather than
                // a plain DataTable.
                return new SeznamDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // NewRow and row loading both call this, and that is what makes every row of the
                // table a SeznamRow.
                return new SeznamRow(builder);
            }

            protected override Type GetRowType()
            {
                // Lets the table build typed row arrays, so arrays returned by Select hold
                // SeznamRow elements.
                return typeof(SeznamRow);
            }
        }

        public class SeznamRow : GDataRow
        {
            internal SeznamRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GInt16 mena
            {
                // The raw cell goes to GInt16.Parse, and it is DBNull.Value when the column is
                // empty. This getter and the ones below read the cell at call time.
                get { return GInt16.Parse(this["mena"]); }
                set { SetValue("mena", value); }
            }

            [GLength(3, 0)]
            public GString mena_sis_aaa
            {
                // MaxLength is looked up on the column at each read, here 3, which matches the
                // GLength attribute above.
                get { return GString.Parse(this["mena_sis_aaa"], Table.Columns["mena_sis_aaa"].MaxLength, true); }
                set { SetValue("mena_sis_aaa", value); }
            }

            [GLength(50, 0)]
            public GString mena_txt
            {
                get { return GString.Parse(this["mena_txt"], Table.Columns["mena_txt"].MaxLength, true); }
                set { SetValue("mena_txt", value); }
            }

            [GLength(16, 0)]
            public GString mena_zkr
            {
                get { return GString.Parse(this["mena_zkr"], Table.Columns["mena_zkr"].MaxLength, true); }
                set { SetValue("mena_zkr", value); }
            }

            public GInt16 k_v
            {
                get { return GInt16.Parse(this["k_v"]); }
                set { SetValue("k_v", value); }
            }

            [GLength(2, 0)]
            public GString mena_sis_aa
            {
                get { return GString.Parse(this["mena_sis_aa"], Table.Columns["mena_sis_aa"].MaxLength, true); }
                set { SetValue("mena_sis_aa", value); }
            }

            public GInt16 mena_sis_nnn
            {
                get { return GInt16.Parse(this["mena_sis_nnn"]); }
                set { SetValue("mena_sis_nnn", value); }
            }

            public GInt16 aktivita
            {
                get { return GInt16.Parse(this["aktivita"]); }
                set { SetValue("aktivita", value); }
            }

            public GDate dat_zmena
            {
                // The DateTime cell, or DBNull when the cell is empty, goes to GDate.Parse.
                get { return GDate.Parse(this["dat_zmena"]); }
                set { SetValue("dat_zmena", value); }
            }

            [GLength(12, 0)]
            public GString zmenu_prov
            {
                get { return GString.Parse(this["zmenu_prov"], Table.Columns["zmenu_prov"].MaxLength, true); }
                set { SetValue("zmenu_prov", value); }
            }

            public GDecimal cmp
            {
                // The decimal cell goes to GDecimal.Parse.
                get { return GDecimal.Parse(this["cmp"]); }
                set { SetValue("cmp", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Byte arrays are stored unchanged because they are not IConvertible, and
                // Convert.ChangeType would throw on them. For the short columns, a DbValue that is
                // an int 40000 throws OverflowException during the conversion.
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
