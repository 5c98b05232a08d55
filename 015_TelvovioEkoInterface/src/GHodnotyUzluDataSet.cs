/*
 * Defines a typed DataSet with one table, Seznam, of four length-limited string columns. The
 * constructor creates the table, keeps it in tableSeznam and adds it to Tables, so Seznam returns
 * the same table that serialization and Tables see. Rows are created as SeznamRow through
 * NewRowFromBuilder; their properties parse cells with GString.Parse on read and store through
 * SetValue, which clears a cell for null values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Values of a grouping node (vas.ekodses, table Seznam), as GObecneSeskupeni reads them: the element (or the name of a sub-grouping as hodnota) and its validity from/to (rokmes yyyymm, shown as mm / yyyy).
    /// </summary>
    [Serializable]
    public class GHodnotyUzluDataSet : GDataSet
    {
        /// <summary>
        /// The only table of the set; assigned in the constructor and exposed unchanged by Seznam.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GHodnotyUzluDataSet() : base("GHodnotyUzluDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        protected GHodnotyUzluDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            // this() has created and registered tableSeznam before ReadSerializedData runs, so the
            // field is never null afterwards.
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
                // DataTable enforces these lengths on assignment: a 31-character element_ose or a
                // 101-character hodnota throws ArgumentException. rokmes_od and rokmes_do allow 10
                // characters, enough for the 6-character yyyymm form and the 9-character mm / yyyy
                // form.
                Columns.Add(new DataColumn("element_ose", typeof(string)) { MaxLength = 30 });
                Columns.Add(new DataColumn("hodnota", typeof(string)) { MaxLength = 100 });
                Columns.Add(new DataColumn("rokmes_od", typeof(string)) { MaxLength = 10 });
                Columns.Add(new DataColumn("rokmes_do", typeof(string)) { MaxLength = 10 });
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// Name lookups done on each call; they return null if the name differs from the
            /// constructor's.
            /// </summary>
            public DataColumn element_oseColumn => Columns["element_ose"];
            public DataColumn hodnotaColumn => Columns["hodnota"];
            public DataColumn rokmes_odColumn => Columns["rokmes_od"];
            public DataColumn rokmes_doColumn => Columns["rokmes_do"];

            public SeznamRow this[int index]
            {
                // The cast holds because this table only ever creates SeznamRow instances; an
                // out-of-range index throws IndexOutOfRangeException.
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
                // The row must be detached, as NewSeznamRow returns it; adding a row that already
                // belongs to a table throws ArgumentException.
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
                return new SeznamDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // NewRow depends on this override; without it the casts to SeznamRow in this class
                // would throw InvalidCastException.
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

            [GLength(30, 0)]
            public GString element_ose
            {
                get { return GString.Parse(this["element_ose"], Table.Columns["element_ose"].MaxLength, true); }
                set { SetValue("element_ose", value); }
            }

            [GLength(100, 0)]
            public GString hodnota
            {
                get { return GString.Parse(this["hodnota"], Table.Columns["hodnota"].MaxLength, true); }
                set { SetValue("hodnota", value); }
            }

            [GLength(10, 0)]
            public GString rokmes_od
            {
                get { return GString.Parse(this["rokmes_od"], Table.Columns["rokmes_od"].MaxLength, true); }
                set { SetValue("rokmes_od", value); }
            }

            [GLength(10, 0)]
            public GString rokmes_do
            {
                get { return GString.Parse(this["rokmes_do"], Table.Columns["rokmes_do"].MaxLength, true); }
                set { SetValue("rokmes_do", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // A GString whose IsNull is true clears the cell to DBNull. A non-null value is
                // converted to string, the type of all four columns, and is then checked against
                // MaxLength.
                if (value == null || value.IsNull)
                    this[column] = DBNull.Value;
                else
                    this[column] = Convert.ChangeType(value.DbValue, Table.Columns[column].DataType);
            }
        }
    }
}
