/*
 * Defines a serializable typed DataSet holding one table with three columns: string ixs_rpp,
 * string nazev_rp and short aktivita. Each row exposes these columns as GString and GInt16
 * properties. The table overrides the DataTable factory hooks, so every row it creates is a
 * WflRppRow, and every clone or copy of the table is a WflRppDataTable. That is why the indexer
 * and enumerator can cast rows without checking.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Typed DataSet of the access-right definitions (vas.wflsrpp) of the session's document types: the columns GWflRpp.Trans_GetData selects.
    /// </summary>
    [Serializable]
    public class WflRppDataSet : GDataSet
    {
        public WflRppDataSet() : base("WflRppDataSet")
        {
            Tables.Add(new WflRppDataTable());
        }

        /// <summary>
        /// Chaining to the public constructor adds the WflRpp table before ReadSerializedData is
        /// called.
        /// </summary>
        protected WflRppDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public WflRppDataTable WflRpp
        {
            // The table is looked up by name on every call, so this returns null if no table named
            // WflRpp is present.
            get { return (WflRppDataTable)Tables["WflRpp"]; }
        }

        [Serializable]
        public class WflRppDataTable : DataTable, IEnumerable<WflRppRow>
        {
            public WflRppDataTable() : base("WflRpp")
            {
                // Each name/type pair becomes a column. The row properties read these columns by
                // name, so the names here must match theirs.
                foreach (KeyValuePair<string, Type> c in new Dictionary<string, Type> {
                    {"ixs_rpp", typeof(string)}, {"nazev_rp", typeof(string)}, {"aktivita", typeof(short)} })
                    Columns.Add(c.Key, c.Value);
            }

            protected WflRppDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public WflRppRow this[int index] { get { return (WflRppRow)Rows[index]; } }

            public int Count { get { return Rows.Count; } }

            public WflRppRow NewWflRppRow() { return (WflRppRow)NewRow(); }

            public void AddWflRppRow(WflRppRow row) { Rows.Add(row); }

            public IEnumerator<WflRppRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (WflRppRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override DataTable CreateInstance() { return new WflRppDataTable(); }

            /// <summary>
            /// Makes NewRow, and so NewWflRppRow, return a WflRppRow, which the casts in the
            /// indexer and enumerator rely on.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new WflRppRow(builder); }

            protected override Type GetRowType() { return typeof(WflRppRow); }
        }

        public class WflRppRow : GDataRow
        {
            internal WflRppRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// Unlike the Wfldtom rows, this setter has no IsNull check and no Convert.ChangeType:
            /// a null wrapper stores DBNull, and any other wrapper's DbValue is handed to the
            /// DataRow as it is. MaxLength is -1 because the constructor sets no limit on the
            /// column.
            /// </summary>
            public GString ixs_rpp { get { return GString.Parse(this["ixs_rpp"], Table.Columns["ixs_rpp"].MaxLength, true); } set { this["ixs_rpp"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString nazev_rp { get { return GString.Parse(this["nazev_rp"], Table.Columns["nazev_rp"].MaxLength, true); } set { this["nazev_rp"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 aktivita { get { return GInt16.Parse(this["aktivita"]); } set { this["aktivita"] = value == null ? DBNull.Value : value.DbValue; } }
        }
    }
}
