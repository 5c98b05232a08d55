/*
 * Holds one table, Gincmej, with nine columns, and exposes each as a G-type property on
 * GincmejRow: seven strings, the short aktivita and the decimal mj_pk. The table makes every row a
 * GincmejRow, so the indexer, NewGincmejRow and the enumerator cast without checks. A row is
 * created with NewGincmejRow, its properties are set, with SetValue converting each to the column
 * type, and it is attached with AddGincmejRow; reading goes through the indexer or foreach.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list gincmej (table Gincmej): the columns that GReaderGincmej reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GGincmejDataSet : GDataSet
    {
        /// <summary>
        /// Set once in the constructor and the same object that is registered in Tables, so the
        /// Gincmej property and Tables agree.
        /// </summary>
        private GincmejDataTable tableGincmej;

        public GGincmejDataSet() : base("GGincmejDataSet")
        {
            tableGincmej = new GincmejDataTable();
            Tables.Add(tableGincmej);
        }

        /// <summary>
        /// Chaining to this() builds and registers the typed table before ReadSerializedData runs,
        /// so tableGincmej is never left unset.
        /// </summary>
        protected GGincmejDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public GincmejDataTable Gincmej
        {
            get { return tableGincmej; }
        }

        [Serializable]
        public class GincmejDataTable : DataTable, IEnumerable<GincmejRow>
        {
            public GincmejDataTable() : base("Gincmej")
            {
                // None of these string columns sets MaxLength, so each keeps DataColumn's default
                // of -1 and accepts strings of any length on assignment.
                Columns.Add(new DataColumn("mj", typeof(string)));
                Columns.Add(new DataColumn("mj_zkr", typeof(string)));
                Columns.Add(new DataColumn("mj_txt", typeof(string)));
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                Columns.Add(new DataColumn("uic", typeof(string)));
                Columns.Add(new DataColumn("mj_kod_typ", typeof(string)));
                // mj_pk is the only decimal column; SetValue converts into it with
                // Convert.ChangeType, so an integer value 3 is stored as 3m.
                Columns.Add(new DataColumn("mj_pk", typeof(decimal)));
                Columns.Add(new DataColumn("mj_typ", typeof(string)));
                Columns.Add(new DataColumn("priz_def", typeof(string)));
            }

            protected GincmejDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public GincmejRow this[int index]
            {
                get { return (GincmejRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// Returns a detached row whose columns are all DBNull, since no defaults are set; it
            /// is counted only after AddGincmejRow.
            /// </summary>
            public GincmejRow NewGincmejRow()
            {
                return (GincmejRow)NewRow();
            }

            public void AddGincmejRow(GincmejRow row)
            {
                Rows.Add(row);
            }

            public IEnumerator<GincmejRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (GincmejRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            /// <summary>
            /// DataTable.Clone and Copy call this, so copies of the table are GincmejDataTable
            /// again and keep the typed accessors.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new GincmejDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new GincmejRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(GincmejRow);
            }
        }

        public class GincmejRow : GDataRow
        {
            internal GincmejRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GString mj
            {
                // Table.Columns["mj"].MaxLength is -1 because the constructor sets no limit, and
                // that -1 is what GString.Parse receives; every string property of this row does
                // the same.
                get { return GString.Parse(this["mj"], Table.Columns["mj"].MaxLength, true); }
                set { SetValue("mj", value); }
            }

            public GString mj_zkr
            {
                get { return GString.Parse(this["mj_zkr"], Table.Columns["mj_zkr"].MaxLength, true); }
                set { SetValue("mj_zkr", value); }
            }

            public GString mj_txt
            {
                get { return GString.Parse(this["mj_txt"], Table.Columns["mj_txt"].MaxLength, true); }
                set { SetValue("mj_txt", value); }
            }

            public GInt16 aktivita
            {
                get { return GInt16.Parse(this["aktivita"]); }
                set { SetValue("aktivita", value); }
            }

            public GString uic
            {
                get { return GString.Parse(this["uic"], Table.Columns["uic"].MaxLength, true); }
                set { SetValue("uic", value); }
            }

            public GString mj_kod_typ
            {
                get { return GString.Parse(this["mj_kod_typ"], Table.Columns["mj_kod_typ"].MaxLength, true); }
                set { SetValue("mj_kod_typ", value); }
            }

            public GDecimal mj_pk
            {
                // The column is typed decimal, so GDecimal.Parse receives either a boxed decimal
                // or DBNull.
                get { return GDecimal.Parse(this["mj_pk"]); }
                set { SetValue("mj_pk", value); }
            }

            public GString mj_typ
            {
                get { return GString.Parse(this["mj_typ"], Table.Columns["mj_typ"].MaxLength, true); }
                set { SetValue("mj_typ", value); }
            }

            public GString priz_def
            {
                get { return GString.Parse(this["priz_def"], Table.Columns["priz_def"].MaxLength, true); }
                set { SetValue("priz_def", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // For aktivita the conversion targets Int16, so 40000 throws OverflowException;
                // for mj_pk it targets Decimal, and for the string columns Convert.ChangeType
                // yields a string of any length.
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
