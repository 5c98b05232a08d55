/*
 * Defines a typed DataSet with three tables. WFLCPRM and WFLTPRM are plain DataTables read by
 * column name, and both have a par_gr column. TableOfResult is a typed table whose rows expose
 * status and error values as properties. The default constructor creates each table once and adds
 * it to Tables, and the public properties return those same instances. The deserializing
 * constructor runs the default one first, so the fields exist before ReadSerializedData is called.
 * Each nested table overrides CreateInstance, so cloning keeps its typed class.
 */
using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.Ele.Interface
{
    /// <summary>
    /// Information about a stored file as the procedure sp_getfileinfo gives it: the parameter groups
    /// (WFLCPRM), the parameters found (WFLTPRM) and the result of the call (TableOfResult).
    /// </summary>
    [Serializable]
    public class GFInfoDataset : GDataSet
    {
        /// <summary>
        /// Assigned only in the default constructor, which also adds each table to Tables, so the
        /// three properties below return the very objects held in Tables.
        /// </summary>
        private WFLCPRMDataTable tableWFLCPRM;
        private WFLTPRMDataTable tableWFLTPRM;
        private TableOfResultDataTable tableTableOfResult;

        public GFInfoDataset() : base("GFInfoDataset")
        {
            tableWFLCPRM = new WFLCPRMDataTable();
            Tables.Add(tableWFLCPRM);
            tableWFLTPRM = new WFLTPRMDataTable();
            Tables.Add(tableWFLTPRM);
            tableTableOfResult = new TableOfResultDataTable();
            Tables.Add(tableTableOfResult);
        }

        /// <summary>
        /// Chaining to this() creates and registers all three tables before ReadSerializedData
        /// runs, so none of the fields is null once either constructor returns.
        /// </summary>
        protected GFInfoDataset(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public WFLCPRMDataTable WFLCPRM
        {
            get { return tableWFLCPRM; }
        }

        public WFLTPRMDataTable WFLTPRM
        {
            get { return tableWFLTPRM; }
        }

        public TableOfResultDataTable TableOfResult
        {
            get { return tableTableOfResult; }
        }

        [Serializable]
        public class WFLCPRMDataTable : DataTable
        {
            /// <summary>
            /// par_gr is also a column of WFLTPRM, but no DataRelation joins the two tables, so
            /// matching groups to parameters is left to the code that reads them.
            /// </summary>
            public WFLCPRMDataTable() : base("WFLCPRM")
            {
                Columns.Add(new DataColumn("par_gr", typeof(short)));
                // With MaxLength set, the table rejects a par_gr_txt longer than 254 characters
                // with an ArgumentException when the value is assigned.
                Columns.Add(new DataColumn("par_gr_txt", typeof(string)) { MaxLength = 254 });
            }

            /// <summary>
            /// The DataTable base constructor rebuilds columns and rows from the stream, and the
            /// default constructor does not run, so the columns are not added a second time.
            /// </summary>
            protected WFLCPRMDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
            }

            /// <summary>
            /// DataTable.Clone and Copy create the new table through this method; without the
            /// override a clone would be a plain DataTable rather than a WFLCPRMDataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new WFLCPRMDataTable();
            }
        }

        [Serializable]
        public class WFLTPRMDataTable : DataTable
        {
            /// <summary>
            /// Rows get no typed accessors, so values are read by name, for example
            /// row["por_cislo"]; par_gr must fit a short (-32768 to 32767) or the assignment fails.
            /// </summary>
            public WFLTPRMDataTable() : base("WFLTPRM")
            {
                Columns.Add(new DataColumn("par_gr", typeof(short)));
                Columns.Add(new DataColumn("por_cislo", typeof(int)));
                Columns.Add(new DataColumn("par_name", typeof(string)) { MaxLength = 254 });
                Columns.Add(new DataColumn("par_value", typeof(string)) { MaxLength = 254 });
            }

            protected WFLTPRMDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
            }

            protected override DataTable CreateInstance()
            {
                return new WFLTPRMDataTable();
            }
        }

        [Serializable]
        public class TableOfResultDataTable : TypedTableBase<TableOfResultRow>
        {
            /// <summary>
            /// TypedTableBase has no constructor that takes a name, so TableName is set here; the
            /// row properties and AddTableOfResultRow look columns up by these exact names, so
            /// renaming a column means changing them too.
            /// </summary>
            public TableOfResultDataTable()
            {
                TableName = "TableOfResult";
                Columns.Add(new DataColumn("filegroups", typeof(string)));
                Columns.Add(new DataColumn("ngorerror", typeof(int)));
                Columns.Add(new DataColumn("nsqlerrornative", typeof(int)));
                Columns.Add(new DataColumn("nsqlpos", typeof(int)));
                Columns.Add(new DataColumn("err_txt", typeof(string)));
            }

            protected TableOfResultDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
            }

            /// <summary>
            /// The cast always succeeds because NewRowFromBuilder creates every row of this table;
            /// an index outside 0 to Rows.Count-1 throws from DataRowCollection.
            /// </summary>
            public TableOfResultRow this[int index]
            {
                get { return (TableOfResultRow)Rows[index]; }
            }

            /// <summary>
            /// NewRow returns a detached row that has the table's columns; it appears in Rows only
            /// once it is passed to AddTableOfResultRow.
            /// </summary>
            public TableOfResultRow NewTableOfResultRow()
            {
                return (TableOfResultRow)NewRow();
            }

            public void AddTableOfResultRow(TableOfResultRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Creates, fills and adds a row in one call; for example ("g", 5, 0, 12, "msg") adds
            /// one row whose ngorerror reads back 5 and nsqlpos reads back 12.
            /// </summary>
            public TableOfResultRow AddTableOfResultRow(string filegroups, int ngorerror, int nsqlerrornative, int nsqlpos, string err_txt)
            {
                TableOfResultRow row = NewTableOfResultRow();
                row["filegroups"] = filegroups;
                row["ngorerror"] = ngorerror;
                row["nsqlerrornative"] = nsqlerrornative;
                row["nsqlpos"] = nsqlpos;
                row["err_txt"] = err_txt;
                Rows.Add(row);
                return row;
            }

            /// <summary>
            /// Together with NewRowFromBuilder, this makes NewRow create TableOfResultRow objects;
            /// without both overrides the casts in the indexer and in NewTableOfResultRow would
            /// throw InvalidCastException.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(TableOfResultRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new TableOfResultRow(builder);
            }

            protected override DataTable CreateInstance()
            {
                return new TableOfResultDataTable();
            }
        }

        [Serializable]
        public class TableOfResultRow : GEleDataRow
        {
            internal TableOfResultRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string filegroups
            {
                // A DBNull cell reads as null here and as 0 in the int getters below, so a stored
                // 0 and an empty cell look the same through these properties.
                get { return this["filegroups"] == DBNull.Value ? default(string) : (string)this["filegroups"]; }
                set { this["filegroups"] = value; }
            }

            public int ngorerror
            {
                get { return this["ngorerror"] == DBNull.Value ? default(int) : (int)this["ngorerror"]; }
                set { this["ngorerror"] = value; }
            }

            public int nsqlerrornative
            {
                get { return this["nsqlerrornative"] == DBNull.Value ? default(int) : (int)this["nsqlerrornative"]; }
                set { this["nsqlerrornative"] = value; }
            }

            public int nsqlpos
            {
                get { return this["nsqlpos"] == DBNull.Value ? default(int) : (int)this["nsqlpos"]; }
                set { this["nsqlpos"] = value; }
            }

            public string err_txt
            {
                get { return this["err_txt"] == DBNull.Value ? default(string) : (string)this["err_txt"]; }
                set { this["err_txt"] = value; }
            }

        }

    }
}
