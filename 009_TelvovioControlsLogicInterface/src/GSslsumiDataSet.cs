/*
 * Holds the Seznam rows of the sslsumi list as a DataSet with one typed table whose eleven columns
 * are bounded strings, shorts and one DateTime. The dataset constructor creates that table and
 * registers it. The serialization constructor chains to it first, so the table exists before
 * ReadSerializedData runs. The table creates every row as a SeznamRow, which is what lets its
 * indexer and enumerator cast without checks. Each row property parses its column, looked up by
 * name, through GString, GInt16 or GDateTime, and writes through one SetValue helper that maps
 * null to DBNull and converts to the column's type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list sslsumi (table Seznam): the columns that GReaderSslsumi reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GSslsumiDataSet : GDataSet
    {
        /// <summary>
        /// Set once in the constructor and never reassigned, so Seznam always returns the same
        /// table that sits in Tables.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GSslsumiDataSet() : base("GSslsumiDataSet")
        {
            tableSeznam = new SeznamDataTable();
            // Adding the table to Tables ties it to this dataset; adding the same table a second
            // time throws ArgumentException.
            Tables.Add(tableSeznam);
        }

        protected GSslsumiDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            // Because : this() runs first, tableSeznam and its columns already exist when
            // ReadSerializedData is called.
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
                // DataTable enforces these MaxLength values on assignment, so storing a
                // 13-character string in ixs_su throws ArgumentException. The row getters read the
                // same MaxLength back, and a length changed here must also be changed in the
                // matching GLength attribute.
                Columns.Add(new DataColumn("ixs_su", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("umisteni", typeof(string)) { MaxLength = 20 });
                Columns.Add(new DataColumn("umisteni_nad", typeof(string)) { MaxLength = 20 });
                // Short and DateTime columns get a CLR type only; their getters parse with GInt16
                // or GDateTime and pass no length.
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                Columns.Add(new DataColumn("umisteni_txt", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("poznamka", typeof(string)) { MaxLength = 254 });
                Columns.Add(new DataColumn("dat_zmena", typeof(DateTime)));
                Columns.Add(new DataColumn("zmenu_prov", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("priz_oper", typeof(short)));
                Columns.Add(new DataColumn("ixs_fun_zodp", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("nazev_su", typeof(string)) { MaxLength = 100 });
            }

            /// <summary>
            /// The DataTable base restores the columns from the serialized data. The row accessors
            /// look columns up by name on every call, so there are no cached column fields to
            /// restore here.
            /// </summary>
            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamRow this[int index]
            {
                // The cast holds because NewRowFromBuilder makes every row a SeznamRow; an index
                // at or past Count throws IndexOutOfRangeException.
                get { return (SeznamRow)Rows[index]; }
            }

            public int Count
            {
                // Like DataRowCollection, this also counts rows marked Deleted but not yet
                // accepted.
                get { return Rows.Count; }
            }

            public SeznamRow NewSeznamRow()
            {
                // NewRow goes through NewRowFromBuilder, so the cast always succeeds; the row
                // stays detached until AddSeznamRow.
                return (SeznamRow)NewRow();
            }

            public void AddSeznamRow(SeznamRow row)
            {
                // A row that already belongs to this or another table throws ArgumentException
                // from DataRowCollection.
                Rows.Add(row);
            }

            public IEnumerator<SeznamRow> GetEnumerator()
            {
                // Lazy: each row is cast only when the caller reaches it, and rows that are
                // Deleted but still pending are yielded too.
                foreach (DataRow row in Rows)
                    yield return (SeznamRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                // Clone and Copy build their result through this, so they return a SeznamDataTable
                // rather than a plain DataTable.
                return new SeznamDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SeznamRow(builder);
            }

            protected override Type GetRowType()
            {
                // DataTable uses this type when it builds row arrays, such as the result of
                // Select, so those arrays hold SeznamRow.
                return typeof(SeznamRow);
            }
        }

        public class SeznamRow : GDataRow
        {
            internal SeznamRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// Repeats the 12 given to the ixs_su column; the two declarations are separate, so
            /// keep them in step.
            /// </summary>
            [GLength(12, 0)]
            public GString ixs_su
            {
                // The length passed to Parse is read from the schema on each call, so it always
                // follows the column definition above.
                get { return GString.Parse(this["ixs_su"], Table.Columns["ixs_su"].MaxLength, true); }
                set { SetValue("ixs_su", value); }
            }

            [GLength(20, 0)]
            public GString umisteni
            {
                get { return GString.Parse(this["umisteni"], Table.Columns["umisteni"].MaxLength, true); }
                set { SetValue("umisteni", value); }
            }

            [GLength(20, 0)]
            public GString umisteni_nad
            {
                get { return GString.Parse(this["umisteni_nad"], Table.Columns["umisteni_nad"].MaxLength, true); }
                set { SetValue("umisteni_nad", value); }
            }

            public GInt16 aktivita
            {
                get { return GInt16.Parse(this["aktivita"]); }
                set { SetValue("aktivita", value); }
            }

            [GLength(50, 0)]
            public GString umisteni_txt
            {
                get { return GString.Parse(this["umisteni_txt"], Table.Columns["umisteni_txt"].MaxLength, true); }
                set { SetValue("umisteni_txt", value); }
            }

            [GLength(254, 0)]
            public GString poznamka
            {
                get { return GString.Parse(this["poznamka"], Table.Columns["poznamka"].MaxLength, true); }
                set { SetValue("poznamka", value); }
            }

            public GDateTime dat_zmena
            {
                get { return GDateTime.Parse(this["dat_zmena"]); }
                set { SetValue("dat_zmena", value); }
            }

            [GLength(12, 0)]
            public GString zmenu_prov
            {
                get { return GString.Parse(this["zmenu_prov"], Table.Columns["zmenu_prov"].MaxLength, true); }
                set { SetValue("zmenu_prov", value); }
            }

            public GInt16 priz_oper
            {
                get { return GInt16.Parse(this["priz_oper"]); }
                set { SetValue("priz_oper", value); }
            }

            [GLength(12, 0)]
            public GString ixs_fun_zodp
            {
                get { return GString.Parse(this["ixs_fun_zodp"], Table.Columns["ixs_fun_zodp"].MaxLength, true); }
                set { SetValue("ixs_fun_zodp", value); }
            }

            [GLength(100, 0)]
            public GString nazev_su
            {
                get { return GString.Parse(this["nazev_su"], Table.Columns["nazev_su"].MaxLength, true); }
                set { SetValue("nazev_su", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Example: a DbValue of int 7 becomes short 7 for aktivita, while int 40000 throws
                // OverflowException from ChangeType. A converted string longer than the column's
                // MaxLength then fails with ArgumentException. A byte[] column takes DbValue as it
                // is and skips ChangeType.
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
