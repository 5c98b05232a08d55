/*
 * Typed ADO.NET container for keyword rows. The DataSet registers one SeznamKlSlov table with ten
 * fixed columns, and the table's row factory produces SeznamKlSlovRow objects whose properties map
 * each column to a G wrapper type. The table also exposes the kl_slovo DataColumn object itself,
 * so callers can address that column directly. Rows are created detached, filled through the
 * properties, then added with AddSeznamKlSlovRow.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Typed DataSet of keywords (vas.wflkixp): the columns GWflKlicSlova.SeznamKlicovychSlov selects for each filter, and the edit flag it sets.
    /// </summary>
    [Serializable]
    public class SeznamKlSlovDataSet : GDataSet
    {
        /// <summary>
        /// Registers the only table at construction, so the SeznamKlSlov accessor works on a fresh
        /// instance.
        /// </summary>
        public SeznamKlSlovDataSet() : base("SeznamKlSlovDataSet")
        {
            Tables.Add(new SeznamKlSlovDataTable());
        }

        /// <summary>
        /// this() builds the schema first, so ReadSerializedData has the typed table to fill.
        /// </summary>
        protected SeznamKlSlovDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public SeznamKlSlovDataTable SeznamKlSlov
        {
            // Looked up by the name given in the table constructor; a missing table would come
            // back as null.
            get { return (SeznamKlSlovDataTable)Tables["SeznamKlSlov"]; }
        }

        [Serializable]
        public class SeznamKlSlovDataTable : DataTable, IEnumerable<SeznamKlSlovRow>
        {
            /// <summary>
            /// Ten columns with MaxLength left at -1. aktivita and edit are short, pocet_zmenu_prov
            /// and pocet_wfllpre are int, dat_zmena is DateTime, and the rest are strings.
            /// </summary>
            public SeznamKlSlovDataTable() : base("SeznamKlSlov")
            {
                foreach (KeyValuePair<string, Type> c in new Dictionary<string, Type> {
                    {"kl_slovo", typeof(string)}, {"cs_kl_slovo", typeof(string)}, {"popis", typeof(string)},
                    {"aktivita", typeof(short)}, {"zmenu_prov", typeof(string)}, {"dat_zmena", typeof(DateTime)},
                    {"pocet_zmenu_prov", typeof(int)}, {"ixs_fun", typeof(string)}, {"pocet_wfllpre", typeof(int)},
                    {"edit", typeof(short)} })
                    Columns.Add(c.Key, c.Value);
            }

            protected SeznamKlSlovDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// Casts the row at that position; an index outside 0..Count-1 makes Rows throw.
            /// </summary>
            public SeznamKlSlovRow this[int index] { get { return (SeznamKlSlovRow)Rows[index]; } }

            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// Returns the live column object, looked up by name on each call; it would be null if
            /// no kl_slovo column existed.
            /// </summary>
            public DataColumn kl_slovoColumn { get { return Columns["kl_slovo"]; } }

            public SeznamKlSlovRow NewSeznamKlSlovRow() { return (SeznamKlSlovRow)NewRow(); }

            /// <summary>
            /// Rows.Add rejects a row that is already in the table or that was created by another
            /// table.
            /// </summary>
            public void AddSeznamKlSlovRow(SeznamKlSlovRow row) { Rows.Add(row); }

            public IEnumerator<SeznamKlSlovRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (SeznamKlSlovRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// Overridden so that Clone and Copy keep the typed table and its row factory.
            /// </summary>
            protected override DataTable CreateInstance() { return new SeznamKlSlovDataTable(); }

            /// <summary>
            /// Every row is built here, which keeps the casts in the indexer and the enumerator
            /// valid.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SeznamKlSlovRow(builder); }

            protected override Type GetRowType() { return typeof(SeznamKlSlovRow); }
        }

        public class SeznamKlSlovRow : GDataRow
        {
            internal SeznamKlSlovRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// String getters pass the column's MaxLength (here -1) and true to GString.Parse; the
            /// numeric and date getters below pass only the raw value.
            /// </summary>
            public GString kl_slovo { get { return GString.Parse(this["kl_slovo"], Table.Columns["kl_slovo"].MaxLength, true); } set { this["kl_slovo"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString cs_kl_slovo { get { return GString.Parse(this["cs_kl_slovo"], Table.Columns["cs_kl_slovo"].MaxLength, true); } set { this["cs_kl_slovo"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString popis { get { return GString.Parse(this["popis"], Table.Columns["popis"].MaxLength, true); } set { this["popis"] = value == null ? DBNull.Value : value.DbValue; } }
            /// <summary>
            /// aktivita is a short column; the setter writes DbValue without conversion, and only a
            /// null reference becomes DBNull.
            /// </summary>
            public GInt16 aktivita { get { return GInt16.Parse(this["aktivita"]); } set { this["aktivita"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString zmenu_prov { get { return GString.Parse(this["zmenu_prov"], Table.Columns["zmenu_prov"].MaxLength, true); } set { this["zmenu_prov"] = value == null ? DBNull.Value : value.DbValue; } }
            public GDateTime dat_zmena { get { return GDateTime.Parse(this["dat_zmena"]); } set { this["dat_zmena"] = value == null ? DBNull.Value : value.DbValue; } }
            /// <summary>
            /// Both pocet_ columns are int and are read through GInt32.Parse.
            /// </summary>
            public GInt32 pocet_zmenu_prov { get { return GInt32.Parse(this["pocet_zmenu_prov"]); } set { this["pocet_zmenu_prov"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString ixs_fun { get { return GString.Parse(this["ixs_fun"], Table.Columns["ixs_fun"].MaxLength, true); } set { this["ixs_fun"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt32 pocet_wfllpre { get { return GInt32.Parse(this["pocet_wfllpre"]); } set { this["pocet_wfllpre"] = value == null ? DBNull.Value : value.DbValue; } }
            /// <summary>
            /// edit is a short column like aktivita, so a value written to it must fit Int16.
            /// </summary>
            public GInt16 edit { get { return GInt16.Parse(this["edit"]); } set { this["edit"] = value == null ? DBNull.Value : value.DbValue; } }
        }
    }
}
