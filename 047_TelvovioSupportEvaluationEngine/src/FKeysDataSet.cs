/*
 * A typed DataSet with a single FKeys table of foreign-key rows, each made of five string columns.
 * The constructor creates the table and keeps it in m_table, which the FKeys property hands out;
 * the deserialization constructor runs the same setup before it reads the serialized schema and
 * data. The table overrides make every row it creates an FKeysRow. The row properties write DBNull
 * for null and read DBNull back as null, so callers never see DBNull.
 */
using System;
using System.Data;

namespace Telvovio.Support.EvaluationEngine
{
    /// <summary>
    /// Foreign keys: constraint name, owner and table, owner and table of the referenced (parent) table.
    /// </summary>
    [Serializable]
    public class FKeysDataSet : DataSet
    {
        private FKeysDataTable m_table;

        public FKeysDataSet() : base("FKeysDataSet")
        {
            m_table = new FKeysDataTable();
            Tables.Add(m_table);
        }

        /// <summary>
        /// Chaining to this() first means the FKeys table already exists and m_table points at it
        /// before the serialized schema is merged and the stored data is read.
        /// </summary>
        protected FKeysDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            Telvovio.General.GDataSet.MergeSerializedSchema(this, info);
            GetSerializationData(info, context);
        }

        public FKeysDataTable FKeys
        {
            get { return m_table; }
        }

        [Serializable]
        public class FKeysDataTable : TypedTableBase<FKeysRow>
        {
            public FKeysDataTable() : base()
            {
                TableName = "FKeys";
                Columns.Add(new DataColumn("constrname", typeof(string)));
                Columns.Add(new DataColumn("owner", typeof(string)));
                Columns.Add(new DataColumn("tabname", typeof(string)));
                Columns.Add(new DataColumn("powner", typeof(string)));
                Columns.Add(new DataColumn("ptabname", typeof(string)));
            }

            protected FKeysDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
            }

            /// <summary>
            /// Casts the row at index; an index outside 0 to Count - 1 throws from the Rows
            /// collection.
            /// </summary>
            public FKeysRow this[int index]
            {
                get { return (FKeysRow)Rows[index]; }
            }

            /// <summary>
            /// Null arguments become DBNull through the row setters: AddFKeysRow("fk_a", "o", "t",
            /// null, null) stores DBNull in powner and ptabname, and both read back as null.
            /// </summary>
            public FKeysRow AddFKeysRow(string constrname, string owner, string tabname, string powner, string ptabname)
            {
                FKeysRow row = (FKeysRow)NewRow();
                row.constrname = constrname;
                row.owner = owner;
                row.tabname = tabname;
                row.powner = powner;
                row.ptabname = ptabname;
                Rows.Add(row);
                return row;
            }

            /// <summary>
            /// Lets Clone and Copy of this table produce an FKeysDataTable with the same columns
            /// rather than a plain DataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new FKeysDataTable();
            }

            /// <summary>
            /// Makes NewRow return an FKeysRow, which the casts in the indexer and in AddFKeysRow
            /// rely on.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new FKeysRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(FKeysRow);
            }
        }

        public class FKeysRow : DataRow
        {
            internal FKeysRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string constrname
            {
                // IsNull is checked first because casting DBNull to string would throw.
                get { return IsNull("constrname") ? null : (string)this["constrname"]; }
                set { this["constrname"] = (object)value ?? DBNull.Value; }
            }

            public string owner
            {
                get { return IsNull("owner") ? null : (string)this["owner"]; }
                set { this["owner"] = (object)value ?? DBNull.Value; }
            }

            public string tabname
            {
                get { return IsNull("tabname") ? null : (string)this["tabname"]; }
                set { this["tabname"] = (object)value ?? DBNull.Value; }
            }

            public string powner
            {
                get { return IsNull("powner") ? null : (string)this["powner"]; }
                set { this["powner"] = (object)value ?? DBNull.Value; }
            }

            public string ptabname
            {
                get { return IsNull("ptabname") ? null : (string)this["ptabname"]; }
                set { this["ptabname"] = (object)value ?? DBNull.Value; }
            }
        }
    }
}
