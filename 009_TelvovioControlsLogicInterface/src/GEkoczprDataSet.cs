/*
 * Wraps one three-column table, a short, a string of at most 100 characters and another short, in
 * a GDataSet with typed rows. The public constructor creates and registers the table. The
 * deserializing constructor chains to it, so the table already exists when serialized content is
 * read. The row-factory overrides keep every row an EkoczprRow. Properties convert between raw
 * cells and the G types through the Parse methods on read and SetValue on write.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ekoczpr (table Ekoczpr): the columns that GReaderEKOCZPR reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GEkoczprDataSet : GDataSet
    {
        /// <summary>
        /// Created once in the constructor and never reassigned; Ekoczpr always returns this
        /// instance.
        /// </summary>
        private EkoczprDataTable tableEkoczpr;

        public GEkoczprDataSet() : base("GEkoczprDataSet")
        {
            tableEkoczpr = new EkoczprDataTable();
            Tables.Add(tableEkoczpr);
        }

        /// <summary>
        /// Chains to this(), so the table is created and in Tables before ReadSerializedData runs.
        /// </summary>
        protected GEkoczprDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public EkoczprDataTable Ekoczpr
        {
            get { return tableEkoczpr; }
        }

        [Serializable]
        public class EkoczprDataTable : DataTable, IEnumerable<EkoczprRow>
        {
            public EkoczprDataTable() : base("Ekoczpr")
            {
                Columns.Add(new DataColumn("s_zprac_eb", typeof(short)));
                // A 101-character string assigned to s_zprac_eb_txt makes DataTable throw
                // ArgumentException; 100 characters fit.
                Columns.Add(new DataColumn("s_zprac_eb_txt", typeof(string)) { MaxLength = 100 });
                Columns.Add(new DataColumn("k_v", typeof(short)));
            }

            protected EkoczprDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public EkoczprRow this[int index]
            {
                get { return (EkoczprRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public EkoczprRow NewEkoczprRow()
            {
                return (EkoczprRow)NewRow();
            }

            /// <summary>
            /// Rows.Add throws ArgumentException if the row already belongs to this or another
            /// table.
            /// </summary>
            public void AddEkoczprRow(EkoczprRow row)
            {
                Rows.Add(row);
            }

            public IEnumerator<EkoczprRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (EkoczprRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                return new EkoczprDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new EkoczprRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(EkoczprRow);
            }
        }

        public class EkoczprRow : GDataRow
        {
            internal EkoczprRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GInt16 s_zprac_eb
            {
                get { return GInt16.Parse(this["s_zprac_eb"]); }
                set { SetValue("s_zprac_eb", value); }
            }

            [GLength(100, 0)]
            public GString s_zprac_eb_txt
            {
                // MaxLength is read from the column on each access, so GString.Parse receives 100
                // here.
                get { return GString.Parse(this["s_zprac_eb_txt"], Table.Columns["s_zprac_eb_txt"].MaxLength, true); }
                set { SetValue("s_zprac_eb_txt", value); }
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
                // Example: if DbValue is the int 5, s_zprac_eb gets the short 5. If DbValue is the
                // int 33000, it exceeds 32767, so Convert.ChangeType throws OverflowException and
                // the cell is left as it was.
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
