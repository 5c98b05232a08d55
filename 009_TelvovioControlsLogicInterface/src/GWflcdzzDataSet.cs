/*
 * Holds one in-memory table, Seznam, of four short columns and one string column capped at 50
 * characters, and gives typed access to its rows. The table's row factory makes every row a
 * SeznamRow, so the indexer, NewSeznamRow and the enumerator can cast plain DataRows without
 * failing. Row properties parse a raw cell into a GInt16 or GString on read. On write they go
 * through one helper that maps empty values to DBNull and converts the rest to the column's type.
 * A new row must come from NewSeznamRow and then be passed to AddSeznamRow, and until then it is
 * detached from the table.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list wflcdzz (table Seznam): the columns that GReaderWflcdzz reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GWflcdzzDataSet : GDataSet
    {
        private SeznamDataTable tableSeznam;

        /// <summary>
        /// Creates the table and registers it, so the Seznam property and the DataSet's Tables hold
        /// the same instance.
        /// </summary>
        public GWflcdzzDataSet() : base("GWflcdzzDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// Chains to the default constructor first, so the Seznam table already exists when the
        /// serialized data is read into the DataSet.
        /// </summary>
        protected GWflcdzzDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                Columns.Add(new DataColumn("druh_zas_zach", typeof(short)));
                Columns.Add(new DataColumn("druh_zas_zach_txt", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("k_v", typeof(short)));
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                Columns.Add(new DataColumn("druh_zas_zach_rsx", typeof(short)));
            }

            /// <summary>
            /// The base class restores columns and rows from the serialized state; the five-column
            /// list of the other constructor is not run here.
            /// </summary>
            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamRow this[int index]
            {
                get { return (SeznamRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// NewRow returns a detached row built by NewRowFromBuilder below; it joins the table
            /// only after AddSeznamRow.
            /// </summary>
            public SeznamRow NewSeznamRow()
            {
                return (SeznamRow)NewRow();
            }

            public void AddSeznamRow(SeznamRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Each row is cast as it is reached; the cast holds because NewRowFromBuilder is this
            /// table's row factory.
            /// </summary>
            public IEnumerator<SeznamRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (SeznamRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            /// <summary>
            /// DataTable calls this when it clones or copies the table, so the copy is again a
            /// SeznamDataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new SeznamDataTable();
            }

            /// <summary>
            /// Every row this table creates is a SeznamRow, which keeps the casts in the indexer,
            /// NewSeznamRow and the enumerator valid.
            /// </summary>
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

            public GInt16 druh_zas_zach
            {
                get { return GInt16.Parse(this["druh_zas_zach"]); }
                set { SetValue("druh_zas_zach", value); }
            }

            [GLength(50, 0)]
            public GString druh_zas_zach_txt
            {
                // The length limit is read from the column's MaxLength, so it follows the 50 set
                // in the table constructor.
                get { return GString.Parse(this["druh_zas_zach_txt"], Table.Columns["druh_zas_zach_txt"].MaxLength, true); }
                set { SetValue("druh_zas_zach_txt", value); }
            }

            public GInt16 k_v
            {
                get { return GInt16.Parse(this["k_v"]); }
                set { SetValue("k_v", value); }
            }

            public GInt16 aktivita
            {
                get { return GInt16.Parse(this["aktivita"]); }
                set { SetValue("aktivita", value); }
            }

            public GInt16 druh_zas_zach_rsx
            {
                get { return GInt16.Parse(this["druh_zas_zach_rsx"]); }
                set { SetValue("druh_zas_zach_rsx", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Byte arrays are stored unchanged because Convert.ChangeType needs an
                // IConvertible value. Other values are converted to the column type, so a DbValue
                // of 300 becomes short 300, while one above 32767 throws OverflowException.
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
