/*
 * Builds one typed table, Wflster, with five columns and adds it to the set, which later finds the
 * table again by name. The table's overrides make every row it creates a WflsterRow, so its
 * indexer, enumerator and NewWflsterRow can cast without checks. Each row property converts one
 * cell to or from a G wrapper type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Typed DataSet of vas.wflster (partial deadlines of a document): the columns GWflster.VratDilciTerminPokudExistuje selects.
    /// </summary>
    [Serializable]
    public class WflsterDataSet : GDataSet
    {
        public WflsterDataSet() : base("WflsterDataSet")
        {
            Tables.Add(new WflsterDataTable());
        }

        protected WflsterDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            // This runs after this(), so the Wflster table already exists in Tables when the
            // serialized data is read back.
            ReadSerializedData(info, context);
        }

        public WflsterDataTable Wflster
        {
            // The table is looked up by name on every call and not cached. DataTableCollection
            // returns null for an unknown name, so this yields null rather than throwing if the
            // table is missing.
            get { return (WflsterDataTable)Tables["Wflster"]; }
        }

        [Serializable]
        public class WflsterDataTable : DataTable, IEnumerable<WflsterRow>
        {
            public WflsterDataTable() : base("Wflster")
            {
                // A duplicate key in the initializer would throw ArgumentException while the
                // dictionary is built, so each column name occurs once. No MaxLength is set, so
                // the string columns keep the DataColumn default of -1.
                foreach (KeyValuePair<string, Type> c in new Dictionary<string, Type> {
                    {"stav_termin", typeof(short)}, {"duvod", typeof(string)}, {"dat_termin", typeof(DateTime)},
                    {"ixs_fun_zadavatel", typeof(string)}, {"dat_zmena", typeof(DateTime)} })
                    Columns.Add(c.Key, c.Value);
            }

            protected WflsterDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public WflsterRow this[int index] { get { return (WflsterRow)Rows[index]; } }

            public int Count { get { return Rows.Count; } }

            public WflsterRow NewWflsterRow() { return (WflsterRow)NewRow(); }

            public void AddWflsterRow(WflsterRow row) { Rows.Add(row); }

            public IEnumerator<WflsterRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (WflsterRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// DataTable.Clone and Copy call this, so a copy is again a WflsterDataTable that
            /// builds WflsterRow rows.
            /// </summary>
            protected override DataTable CreateInstance() { return new WflsterDataTable(); }

            /// <summary>
            /// NewRow ends up here, so every row this table creates is a WflsterRow. The casts in
            /// the indexer, NewWflsterRow and the enumerator rely on that.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new WflsterRow(builder); }

            protected override Type GetRowType() { return typeof(WflsterRow); }
        }

        public class WflsterRow : GDataRow
        {
            internal WflsterRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// A null wrapper is stored as DBNull.Value and any other wrapper stores its DbValue.
            /// The short column must accept that value, or the DataRow indexer throws
            /// ArgumentException.
            /// </summary>
            public GInt16 stav_termin { get { return GInt16.Parse(this["stav_termin"]); } set { this["stav_termin"] = value == null ? DBNull.Value : value.DbValue; } }
            /// <summary>
            /// The column's MaxLength is passed to GString.Parse together with true. It is -1 here
            /// because the constructor sets none.
            /// </summary>
            public GString duvod { get { return GString.Parse(this["duvod"], Table.Columns["duvod"].MaxLength, true); } set { this["duvod"] = value == null ? DBNull.Value : value.DbValue; } }
            public GDate dat_termin { get { return GDate.Parse(this["dat_termin"]); } set { this["dat_termin"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString ixs_fun_zadavatel { get { return GString.Parse(this["ixs_fun_zadavatel"], Table.Columns["ixs_fun_zadavatel"].MaxLength, true); } set { this["ixs_fun_zadavatel"] = value == null ? DBNull.Value : value.DbValue; } }
            public GDateTime dat_zmena { get { return GDateTime.Parse(this["dat_zmena"]); } set { this["dat_zmena"] = value == null ? DBNull.Value : value.DbValue; } }
        }
    }
}
