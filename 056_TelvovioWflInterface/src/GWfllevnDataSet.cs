/*
 * Wraps one table, Seznam, whose constructor declares eight columns, so the schema exists before a
 * fill or a deserialization writes into it. Typed access goes through SeznamRow, which the table's
 * row factory guarantees for every row. String columns surface as GString, por_cislo as GInt32 and
 * the three DateTime columns as GDateTime. The deserialization constructor runs the public one
 * first, so the table is already registered when ReadSerializedData restores data.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Typed DataSet of the events of a data message (vas.wfllevn): the columns GWfllevn.GetUdalosti selects.
    /// </summary>
    [Serializable]
    public class GWfllevnDataSet : GDataSet
    {
        public GWfllevnDataSet() : base("GWfllevnDataSet")
        {
            Tables.Add(new SeznamDataTable());
        }

        protected GWfllevnDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public SeznamDataTable Seznam
        {
            // Resolved by name on each call; the cast relies on the constructor having added a
            // SeznamDataTable under the name Seznam.
            get { return (SeznamDataTable)Tables["Seznam"]; }
        }

        [Serializable]
        public class SeznamDataTable : DataTable, IEnumerable<SeznamRow>
        {
            public SeznamDataTable() : base("Seznam")
            {
                // Only names and types are set here; AllowDBNull keeps its default of true, so
                // every column accepts the DBNull.Value that the setters write for null.
                foreach (KeyValuePair<string, Type> c in new Dictionary<string, Type> {
                    {"id_dz", typeof(string)}, {"por_cislo", typeof(int)}, {"dat_evn", typeof(DateTime)},
                    {"popis", typeof(string)}, {"dat_zmena", typeof(DateTime)}, {"zmenu_prov", typeof(string)},
                    {"dat_tisku", typeof(DateTime)}, {"popis_2", typeof(string)} })
                    Columns.Add(c.Key, c.Value);
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamRow this[int index] { get { return (SeznamRow)Rows[index]; } }

            /// <summary>
            /// Rows.Count includes rows marked Deleted until AcceptChanges removes them.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// The returned row is detached; it is counted and enumerated only after AddSeznamRow
            /// adds it.
            /// </summary>
            public SeznamRow NewSeznamRow() { return (SeznamRow)NewRow(); }

            public void AddSeznamRow(SeznamRow row) { Rows.Add(row); }

            /// <summary>
            /// Yields rows in Rows order and includes Deleted rows, whose property getters throw
            /// because their current values are gone; check RowState first when rows may have been
            /// deleted.
            /// </summary>
            public IEnumerator<SeznamRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (SeznamRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// DataTable.Clone and Copy call this method, so a copied table keeps its typed rows.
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

            public GString id_dz { get { return GString.Parse(this["id_dz"], Table.Columns["id_dz"].MaxLength, true); } set { this["id_dz"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt32 por_cislo { get { return GInt32.Parse(this["por_cislo"]); } set { this["por_cislo"] = value == null ? DBNull.Value : value.DbValue; } }
            /// <summary>
            /// A DBNull cell is passed to GDateTime.Parse unchanged; assigning null to dat_evn
            /// writes DBNull.Value back.
            /// </summary>
            public GDateTime dat_evn { get { return GDateTime.Parse(this["dat_evn"]); } set { this["dat_evn"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString popis { get { return GString.Parse(this["popis"], Table.Columns["popis"].MaxLength, true); } set { this["popis"] = value == null ? DBNull.Value : value.DbValue; } }
            public GDateTime dat_zmena { get { return GDateTime.Parse(this["dat_zmena"]); } set { this["dat_zmena"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString zmenu_prov { get { return GString.Parse(this["zmenu_prov"], Table.Columns["zmenu_prov"].MaxLength, true); } set { this["zmenu_prov"] = value == null ? DBNull.Value : value.DbValue; } }
            public GDateTime dat_tisku { get { return GDateTime.Parse(this["dat_tisku"]); } set { this["dat_tisku"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString popis_2 { get { return GString.Parse(this["popis_2"], Table.Columns["popis_2"].MaxLength, true); } set { this["popis_2"] = value == null ? DBNull.Value : value.DbValue; } }
        }
    }
}
