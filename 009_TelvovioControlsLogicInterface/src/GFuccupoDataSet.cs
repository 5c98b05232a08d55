/*
 * Keeps one DataTable, Fuccupo, with three short columns and two length-limited string columns in
 * a GDataSet, with a typed row class over it. Rows are only built through NewRowFromBuilder, so
 * the table's indexer and enumerator can cast each DataRow to FuccupoRow. Getters turn stored
 * values into GInt16 or GString, and the string getters pass the column's MaxLength along. Setters
 * go through SetValue, which stores DBNull or a value converted to the column's type. Each string
 * column's MaxLength matches the GLength attribute on its property.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list fuccupo (table Fuccupo): the columns that _GReaderFuccupo.generated reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GFuccupoDataSet : GDataSet
    {
        private FuccupoDataTable tableFuccupo;

        /// <summary>
        /// Creates the single Fuccupo table and registers it in Tables, so the Fuccupo property
        /// never returns null.
        /// </summary>
        public GFuccupoDataSet() : base("GFuccupoDataSet")
        {
            tableFuccupo = new FuccupoDataTable();
            Tables.Add(tableFuccupo);
        }

        /// <summary>
        /// this() runs first, so the typed table is in place before ReadSerializedData reads the
        /// serialized contents.
        /// </summary>
        protected GFuccupoDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public FuccupoDataTable Fuccupo
        {
            get { return tableFuccupo; }
        }

        [Serializable]
        public class FuccupoDataTable : DataTable, IEnumerable<FuccupoRow>
        {
            public FuccupoDataTable() : base("Fuccupo")
            {
                Columns.Add(new DataColumn("ktg_upo", typeof(short)));
                // DataTable enforces this MaxLength: assigning a 51-character string to
                // ktg_upo_txt throws ArgumentException.
                Columns.Add(new DataColumn("ktg_upo_txt", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("priz_dd", typeof(short)));
                Columns.Add(new DataColumn("druh_upo", typeof(short)));
                // uponazev allows 60 characters, the same number given in its GLength attribute.
                Columns.Add(new DataColumn("uponazev", typeof(string)) { MaxLength = 60 });
            }

            /// <summary>
            /// Rebuilds columns and rows from the serialized info instead of running the column
            /// setup in the public constructor.
            /// </summary>
            protected FuccupoDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public FuccupoRow this[int index]
            {
                // Throws IndexOutOfRangeException for an index below 0 or not below Count.
                get { return (FuccupoRow)Rows[index]; }
            }

            public int Count
            {
                // Counts rows in every state, including rows marked Deleted until AcceptChanges
                // removes them.
                get { return Rows.Count; }
            }

            public FuccupoRow NewFuccupoRow()
            {
                // The new row has every column set to DBNull and stays detached until
                // AddFuccupoRow adds it.
                return (FuccupoRow)NewRow();
            }

            public void AddFuccupoRow(FuccupoRow row)
            {
                Rows.Add(row);
            }

            public IEnumerator<FuccupoRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (FuccupoRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            /// <summary>
            /// Clone and Copy call this, so their result is again a FuccupoDataTable with typed
            /// rows.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new FuccupoDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new FuccupoRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(FuccupoRow);
            }
        }

        public class FuccupoRow : GDataRow
        {
            internal FuccupoRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GInt16 ktg_upo
            {
                get { return GInt16.Parse(this["ktg_upo"]); }
                set { SetValue("ktg_upo", value); }
            }

            [GLength(50, 0)]
            public GString ktg_upo_txt
            {
                get { return GString.Parse(this["ktg_upo_txt"], Table.Columns["ktg_upo_txt"].MaxLength, true); }
                set { SetValue("ktg_upo_txt", value); }
            }

            public GInt16 priz_dd
            {
                get { return GInt16.Parse(this["priz_dd"]); }
                set { SetValue("priz_dd", value); }
            }

            public GInt16 druh_upo
            {
                get { return GInt16.Parse(this["druh_upo"]); }
                set { SetValue("druh_upo", value); }
            }

            [GLength(60, 0)]
            public GString uponazev
            {
                get { return GString.Parse(this["uponazev"], Table.Columns["uponazev"].MaxLength, true); }
                set { SetValue("uponazev", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Example: an IGDbType whose DbValue is the int 7, set into priz_dd, is stored as
                // short 7, while a DbValue of 40000 makes Convert.ChangeType throw
                // OverflowException.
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
