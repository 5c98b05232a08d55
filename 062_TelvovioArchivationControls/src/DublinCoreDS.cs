/*
 * A typed DataSet with one table, DublinCore, whose rows are string pairs: an element name in
 * column type and its value in column value. The DataSet creates and owns the table and exposes it
 * through DublinCore. The table produces DublinCoreRow objects through its row-factory overrides,
 * so both AddDublinCoreRow and the base NewRow yield typed rows.
 */
using System;
using System.Data;

namespace Telvovio.Archivation.Controls.DublinCore
{
    /// <summary>
    /// Typovany DataSet pro editaci prvku Dublin Core: tabulka DublinCore se sloupci type (nazev prvku) a value (hodnota).
    /// </summary>
    [Serializable]
    public partial class DublinCoreDS : DataSet
    {
        private DublinCoreDataTable tableDublinCore;

        public DublinCoreDS()
        {
            this.DataSetName = "DublinCoreDS";
            this.tableDublinCore = new DublinCoreDataTable();
            this.Tables.Add(this.tableDublinCore);
        }

        /// <summary>
        /// The serialization constructor first runs the default one so that the typed table and its
        /// columns exist. It then merges the serialized schema and loads the serialized data into
        /// them.
        /// </summary>
        protected DublinCoreDS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            Telvovio.General.GDataSet.MergeSerializedSchema(this, info);
            this.GetSerializationData(info, context);
        }

        public DublinCoreDataTable DublinCore
        {
            get { return this.tableDublinCore; }
        }

        [Serializable]
        public partial class DublinCoreDataTable : DataTable
        {
            private DataColumn columntype;
            private DataColumn columnvalue;

            public DublinCoreDataTable()
            {
                this.TableName = "DublinCore";
                this.columntype = new DataColumn("type", typeof(string));
                this.Columns.Add(this.columntype);
                this.columnvalue = new DataColumn("value", typeof(string));
                this.Columns.Add(this.columnvalue);
            }

            /// <summary>
            /// When the table is rebuilt from serialized state its columns already exist, so the
            /// fields are re-bound by name. A column under another name would leave its field null.
            /// </summary>
            protected DublinCoreDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                this.columntype = this.Columns["type"];
                this.columnvalue = this.Columns["value"];
            }

            public DataColumn typeColumn
            {
                get { return this.columntype; }
            }

            public DataColumn valueColumn
            {
                get { return this.columnvalue; }
            }

            /// <summary>
            /// Values are set through ItemArray in column order, type then value. For example,
            /// AddDublinCoreRow("title", "Annual report") adds one row with type "title" and value
            /// "Annual report" and returns that row.
            /// </summary>
            public DublinCoreRow AddDublinCoreRow(string type, string value)
            {
                DublinCoreRow rowDublinCoreRow = ((DublinCoreRow)(this.NewRow()));
                rowDublinCoreRow.ItemArray = new object[] { type, value };
                this.Rows.Add(rowDublinCoreRow);
                return rowDublinCoreRow;
            }

            /// <summary>
            /// Lets DataTable operations that create a new table of the same kind, such as Clone,
            /// produce a DublinCoreDataTable rather than a plain DataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new DublinCoreDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DublinCoreRow(builder);
            }

            /// <summary>
            /// Reports the same row type that NewRowFromBuilder creates, so the table's row
            /// machinery and its row factory agree.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(DublinCoreRow);
            }
        }

        public partial class DublinCoreRow : DataRow
        {
            internal DublinCoreRow(DataRowBuilder rb) : base(rb)
            {
            }
        }
    }
}
