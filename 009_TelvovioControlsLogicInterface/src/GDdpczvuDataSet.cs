/*
 * Holds one typed table of three columns inside a GDataSet and gives strongly typed access to its
 * rows. The dataset constructor builds the table and registers it in Tables, and the Ddpczvu
 * property hands out that same instance. Rows are created with NewDdpczvuRow, filled through the
 * typed properties and attached with AddDdpczvuRow. Reads wrap the raw column value in GInt16 or
 * GString, and every write goes through SetValue.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ddpczvu (table Ddpczvu): the columns that GReaderDdpczvu reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GDdpczvuDataSet : GDataSet
    {
        /// <summary>
        /// Set once by the constructor and never replaced, so Ddpczvu and Tables refer to the same
        /// table object.
        /// </summary>
        private DdpczvuDataTable tableDdpczvu;

        public GDdpczvuDataSet() : base("GDdpczvuDataSet")
        {
            tableDdpczvu = new DdpczvuDataTable();
            Tables.Add(tableDdpczvu);
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so the typed table already exists and is
        /// in Tables before ReadSerializedData is called.
        /// </summary>
        protected GDdpczvuDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public DdpczvuDataTable Ddpczvu
        {
            get { return tableDdpczvu; }
        }

        [Serializable]
        public class DdpczvuDataTable : DataTable, IEnumerable<DdpczvuRow>
        {
            public DdpczvuDataTable() : base("Ddpczvu")
            {
                // None of these three columns sets MaxLength, so each keeps the DataColumn default
                // of -1, which is the value the string getters pass on to GString.Parse.
                Columns.Add(new DataColumn("typ_zvu", typeof(short)));
                Columns.Add(new DataColumn("typ_zvu_txt", typeof(string)));
                Columns.Add(new DataColumn("k_xml", typeof(string)));
            }

            protected DdpczvuDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public DdpczvuRow this[int index]
            {
                get { return (DdpczvuRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// NewRow goes through the NewRowFromBuilder override, so the cast always succeeds; the
            /// new row stays detached until AddDdpczvuRow adds it.
            /// </summary>
            public DdpczvuRow NewDdpczvuRow()
            {
                return (DdpczvuRow)NewRow();
            }

            public void AddDdpczvuRow(DdpczvuRow row)
            {
                Rows.Add(row);
            }

            public IEnumerator<DdpczvuRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (DdpczvuRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            /// <summary>
            /// DataTable calls this when it copies the table's structure, as in Clone or Copy, so
            /// the copy is again a DdpczvuDataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new DdpczvuDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DdpczvuRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(DdpczvuRow);
            }
        }

        public class DdpczvuRow : GDataRow
        {
            internal DdpczvuRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GInt16 typ_zvu
            {
                get { return GInt16.Parse(this["typ_zvu"]); }
                set { SetValue("typ_zvu", value); }
            }

            public GString typ_zvu_txt
            {
                get { return GString.Parse(this["typ_zvu_txt"], Table.Columns["typ_zvu_txt"].MaxLength, true); }
                set { SetValue("typ_zvu_txt", value); }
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
                // Example: a DbValue of int 7 for the short column typ_zvu is stored as short 7,
                // while int 70000 makes Convert.ChangeType throw OverflowException before anything
                // is written.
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
