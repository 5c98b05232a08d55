/*
 * Holds one four-column table, Seznam, inside a DataSet, with three length-limited strings (ks,
 * ks_txt, ks_zkr) and one short (aktivita). Rows are SeznamRow objects whose properties read cells
 * through GString.Parse or GInt16.Parse and write them through SetValue. A row is obtained from
 * NewSeznamRow, filled, and only then added with AddSeznamRow.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ekoskos (table Seznam): the columns that GReaderEkoskos reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GEkoskosDataSet : GDataSet
    {
        private SeznamDataTable tableSeznam;

        public GEkoskosDataSet() : base("GEkoskosDataSet")
        {
            // Because the table is built in the constructor, Seznam is never null on a set made
            // with new.
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        protected GEkoskosDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            // The this() chain runs first, so tableSeznam is already assigned and registered when
            // ReadSerializedData is called.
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
                Columns.Add(new DataColumn("ks", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("ks_txt", typeof(string)) { MaxLength = 50 });
                // ks_zkr allows at most 3 characters; storing a longer string through the ks_zkr
                // setter throws from the column.
                Columns.Add(new DataColumn("ks_zkr", typeof(string)) { MaxLength = 3 });
                Columns.Add(new DataColumn("aktivita", typeof(short)));
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamRow this[int index]
            {
                // Rows holds only SeznamRow instances, because every row is built by
                // NewRowFromBuilder, so the cast succeeds for any valid index.
                get { return (SeznamRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public SeznamRow NewSeznamRow()
            {
                // The new row is not part of the table until AddSeznamRow is called.
                return (SeznamRow)NewRow();
            }

            public void AddSeznamRow(SeznamRow row)
            {
                Rows.Add(row);
            }

            public IEnumerator<SeznamRow> GetEnumerator()
            {
                // Enumeration casts each row lazily as the caller moves through the collection.
                foreach (DataRow row in Rows)
                    yield return (SeznamRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                // Used by DataTable when it clones or copies itself, so the copy keeps the four
                // typed columns.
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

            [GLength(12, 0)]
            public GString ks
            {
                // The column's MaxLength of 12 is fetched on every read and passed with the raw
                // cell to GString.Parse.
                get { return GString.Parse(this["ks"], Table.Columns["ks"].MaxLength, true); }
                set { SetValue("ks", value); }
            }

            [GLength(50, 0)]
            public GString ks_txt
            {
                get { return GString.Parse(this["ks_txt"], Table.Columns["ks_txt"].MaxLength, true); }
                set { SetValue("ks_txt", value); }
            }

            [GLength(3, 0)]
            public GString ks_zkr
            {
                get { return GString.Parse(this["ks_zkr"], Table.Columns["ks_zkr"].MaxLength, true); }
                set { SetValue("ks_zkr", value); }
            }

            public GInt16 aktivita
            {
                get { return GInt16.Parse(this["aktivita"]); }
                set { SetValue("aktivita", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Null or IsNull clears the cell to DBNull; otherwise, for example, an aktivita
                // whose DbValue is the int 1 becomes (short)1 in the cell.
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
