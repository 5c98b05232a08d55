/*
 * Wraps one table, Wfldgra, whose six columns are declared in the table constructor, so a fresh
 * set already has the schema that a fill or a deserialization writes into. Every row is a
 * WfldgraRow because the table overrides the row factory. Each row property converts between the
 * raw cell and a G-type: GString for string columns and GInt16 for short columns. The
 * deserialization constructor runs the public one first, so the table and its columns exist before
 * stored data is read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Typed DataSet of vas.wfldgra (a file's graph): the columns GWfldgra.NacistGraf selects.
    /// </summary>
    [Serializable]
    public class GWfldgraDataSet : GDataSet
    {
        public GWfldgraDataSet() : base("GWfldgraDataSet")
        {
            Tables.Add(new WfldgraDataTable());
        }

        protected GWfldgraDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public WfldgraDataTable Wfldgra
        {
            // Looks the table up by name on every call; the cast is valid for the WfldgraDataTable
            // the constructor adds under that name.
            get { return (WfldgraDataTable)Tables["Wfldgra"]; }
        }

        [Serializable]
        public class WfldgraDataTable : DataTable, IEnumerable<WfldgraRow>
        {
            public WfldgraDataTable() : base("Wfldgra")
            {
                // MaxLength is never set here, so it stays at the DataColumn default of -1 unless
                // a fill or a deserialized schema changes it; the string accessors pass that value
                // to GString.Parse.
                foreach (KeyValuePair<string, Type> c in new Dictionary<string, Type> {
                    {"spis_graf", typeof(string)}, {"ixs_su", typeof(string)}, {"ixs_su_nad", typeof(string)},
                    {"aktivita", typeof(short)}, {"nazev_su", typeof(string)}, {"priz_graf", typeof(short)} })
                    Columns.Add(c.Key, c.Value);
            }

            protected WfldgraDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public WfldgraRow this[int index] { get { return (WfldgraRow)Rows[index]; } }

            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// NewRow creates a detached row with this table's schema; it is not part of the table
            /// until it is passed to AddWfldgraRow.
            /// </summary>
            public WfldgraRow NewWfldgraRow() { return (WfldgraRow)NewRow(); }

            public void AddWfldgraRow(WfldgraRow row) { Rows.Add(row); }

            public IEnumerator<WfldgraRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (WfldgraRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// Clone and Copy create their target through this method, so a copy of the table is
            /// again a WfldgraDataTable.
            /// </summary>
            protected override DataTable CreateInstance() { return new WfldgraDataTable(); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new WfldgraRow(builder); }

            protected override Type GetRowType() { return typeof(WfldgraRow); }
        }

        public class WfldgraRow : GDataRow
        {
            internal WfldgraRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// Each getter parses the current cell on every read rather than caching it. Each
            /// setter stores DBNull.Value for null and otherwise the value's DbValue; for example,
            /// ixs_su = null leaves the cell as DBNull.
            /// </summary>
            public GString spis_graf { get { return GString.Parse(this["spis_graf"], Table.Columns["spis_graf"].MaxLength, true); } set { this["spis_graf"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString ixs_su { get { return GString.Parse(this["ixs_su"], Table.Columns["ixs_su"].MaxLength, true); } set { this["ixs_su"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString ixs_su_nad { get { return GString.Parse(this["ixs_su_nad"], Table.Columns["ixs_su_nad"].MaxLength, true); } set { this["ixs_su_nad"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 aktivita { get { return GInt16.Parse(this["aktivita"]); } set { this["aktivita"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString nazev_su { get { return GString.Parse(this["nazev_su"], Table.Columns["nazev_su"].MaxLength, true); } set { this["nazev_su"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 priz_graf { get { return GInt16.Parse(this["priz_graf"]); } set { this["priz_graf"] = value == null ? DBNull.Value : value.DbValue; } }
        }
    }
}
