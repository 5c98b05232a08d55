/*
 * Keeps rows of six columns in a typed table, Seznam, which the data set builds in its constructor
 * and returns through a read-only property. The table creates only SeznamRow instances, so the
 * casts in its indexer, enumerator and NewSeznamRow hold. Rows read columns through Parse calls of
 * the G types. They write through a private SetValue, which maps null or IsNull to DBNull, stores
 * byte arrays unchanged and converts every other value to the column type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Items of one split key of the ratio calculator (vas.ekodrsf, table Seznam): the columns of GPomerovaKalkulacka's
    /// SELECT.
    /// </summary>
    [Serializable]
    public class GEkodrsfMoreDataSet : GDataSet
    {
        /// <summary>
        /// Assigned once in the constructor and added to Tables, so Seznam and Tables hold the same
        /// table.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GEkodrsfMoreDataSet() : base("GEkodrsfMoreDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// this() runs first, so the Seznam table exists before ReadSerializedData reads the info.
        /// </summary>
        protected GEkodrsfMoreDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
            /// <summary>
            /// Column order fixes the ordinals, from cislo at 0 to ixs_rsf at 5. No column sets
            /// MaxLength, so every string getter passes -1 to GString.Parse.
            /// </summary>
            public SeznamDataTable() : base("Seznam")
            {
                Columns.Add(new DataColumn("cislo", typeof(short)));
                Columns.Add(new DataColumn("nazev", typeof(string)));
                Columns.Add(new DataColumn("ueg_msk", typeof(string)));
                // proc_pomer is the only decimal column, so SetValue converts its value with
                // Convert.ChangeType to Decimal.
                Columns.Add(new DataColumn("proc_pomer", typeof(decimal)));
                Columns.Add(new DataColumn("priz_doro", typeof(short)));
                Columns.Add(new DataColumn("ixs_rsf", typeof(string)));
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// An index outside 0..Count-1 throws IndexOutOfRangeException from Rows.
            /// </summary>
            public SeznamRow this[int index]
            {
                get { return (SeznamRow)Rows[index]; }
            }

            /// <summary>
            /// Counts rows marked deleted too, until AcceptChanges removes them.
            /// </summary>
            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// Returns a detached row, which counts in Count and enumeration only after
            /// AddSeznamRow.
            /// </summary>
            public SeznamRow NewSeznamRow()
            {
                return (SeznamRow)NewRow();
            }

            /// <summary>
            /// Rows.Add throws ArgumentException if the row already belongs to this table or to
            /// another one.
            /// </summary>
            public void AddSeznamRow(SeznamRow row)
            {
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

            /// <summary>
            /// DataTable.Clone calls this, which keeps clones of the table typed.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new SeznamDataTable();
            }

            /// <summary>
            /// Rows are created only here, which makes every row in Rows a SeznamRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SeznamRow(builder);
            }

            /// <summary>
            /// Must agree with NewRowFromBuilder, because DataTable uses this type for its row
            /// arrays.
            /// </summary>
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

            /// <summary>
            /// Unlike the string getters, cislo, proc_pomer and priz_doro call Parse with the raw
            /// value only and pass no true flag.
            /// </summary>
            public GInt16 cislo
            {
                get { return GInt16.Parse(this["cislo"]); }
                set { SetValue("cislo", value); }
            }

            public GString nazev
            {
                get { return GString.Parse(this["nazev"], Table.Columns["nazev"].MaxLength, true); }
                set { SetValue("nazev", value); }
            }

            public GString ueg_msk
            {
                get { return GString.Parse(this["ueg_msk"], Table.Columns["ueg_msk"].MaxLength, true); }
                set { SetValue("ueg_msk", value); }
            }

            public GDecimal proc_pomer
            {
                get { return GDecimal.Parse(this["proc_pomer"]); }
                set { SetValue("proc_pomer", value); }
            }

            public GInt16 priz_doro
            {
                get { return GInt16.Parse(this["priz_doro"]); }
                set { SetValue("priz_doro", value); }
            }

            public GString ixs_rsf
            {
                get { return GString.Parse(this["ixs_rsf"], Table.Columns["ixs_rsf"].MaxLength, true); }
                set { SetValue("ixs_rsf", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // The null test comes first so that IsNull and DbValue are never read through a
                // null reference.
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
