/*
 * Declares a fixed eight-column table of assignment reasons and a row type that reads and writes
 * each column as a G-typed value. The set's constructor builds the table, whose constructor
 * creates the columns, and the SeznamDruhuPrideleni property finds the table again by its name
 * rather than through a stored field. The table's overrides make DataTable produce typed rows, so
 * the casts in the indexer, the enumerator and NewSeznamDruhuPrideleniRow succeed for rows the
 * table creates.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Typed DataSet of the assignment reasons (vas.wflcdpr): the columns GWflcdpr.SeznamDruhuPrideleni selects.
    /// </summary>
    [Serializable]
    public class SeznamDruhuPrideleniDataSet : GDataSet
    {
        public SeznamDruhuPrideleniDataSet() : base("SeznamDruhuPrideleniDataSet")
        {
            Tables.Add(new SeznamDruhuPrideleniDataTable());
        }

        /// <summary>
        /// Runs the default constructor first, so the typed table with its columns is registered
        /// before ReadSerializedData is called.
        /// </summary>
        protected SeznamDruhuPrideleniDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public SeznamDruhuPrideleniDataTable SeznamDruhuPrideleni
        {
            // Looks the table up under "SeznamDruhuPrideleni", which has to match the name given
            // in the table constructor; DataTableCollection returns null for an unknown name, and
            // the cast passes that null through.
            get { return (SeznamDruhuPrideleniDataTable)Tables["SeznamDruhuPrideleni"]; }
        }

        [Serializable]
        public class SeznamDruhuPrideleniDataTable : DataTable, IEnumerable<SeznamDruhuPrideleniRow>
        {
            public SeznamDruhuPrideleniDataTable() : base("SeznamDruhuPrideleni")
            {
                // Each name and type pair becomes one column; a repeated name makes the Dictionary
                // initializer throw ArgumentException before any column is added. No MaxLength is
                // set, so the string columns keep DataColumn's default of -1.
                foreach (KeyValuePair<string, Type> c in new Dictionary<string, Type> {
                    {"duvod_pri", typeof(short)}, {"duvod_pri_txt", typeof(string)}, {"k_v", typeof(string)},
                    {"k_s", typeof(string)}, {"aktivita", typeof(short)}, {"zmenu_prov", typeof(string)},
                    {"nazev_rf", typeof(string)}, {"dat_zmena", typeof(DateTime)} })
                    Columns.Add(c.Key, c.Value);
            }

            protected SeznamDruhuPrideleniDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamDruhuPrideleniRow this[int index] { get { return (SeznamDruhuPrideleniRow)Rows[index]; } }

            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// NewRow returns a detached row with every column DBNull; it joins Rows only after
            /// AddSeznamDruhuPrideleniRow.
            /// </summary>
            public SeznamDruhuPrideleniRow NewSeznamDruhuPrideleniRow() { return (SeznamDruhuPrideleniRow)NewRow(); }

            public void AddSeznamDruhuPrideleniRow(SeznamDruhuPrideleniRow row) { Rows.Add(row); }

            public IEnumerator<SeznamDruhuPrideleniRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (SeznamDruhuPrideleniRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override DataTable CreateInstance() { return new SeznamDruhuPrideleniDataTable(); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SeznamDruhuPrideleniRow(builder); }

            protected override Type GetRowType() { return typeof(SeznamDruhuPrideleniRow); }
        }

        public class SeznamDruhuPrideleniRow : GDataRow
        {
            internal SeznamDruhuPrideleniRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// Each getter parses the raw cell, DBNull included, into a G-type, and the string
            /// getters also pass the column's MaxLength, here -1. Each setter stores DBNull only
            /// for a null reference; any other value's DbValue is written as it is.
            /// </summary>
            public GInt16 duvod_pri { get { return GInt16.Parse(this["duvod_pri"]); } set { this["duvod_pri"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString duvod_pri_txt { get { return GString.Parse(this["duvod_pri_txt"], Table.Columns["duvod_pri_txt"].MaxLength, true); } set { this["duvod_pri_txt"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString k_v { get { return GString.Parse(this["k_v"], Table.Columns["k_v"].MaxLength, true); } set { this["k_v"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString k_s { get { return GString.Parse(this["k_s"], Table.Columns["k_s"].MaxLength, true); } set { this["k_s"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 aktivita { get { return GInt16.Parse(this["aktivita"]); } set { this["aktivita"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString zmenu_prov { get { return GString.Parse(this["zmenu_prov"], Table.Columns["zmenu_prov"].MaxLength, true); } set { this["zmenu_prov"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString nazev_rf { get { return GString.Parse(this["nazev_rf"], Table.Columns["nazev_rf"].MaxLength, true); } set { this["nazev_rf"] = value == null ? DBNull.Value : value.DbValue; } }
            public GDateTime dat_zmena { get { return GDateTime.Parse(this["dat_zmena"]); } set { this["dat_zmena"] = value == null ? DBNull.Value : value.DbValue; } }
        }
    }
}
