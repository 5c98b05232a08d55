/*
 * Defines a typed DataSet holding a single table, Seznam, with eleven columns: short flags and
 * codes, length-limited strings and one DateTime. The constructor builds the table and adds it to
 * Tables. The serialization constructor runs that constructor first, so the tableSeznam field is
 * set before ReadSerializedData. SeznamRow exposes each column through a GInt16, GString or GDate
 * property: getters parse the raw column value, and setters go through SetValue, which converts to
 * the column's storage type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ginctyo (table Seznam): the columns that GReaderGinctyo.g reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GGinctyoDataSet : GDataSet
    {
        private SeznamDataTable tableSeznam;

        public GGinctyoDataSet() : base("GGinctyoDataSet")
        {
            // The field and Tables hold the same table, so Seznam and Tables["Seznam"] can be used
            // interchangeably.
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        protected GGinctyoDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
            /// <summary>
            /// The column is looked up by name on every call, and the string indexer of Columns
            /// returns null rather than throwing if the column has been removed. This is the only
            /// column of the table exposed as a DataColumn.
            /// </summary>
            public DataColumn typ_org_txtColumn => Columns["typ_org_txt"];

            public SeznamDataTable() : base("Seznam")
            {
                Columns.Add(new DataColumn("typ_org", typeof(short)));
                // Each MaxLength set here (254, 150, 12, 3 and 100) equals the first number of the
                // GLength attribute on the matching row property. The getters pass the column's
                // MaxLength, not the attribute, to GString.Parse.
                Columns.Add(new DataColumn("typ_org_txt", typeof(string)) { MaxLength = 254 });
                Columns.Add(new DataColumn("typ_isdsorg_txt", typeof(string)) { MaxLength = 150 });
                Columns.Add(new DataColumn("k_v", typeof(short)));
                Columns.Add(new DataColumn("typ_esu", typeof(short)));
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                // The column stores a DateTime, while SeznamRow reads it through GDate.Parse, and
                // a value written through dat_zmena is converted to DateTime by SetValue.
                Columns.Add(new DataColumn("dat_zmena", typeof(DateTime)));
                Columns.Add(new DataColumn("zmenu_prov", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("pr_forma", typeof(string)) { MaxLength = 3 });
                Columns.Add(new DataColumn("priz_banka", typeof(short)));
                Columns.Add(new DataColumn("typ_isds", typeof(string)) { MaxLength = 100 });
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamRow this[int index]
            {
                // Valid indexes run from 0 to Count - 1, and the cast cannot fail because
                // NewRowFromBuilder only creates SeznamRow.
                get { return (SeznamRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public SeznamRow NewSeznamRow()
            {
                // Returns a detached row with the table's columns, which counts toward Count only
                // after AddSeznamRow adds it.
                return (SeznamRow)NewRow();
            }

            public void AddSeznamRow(SeznamRow row)
            {
                Rows.Add(row);
            }

            public IEnumerator<SeznamRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (SeznamRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                // DataTable calls this when cloning or copying, so the copy is a SeznamDataTable
                // whose rows are SeznamRow.
                return new SeznamDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SeznamRow(builder);
            }

            protected override Type GetRowType()
            {
                // Tells DataTable which row type to use when it creates row arrays.
                return typeof(SeznamRow);
            }
        }

        public class SeznamRow : GDataRow
        {
            internal SeznamRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GInt16 typ_org
            {
                get { return GInt16.Parse(this["typ_org"]); }
                set { SetValue("typ_org", value); }
            }

            [GLength(254, 0)]
            public GString typ_org_txt
            {
                get { return GString.Parse(this["typ_org_txt"], Table.Columns["typ_org_txt"].MaxLength, true); }
                set { SetValue("typ_org_txt", value); }
            }

            [GLength(150, 0)]
            public GString typ_isdsorg_txt
            {
                get { return GString.Parse(this["typ_isdsorg_txt"], Table.Columns["typ_isdsorg_txt"].MaxLength, true); }
                set { SetValue("typ_isdsorg_txt", value); }
            }

            public GInt16 k_v
            {
                get { return GInt16.Parse(this["k_v"]); }
                set { SetValue("k_v", value); }
            }

            public GInt16 typ_esu
            {
                get { return GInt16.Parse(this["typ_esu"]); }
                set { SetValue("typ_esu", value); }
            }

            public GInt16 aktivita
            {
                get { return GInt16.Parse(this["aktivita"]); }
                set { SetValue("aktivita", value); }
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

            [GLength(3, 0)]
            public GString pr_forma
            {
                get { return GString.Parse(this["pr_forma"], Table.Columns["pr_forma"].MaxLength, true); }
                set { SetValue("pr_forma", value); }
            }

            public GInt16 priz_banka
            {
                get { return GInt16.Parse(this["priz_banka"]); }
                set { SetValue("priz_banka", value); }
            }

            [GLength(100, 0)]
            public GString typ_isds
            {
                get { return GString.Parse(this["typ_isds"], Table.Columns["typ_isds"].MaxLength, true); }
                set { SetValue("typ_isds", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // For the short columns, a DbValue of 2 becomes (short)2, and one over 32767
                // throws OverflowException, leaving the row unchanged. For dat_zmena, the DbValue
                // must be convertible to DateTime, or Convert.ChangeType throws.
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
