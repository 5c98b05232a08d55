/*
 * Holds a list of database tables as owner/name pairs in a typed DataSet with a single table,
 * DbTables, created in the constructor and exposed through the DbTables property. Rows are added
 * with AddDbTablesRow and read through the indexer as DbTablesRow, whose properties turn DBNull
 * into null and back. The overrides on the table let DataTable build and clone typed rows, and the
 * protected constructors keep the set usable with binary serialization.
 */
using System;
using System.Data;

namespace Telvovio.Support.AdtEvaluationEngine.ListDataSets
{
    /// <summary>
    /// Tables of a database model: owner, table name.
    /// </summary>
    [Serializable]
    public class DatabaseTable : DataSet
    {
        /// <summary>
        /// Set once in each constructor and also added to Tables, so DbTables always returns the
        /// instance the set holds.
        /// </summary>
        private DbTablesDataTable m_table;

        public DatabaseTable() : base("DatabaseTable")
        {
            m_table = new DbTablesDataTable();
            Tables.Add(m_table);
        }

        /// <summary>
        /// Chains to this() first, so the table exists and m_table is set before
        /// GetSerializationData reads the stored content.
        /// </summary>
        protected DatabaseTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            Telvovio.General.GDataSet.MergeSerializedSchema(this, info);
            GetSerializationData(info, context);
        }

        public DbTablesDataTable DbTables
        {
            get { return m_table; }
        }

        [Serializable]
        public class DbTablesDataTable : TypedTableBase<DbTablesRow>
        {
            public DbTablesDataTable() : base()
            {
                TableName = "DbTables";
                Columns.Add(new DataColumn("owner", typeof(string)));
                Columns.Add(new DataColumn("table", typeof(string)));
            }

            protected DbTablesDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
            }

            /// <summary>
            /// An index outside the row collection throws, and the cast holds because
            /// NewRowFromBuilder creates every row.
            /// </summary>
            public DbTablesRow this[int index]
            {
                get { return (DbTablesRow)Rows[index]; }
            }

            public DbTablesRow AddDbTablesRow(string owner, string table)
            {
                // NewRow goes through NewRowFromBuilder, which is why this cast to DbTablesRow
                // succeeds.
                DbTablesRow row = (DbTablesRow)NewRow();
                row.owner = owner;
                row.table = table;
                Rows.Add(row);
                return row;
            }

            /// <summary>
            /// DataTable calls this when it clones or copies the table, so the copy stays a
            /// DbTablesDataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new DbTablesDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DbTablesRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(DbTablesRow);
            }
        }

        public class DbTablesRow : DataRow
        {
            internal DbTablesRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string owner
            {
                // A stored DBNull reads back as null, and the setter writes null as DBNull.
                get { return IsNull("owner") ? null : (string)this["owner"]; }
                set { this["owner"] = (object)value ?? DBNull.Value; }
            }

            public string table
            {
                get { return IsNull("table") ? null : (string)this["table"]; }
                set { this["table"] = (object)value ?? DBNull.Value; }
            }
        }
    }
}
