/*
 * Keeps a fifteen-column Seznam table in a DataSet and exposes it through typed rows. Most columns
 * are short codes and flags, alongside several DateTime columns and two decimals; only ico and
 * zmenu_prov have a length limit. Each property getter hands the raw column value, which is DBNull
 * when the column is empty, to the Parse method of a Telvovio.General type. Each setter sends its
 * value through SetValue, which converts it to the column's CLR type. The table's factory
 * overrides make sure that rows produced by NewRow, Clone, Copy and deserialization are all
 * SeznamRow and SeznamDataTable instances.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ekosazo (table Seznam): the columns that GReaderEkosazo reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GEkosazoDataSet : GDataSet
    {
        /// <summary>
        /// Set once by the constructor to the same instance added to Tables, so Seznam and
        /// Tables["Seznam"] never diverge.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GEkosazoDataSet() : base("GEkosazoDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// this() runs before ReadSerializedData, so the typed table and field exist by the time
        /// GDataSet reads the serialized content.
        /// </summary>
        protected GEkosazoDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                // ico has MaxLength 10 and zmenu_prov has 12; these are the only string columns
                // here, so no other column rejects a value for its length.
                Columns.Add(new DataColumn("ico", typeof(string)) { MaxLength = 10 });
                // rok and mesic are plain short columns with no range constraint on the table, so
                // a mesic of 0 or 13 is stored as given.
                Columns.Add(new DataColumn("rok", typeof(short)));
                Columns.Add(new DataColumn("mesic", typeof(short)));
                // All date columns hold DateTime. The row exposes most of them as GDate but
                // dat_zmena as GDateTime, although both read the same column type.
                Columns.Add(new DataColumn("dat_priz_max", typeof(DateTime)));
                Columns.Add(new DataColumn("dat_priz_dph", typeof(DateTime)));
                Columns.Add(new DataColumn("dat_zjist_dod", typeof(DateTime)));
                Columns.Add(new DataColumn("typ_priz_dph", typeof(short)));
                Columns.Add(new DataColumn("s_dph", typeof(short)));
                Columns.Add(new DataColumn("s_prep_dph", typeof(short)));
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                Columns.Add(new DataColumn("dat_zmena", typeof(DateTime)));
                Columns.Add(new DataColumn("zmenu_prov", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("platce_dph", typeof(short)));
                // SetValue converts the DbValue of a GDecimal written to koef_zal or koef_vyp to
                // Decimal before storing it.
                Columns.Add(new DataColumn("koef_zal", typeof(decimal)));
                Columns.Add(new DataColumn("koef_vyp", typeof(decimal)));
            }

            /// <summary>
            /// The base constructor restores schema and rows from the stream; no columns are added
            /// here, since that would duplicate them.
            /// </summary>
            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamRow this[int index]
            {
                // The cast holds because every row comes from NewRowFromBuilder. Rows throws for
                // an index outside 0 to Count - 1.
                get { return (SeznamRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public SeznamRow NewSeznamRow()
            {
                // No column has a DefaultValue, so every field of the new row starts as DBNull,
                // and unset properties read as the Parse result of DBNull.
                return (SeznamRow)NewRow();
            }

            public void AddSeznamRow(SeznamRow row)
            {
                // Throws ArgumentException if the row is already in this table or belongs to
                // another table.
                Rows.Add(row);
            }

            public IEnumerator<SeznamRow> GetEnumerator()
            {
                // Deleted rows that have not yet been accepted are yielded too; reading their
                // fields throws DeletedRowInaccessibleException.
                foreach (DataRow row in Rows)
                    yield return (SeznamRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                // Used by Clone and Copy, so the copies keep this typed table class and its
                // columns.
                return new SeznamDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SeznamRow(builder);
            }

            /// <summary>
            /// Tells DataTable which row class to use, so the row arrays it allocates itself, such
            /// as the result of Select, are SeznamRow arrays.
            /// </summary>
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

            [GLength(10, 0)]
            public GString ico
            {
                // The length passed to Parse comes from the column, which is 10 for ico.
                get { return GString.Parse(this["ico"], Table.Columns["ico"].MaxLength, true); }
                set { SetValue("ico", value); }
            }

            public GInt16 rok
            {
                get { return GInt16.Parse(this["rok"]); }
                set { SetValue("rok", value); }
            }

            public GInt16 mesic
            {
                get { return GInt16.Parse(this["mesic"]); }
                set { SetValue("mesic", value); }
            }

            public GDate dat_priz_max
            {
                get { return GDate.Parse(this["dat_priz_max"]); }
                set { SetValue("dat_priz_max", value); }
            }

            public GDate dat_priz_dph
            {
                get { return GDate.Parse(this["dat_priz_dph"]); }
                set { SetValue("dat_priz_dph", value); }
            }

            public GDate dat_zjist_dod
            {
                get { return GDate.Parse(this["dat_zjist_dod"]); }
                set { SetValue("dat_zjist_dod", value); }
            }

            public GInt16 typ_priz_dph
            {
                get { return GInt16.Parse(this["typ_priz_dph"]); }
                set { SetValue("typ_priz_dph", value); }
            }

            public GInt16 s_dph
            {
                get { return GInt16.Parse(this["s_dph"]); }
                set { SetValue("s_dph", value); }
            }

            public GInt16 s_prep_dph
            {
                get { return GInt16.Parse(this["s_prep_dph"]); }
                set { SetValue("s_prep_dph", value); }
            }

            public GInt16 aktivita
            {
                get { return GInt16.Parse(this["aktivita"]); }
                set { SetValue("aktivita", value); }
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

            public GInt16 platce_dph
            {
                get { return GInt16.Parse(this["platce_dph"]); }
                set { SetValue("platce_dph", value); }
            }

            public GDecimal koef_zal
            {
                get { return GDecimal.Parse(this["koef_zal"]); }
                set { SetValue("koef_zal", value); }
            }

            public GDecimal koef_vyp
            {
                get { return GDecimal.Parse(this["koef_vyp"]); }
                set { SetValue("koef_vyp", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // For example, writing a GInt16 to mesic stores Convert.ChangeType(DbValue,
                // Int16). A value that does not fit a short, such as an int of 70000, throws
                // OverflowException before the assignment, so the column keeps its old value.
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
