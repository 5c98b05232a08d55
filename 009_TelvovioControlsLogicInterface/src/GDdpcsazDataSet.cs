/*
 * Defines a DataSet with one table, Ddpcsaz, that holds a short typ_saz and a string typ_saz_txt,
 * plus typed row access to them. The table's overrides make NewRow and Clone produce DdpcsazRow
 * and DdpcsazDataTable. The casts in the indexer, the enumerator and NewDdpcsazRow depend on that.
 * Every row setter goes through SetValue.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ddpcsaz (table Ddpcsaz): the columns that GReaderDdpcsaz reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GDdpcsazDataSet : GDataSet
    {
        private DdpcsazDataTable tableDdpcsaz;

        public GDdpcsazDataSet() : base("GDdpcsazDataSet")
        {
            tableDdpcsaz = new DdpcsazDataTable();
            Tables.Add(tableDdpcsaz);
        }

        /// <summary>
        /// Runs the parameterless constructor first, so the Ddpcsaz table already exists in Tables
        /// before ReadSerializedData is handed the serialized info.
        /// </summary>
        protected GDdpcsazDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public DdpcsazDataTable Ddpcsaz
        {
            get { return tableDdpcsaz; }
        }

        [Serializable]
        public class DdpcsazDataTable : DataTable, IEnumerable<DdpcsazRow>
        {
            public DdpcsazDataTable() : base("Ddpcsaz")
            {
                // typ_saz_txt gets no MaxLength, so it keeps the DataColumn default of -1, and
                // that -1 is what its getter passes to GString.Parse.
                Columns.Add(new DataColumn("typ_saz", typeof(short)));
                Columns.Add(new DataColumn("typ_saz_txt", typeof(string)));
            }

            protected DdpcsazDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public DdpcsazRow this[int index]
            {
                // An index outside 0 to Count - 1 throws from the underlying DataRowCollection.
                get { return (DdpcsazRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public DdpcsazRow NewDdpcsazRow()
            {
                return (DdpcsazRow)NewRow();
            }

            public void AddDdpcsazRow(DdpcsazRow row)
            {
                Rows.Add(row);
            }

            public IEnumerator<DdpcsazRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (DdpcsazRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                // DataTable.Clone and Copy build their result through CreateInstance, so returning
                // this type keeps a copy a DdpcsazDataTable instead of a plain DataTable.
                return new DdpcsazDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DdpcsazRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(DdpcsazRow);
            }
        }

        public class DdpcsazRow : GDataRow
        {
            internal DdpcsazRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GInt16 typ_saz
            {
                get { return GInt16.Parse(this["typ_saz"]); }
                set { SetValue("typ_saz", value); }
            }

            public GString typ_saz_txt
            {
                get { return GString.Parse(this["typ_saz_txt"], Table.Columns["typ_saz_txt"].MaxLength, true); }
                set { SetValue("typ_saz_txt", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Convert.ChangeType turns the stored value into the column type. A DbValue of int
                // 7 becomes short 7 for typ_saz, while 40000 is outside short range and throws
                // OverflowException before the column is touched.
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
