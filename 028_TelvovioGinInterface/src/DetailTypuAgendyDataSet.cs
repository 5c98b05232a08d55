/*
 * Typed DataSet holding one table of agenda type rows, with a row class that reads and writes each
 * column through the library's G value types. The table constructor defines the column schema. The
 * DataTable overrides make every row the table creates a DetailTypuAgendyRow. All row setters pass
 * through one SetValue, which turns null into DBNull and converts other values to the column's
 * type. Callers get a row from NewDetailTypuAgendyRow, fill it, add it with
 * AddDetailTypuAgendyRow, and read rows back by index or with foreach.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Agenda types (vas.ginctag) that IGGinctag reads: the columns GGinctag selects; types and the length of zkr_ag as GReaderGinctagDto of the controls logic.
    /// </summary>
    [Serializable]
    public class DetailTypuAgendyDataSet : GDataSet
    {
        /// <summary>
        /// Created once by the constructor and exposed through DetailTypuAgendy; this is the same
        /// instance that is registered in Tables.
        /// </summary>
        private DetailTypuAgendyDataTable tableDetailTypuAgendy;

        public DetailTypuAgendyDataSet() : base("DetailTypuAgendyDataSet")
        {
            tableDetailTypuAgendy = new DetailTypuAgendyDataTable();
            Tables.Add(tableDetailTypuAgendy);
        }

        /// <summary>
        /// Chains to the public constructor first, so the table already exists and is registered in
        /// Tables when ReadSerializedData runs.
        /// </summary>
        protected DetailTypuAgendyDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public DetailTypuAgendyDataTable DetailTypuAgendy
        {
            get { return tableDetailTypuAgendy; }
        }

        [Serializable]
        public class DetailTypuAgendyDataTable : DataTable, IEnumerable<DetailTypuAgendyRow>
        {
            public DetailTypuAgendyDataTable() : base("DetailTypuAgendy")
            {
                // These names must match the strings the row properties use, because each property
                // looks up its column by name; renaming a column here without renaming it there
                // fails at run time.
                Columns.Add(new DataColumn("typ_ag", typeof(short)));
                Columns.Add(new DataColumn("typ_ag_txt", typeof(string)));
                Columns.Add(new DataColumn("k_v", typeof(short)));
                Columns.Add(new DataColumn("k_s", typeof(string)));
                Columns.Add(new DataColumn("typ_uct", typeof(short)));
                // With MaxLength 3, DataTable rejects a longer string on assignment, so setting
                // zkr_ag to "ABCD" throws; the other string columns keep the default of -1, and
                // that is what their getters pass to GString.Parse.
                Columns.Add(new DataColumn("zkr_ag", typeof(string)) { MaxLength = 3 });
                Columns.Add(new DataColumn("ktg_ag", typeof(short)));
                Columns.Add(new DataColumn("priz_ext", typeof(short)));
                Columns.Add(new DataColumn("priz_ekovago", typeof(short)));
                Columns.Add(new DataColumn("k_xml", typeof(string)));
            }

            protected DetailTypuAgendyDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// The cast is unchecked but holds, because rows are only created through
            /// NewRowFromBuilder, which always builds a DetailTypuAgendyRow.
            /// </summary>
            public DetailTypuAgendyRow this[int index]
            {
                get { return (DetailTypuAgendyRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public DetailTypuAgendyRow NewDetailTypuAgendyRow()
            {
                return (DetailTypuAgendyRow)NewRow();
            }

            /// <summary>
            /// The row must come from NewDetailTypuAgendyRow on this same table; Rows.Add refuses a
            /// row that belongs to another table.
            /// </summary>
            public void AddDetailTypuAgendyRow(DetailTypuAgendyRow row)
            {
                Rows.Add(row);
            }

            public IEnumerator<DetailTypuAgendyRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (DetailTypuAgendyRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            /// <summary>
            /// DataTable calls this when it clones or copies itself, so the copy is still the typed
            /// table class.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new DetailTypuAgendyDataTable();
            }

            /// <summary>
            /// NewRow calls this, which is why the cast in NewDetailTypuAgendyRow holds.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DetailTypuAgendyRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(DetailTypuAgendyRow);
            }
        }

        public class DetailTypuAgendyRow : GDataRow
        {
            internal DetailTypuAgendyRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GInt16 typ_ag
            {
                get { return GInt16.Parse(this["typ_ag"]); }
                set { SetValue("typ_ag", value); }
            }

            public GString typ_ag_txt
            {
                // MaxLength is read from the schema on every get, so this getter passes -1 and the
                // zkr_ag getter passes 3.
                get { return GString.Parse(this["typ_ag_txt"], Table.Columns["typ_ag_txt"].MaxLength, true); }
                set { SetValue("typ_ag_txt", value); }
            }

            public GInt16 k_v
            {
                get { return GInt16.Parse(this["k_v"]); }
                set { SetValue("k_v", value); }
            }

            public GString k_s
            {
                get { return GString.Parse(this["k_s"], Table.Columns["k_s"].MaxLength, true); }
                set { SetValue("k_s", value); }
            }

            public GInt16 typ_uct
            {
                get { return GInt16.Parse(this["typ_uct"]); }
                set { SetValue("typ_uct", value); }
            }

            /// <summary>
            /// Carries the same length of 3 that the schema sets as the column's MaxLength.
            /// </summary>
            [GLength(3, 0)]
            public GString zkr_ag
            {
                get { return GString.Parse(this["zkr_ag"], Table.Columns["zkr_ag"].MaxLength, true); }
                set { SetValue("zkr_ag", value); }
            }

            public GInt16 ktg_ag
            {
                get { return GInt16.Parse(this["ktg_ag"]); }
                set { SetValue("ktg_ag", value); }
            }

            public GInt16 priz_ext
            {
                get { return GInt16.Parse(this["priz_ext"]); }
                set { SetValue("priz_ext", value); }
            }

            public GInt16 priz_ekovago
            {
                get { return GInt16.Parse(this["priz_ekovago"]); }
                set { SetValue("priz_ekovago", value); }
            }

            public GString k_xml
            {
                get { return GString.Parse(this["k_xml"], Table.Columns["k_xml"].MaxLength, true); }
                set { SetValue("k_xml", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Null or IsNull becomes DBNull, and a byte[] column stores DbValue unchanged; any
                // other column goes through Convert.ChangeType, so a DbValue of 7 is stored as
                // short 7 in typ_ag, while 40000 is outside the short range and throws
                // OverflowException.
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
