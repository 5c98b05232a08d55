/*
 * Keeps the Seznam list table, here with fourteen columns: six of type string and eight of type
 * short, none of them with a MaxLength. The DataSet constructor creates the table and adds it to
 * Tables. The table's DataTable overrides make every row it creates, clones or puts in an array a
 * SeznamRow. SeznamRow exposes each column as a GString or GInt16 property that parses on read and
 * writes back through SetValue.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list gincfaz (table Seznam): the columns that GReaderGincfaz reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GGincfazDataSet : GDataSet
    {
        /// <summary>
        /// Set only by the constructor, so Seznam and Tables refer to the same table object.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GGincfazDataSet() : base("GGincfazDataSet")
        {
            tableSeznam = new SeznamDataTable();
            // Registering the table in Tables is what ties it to the DataSet. The name Seznam must
            // stay unique among the set's tables, or Tables.Add throws DuplicateNameException.
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// The chained this() creates Seznam before ReadSerializedData runs, so the table is
        /// already registered when the stored data arrives.
        /// </summary>
        protected GGincfazDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public SeznamDataTable Seznam
        {
            get { return tableSeznam; }
        }

        [Serializable]
        public class SeznamDataTable : DataTable, IEnumerable<SeznamRow>
        {
            public SeznamDataTable() : base("Seznam")
            {
                // No MaxLength is set on the string columns, so each keeps the DataColumn default
                // of -1 and accepts strings of any length.
                Columns.Add(new DataColumn("faze", typeof(string)));
                Columns.Add(new DataColumn("faze_txt", typeof(string)));
                Columns.Add(new DataColumn("faze_typ", typeof(short)));
                Columns.Add(new DataColumn("verze", typeof(short)));
                Columns.Add(new DataColumn("sub_verze", typeof(short)));
                Columns.Add(new DataColumn("k_v", typeof(short)));
                Columns.Add(new DataColumn("typ_ag", typeof(short)));
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                Columns.Add(new DataColumn("submodel", typeof(string)));
                Columns.Add(new DataColumn("agt", typeof(string)));
                Columns.Add(new DataColumn("subsyst", typeof(string)));
                Columns.Add(new DataColumn("priz_ext", typeof(short)));
                Columns.Add(new DataColumn("priz_gentag", typeof(short)));
                Columns.Add(new DataColumn("skoleni", typeof(string)));
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// Indexing is zero-based over Rows. The cast to SeznamRow holds because
            /// NewRowFromBuilder creates every row of this table.
            /// </summary>
            public SeznamRow this[int index]
            {
                get { return (SeznamRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public SeznamRow NewSeznamRow()
            {
                return (SeznamRow)NewRow();
            }

            /// <summary>
            /// Rows.Add throws ArgumentException for a row that already belongs to a table, so each
            /// row from NewSeznamRow can be added only once.
            /// </summary>
            public void AddSeznamRow(SeznamRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Yields the rows lazily in the order of Rows, casting each one as the caller reaches
            /// it.
            /// </summary>
            public IEnumerator<SeznamRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (SeznamRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                return new SeznamDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SeznamRow(builder);
            }

            /// <summary>
            /// DataTable allocates its row arrays with this type, so they are typed as SeznamRow
            /// arrays.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(SeznamRow);
            }
        }

        public class SeznamRow : GDataRow
        {
            internal SeznamRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GString faze
            {
                // With no MaxLength on the column, Table.Columns["faze"].MaxLength is -1, and that
                // -1 is what GString.Parse receives here.
                get { return GString.Parse(this["faze"], Table.Columns["faze"].MaxLength, true); }
                set { SetValue("faze", value); }
            }

            public GString faze_txt
            {
                get { return GString.Parse(this["faze_txt"], Table.Columns["faze_txt"].MaxLength, true); }
                set { SetValue("faze_txt", value); }
            }

            public GInt16 faze_typ
            {
                // The column is typed short, so a stored value comes back as a boxed short, or as
                // DBNull.Value when empty, before GInt16.Parse wraps it.
                get { return GInt16.Parse(this["faze_typ"]); }
                set { SetValue("faze_typ", value); }
            }

            public GInt16 verze
            {
                get { return GInt16.Parse(this["verze"]); }
                set { SetValue("verze", value); }
            }

            public GInt16 sub_verze
            {
                get { return GInt16.Parse(this["sub_verze"]); }
                set { SetValue("sub_verze", value); }
            }

            public GInt16 k_v
            {
                get { return GInt16.Parse(this["k_v"]); }
                set { SetValue("k_v", value); }
            }

            public GInt16 typ_ag
            {
                get { return GInt16.Parse(this["typ_ag"]); }
                set { SetValue("typ_ag", value); }
            }

            public GInt16 aktivita
            {
                get { return GInt16.Parse(this["aktivita"]); }
                set { SetValue("aktivita", value); }
            }

            public GString submodel
            {
                get { return GString.Parse(this["submodel"], Table.Columns["submodel"].MaxLength, true); }
                set { SetValue("submodel", value); }
            }

            public GString agt
            {
                get { return GString.Parse(this["agt"], Table.Columns["agt"].MaxLength, true); }
                set { SetValue("agt", value); }
            }

            public GString subsyst
            {
                get { return GString.Parse(this["subsyst"], Table.Columns["subsyst"].MaxLength, true); }
                set { SetValue("subsyst", value); }
            }

            public GInt16 priz_ext
            {
                get { return GInt16.Parse(this["priz_ext"]); }
                set { SetValue("priz_ext", value); }
            }

            public GInt16 priz_gentag
            {
                get { return GInt16.Parse(this["priz_gentag"]); }
                set { SetValue("priz_gentag", value); }
            }

            public GString skoleni
            {
                get { return GString.Parse(this["skoleni"], Table.Columns["skoleni"].MaxLength, true); }
                set { SetValue("skoleni", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Example: setting verze from a value whose DbValue is the int 12 stores (short)12
                // via Convert.ChangeType. A DbValue of 70000 exceeds 32767, so ChangeType throws
                // OverflowException and verze keeps its old value. String columns take the string
                // unchanged and, lacking a MaxLength, impose no length limit.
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
