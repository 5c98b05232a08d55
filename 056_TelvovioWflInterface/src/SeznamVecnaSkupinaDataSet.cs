/*
 * Holds the documents of a subject group in one typed table that defines no columns of its own;
 * the columns appear when the server fills the table. The set keeps the table it adds in m_table,
 * and the SeznamVecnaSkupina property returns that reference. The table creates
 * SeznamVecnaSkupinaRow objects through NewRowFromBuilder, so the indexer and the enumerator can
 * cast every row. The row properties read and write columns by name, so they only work after a
 * fill has supplied those columns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Documents of a subject group (GWflLists.SeznamVecnaSkupina).
    /// </summary>
    [Serializable]
    public class SeznamVecnaSkupinaDataSet : GDataSet
    {
        /// <summary>
        /// Set by the default constructor, which the deserializing constructor also runs first.
        /// </summary>
        private SeznamVecnaSkupinaDataTable m_table;

        public SeznamVecnaSkupinaDataSet() : base("SeznamVecnaSkupinaDataSet")
        {
            m_table = new SeznamVecnaSkupinaDataTable();
            Tables.Add(m_table);
        }

        protected SeznamVecnaSkupinaDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public SeznamVecnaSkupinaDataTable SeznamVecnaSkupina
        {
            get { return m_table; }
        }

        /// <summary>
        /// Documents of a subject group (GWflLists.SeznamVecnaSkupina). The columns come from the list's SELECT when the server fills it.
        /// </summary>
        [Serializable]
        public class SeznamVecnaSkupinaDataTable : DataTable, IEnumerable<SeznamVecnaSkupinaRow>
        {
            /// <summary>
            /// The table takes the set's name, SeznamVecnaSkupinaDataSet; nothing here looks the
            /// table up by that name, because the property returns m_table.
            /// </summary>
            public SeznamVecnaSkupinaDataTable() : base("SeznamVecnaSkupinaDataSet")
            {
            }

            protected SeznamVecnaSkupinaDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamVecnaSkupinaRow this[int index]
            {
                // An index outside 0..Count-1 throws from the row collection.
                get { return (SeznamVecnaSkupinaRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public IEnumerator<SeznamVecnaSkupinaRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (SeznamVecnaSkupinaRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                // DataTable calls this when cloning or copying, which keeps the copy typed.
                return new SeznamVecnaSkupinaDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SeznamVecnaSkupinaRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(SeznamVecnaSkupinaRow);
            }
        }

        /// <summary>
        /// Every property here addresses its column by name alone, because the table has no columns
        /// until it is filled.
        /// </summary>
        public class SeznamVecnaSkupinaRow : GDataRow
        {
            internal SeznamVecnaSkupinaRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// Reading a column the fill did not supply throws ArgumentException from the DataRow
            /// indexer; writing null or a wrapper whose IsNull is set stores DBNull.
            /// </summary>
            public GInt16 priz_spis {
                get {
                    // GInt16.Parse receives the raw cell object, which is DBNull for an empty
                    // cell.
                    return GInt16.Parse(this["priz_spis"]);
                }
                set {
                    this["priz_spis"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 typ_ag {
                get {
                    return GInt16.Parse(this["typ_ag"]);
                }
                set {
                    this["typ_ag"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 s_fyz {
                get {
                    return GInt16.Parse(this["s_fyz"]);
                }
                set {
                    this["s_fyz"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 s_ele {
                get {
                    return GInt16.Parse(this["s_ele"]);
                }
                set {
                    this["s_ele"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 s_prij {
                get {
                    return GInt16.Parse(this["s_prij"]);
                }
                set {
                    this["s_prij"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 puvod {
                get {
                    return GInt16.Parse(this["puvod"]);
                }
                set {
                    this["puvod"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 typ_spis {
                get {
                    return GInt16.Parse(this["typ_spis"]);
                }
                set {
                    this["typ_spis"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 s_sgn {
                get {
                    return GInt16.Parse(this["s_sgn"]);
                }
                set {
                    this["s_sgn"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 skar_lhuta {
                get {
                    return GInt16.Parse(this["skar_lhuta"]);
                }
                set {
                    this["skar_lhuta"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// This property calls the one-argument GString.Parse and passes no column length.
            /// </summary>
            public GString skar_znak {
                get {
                    return GString.Parse(this["skar_znak"]);
                }
                set {
                    this["skar_znak"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }
        }
    }
}
