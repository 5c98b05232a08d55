/*
 * Declares a typed DataTable and row pair whose table starts with no columns. The builder
 * overrides make every row a SeznamPredaneMimoUzelRow, so the indexer and enumerator can cast
 * directly.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface.SeznamPredaneMimoUzelDataSet
{
    /// <summary>
    /// Documents handed outside the node (GWflLists.PrehledPredaneMimoUzel; 057 imports the namespace). The columns come from the list's SELECT when the server fills it.
    /// </summary>
    [Serializable]
    public class SeznamPredaneMimoUzelDataTable : DataTable, IEnumerable<SeznamPredaneMimoUzelRow>
    {
        /// <summary>
        /// Only the table name is set here. Until data with a schema is loaded, Count is 0 and rows
        /// carry no fields, and values are then read through the base DataRow indexer by column
        /// name.
        /// </summary>
        public SeznamPredaneMimoUzelDataTable() : base("SeznamPredaneMimoUzelDataSet")
        {
        }

        protected SeznamPredaneMimoUzelDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        public SeznamPredaneMimoUzelRow this[int index]
        {
            get { return (SeznamPredaneMimoUzelRow)Rows[index]; }
        }

        public int Count
        {
            get { return Rows.Count; }
        }

        public IEnumerator<SeznamPredaneMimoUzelRow> GetEnumerator()
        {
            foreach (DataRow row in Rows)
                yield return (SeznamPredaneMimoUzelRow)row;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Clone and Copy call this, so copies keep this typed class, while NewRowFromBuilder below
        /// supplies the typed rows.
        /// </summary>
        protected override DataTable CreateInstance()
        {
            return new SeznamPredaneMimoUzelDataTable();
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new SeznamPredaneMimoUzelRow(builder);
        }

        protected override Type GetRowType()
        {
            return typeof(SeznamPredaneMimoUzelRow);
        }
    }

    /// <summary>
    /// Adds no accessors of its own and only gives the rows a distinct type over GDataRow.
    /// </summary>
    public class SeznamPredaneMimoUzelRow : GDataRow
    {
        internal SeznamPredaneMimoUzelRow(DataRowBuilder rb) : base(rb)
        {
        }
    }
}
