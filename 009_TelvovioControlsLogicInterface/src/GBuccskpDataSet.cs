/*
 * Holds the buccskp list in one Buccskp table with two columns: s_kps is a short, and s_kps_txt is
 * a string with no length set. The set builds the table once and exposes it through Buccskp.
 * NewRowFromBuilder makes every row a BuccskpRow. The row properties read cells through
 * GInt16.Parse and GString.Parse and write them through SetValue.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list buccskp (table Buccskp): the columns that GReaderBuccskp reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GBuccskpDataSet : GDataSet
    {
        private BuccskpDataTable tableBuccskp;

        public GBuccskpDataSet() : base("GBuccskpDataSet")
        {
            tableBuccskp = new BuccskpDataTable();
            Tables.Add(tableBuccskp);
        }

        /// <summary>
        /// this() runs first, so the Buccskp table is already in Tables when ReadSerializedData is
        /// called.
        /// </summary>
        protected GBuccskpDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public BuccskpDataTable Buccskp
        {
            get { return tableBuccskp; }
        }

        [Serializable]
        public class BuccskpDataTable : DataTable, IEnumerable<BuccskpRow>
        {
            public BuccskpDataTable() : base("Buccskp")
            {
                Columns.Add(new DataColumn("s_kps", typeof(short)));
                // No MaxLength is set, so it stays -1, and the s_kps_txt getter passes that -1 to
                // GString.Parse.
                Columns.Add(new DataColumn("s_kps_txt", typeof(string)));
            }

            /// <summary>
            /// The base restores the columns from the serialized info, so none are added here.
            /// </summary>
            protected BuccskpDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public BuccskpRow this[int index]
            {
                // Every row is created by NewRowFromBuilder as a BuccskpRow, so the cast holds.
                get { return (BuccskpRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public BuccskpRow NewBuccskpRow()
            {
                // The returned row is detached until AddBuccskpRow puts it into Rows.
                return (BuccskpRow)NewRow();
            }

            public void AddBuccskpRow(BuccskpRow row)
            {
                Rows.Add(row);
            }

            public IEnumerator<BuccskpRow> GetEnumerator()
            {
                // Rows are cast lazily as the caller iterates, over the live collection.
                foreach (DataRow row in Rows)
                    yield return (BuccskpRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                // DataTable uses this for Clone and Copy, which keeps copies typed as
                // BuccskpDataTable.
                return new BuccskpDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new BuccskpRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(BuccskpRow);
            }
        }

        public class BuccskpRow : GDataRow
        {
            internal BuccskpRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GInt16 s_kps
            {
                // DBNull.Value reaches GInt16.Parse when the cell is empty.
                get { return GInt16.Parse(this["s_kps"]); }
                set { SetValue("s_kps", value); }
            }

            public GString s_kps_txt
            {
                // Unlike the other string columns in these sets, this one has no GLength attribute
                // and no MaxLength.
                get { return GString.Parse(this["s_kps_txt"], Table.Columns["s_kps_txt"].MaxLength, true); }
                set { SetValue("s_kps_txt", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Example: for s_kps, DbValue is converted to Int16, and for s_kps_txt it is
                // converted to String; a conversion failure throws from Convert.ChangeType and
                // leaves the cell unchanged.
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
