/*
 * Holds foreign-key column entries in a typed DataSet with one table, FKeyColumns, which the
 * constructor creates and the property exposes. Each row pairs colname of owner.tabname with
 * pcolname of powner.ptabname under constraint constrname, with colno giving the position. Rows go
 * in through AddFKeyColumnsDataSetRow and come out through the indexer as FKeyColumnsDataSetRow,
 * whose text properties map null to DBNull and back. The overrides and protected constructors let
 * DataTable create typed rows and let the set be binary-serialized.
 */
using System;
using System.Data;

namespace Telvovio.Support.EvaluationEngine
{
    /// <summary>
    /// Columns of a foreign key: constraint, owner and table, referenced owner and table, position, column, referenced column.
    /// </summary>
    [Serializable]
    public class FKeyColumnsDataSet : DataSet
    {
        /// <summary>
        /// Set in every constructor and also held in Tables, so FKeyColumns returns the same object
        /// the set contains.
        /// </summary>
        private FKeyColumnsDataSetDataTable m_table;

        public FKeyColumnsDataSet() : base("FKeyColumnsDataSet")
        {
            m_table = new FKeyColumnsDataSetDataTable();
            Tables.Add(m_table);
        }

        /// <summary>
        /// this() runs first, so the table and m_table exist before MergeSerializedSchema and then
        /// GetSerializationData are applied to the set.
        /// </summary>
        protected FKeyColumnsDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            Telvovio.General.GDataSet.MergeSerializedSchema(this, info);
            GetSerializationData(info, context);
        }

        public FKeyColumnsDataSetDataTable FKeyColumns
        {
            get { return m_table; }
        }

        [Serializable]
        public class FKeyColumnsDataSetDataTable : TypedTableBase<FKeyColumnsDataSetRow>
        {
            /// <summary>
            /// colno is the only int column; all the others hold text and accept DBNull.
            /// </summary>
            public FKeyColumnsDataSetDataTable() : base()
            {
                TableName = "FKeyColumnsDataSet";
                Columns.Add(new DataColumn("constrname", typeof(string)));
                Columns.Add(new DataColumn("owner", typeof(string)));
                Columns.Add(new DataColumn("tabname", typeof(string)));
                Columns.Add(new DataColumn("powner", typeof(string)));
                Columns.Add(new DataColumn("ptabname", typeof(string)));
                Columns.Add(new DataColumn("colno", typeof(int)));
                Columns.Add(new DataColumn("colname", typeof(string)));
                Columns.Add(new DataColumn("pcolname", typeof(string)));
            }

            /// <summary>
            /// Used when a serialized table is read back; the columns then come from info, not from
            /// the public constructor.
            /// </summary>
            protected FKeyColumnsDataSetDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
            }

            /// <summary>
            /// The cast is needed because Rows holds plain DataRow; it holds because
            /// NewRowFromBuilder creates every row.
            /// </summary>
            public FKeyColumnsDataSetRow this[int index]
            {
                get { return (FKeyColumnsDataSetRow)Rows[index]; }
            }

            public FKeyColumnsDataSetRow AddFKeyColumnsDataSetRow(string constrname, string owner, string tabname, string powner, string ptabname, int colno, string colname, string pcolname)
            {
                // NewRow creates a detached row whose values are set through the typed properties.
                // Rows.Add attaches it only after all of them are set, so a failing setter leaves
                // the table unchanged.
                FKeyColumnsDataSetRow row = (FKeyColumnsDataSetRow)NewRow();
                row.constrname = constrname;
                row.owner = owner;
                row.tabname = tabname;
                row.powner = powner;
                row.ptabname = ptabname;
                row.colno = colno;
                row.colname = colname;
                row.pcolname = pcolname;
                Rows.Add(row);
                return row;
            }

            /// <summary>
            /// DataTable calls this when cloning or copying, so the copy stays an
            /// FKeyColumnsDataSetDataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new FKeyColumnsDataSetDataTable();
            }

            /// <summary>
            /// Makes NewRow, and rows loaded into the table, FKeyColumnsDataSetRow instances.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new FKeyColumnsDataSetRow(builder);
            }

            /// <summary>
            /// Tells DataTable which row class to use for the row arrays it creates.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(FKeyColumnsDataSetRow);
            }
        }

        public class FKeyColumnsDataSetRow : DataRow
        {
            internal FKeyColumnsDataSetRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string constrname
            {
                // A stored DBNull reads back as null and a written null becomes DBNull, so callers
                // of the text properties never see DBNull.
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

            public int colno
            {
                // There is no DBNull check, so reading colno from a row where it is null throws
                // InvalidCastException.
                get { return (int)this["colno"]; }
                // The setter takes an int, so it can never store DBNull.
                set { this["colno"] = value; }
            }

            public string colname
            {
                get { return IsNull("colname") ? null : (string)this["colname"]; }
                set { this["colname"] = (object)value ?? DBNull.Value; }
            }

            public string pcolname
            {
                get { return IsNull("pcolname") ? null : (string)this["pcolname"]; }
                set { this["pcolname"] = (object)value ?? DBNull.Value; }
            }
        }
    }
}
