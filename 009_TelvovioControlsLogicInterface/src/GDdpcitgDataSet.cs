/*
 * Holds the list table Ddpcitg in a DataSet. Its one table has a short code column, typ_gen, and
 * two text columns whose length caps of 50 and 254 are enforced by the table. The DataSet
 * constructor creates the table and adds it to Tables. Deserialization runs the same constructor
 * before reading the stored data. Every row the table builds is a DdpcitgRow. The row properties
 * parse column values into GInt16 and GString and write them back through SetValue.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ddpcitg (table Ddpcitg): the columns that ReaderDdpcitg.Generated reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GDdpcitgDataSet : GDataSet
    {
        /// <summary>
        /// Set once by the constructor and returned as-is by the Ddpcitg property.
        /// </summary>
        private DdpcitgDataTable tableDdpcitg;

        public GDdpcitgDataSet() : base("GDdpcitgDataSet")
        {
            tableDdpcitg = new DdpcitgDataTable();
            Tables.Add(tableDdpcitg);
        }

        /// <summary>
        /// Runs the normal constructor first, so the table already exists when ReadSerializedData
        /// reads into it.
        /// </summary>
        protected GDdpcitgDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public DdpcitgDataTable Ddpcitg
        {
            get { return tableDdpcitg; }
        }

        [Serializable]
        public class DdpcitgDataTable : DataTable, IEnumerable<DdpcitgRow>
        {
            public DdpcitgDataTable() : base("Ddpcitg")
            {
                Columns.Add(new DataColumn("typ_gen", typeof(short)));
                // The DataTable rejects longer text with ArgumentException, for example a
                // 51-character typ_gen_txt. The same 50 reaches GString.Parse in the getter.
                Columns.Add(new DataColumn("typ_gen_txt", typeof(string)) { MaxLength = 50 });
                // The cap of 254 applies both on assignment and in the k_xml getter.
                Columns.Add(new DataColumn("k_xml", typeof(string)) { MaxLength = 254 });
            }

            /// <summary>
            /// Columns come from the serialized stream through the base constructor; none are added
            /// here.
            /// </summary>
            protected DdpcitgDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public DdpcitgRow this[int index]
            {
                // The cast relies on NewRowFromBuilder. An index outside 0 to Count-1 throws.
                get { return (DdpcitgRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public DdpcitgRow NewDdpcitgRow()
            {
                return (DdpcitgRow)NewRow();
            }

            public void AddDdpcitgRow(DdpcitgRow row)
            {
                Rows.Add(row);
            }

            public IEnumerator<DdpcitgRow> GetEnumerator()
            {
                // Lazy: each row is cast only when the iterator reaches it.
                foreach (DataRow row in Rows)
                    yield return (DdpcitgRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                // DataTable.Clone and Copy create their table here, so the copy keeps the typed
                // class and its capped columns.
                return new DdpcitgDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // NewRow goes through this, which makes the cast in NewDdpcitgRow hold.
                return new DdpcitgRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(DdpcitgRow);
            }
        }

        public class DdpcitgRow : GDataRow
        {
            /// <summary>
            /// Internal: only the table's NewRowFromBuilder creates rows.
            /// </summary>
            internal DdpcitgRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GInt16 typ_gen
            {
                get { return GInt16.Parse(this["typ_gen"]); }
                set { SetValue("typ_gen", value); }
            }

            /// <summary>
            /// Carries the same 50 as the column's MaxLength.
            /// </summary>
            [GLength(50, 0)]
            public GString typ_gen_txt
            {
                // The length comes from the column, so it stays in step with the table
                // constructor.
                get { return GString.Parse(this["typ_gen_txt"], Table.Columns["typ_gen_txt"].MaxLength, true); }
                set { SetValue("typ_gen_txt", value); }
            }

            [GLength(254, 0)]
            public GString k_xml
            {
                get { return GString.Parse(this["k_xml"], Table.Columns["k_xml"].MaxLength, true); }
                set { SetValue("k_xml", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // DBNull for null or IsNull input. Otherwise typ_gen turns an int 5 into short 5
                // and throws OverflowException for 40000, while text columns store the converted
                // string.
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
