/*
 * Wraps the result rows of one query in a typed DataSet: the set's constructor adds a single
 * SchvalovaciProcesPredpisDataTable, that table defines twenty nullable columns, and its
 * NewRowFromBuilder override makes DataTable create every row as a SchvalovaciProcesPredpisRow.
 * Row properties read one column through GString, GInt16 or GDateTime Parse and write it back as
 * DbValue, storing DBNull for a null reference. Callers reach the rows through the
 * SchvalovaciProcesPredpis property, then by index, foreach or the New/Add pair; a new row stays
 * detached until it is added.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Typed DataSet of an approval-process prescription (vas.wflsspd): the columns GWflsspd.SchvalovaciProcesPredpis selects.
    /// </summary>
    [Serializable]
    public class SchvalovaciProcesPredpisDataSet : GDataSet
    {
        /// <summary>
        /// The table constructor names the table SchvalovaciProcesPredpis, the same string the
        /// SchvalovaciProcesPredpis property looks up, so renaming one without the other makes that
        /// property return null.
        /// </summary>
        public SchvalovaciProcesPredpisDataSet() : base("SchvalovaciProcesPredpisDataSet")
        {
            Tables.Add(new SchvalovaciProcesPredpisDataTable());
        }

        /// <summary>
        /// Chaining to this() first means the typed table and its columns are already in Tables
        /// when ReadSerializedData is handed the serialization info.
        /// </summary>
        protected SchvalovaciProcesPredpisDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        /// <summary>
        /// Looks the table up by name on every call: a missing table gives null, and a plain
        /// DataTable of that name would throw InvalidCastException.
        /// </summary>
        public SchvalovaciProcesPredpisDataTable SchvalovaciProcesPredpis
        {
            get { return (SchvalovaciProcesPredpisDataTable)Tables["SchvalovaciProcesPredpis"]; }
        }

        [Serializable]
        public class SchvalovaciProcesPredpisDataTable : DataTable, IEnumerable<SchvalovaciProcesPredpisRow>
        {
            public SchvalovaciProcesPredpisDataTable() : base("SchvalovaciProcesPredpis")
            {
                // Columns.Add(name, type) makes each column allow DBNull and start with MaxLength
                // -1, the DataColumn default, which the string getters pass on to GString.Parse. A
                // name listed twice would make the Dictionary initializer throw ArgumentException
                // before any column is added.
                foreach (KeyValuePair<string, Type> c in new Dictionary<string, Type> {
                    {"ixp", typeof(string)}, {"ixs_spd", typeof(string)}, {"ixs_ssa", typeof(string)},
                    {"nazev_sablony", typeof(string)}, {"aktivita", typeof(short)}, {"stav_vyriz", typeof(short)},
                    {"stav_vyriz_txt", typeof(string)}, {"stav_vyriz_rsx", typeof(string)}, {"s_odes_epk", typeof(short)},
                    {"dat_odes_epk", typeof(DateTime)}, {"dat_zrus_epk", typeof(DateTime)},
                    {"s_odes_epk_txt", typeof(string)}, {"s_odes_epk_rsx", typeof(string)},
                    {"dat_zmena", typeof(DateTime)}, {"zmenu_prov", typeof(string)}, {"stav_schvproc", typeof(short)},
                    {"stav_schvproc_txt", typeof(string)}, {"rezim_sch", typeof(short)},
                    {"zmenu_prov_rf", typeof(string)}, {"rezim_sch_txt", typeof(string)} })
                    Columns.Add(c.Key, c.Value);
            }

            protected SchvalovaciProcesPredpisDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SchvalovaciProcesPredpisRow this[int index] { get { return (SchvalovaciProcesPredpisRow)Rows[index]; } }

            /// <summary>
            /// Counts every entry in Rows, including rows deleted but not yet accepted; reading a
            /// field of such a row throws DeletedRowInaccessibleException.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// NewRow goes through NewRowFromBuilder, so this cast always holds; the row has the
            /// table's schema but is not in Rows until AddSchvalovaciProcesPredpisRow is called.
            /// </summary>
            public SchvalovaciProcesPredpisRow NewSchvalovaciProcesPredpisRow() { return (SchvalovaciProcesPredpisRow)NewRow(); }

            /// <summary>
            /// Rows.Add throws if the row already belongs to this or another table.
            /// </summary>
            public void AddSchvalovaciProcesPredpisRow(SchvalovaciProcesPredpisRow row) { Rows.Add(row); }

            public IEnumerator<SchvalovaciProcesPredpisRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (SchvalovaciProcesPredpisRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// Clone and Copy get their new table from here, so copies stay typed.
            /// </summary>
            protected override DataTable CreateInstance() { return new SchvalovaciProcesPredpisDataTable(); }

            /// <summary>
            /// Every row DataTable creates for this table comes from here, which keeps the casts in
            /// the indexer and enumerator valid.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SchvalovaciProcesPredpisRow(builder); }

            /// <summary>
            /// DataTable uses this type for the row arrays it builds, such as the one Select
            /// returns.
            /// </summary>
            protected override Type GetRowType() { return typeof(SchvalovaciProcesPredpisRow); }
        }

        public class SchvalovaciProcesPredpisRow : GDataRow
        {
            /// <summary>
            /// Internal, so rows are only built by the table's NewRowFromBuilder with the builder
            /// DataTable supplies.
            /// </summary>
            internal SchvalovaciProcesPredpisRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// Setter pattern for all properties: a null reference becomes DBNull, anything else
            /// its DbValue, which must convert to the column's type or DataRow throws
            /// ArgumentException.
            /// </summary>
            public GString ixp { get { return GString.Parse(this["ixp"], Table.Columns["ixp"].MaxLength, true); } set { this["ixp"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString ixs_spd { get { return GString.Parse(this["ixs_spd"], Table.Columns["ixs_spd"].MaxLength, true); } set { this["ixs_spd"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString ixs_ssa { get { return GString.Parse(this["ixs_ssa"], Table.Columns["ixs_ssa"].MaxLength, true); } set { this["ixs_ssa"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString nazev_sablony { get { return GString.Parse(this["nazev_sablony"], Table.Columns["nazev_sablony"].MaxLength, true); } set { this["nazev_sablony"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 aktivita { get { return GInt16.Parse(this["aktivita"]); } set { this["aktivita"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 stav_vyriz { get { return GInt16.Parse(this["stav_vyriz"]); } set { this["stav_vyriz"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString stav_vyriz_txt { get { return GString.Parse(this["stav_vyriz_txt"], Table.Columns["stav_vyriz_txt"].MaxLength, true); } set { this["stav_vyriz_txt"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString stav_vyriz_rsx { get { return GString.Parse(this["stav_vyriz_rsx"], Table.Columns["stav_vyriz_rsx"].MaxLength, true); } set { this["stav_vyriz_rsx"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 s_odes_epk { get { return GInt16.Parse(this["s_odes_epk"]); } set { this["s_odes_epk"] = value == null ? DBNull.Value : value.DbValue; } }
            public GDateTime dat_odes_epk { get { return GDateTime.Parse(this["dat_odes_epk"]); } set { this["dat_odes_epk"] = value == null ? DBNull.Value : value.DbValue; } }
            public GDateTime dat_zrus_epk { get { return GDateTime.Parse(this["dat_zrus_epk"]); } set { this["dat_zrus_epk"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString s_odes_epk_txt { get { return GString.Parse(this["s_odes_epk_txt"], Table.Columns["s_odes_epk_txt"].MaxLength, true); } set { this["s_odes_epk_txt"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString s_odes_epk_rsx { get { return GString.Parse(this["s_odes_epk_rsx"], Table.Columns["s_odes_epk_rsx"].MaxLength, true); } set { this["s_odes_epk_rsx"] = value == null ? DBNull.Value : value.DbValue; } }
            public GDateTime dat_zmena { get { return GDateTime.Parse(this["dat_zmena"]); } set { this["dat_zmena"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString zmenu_prov { get { return GString.Parse(this["zmenu_prov"], Table.Columns["zmenu_prov"].MaxLength, true); } set { this["zmenu_prov"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 stav_schvproc { get { return GInt16.Parse(this["stav_schvproc"]); } set { this["stav_schvproc"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString stav_schvproc_txt { get { return GString.Parse(this["stav_schvproc_txt"], Table.Columns["stav_schvproc_txt"].MaxLength, true); } set { this["stav_schvproc_txt"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 rezim_sch { get { return GInt16.Parse(this["rezim_sch"]); } set { this["rezim_sch"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString zmenu_prov_rf { get { return GString.Parse(this["zmenu_prov_rf"], Table.Columns["zmenu_prov_rf"].MaxLength, true); } set { this["zmenu_prov_rf"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString rezim_sch_txt { get { return GString.Parse(this["rezim_sch_txt"], Table.Columns["rezim_sch_txt"].MaxLength, true); } set { this["rezim_sch_txt"] = value == null ? DBNull.Value : value.DbValue; } }
        }
    }
}
