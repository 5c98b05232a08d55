/*
 * Declares an eighteen-column table of registered report records and a row type that reads and
 * writes each column as a G-typed value. The set's constructor creates the table, whose
 * constructor adds the columns, and the SeznamEvidovanychSestav property finds it again by table
 * name. The table overrides DataTable's row and instance factories, so the rows it creates are
 * SeznamEvidovanychSestavRow and its clones keep the typed class; the indexer, the enumerator and
 * NewSeznamEvidovanychSestavRow rely on this when they cast.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Typed DataSet of the registered report images (vas.wflhlst and wflhlstxx): the columns GWflhlst.SeznamEvidovanychSestav selects.
    /// </summary>
    [Serializable]
    public class SeznamEvidovanychSestavDataSet : GDataSet
    {
        /// <summary>
        /// Names the set and registers a fresh table, the only one the set holds.
        /// </summary>
        public SeznamEvidovanychSestavDataSet() : base("SeznamEvidovanychSestavDataSet")
        {
            Tables.Add(new SeznamEvidovanychSestavDataTable());
        }

        /// <summary>
        /// Runs this() first, so the table exists before ReadSerializedData is called.
        /// </summary>
        protected SeznamEvidovanychSestavDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public SeznamEvidovanychSestavDataTable SeznamEvidovanychSestav
        {
            // The key has to equal the name passed in the table constructor; an unknown name
            // yields null from DataTableCollection, which the cast lets through, so renaming only
            // one side makes this property return null.
            get { return (SeznamEvidovanychSestavDataTable)Tables["SeznamEvidovanychSestav"]; }
        }

        [Serializable]
        public class SeznamEvidovanychSestavDataTable : DataTable, IEnumerable<SeznamEvidovanychSestavRow>
        {
            public SeznamEvidovanychSestavDataTable() : base("SeznamEvidovanychSestav")
            {
                // Builds the columns from a dictionary of name and type pairs: rok and mesic are
                // short, dat_zmena is DateTime and the other fifteen are strings. A duplicate key
                // throws ArgumentException while the dictionary is built, before any column
                // exists. No MaxLength is set, so the string columns keep the default -1.
                foreach (KeyValuePair<string, Type> c in new Dictionary<string, Type> {
                    {"ixp", typeof(string)}, {"tema", typeof(string)}, {"tema_nazev", typeof(string)},
                    {"ixs_alv", typeof(string)}, {"alv_nazev", typeof(string)}, {"ixs_frm", typeof(string)},
                    {"frm_nazev", typeof(string)}, {"obsah_text", typeof(string)}, {"poznamka", typeof(string)},
                    {"ixb", typeof(string)}, {"soubor_pri", typeof(string)}, {"ico", typeof(string)},
                    {"ucs", typeof(string)}, {"rok", typeof(short)}, {"mesic", typeof(short)},
                    {"dat_zmena", typeof(DateTime)}, {"zmenu_prov", typeof(string)}, {"nazev_rf", typeof(string)} })
                    Columns.Add(c.Key, c.Value);
            }

            protected SeznamEvidovanychSestavDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamEvidovanychSestavRow this[int index] { get { return (SeznamEvidovanychSestavRow)Rows[index]; } }

            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// The new row is detached, with every column DBNull, until
            /// AddSeznamEvidovanychSestavRow adds it to Rows.
            /// </summary>
            public SeznamEvidovanychSestavRow NewSeznamEvidovanychSestavRow() { return (SeznamEvidovanychSestavRow)NewRow(); }

            public void AddSeznamEvidovanychSestavRow(SeznamEvidovanychSestavRow row) { Rows.Add(row); }

            /// <summary>
            /// Yields lazily, casting each row; rows the table built through NewRowFromBuilder
            /// satisfy the cast.
            /// </summary>
            public IEnumerator<SeznamEvidovanychSestavRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (SeznamEvidovanychSestavRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// Clone and Copy call CreateInstance, so they return this typed class rather than a
            /// plain DataTable.
            /// </summary>
            protected override DataTable CreateInstance() { return new SeznamEvidovanychSestavDataTable(); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SeznamEvidovanychSestavRow(builder); }

            protected override Type GetRowType() { return typeof(SeznamEvidovanychSestavRow); }
        }

        public class SeznamEvidovanychSestavRow : GDataRow
        {
            internal SeznamEvidovanychSestavRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// Getters parse the raw cell into a G-type and pass the string columns their
            /// MaxLength, here -1; setters write DBNull only for a null reference and otherwise the
            /// value's DbValue.
            /// </summary>
            public GString ixp { get { return GString.Parse(this["ixp"], Table.Columns["ixp"].MaxLength, true); } set { this["ixp"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString tema { get { return GString.Parse(this["tema"], Table.Columns["tema"].MaxLength, true); } set { this["tema"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString tema_nazev { get { return GString.Parse(this["tema_nazev"], Table.Columns["tema_nazev"].MaxLength, true); } set { this["tema_nazev"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString ixs_alv { get { return GString.Parse(this["ixs_alv"], Table.Columns["ixs_alv"].MaxLength, true); } set { this["ixs_alv"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString alv_nazev { get { return GString.Parse(this["alv_nazev"], Table.Columns["alv_nazev"].MaxLength, true); } set { this["alv_nazev"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString ixs_frm { get { return GString.Parse(this["ixs_frm"], Table.Columns["ixs_frm"].MaxLength, true); } set { this["ixs_frm"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString frm_nazev { get { return GString.Parse(this["frm_nazev"], Table.Columns["frm_nazev"].MaxLength, true); } set { this["frm_nazev"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString obsah_text { get { return GString.Parse(this["obsah_text"], Table.Columns["obsah_text"].MaxLength, true); } set { this["obsah_text"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString poznamka { get { return GString.Parse(this["poznamka"], Table.Columns["poznamka"].MaxLength, true); } set { this["poznamka"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString ixb { get { return GString.Parse(this["ixb"], Table.Columns["ixb"].MaxLength, true); } set { this["ixb"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString soubor_pri { get { return GString.Parse(this["soubor_pri"], Table.Columns["soubor_pri"].MaxLength, true); } set { this["soubor_pri"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString ico { get { return GString.Parse(this["ico"], Table.Columns["ico"].MaxLength, true); } set { this["ico"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString ucs { get { return GString.Parse(this["ucs"], Table.Columns["ucs"].MaxLength, true); } set { this["ucs"] = value == null ? DBNull.Value : value.DbValue; } }
            /// <summary>
            /// rok and mesic pair short columns with GInt16, and dat_zmena pairs a DateTime column
            /// with GDateTime.
            /// </summary>
            public GInt16 rok { get { return GInt16.Parse(this["rok"]); } set { this["rok"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 mesic { get { return GInt16.Parse(this["mesic"]); } set { this["mesic"] = value == null ? DBNull.Value : value.DbValue; } }
            public GDateTime dat_zmena { get { return GDateTime.Parse(this["dat_zmena"]); } set { this["dat_zmena"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString zmenu_prov { get { return GString.Parse(this["zmenu_prov"], Table.Columns["zmenu_prov"].MaxLength, true); } set { this["zmenu_prov"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString nazev_rf { get { return GString.Parse(this["nazev_rf"], Table.Columns["nazev_rf"].MaxLength, true); } set { this["nazev_rf"] = value == null ? DBNull.Value : value.DbValue; } }
        }
    }
}
