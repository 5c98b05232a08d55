/*
 * Defines a typed DataSet with one table, Ginctav, that has four columns: two short and two
 * string. Each column is read and written through a GinctavRow property that wraps the value in
 * GInt16 or GString. The constructor builds the table and registers it in Tables. The
 * serialization constructor runs that constructor first, so the typed field is set before the
 * stored data is read. Rows come from NewGinctavRow by way of NewRowFromBuilder, and every setter
 * goes through SetValue, which converts the value to the column's storage type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ginctav (table Ginctav): the columns that GReaderGinctav reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GGinctavDataSet : GDataSet
    {
        /// <summary>
        /// This is the same instance the constructor adds to Tables, so the Ginctav property and
        /// Tables["Ginctav"] refer to one table.
        /// </summary>
        private GinctavDataTable tableGinctav;

        public GGinctavDataSet() : base("GGinctavDataSet")
        {
            tableGinctav = new GinctavDataTable();
            Tables.Add(tableGinctav);
        }

        /// <summary>
        /// Chaining to this() creates the Ginctav table before ReadSerializedData runs, so
        /// tableGinctav is never null on a deserialized instance.
        /// </summary>
        protected GGinctavDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public GinctavDataTable Ginctav
        {
            get { return tableGinctav; }
        }

        [Serializable]
        public class GinctavDataTable : DataTable, IEnumerable<GinctavRow>
        {
            public GinctavDataTable() : base("Ginctav")
            {
                // None of these columns sets MaxLength, so it stays at the DataColumn default of
                // -1, and the GString getters pass that -1 to GString.Parse.
                Columns.Add(new DataColumn("typ_aviz", typeof(short)));
                Columns.Add(new DataColumn("typ_aviz_txt", typeof(string)));
                Columns.Add(new DataColumn("k_v", typeof(short)));
                Columns.Add(new DataColumn("k_xml", typeof(string)));
            }

            protected GinctavDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public GinctavRow this[int index]
            {
                get { return (GinctavRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public GinctavRow NewGinctavRow()
            {
                // The cast holds because NewRow builds the row through NewRowFromBuilder below.
                // The new row stays detached, and does not count toward Count, until AddGinctavRow
                // adds it.
                return (GinctavRow)NewRow();
            }

            public void AddGinctavRow(GinctavRow row)
            {
                Rows.Add(row);
            }

            public IEnumerator<GinctavRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (GinctavRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                return new GinctavDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new GinctavRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(GinctavRow);
            }
        }

        public class GinctavRow : GDataRow
        {
            internal GinctavRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GInt16 typ_aviz
            {
                get { return GInt16.Parse(this["typ_aviz"]); }
                set { SetValue("typ_aviz", value); }
            }

            public GString typ_aviz_txt
            {
                get { return GString.Parse(this["typ_aviz_txt"], Table.Columns["typ_aviz_txt"].MaxLength, true); }
                set { SetValue("typ_aviz_txt", value); }
            }

            public GInt16 k_v
            {
                get { return GInt16.Parse(this["k_v"]); }
                set { SetValue("k_v", value); }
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
                // Null is tested before IsNull, so a null reference is never dereferenced. For a
                // short column, a DbValue of 5 becomes (short)5, while 40000 is outside the Int16
                // range, so Convert.ChangeType throws OverflowException and the column keeps its
                // old value.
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
