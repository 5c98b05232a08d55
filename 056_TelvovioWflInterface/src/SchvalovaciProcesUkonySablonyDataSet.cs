/*
 * Holds the step rows of one query in a typed DataSet: the set's constructor adds one
 * SchvalovaciProcesUkonySablonyDataTable, that table defines twenty-two nullable columns and,
 * through NewRowFromBuilder, has DataTable create SchvalovaciProcesUkonySablonyRow objects, and
 * each row property converts one column to or from a GString, GInt16 or GDateTime. Code reaches
 * the rows through the SchvalovaciProcesUkonySablony property and reads them by index or foreach,
 * or builds new ones with the New/Add pair.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Typed DataSet of the steps of an approval-process template (vas.wfldssa): the columns GPodpisovaKniha.SchvalovaciProcesUkonySablony selects.
    /// </summary>
    [Serializable]
    public class SchvalovaciProcesUkonySablonyDataSet : GDataSet
    {
        /// <summary>
        /// The name given in the table constructor is the key the SchvalovaciProcesUkonySablony
        /// property looks up, so both strings must stay equal.
        /// </summary>
        public SchvalovaciProcesUkonySablonyDataSet() : base("SchvalovaciProcesUkonySablonyDataSet")
        {
            Tables.Add(new SchvalovaciProcesUkonySablonyDataTable());
        }

        /// <summary>
        /// The public constructor runs first, so the table with all its columns is in Tables before
        /// ReadSerializedData sees the info.
        /// </summary>
        protected SchvalovaciProcesUkonySablonyDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        /// <summary>
        /// Returns null rather than throwing if no table of that name is in the set, for instance
        /// after Tables.Clear.
        /// </summary>
        public SchvalovaciProcesUkonySablonyDataTable SchvalovaciProcesUkonySablony
        {
            get { return (SchvalovaciProcesUkonySablonyDataTable)Tables["SchvalovaciProcesUkonySablony"]; }
        }

        [Serializable]
        public class SchvalovaciProcesUkonySablonyDataTable : DataTable, IEnumerable<SchvalovaciProcesUkonySablonyRow>
        {
            /// <summary>
            /// Every column is nullable, so any step field may hold DBNull and the matching getter
            /// receives it; radek_sab and the other short columns cannot take a value outside
            /// -32768 to 32767, and storing one fails.
            /// </summary>
            public SchvalovaciProcesUkonySablonyDataTable() : base("SchvalovaciProcesUkonySablony")
            {
                foreach (KeyValuePair<string, Type> c in new Dictionary<string, Type> {
                    {"ixs_ssa", typeof(string)}, {"radek_sab", typeof(short)}, {"ixs_sro", typeof(string)},
                    {"nazev_role", typeof(string)}, {"priz_opak_role", typeof(short)}, {"sch_pov", typeof(short)},
                    {"sch_uroven", typeof(short)}, {"typ_pozad_pod", typeof(short)},
                    {"typ_pozad_pod_txt", typeof(string)}, {"typ_pozad_pod_rsx", typeof(string)},
                    {"hodin_poz_abs", typeof(short)}, {"priz_edit_termin", typeof(short)}, {"priz_opak", typeof(short)},
                    {"stav_schvproc", typeof(short)}, {"dnu_pozad", typeof(short)}, {"stav_schvproc_txt", typeof(string)},
                    {"aktivita", typeof(short)}, {"dat_zmena", typeof(DateTime)}, {"zmenu_prov", typeof(string)},
                    {"rezim_sch_txt", typeof(string)}, {"rezim_sch_rsx", typeof(string)}, {"id_alg", typeof(string)} })
                    Columns.Add(c.Key, c.Value);
            }

            /// <summary>
            /// Serialization constructor for the table alone: the base constructor restores schema
            /// and rows from info, so the column list above does not run here.
            /// </summary>
            protected SchvalovaciProcesUkonySablonyDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// Index order is the order rows were added to Rows; nothing here sorts by radek_sab,
            /// and an index outside 0 to Count-1 throws IndexOutOfRangeException.
            /// </summary>
            public SchvalovaciProcesUkonySablonyRow this[int index] { get { return (SchvalovaciProcesUkonySablonyRow)Rows[index]; } }

            /// <summary>
            /// An empty result gives 0, and then the indexer has no valid index.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// The returned row has DBNull in every column until set, and belongs to no collection
            /// yet.
            /// </summary>
            public SchvalovaciProcesUkonySablonyRow NewSchvalovaciProcesUkonySablonyRow() { return (SchvalovaciProcesUkonySablonyRow)NewRow(); }

            /// <summary>
            /// Rows.Add also rejects a null row with ArgumentNullException.
            /// </summary>
            public void AddSchvalovaciProcesUkonySablonyRow(SchvalovaciProcesUkonySablonyRow row) { Rows.Add(row); }

            /// <summary>
            /// Each row is cast as it is yielded, which holds because rows come from
            /// NewRowFromBuilder; a deleted, not yet accepted row is still yielded but its fields
            /// cannot be read.
            /// </summary>
            public IEnumerator<SchvalovaciProcesUkonySablonyRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (SchvalovaciProcesUkonySablonyRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// Clone and Copy get their new table from here, so the copy is this typed class.
            /// </summary>
            protected override DataTable CreateInstance() { return new SchvalovaciProcesUkonySablonyDataTable(); }

            /// <summary>
            /// This factory is DataTable's only way to reach the internal row constructor.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SchvalovaciProcesUkonySablonyRow(builder); }

            protected override Type GetRowType() { return typeof(SchvalovaciProcesUkonySablonyRow); }
        }

        /// <summary>
        /// Every property reads this[name], so reading any field of a deleted row throws
        /// DeletedRowInaccessibleException.
        /// </summary>
        public class SchvalovaciProcesUkonySablonyRow : GDataRow
        {
            internal SchvalovaciProcesUkonySablonyRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// Getters hand the raw field, DBNull included, to Parse; setters write DBNull for a
            /// null reference and DbValue otherwise.
            /// </summary>
            public GString ixs_ssa { get { return GString.Parse(this["ixs_ssa"], Table.Columns["ixs_ssa"].MaxLength, true); } set { this["ixs_ssa"] = value == null ? DBNull.Value : value.DbValue; } }
            /// <summary>
            /// GInt16 getters pass only the stored value, while string getters also pass the
            /// column's MaxLength, which is -1 when the column is created.
            /// </summary>
            public GInt16 radek_sab { get { return GInt16.Parse(this["radek_sab"]); } set { this["radek_sab"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString ixs_sro { get { return GString.Parse(this["ixs_sro"], Table.Columns["ixs_sro"].MaxLength, true); } set { this["ixs_sro"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString nazev_role { get { return GString.Parse(this["nazev_role"], Table.Columns["nazev_role"].MaxLength, true); } set { this["nazev_role"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 priz_opak_role { get { return GInt16.Parse(this["priz_opak_role"]); } set { this["priz_opak_role"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 sch_pov { get { return GInt16.Parse(this["sch_pov"]); } set { this["sch_pov"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 sch_uroven { get { return GInt16.Parse(this["sch_uroven"]); } set { this["sch_uroven"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 typ_pozad_pod { get { return GInt16.Parse(this["typ_pozad_pod"]); } set { this["typ_pozad_pod"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString typ_pozad_pod_txt { get { return GString.Parse(this["typ_pozad_pod_txt"], Table.Columns["typ_pozad_pod_txt"].MaxLength, true); } set { this["typ_pozad_pod_txt"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString typ_pozad_pod_rsx { get { return GString.Parse(this["typ_pozad_pod_rsx"], Table.Columns["typ_pozad_pod_rsx"].MaxLength, true); } set { this["typ_pozad_pod_rsx"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 hodin_poz_abs { get { return GInt16.Parse(this["hodin_poz_abs"]); } set { this["hodin_poz_abs"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 priz_edit_termin { get { return GInt16.Parse(this["priz_edit_termin"]); } set { this["priz_edit_termin"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 priz_opak { get { return GInt16.Parse(this["priz_opak"]); } set { this["priz_opak"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 stav_schvproc { get { return GInt16.Parse(this["stav_schvproc"]); } set { this["stav_schvproc"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 dnu_pozad { get { return GInt16.Parse(this["dnu_pozad"]); } set { this["dnu_pozad"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString stav_schvproc_txt { get { return GString.Parse(this["stav_schvproc_txt"], Table.Columns["stav_schvproc_txt"].MaxLength, true); } set { this["stav_schvproc_txt"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 aktivita { get { return GInt16.Parse(this["aktivita"]); } set { this["aktivita"] = value == null ? DBNull.Value : value.DbValue; } }
            public GDateTime dat_zmena { get { return GDateTime.Parse(this["dat_zmena"]); } set { this["dat_zmena"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString zmenu_prov { get { return GString.Parse(this["zmenu_prov"], Table.Columns["zmenu_prov"].MaxLength, true); } set { this["zmenu_prov"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString rezim_sch_txt { get { return GString.Parse(this["rezim_sch_txt"], Table.Columns["rezim_sch_txt"].MaxLength, true); } set { this["rezim_sch_txt"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString rezim_sch_rsx { get { return GString.Parse(this["rezim_sch_rsx"], Table.Columns["rezim_sch_rsx"].MaxLength, true); } set { this["rezim_sch_rsx"] = value == null ? DBNull.Value : value.DbValue; } }
            /// <summary>
            /// id_alg is the last column defined; a new column needs both an entry in the
            /// constructor list and a property here with the same name.
            /// </summary>
            public GString id_alg { get { return GString.Parse(this["id_alg"], Table.Columns["id_alg"].MaxLength, true); } set { this["id_alg"] = value == null ? DBNull.Value : value.DbValue; } }
        }
    }
}
