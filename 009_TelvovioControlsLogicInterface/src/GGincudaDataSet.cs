/*
 * Defines a typed DataSet with one table, Seznam, of thirteen columns: string identifiers and
 * notes of up to 254 characters, short category, priority and flag values, and a DateTime. The
 * constructor creates the table, keeps it in tableSeznam and adds it to Tables. The serialization
 * constructor calls that constructor first, so the field is set before ReadSerializedData.
 * SeznamRow wraps each column in a GString, GInt16 or GDateTime property, parsing on read and
 * routing every write through SetValue, which converts to the column type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list gincuda (table Seznam): the columns that GReaderGincuda reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GGincudaDataSet : GDataSet
    {
        private SeznamDataTable tableSeznam;

        public GGincudaDataSet() : base("GGincudaDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// The order matters: this() must run before ReadSerializedData so that tableSeznam exists,
        /// which means a deserialized instance always has the Seznam table in its field.
        /// </summary>
        protected GGincudaDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                // These MaxLength values (15, 254, 254, 3, 50 and 12) equal the GLength attributes
                // on id_uda, id_uda_txt, poznamka, submodel, comp_name and zmenu_prov. The getters
                // read the column's MaxLength, so the two must be changed together.
                Columns.Add(new DataColumn("id_uda", typeof(string)) { MaxLength = 15 });
                Columns.Add(new DataColumn("id_uda_txt", typeof(string)) { MaxLength = 254 });
                // Short columns hold -32768 to 32767, and a larger value written through a GInt16
                // property fails in SetValue.
                Columns.Add(new DataColumn("ktg_uda", typeof(short)));
                Columns.Add(new DataColumn("priorita_uda", typeof(short)));
                Columns.Add(new DataColumn("poznamka", typeof(string)) { MaxLength = 254 });
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                Columns.Add(new DataColumn("submodel", typeof(string)) { MaxLength = 3 });
                // This is the only DateTime column: dat_zmena reads it with GDateTime.Parse, and
                // SetValue stores DbValue converted to DateTime.
                Columns.Add(new DataColumn("dat_zmena", typeof(DateTime)));
                Columns.Add(new DataColumn("priz_odloz", typeof(short)));
                Columns.Add(new DataColumn("priz_unik", typeof(short)));
                Columns.Add(new DataColumn("priz_plan", typeof(short)));
                Columns.Add(new DataColumn("comp_name", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("zmenu_prov", typeof(string)) { MaxLength = 12 });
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
                // NewRow calls NewRowFromBuilder, which returns SeznamRow, so the cast always
                // succeeds. The row holds the table's thirteen columns but is not in Rows until
                // AddSeznamRow adds it.
                return (SeznamRow)NewRow();
            }

            public void AddSeznamRow(SeznamRow row)
            {
                // This throws if the row already belongs to a table, so a row can be added only
                // once, and only to the table whose NewSeznamRow made it.
                Rows.Add(row);
            }

            public IEnumerator<SeznamRow> GetEnumerator()
            {
                // Yields rows in Rows order, including rows marked Deleted that are not yet
                // accepted, and reading a column of such a row throws.
                foreach (DataRow row in Rows)
                    yield return (SeznamRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                // Clone and Copy call this, so the result is again a SeznamDataTable that produces
                // SeznamRow objects.
                return new SeznamDataTable();
            }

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

            [GLength(15, 0)]
            public GString id_uda
            {
                // Passes the column's MaxLength, 15, and true to GString.Parse, and the other
                // string getters do the same with their own column's limit.
                get { return GString.Parse(this["id_uda"], Table.Columns["id_uda"].MaxLength, true); }
                set { SetValue("id_uda", value); }
            }

            [GLength(254, 0)]
            public GString id_uda_txt
            {
                get { return GString.Parse(this["id_uda_txt"], Table.Columns["id_uda_txt"].MaxLength, true); }
                set { SetValue("id_uda_txt", value); }
            }

            public GInt16 ktg_uda
            {
                get { return GInt16.Parse(this["ktg_uda"]); }
                set { SetValue("ktg_uda", value); }
            }

            public GInt16 priorita_uda
            {
                get { return GInt16.Parse(this["priorita_uda"]); }
                set { SetValue("priorita_uda", value); }
            }

            [GLength(254, 0)]
            public GString poznamka
            {
                get { return GString.Parse(this["poznamka"], Table.Columns["poznamka"].MaxLength, true); }
                set { SetValue("poznamka", value); }
            }

            public GInt16 aktivita
            {
                get { return GInt16.Parse(this["aktivita"]); }
                set { SetValue("aktivita", value); }
            }

            [GLength(3, 0)]
            public GString submodel
            {
                get { return GString.Parse(this["submodel"], Table.Columns["submodel"].MaxLength, true); }
                set { SetValue("submodel", value); }
            }

            public GDateTime dat_zmena
            {
                get { return GDateTime.Parse(this["dat_zmena"]); }
                set { SetValue("dat_zmena", value); }
            }

            public GInt16 priz_odloz
            {
                get { return GInt16.Parse(this["priz_odloz"]); }
                set { SetValue("priz_odloz", value); }
            }

            public GInt16 priz_unik
            {
                get { return GInt16.Parse(this["priz_unik"]); }
                set { SetValue("priz_unik", value); }
            }

            public GInt16 priz_plan
            {
                get { return GInt16.Parse(this["priz_plan"]); }
                set { SetValue("priz_plan", value); }
            }

            [GLength(50, 0)]
            public GString comp_name
            {
                get { return GString.Parse(this["comp_name"], Table.Columns["comp_name"].MaxLength, true); }
                set { SetValue("comp_name", value); }
            }

            [GLength(12, 0)]
            public GString zmenu_prov
            {
                get { return GString.Parse(this["zmenu_prov"], Table.Columns["zmenu_prov"].MaxLength, true); }
                set { SetValue("zmenu_prov", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // For example, writing priorita_uda with a DbValue of 3 stores (short)3, and
                // comp_name stores its string through ChangeType unchanged. A DbValue of 70000 for
                // priz_plan makes Convert.ChangeType throw OverflowException, so the column keeps
                // its previous value.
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
