/*
 * Defines a typed nine-column table inside a GDataSet. Seven columns are strings with fixed
 * lengths and two are Int16. The set constructor creates and registers the table.
 * NewRowFromBuilder makes each row a SeznamRow, which the typed indexer and enumerator rely on
 * when they cast. Getters parse the raw cell, and string getters add the column's MaxLength as the
 * limit. Setters share SetValue, which stores DBNull for null or IsNull values and otherwise
 * converts to the column's DataType.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list smlsden (table Seznam): the columns that GReaderSmlsden reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GSmlsdenDataSet : GDataSet
    {
        /// <summary>
        /// Set once in the constructor and returned by Seznam, so the property and Tables always
        /// refer to the same table.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GSmlsdenDataSet() : base("GSmlsdenDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// Because of this(), the table exists and is registered before ReadSerializedData is
        /// called.
        /// </summary>
        protected GSmlsdenDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                // ixp_den is a string column limited to 12 characters. Its getter passes 12 to
                // GString.Parse, and DataTable rejects longer strings on assignment.
                Columns.Add(new DataColumn("ixp_den", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                Columns.Add(new DataColumn("ucs", typeof(string)) { MaxLength = 10 });
                Columns.Add(new DataColumn("ico", typeof(string)) { MaxLength = 10 });
                Columns.Add(new DataColumn("nazev", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("rok", typeof(short)));
                Columns.Add(new DataColumn("ktg_den", typeof(short)));
                // prefix and suffix share a limit of 30. Both getters read it back from the
                // column, so changing it here changes what they pass to the parser.
                Columns.Add(new DataColumn("prefix", typeof(string)) { MaxLength = 30 });
                Columns.Add(new DataColumn("suffix", typeof(string)) { MaxLength = 30 });
            }

            /// <summary>
            /// The DataTable base rebuilds the columns from the serialized info instead of running
            /// the public constructor's list.
            /// </summary>
            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamRow this[int index]
            {
                // An index outside 0..Count-1 throws from the underlying Rows collection.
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
                // Throws if the row already belongs to a table, so each row from NewSeznamRow is
                // added only once.
                Rows.Add(row);
            }

            public IEnumerator<SeznamRow> GetEnumerator()
            {
                // The cast never fails because every row here was built by NewRowFromBuilder.
                // Changing Rows during the loop makes the base enumerator throw.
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
                // Lets row arrays built by the DataTable base, such as the result of Select, be
                // typed as SeznamRow.
                return typeof(SeznamRow);
            }
        }

        public class SeznamRow : GDataRow
        {
            internal SeznamRow(DataRowBuilder rb) : base(rb)
            {
            }

            [GLength(12, 0)]
            public GString ixp_den
            {
                // The limit comes from the column at run time, which is 12 for ixp_den.
                get { return GString.Parse(this["ixp_den"], Table.Columns["ixp_den"].MaxLength, true); }
                set { SetValue("ixp_den", value); }
            }

            public GInt16 aktivita
            {
                get { return GInt16.Parse(this["aktivita"]); }
                set { SetValue("aktivita", value); }
            }

            [GLength(10, 0)]
            public GString ucs
            {
                get { return GString.Parse(this["ucs"], Table.Columns["ucs"].MaxLength, true); }
                set { SetValue("ucs", value); }
            }

            [GLength(10, 0)]
            public GString ico
            {
                get { return GString.Parse(this["ico"], Table.Columns["ico"].MaxLength, true); }
                set { SetValue("ico", value); }
            }

            [GLength(50, 0)]
            public GString nazev
            {
                get { return GString.Parse(this["nazev"], Table.Columns["nazev"].MaxLength, true); }
                set { SetValue("nazev", value); }
            }

            public GInt16 rok
            {
                get { return GInt16.Parse(this["rok"]); }
                set { SetValue("rok", value); }
            }

            public GInt16 ktg_den
            {
                get { return GInt16.Parse(this["ktg_den"]); }
                set { SetValue("ktg_den", value); }
            }

            [GLength(30, 0)]
            public GString prefix
            {
                get { return GString.Parse(this["prefix"], Table.Columns["prefix"].MaxLength, true); }
                set { SetValue("prefix", value); }
            }

            [GLength(30, 0)]
            public GString suffix
            {
                get { return GString.Parse(this["suffix"], Table.Columns["suffix"].MaxLength, true); }
                set { SetValue("suffix", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Example: a GString whose DbValue is "ABC" written to prefix is converted to
                // String and stored, and a value longer than 30 characters makes the assignment
                // throw. A GInt16 holding 2 written to rok becomes Int16 2.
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
