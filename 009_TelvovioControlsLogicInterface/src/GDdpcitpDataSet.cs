/*
 * Holds the list table Ddpcitp in a DataSet. Its one table has a short code column, typ_poz, and
 * two text columns with no length limit. The DataSet constructor builds the table and registers
 * it. The serialization constructor runs that constructor before reading the stored data. Rows are
 * always DdpcitpRow because the table's overrides create them, so the indexer and the enumerator
 * can cast. Row properties wrap column values in GInt16 and GString and write back through
 * SetValue.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ddpcitp (table Ddpcitp): the columns that Reader.Generated reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GDdpcitpDataSet : GDataSet
    {
        /// <summary>
        /// Created once in the constructor; the Ddpcitp property exposes this exact table.
        /// </summary>
        private DdpcitpDataTable tableDdpcitp;

        public GDdpcitpDataSet() : base("GDdpcitpDataSet")
        {
            tableDdpcitp = new DdpcitpDataTable();
            Tables.Add(tableDdpcitp);
        }

        /// <summary>
        /// Chaining to this() ensures the table is already registered when ReadSerializedData runs.
        /// </summary>
        protected GDdpcitpDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public DdpcitpDataTable Ddpcitp
        {
            get { return tableDdpcitp; }
        }

        [Serializable]
        public class DdpcitpDataTable : DataTable, IEnumerable<DdpcitpRow>
        {
            public DdpcitpDataTable() : base("Ddpcitp")
            {
                Columns.Add(new DataColumn("typ_poz", typeof(short)));
                Columns.Add(new DataColumn("typ_poz_txt", typeof(string)));
                // Neither text column sets MaxLength, so both keep the DataColumn default of -1
                // and accept text of any length.
                Columns.Add(new DataColumn("k_xml", typeof(string)));
            }

            /// <summary>
            /// Adds no columns; the base constructor restores them from the serialized stream.
            /// </summary>
            protected DdpcitpDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public DdpcitpRow this[int index]
            {
                // Cast is safe because only DdpcitpRow is built for this table; an index outside 0
                // to Count-1 throws.
                get { return (DdpcitpRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public DdpcitpRow NewDdpcitpRow()
            {
                return (DdpcitpRow)NewRow();
            }

            public void AddDdpcitpRow(DdpcitpRow row)
            {
                Rows.Add(row);
            }

            public IEnumerator<DdpcitpRow> GetEnumerator()
            {
                // Rows are cast lazily as iteration proceeds.
                foreach (DataRow row in Rows)
                    yield return (DdpcitpRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                // DataTable.Clone and Copy use this method, so copies remain DdpcitpDataTable.
                return new DdpcitpDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // NewRow calls this, so NewDdpcitpRow's cast always holds.
                return new DdpcitpRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(DdpcitpRow);
            }
        }

        public class DdpcitpRow : GDataRow
        {
            /// <summary>
            /// Internal, leaving row creation to the table.
            /// </summary>
            internal DdpcitpRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GInt16 typ_poz
            {
                get { return GInt16.Parse(this["typ_poz"]); }
                set { SetValue("typ_poz", value); }
            }

            public GString typ_poz_txt
            {
                // Passes the column's MaxLength, -1 here, since no limit is set.
                get { return GString.Parse(this["typ_poz_txt"], Table.Columns["typ_poz_txt"].MaxLength, true); }
                set { SetValue("typ_poz_txt", value); }
            }

            public GString k_xml
            {
                // k_xml also has no MaxLength, so -1 is passed.
                get { return GString.Parse(this["k_xml"], Table.Columns["k_xml"].MaxLength, true); }
                set { SetValue("k_xml", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Null or IsNull stores DBNull. For typ_poz, an int 9 is stored as short 9, and a
                // value outside the short range throws OverflowException in Convert.ChangeType.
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
