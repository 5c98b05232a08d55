/*
 * Holds the rows of the ekocpeb list in a single table named Ekocpeb, not Seznam, so it is reached
 * as Tables["Ekocpeb"] or through the Ekocpeb property. The table has three columns: the short
 * s_deb, the text s_deb_txt and the short k_v. The constructor creates and registers the table.
 * The table overrides make every row an EkocpebRow, so the indexer and enumerator can cast rows.
 * Getters parse cells into GInt16 or GString, and setters go through SetValue.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ekocpeb (table Ekocpeb): the columns that GReaderEkocpeb reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GEkocpebDataSet : GDataSet
    {
        /// <summary>
        /// Assigned once in the constructor. It refers to the same object that is stored in Tables.
        /// </summary>
        private EkocpebDataTable tableEkocpeb;

        public GEkocpebDataSet() : base("GEkocpebDataSet")
        {
            tableEkocpeb = new EkocpebDataTable();
            Tables.Add(tableEkocpeb);
        }

        /// <summary>
        /// this() has already registered the Ekocpeb table when ReadSerializedData runs.
        /// </summary>
        protected GEkocpebDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public EkocpebDataTable Ekocpeb
        {
            get { return tableEkocpeb; }
        }

        [Serializable]
        public class EkocpebDataTable : DataTable, IEnumerable<EkocpebRow>
        {
            public EkocpebDataTable() : base("Ekocpeb")
            {
                // s_deb_txt gets no MaxLength, so it keeps the DataColumn default of -1, and
                // strings of any length are accepted.
                Columns.Add(new DataColumn("s_deb", typeof(short)));
                Columns.Add(new DataColumn("s_deb_txt", typeof(string)));
                Columns.Add(new DataColumn("k_v", typeof(short)));
            }

            /// <summary>
            /// The columns come from the stream, not from the list above.
            /// </summary>
            protected EkocpebDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public EkocpebRow this[int index]
            {
                // Throws IndexOutOfRangeException outside 0..Count-1.
                get { return (EkocpebRow)Rows[index]; }
            }

            public int Count
            {
                // Deleted rows that have not been accepted are counted.
                get { return Rows.Count; }
            }

            public EkocpebRow NewEkocpebRow()
            {
                // Returns a detached row. Fill it, then add it with AddEkocpebRow.
                return (EkocpebRow)NewRow();
            }

            public void AddEkocpebRow(EkocpebRow row)
            {
                // Rows.Add rejects a row that already belongs to a table by throwing
                // ArgumentException.
                Rows.Add(row);
            }

            public IEnumerator<EkocpebRow> GetEnumerator()
            {
                // Lazy iteration in Rows order, including rows marked deleted.
                foreach (DataRow row in Rows)
                    yield return (EkocpebRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                // Clone and Copy call this, so a copy remains an EkocpebDataTable.
                return new EkocpebDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // The single point where the table's rows are built, which keeps every cast to
                // EkocpebRow valid.
                return new EkocpebRow(builder);
            }

            protected override Type GetRowType()
            {
                // Arrays returned by Select get EkocpebRow as their element type.
                return typeof(EkocpebRow);
            }
        }

        public class EkocpebRow : GDataRow
        {
            internal EkocpebRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GInt16 s_deb
            {
                get { return GInt16.Parse(this["s_deb"]); }
                set { SetValue("s_deb", value); }
            }

            public GString s_deb_txt
            {
                // With no limit set on the column, GString.Parse receives -1 as the MaxLength.
                // Unlike most text properties in these sets, this one has no GLength attribute.
                get { return GString.Parse(this["s_deb_txt"], Table.Columns["s_deb_txt"].MaxLength, true); }
                set { SetValue("s_deb_txt", value); }
            }

            public GInt16 k_v
            {
                get { return GInt16.Parse(this["k_v"]); }
                set { SetValue("k_v", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // A DbValue for s_deb or k_v that falls outside the short range throws
                // OverflowException in Convert.ChangeType.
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
