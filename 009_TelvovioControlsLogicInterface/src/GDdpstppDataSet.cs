/*
 * Supplies a five-column typed table inside a GDataSet, along with typed row access. The
 * constructor builds the table and puts it in Tables, and the Ddpstpp property gives back that one
 * instance. Values leave a row through GString.Parse or GInt16.Parse and enter it through
 * SetValue. nazev, typ_nazev and poznamka also carry a MaxLength that the table enforces.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ddpstpp (table Ddpstpp): the columns that GReaderDdpstpp reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GDdpstppDataSet : GDataSet
    {
        private DdpstppDataTable tableDdpstpp;

        public GDdpstppDataSet() : base("GDdpstppDataSet")
        {
            tableDdpstpp = new DdpstppDataTable();
            Tables.Add(tableDdpstpp);
        }

        protected GDdpstppDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public DdpstppDataTable Ddpstpp
        {
            get { return tableDdpstpp; }
        }

        [Serializable]
        public class DdpstppDataTable : DataTable, IEnumerable<DdpstppRow>
        {
            public DdpstppDataTable() : base("Ddpstpp")
            {
                // typ_phl is the only text column without MaxLength, so its getter passes the
                // default -1 to GString.Parse and no length limit applies on write.
                Columns.Add(new DataColumn("typ_phl", typeof(string)));
                Columns.Add(new DataColumn("nazev", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("typ_nazev", typeof(string)) { MaxLength = 70 });
                Columns.Add(new DataColumn("poznamka", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("aktivita", typeof(short)));
            }

            protected DdpstppDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// Rows[index] throws IndexOutOfRangeException outside 0 to Count - 1; inside that
            /// range the cast always holds because every row comes from NewRowFromBuilder.
            /// </summary>
            public DdpstppRow this[int index]
            {
                get { return (DdpstppRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// Creates a detached DdpstppRow with this table's schema; its values stay out of the
            /// table until AddDdpstppRow.
            /// </summary>
            public DdpstppRow NewDdpstppRow()
            {
                return (DdpstppRow)NewRow();
            }

            public void AddDdpstppRow(DdpstppRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Yields rows one by one in Rows order, each cast to DdpstppRow.
            /// </summary>
            public IEnumerator<DdpstppRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (DdpstppRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                return new DdpstppDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DdpstppRow(builder);
            }

            /// <summary>
            /// Tells DataTable which row class to use when it allocates row arrays, matching
            /// NewRowFromBuilder.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(DdpstppRow);
            }
        }

        public class DdpstppRow : GDataRow
        {
            internal DdpstppRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// The getter passes the column's MaxLength and true to GString.Parse, the same call
            /// used by every text property here.
            /// </summary>
            public GString typ_phl
            {
                get { return GString.Parse(this["typ_phl"], Table.Columns["typ_phl"].MaxLength, true); }
                set { SetValue("typ_phl", value); }
            }

            [GLength(50, 0)]
            public GString nazev
            {
                get { return GString.Parse(this["nazev"], Table.Columns["nazev"].MaxLength, true); }
                set { SetValue("nazev", value); }
            }

            [GLength(70, 0)]
            public GString typ_nazev
            {
                get { return GString.Parse(this["typ_nazev"], Table.Columns["typ_nazev"].MaxLength, true); }
                set { SetValue("typ_nazev", value); }
            }

            [GLength(50, 0)]
            public GString poznamka
            {
                get { return GString.Parse(this["poznamka"], Table.Columns["poznamka"].MaxLength, true); }
                set { SetValue("poznamka", value); }
            }

            /// <summary>
            /// aktivita is stored as short; SetValue converts the GInt16's DbValue to short before
            /// writing it.
            /// </summary>
            public GInt16 aktivita
            {
                get { return GInt16.Parse(this["aktivita"]); }
                set { SetValue("aktivita", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Example: writing a GString whose IsNull is true to typ_nazev stores DBNull, and
                // a null reference does the same without IsNull being read.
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
