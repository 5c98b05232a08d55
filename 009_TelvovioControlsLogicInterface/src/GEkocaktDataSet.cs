/*
 * Exposes one two-column table, with a short and a text column, through a GDataSet with typed
 * rows. The constructor creates and registers the table, and Ekocakt returns it. Reads wrap the
 * stored value in GInt16 or GString, and writes go through SetValue, which converts each value to
 * the column's type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ekocakt (table Ekocakt): the columns that GReaderEkocakt reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GEkocaktDataSet : GDataSet
    {
        private EkocaktDataTable tableEkocakt;

        public GEkocaktDataSet() : base("GEkocaktDataSet")
        {
            tableEkocakt = new EkocaktDataTable();
            Tables.Add(tableEkocakt);
        }

        /// <summary>
        /// Builds the empty table through this() before ReadSerializedData is called, so
        /// tableEkocakt is never null afterwards.
        /// </summary>
        protected GEkocaktDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public EkocaktDataTable Ekocakt
        {
            get { return tableEkocakt; }
        }

        [Serializable]
        public class EkocaktDataTable : DataTable, IEnumerable<EkocaktRow>
        {
            public EkocaktDataTable() : base("Ekocakt")
            {
                // eko_akt_txt sets no MaxLength, so Table.Columns["eko_akt_txt"].MaxLength is -1
                // in its getter and writes have no length limit.
                Columns.Add(new DataColumn("eko_akt", typeof(short)));
                Columns.Add(new DataColumn("eko_akt_txt", typeof(string)));
            }

            protected EkocaktDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// Relies on every row being an EkocaktRow, which NewRowFromBuilder ensures; a bad
            /// index throws IndexOutOfRangeException from Rows.
            /// </summary>
            public EkocaktRow this[int index]
            {
                get { return (EkocaktRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public EkocaktRow NewEkocaktRow()
            {
                return (EkocaktRow)NewRow();
            }

            /// <summary>
            /// Accepts only a row created by this table's NewEkocaktRow that has not yet been
            /// added; otherwise Rows.Add throws.
            /// </summary>
            public void AddEkocaktRow(EkocaktRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Casts each DataRow as it is reached, so foreach over the table yields EkocaktRow
            /// without explicit casts.
            /// </summary>
            public IEnumerator<EkocaktRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (EkocaktRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                return new EkocaktDataTable();
            }

            /// <summary>
            /// NewRow calls this override, which is why NewEkocaktRow can cast its result.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new EkocaktRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(EkocaktRow);
            }
        }

        public class EkocaktRow : GDataRow
        {
            internal EkocaktRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GInt16 eko_akt
            {
                get { return GInt16.Parse(this["eko_akt"]); }
                set { SetValue("eko_akt", value); }
            }

            public GString eko_akt_txt
            {
                get { return GString.Parse(this["eko_akt_txt"], Table.Columns["eko_akt_txt"].MaxLength, true); }
                set { SetValue("eko_akt_txt", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Example: an eko_akt whose DbValue is short 1 is stored as short 1; a GString for
                // eko_akt_txt is stored as its string DbValue.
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
