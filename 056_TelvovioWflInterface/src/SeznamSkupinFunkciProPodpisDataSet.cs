/*
 * Holds the signing function groups in one typed table named Seznam with two string columns. The
 * set adds the table when it is constructed and finds it again by name. The table builds SeznamRow
 * objects through NewRowFromBuilder, which is why its casts hold. Each row property wraps the raw
 * value in GString, or writes DBNull when it is set to null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Typed DataSet of the signing function groups of the user's function place (vas.ginvsfu): the columns GPodpisovaKniha.SeznamSkupinFunkciProPodpis selects.
    /// </summary>
    [Serializable]
    public class SeznamSkupinFunkciProPodpisDataSet : GDataSet
    {
        public SeznamSkupinFunkciProPodpisDataSet() : base("SeznamSkupinFunkciProPodpisDataSet")
        {
            // Because the table is added here, Seznam returns a table for every instance built by
            // this constructor; the deserializing constructor relies on this too.
            Tables.Add(new SeznamDataTable());
        }

        protected SeznamSkupinFunkciProPodpisDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public SeznamDataTable Seznam
        {
            // This name must stay equal to the one given in SeznamDataTable's constructor, or the
            // property returns null.
            get { return (SeznamDataTable)Tables["Seznam"]; }
        }

        [Serializable]
        public class SeznamDataTable : DataTable, IEnumerable<SeznamRow>
        {
            public SeznamDataTable() : base("Seznam")
            {
                foreach (KeyValuePair<string, Type> c in new Dictionary<string, Type> {
                    {"ixs_sfu", typeof(string)}, {"nazev_sfu", typeof(string)} })
                    Columns.Add(c.Key, c.Value);
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamRow this[int index] { get { return (SeznamRow)Rows[index]; } }

            public int Count { get { return Rows.Count; } }

            public SeznamRow NewSeznamRow() { return (SeznamRow)NewRow(); }

            /// <summary>
            /// Rows.Add attaches a row made by NewSeznamRow; adding a row that already belongs to a
            /// table throws.
            /// </summary>
            public void AddSeznamRow(SeznamRow row) { Rows.Add(row); }

            public IEnumerator<SeznamRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (SeznamRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// This override keeps clones and copies of the table typed.
            /// </summary>
            protected override DataTable CreateInstance() { return new SeznamDataTable(); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SeznamRow(builder); }

            protected override Type GetRowType() { return typeof(SeznamRow); }
        }

        public class SeznamRow : GDataRow
        {
            internal SeznamRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// GString.Parse receives the column's MaxLength, which is -1 unless a schema limits
            /// it; setting null stores DBNull.
            /// </summary>
            public GString ixs_sfu { get { return GString.Parse(this["ixs_sfu"], Table.Columns["ixs_sfu"].MaxLength, true); } set { this["ixs_sfu"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString nazev_sfu { get { return GString.Parse(this["nazev_sfu"], Table.Columns["nazev_sfu"].MaxLength, true); } set { this["nazev_sfu"] = value == null ? DBNull.Value : value.DbValue; } }
        }
    }
}
