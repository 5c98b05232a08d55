/*
 * Keeps one DataTable, Fucctup, with a short column typ_upo and a string column typ_upo_txt inside
 * a GDataSet, and gives typed access to its rows. The table's overrides make NewRow build
 * FucctupRow objects, so every row it holds can be cast to that type. Each row property reads its
 * column through GInt16.Parse or GString.Parse and writes through the shared SetValue, which maps
 * the value back to the column's DataType.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list fucctup (table Fucctup): the columns that GReaderFucctup reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GFucctupDataSet : GDataSet
    {
        /// <summary>
        /// Created and added to Tables in the constructor; the Fucctup property always returns this
        /// same instance.
        /// </summary>
        private FucctupDataTable tableFucctup;

        public GFucctupDataSet() : base("GFucctupDataSet")
        {
            tableFucctup = new FucctupDataTable();
            Tables.Add(tableFucctup);
        }

        /// <summary>
        /// Chains to this() first, so the Fucctup table exists and the field is set before
        /// ReadSerializedData runs.
        /// </summary>
        protected GFucctupDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public FucctupDataTable Fucctup
        {
            get { return tableFucctup; }
        }

        [Serializable]
        public class FucctupDataTable : DataTable, IEnumerable<FucctupRow>
        {
            public FucctupDataTable() : base("Fucctup")
            {
                Columns.Add(new DataColumn("typ_upo", typeof(short)));
                // Added with no MaxLength, so this column keeps the DataColumn default of -1 and
                // accepts strings of any length.
                Columns.Add(new DataColumn("typ_upo_txt", typeof(string)));
            }

            protected FucctupDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public FucctupRow this[int index]
            {
                get { return (FucctupRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public FucctupRow NewFucctupRow()
            {
                // The row comes from NewRowFromBuilder and is detached: Count does not include it
                // until AddFucctupRow is called.
                return (FucctupRow)NewRow();
            }

            public void AddFucctupRow(FucctupRow row)
            {
                // Throws ArgumentException if the row already belongs to this table or to another
                // one.
                Rows.Add(row);
            }

            public IEnumerator<FucctupRow> GetEnumerator()
            {
                // Runs lazily; adding or removing rows during the loop throws
                // InvalidOperationException, and rows marked Deleted but not yet accepted are
                // still yielded.
                foreach (DataRow row in Rows)
                    yield return (FucctupRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                return new FucctupDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // NewRow and table loading both create rows here, which keeps the casts in the
                // indexer and the enumerator valid.
                return new FucctupRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(FucctupRow);
            }
        }

        public class FucctupRow : GDataRow
        {
            internal FucctupRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GInt16 typ_upo
            {
                get { return GInt16.Parse(this["typ_upo"]); }
                set { SetValue("typ_upo", value); }
            }

            public GString typ_upo_txt
            {
                // Hands GString.Parse the column's MaxLength, which is -1 here because none was
                // set.
                get { return GString.Parse(this["typ_upo_txt"], Table.Columns["typ_upo_txt"].MaxLength, true); }
                set { SetValue("typ_upo_txt", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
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
