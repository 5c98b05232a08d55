/*
 * Defines a DataSet with one "Seznam" table of four numeric columns: two shorts and two ints.
 * Because no column is a string, no column sets a MaxLength. Each row property parses its raw cell
 * with GInt16 or GInt32 on read. On write it goes through SetValue, which stores DBNull for empty
 * values and otherwise converts to the column's numeric type. Rows come from NewSeznamRow and
 * count only once AddSeznamRow has inserted them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list pamcs52 (table Seznam): the columns that Pamcs52.generated reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GPamcs52DataSet : GDataSet
    {
        /// <summary>
        /// The single table instance. It is created in the parameterless constructor and handed out
        /// unchanged by Seznam.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GPamcs52DataSet() : base("GPamcs52DataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// Calling this() first means the table exists and is registered before the serialized data
        /// is read.
        /// </summary>
        protected GPamcs52DataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                Columns.Add(new DataColumn("slozka_mzdy", typeof(short)));
                // rok_obd_od and rok_obd_do are Int32 columns, so their properties use GInt32. The
                // other two columns are Int16 and use GInt16, and the property types must stay in
                // step with these column types.
                Columns.Add(new DataColumn("rok_obd_od", typeof(int)));
                Columns.Add(new DataColumn("rok_obd_do", typeof(int)));
                Columns.Add(new DataColumn("hodnota", typeof(short)));
            }

            /// <summary>
            /// Used for deserializing the table alone, where the schema comes from the serialized
            /// data.
            /// </summary>
            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamRow this[int index]
            {
                // Every row here is a SeznamRow because of NewRowFromBuilder. Indexes run from 0
                // to Count-1.
                get { return (SeznamRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public SeznamRow NewSeznamRow()
            {
                // The new row is detached, so it does not count toward Count until AddSeznamRow
                // adds it.
                return (SeznamRow)NewRow();
            }

            public void AddSeznamRow(SeznamRow row)
            {
                // Adding a row that already belongs to a table throws ArgumentException.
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
                // Keeps the SeznamDataTable type when the table is cloned or copied.
                return new SeznamDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SeznamRow(builder);
            }

            protected override Type GetRowType()
            {
                // Makes arrays built by the table, such as the result of Select, use SeznamRow as
                // their element type.
                return typeof(SeznamRow);
            }
        }

        public class SeznamRow : GDataRow
        {
            internal SeznamRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GInt16 slozka_mzdy
            {
                get { return GInt16.Parse(this["slozka_mzdy"]); }
                set { SetValue("slozka_mzdy", value); }
            }

            public GInt32 rok_obd_od
            {
                // A cell that was never set or was cleared holds DBNull.Value, and that value is
                // what GInt32.Parse receives.
                get { return GInt32.Parse(this["rok_obd_od"]); }
                set { SetValue("rok_obd_od", value); }
            }

            public GInt32 rok_obd_do
            {
                get { return GInt32.Parse(this["rok_obd_do"]); }
                set { SetValue("rok_obd_do", value); }
            }

            public GInt16 hodnota
            {
                get { return GInt16.Parse(this["hodnota"]); }
                set { SetValue("hodnota", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Worked case: setting rok_obd_do converts DbValue to int. A long DbValue of
                // 3000000000 exceeds Int32 and makes Convert.ChangeType throw OverflowException.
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
