/*
 * Declares a typed DataTable and row pair whose table starts with no columns. The builder
 * overrides make every row a SeznamPredaneVRamciUzluRow, so the indexer and enumerator can cast
 * directly.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface.SeznamPredaneVRamciUzluDataSet
{
    /// <summary>
    /// Documents handed within the node (GWflLists.PrehledPredaneVRamciUzlu; 057 imports the namespace). The columns come from the list's SELECT when the server fills it.
    /// </summary>
    [Serializable]
    public class SeznamPredaneVRamciUzluDataTable : DataTable, IEnumerable<SeznamPredaneVRamciUzluRow>
    {
        /// <summary>
        /// Only the table name is set here. Until data with a schema is loaded, Count is 0 and rows
        /// have no fields, and values are then read through the base DataRow indexer by column
        /// name.
        /// </summary>
        public SeznamPredaneVRamciUzluDataTable() : base("SeznamPredaneVRamciUzluDataSet")
        {
        }

        protected SeznamPredaneVRamciUzluDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        public SeznamPredaneVRamciUzluRow this[int index]
        {
            get { return (SeznamPredaneVRamciUzluRow)Rows[index]; }
        }

        public int Count
        {
            get { return Rows.Count; }
        }

        public IEnumerator<SeznamPredaneVRamciUzluRow> GetEnumerator()
        {
            foreach (DataRow row in Rows)
                yield return (SeznamPredaneVRamciUzluRow)row;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Clone and Copy call this, so copies stay of this typed class, and NewRowFromBuilder
        /// below makes their rows typed.
        /// </summary>
        protected override DataTable CreateInstance()
        {
            return new SeznamPredaneVRamciUzluDataTable();
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new SeznamPredaneVRamciUzluRow(builder);
        }

        protected override Type GetRowType()
        {
            return typeof(SeznamPredaneVRamciUzluRow);
        }
    }

    /// <summary>
    /// Has no accessors of its own and only gives the rows a distinct type over GDataRow.
    /// </summary>
    public class SeznamPredaneVRamciUzluRow : GDataRow
    {
        internal SeznamPredaneVRamciUzluRow(DataRowBuilder rb) : base(rb)
        {
        }
    }
}
