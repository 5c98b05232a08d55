/*
 * Holds the list table Ddpcisd in a DataSet. Its one table has a short code column, stav_dok, and
 * two text columns, stav_dok_txt and k_xml, with no length caps. The DataSet constructor builds
 * and registers the table. Deserialization reuses that constructor before reading the stored data.
 * Every row the table creates is a DdpcisdRow, which the indexer and the enumerator rely on when
 * they cast. Row properties wrap column values in GInt16 and GString on read and unwrap them
 * through SetValue on write.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ddpcisd (table Ddpcisd): the columns that GReaderDdpcisd reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GDdpcisdDataSet : GDataSet
    {
        /// <summary>
        /// Filled once by the constructor; the Ddpcisd property always returns this object.
        /// </summary>
        private DdpcisdDataTable tableDdpcisd;

        public GDdpcisdDataSet() : base("GDdpcisdDataSet")
        {
            tableDdpcisd = new DdpcisdDataTable();
            Tables.Add(tableDdpcisd);
        }

        /// <summary>
        /// Chaining to this() puts the table in Tables before ReadSerializedData runs.
        /// </summary>
        protected GDdpcisdDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public DdpcisdDataTable Ddpcisd
        {
            get { return tableDdpcisd; }
        }

        [Serializable]
        public class DdpcisdDataTable : DataTable, IEnumerable<DdpcisdRow>
        {
            public DdpcisdDataTable() : base("Ddpcisd")
            {
                Columns.Add(new DataColumn("stav_dok", typeof(short)));
                // Neither text column gets a MaxLength, so both keep the DataColumn default of -1
                // and take text of any length.
                Columns.Add(new DataColumn("stav_dok_txt", typeof(string)));
                Columns.Add(new DataColumn("k_xml", typeof(string)));
            }

            /// <summary>
            /// Adds no columns itself; the base constructor restores them from the stream.
            /// </summary>
            protected DdpcisdDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public DdpcisdRow this[int index]
            {
                // Safe to cast because NewRowFromBuilder yields only DdpcisdRow; throws for an
                // index outside 0 to Count-1.
                get { return (DdpcisdRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public DdpcisdRow NewDdpcisdRow()
            {
                return (DdpcisdRow)NewRow();
            }

            public void AddDdpcisdRow(DdpcisdRow row)
            {
                Rows.Add(row);
            }

            public IEnumerator<DdpcisdRow> GetEnumerator()
            {
                // Casts each row lazily while the caller iterates.
                foreach (DataRow row in Rows)
                    yield return (DdpcisdRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                // DataTable.Clone and Copy call this method, so the copy is a DdpcisdDataTable
                // with the same three columns.
                return new DdpcisdDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // Reached through NewRow, which is why NewDdpcisdRow can cast its result.
                return new DdpcisdRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(DdpcisdRow);
            }
        }

        public class DdpcisdRow : GDataRow
        {
            /// <summary>
            /// Internal, so rows can only be created by the table.
            /// </summary>
            internal DdpcisdRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GInt16 stav_dok
            {
                get { return GInt16.Parse(this["stav_dok"]); }
                set { SetValue("stav_dok", value); }
            }

            public GString stav_dok_txt
            {
                // The column has no MaxLength, so this passes -1 to GString.Parse.
                get { return GString.Parse(this["stav_dok_txt"], Table.Columns["stav_dok_txt"].MaxLength, true); }
                set { SetValue("stav_dok_txt", value); }
            }

            public GString k_xml
            {
                // Like stav_dok_txt, this passes -1, the unset MaxLength of k_xml.
                get { return GString.Parse(this["k_xml"], Table.Columns["k_xml"].MaxLength, true); }
                set { SetValue("k_xml", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Null or IsNull clears the column to DBNull. For stav_dok, an int 12 becomes
                // short 12, and a value above 32767 throws OverflowException in
                // Convert.ChangeType.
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
