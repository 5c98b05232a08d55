/*
 * Typed ADO.NET container for the internal subject rows. The DataSet adds one
 * SeznamInternichSubjektu table, and that table creates SeznamInternichSubjektuRow objects through
 * its row factory. Each row property parses a column into a G wrapper type, or writes the
 * wrapper's DbValue back. The typed accessor finds the table by name, so the name given in the
 * table constructor and the one used in the property must stay equal.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Typed DataSet of the internal subjects of a subject group (vas.gindssu): the columns GWflInterniSubjekty.SeznamInternichSubjektu selects.
    /// </summary>
    [Serializable]
    public class SeznamInternichSubjektuDS : GDataSet
    {
        /// <summary>
        /// Passes the set name to the base and registers the single table at once, so the accessor
        /// finds it on a fresh instance.
        /// </summary>
        public SeznamInternichSubjektuDS() : base("SeznamInternichSubjektuDS")
        {
            Tables.Add(new SeznamInternichSubjektuDataTable());
        }

        /// <summary>
        /// this() creates the table before ReadSerializedData runs, so the data read back has a
        /// schema to fill.
        /// </summary>
        protected SeznamInternichSubjektuDS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public SeznamInternichSubjektuDataTable SeznamInternichSubjektu
        {
            // The table is looked up by name on every access. If no such table existed, the name
            // indexer would return null, and the cast would pass that null on rather than throw.
            get { return (SeznamInternichSubjektuDataTable)Tables["SeznamInternichSubjektu"]; }
        }

        [Serializable]
        public class SeznamInternichSubjektuDataTable : DataTable, IEnumerable<SeznamInternichSubjektuRow>
        {
            public SeznamInternichSubjektuDataTable() : base("SeznamInternichSubjektu")
            {
                // Columns.Add(name, type) leaves each column's MaxLength at its default of -1, and
                // that -1 is the value the string getters below pass to GString.Parse.
                foreach (KeyValuePair<string, Type> c in new Dictionary<string, Type> {
                    {"typ_txt", typeof(string)}, {"nazev", typeof(string)}, {"ixs", typeof(string)},
                    {"poznamka", typeof(string)}, {"dat_zmena", typeof(DateTime)}, {"zmenu_prov", typeof(string)},
                    {"zmenu_prov_rf", typeof(string)} })
                    Columns.Add(c.Key, c.Value);
            }

            protected SeznamInternichSubjektuDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// Casts the row at that position; an index outside 0..Count-1 makes Rows throw.
            /// </summary>
            public SeznamInternichSubjektuRow this[int index] { get { return (SeznamInternichSubjektuRow)Rows[index]; } }

            public int Count { get { return Rows.Count; } }

            public SeznamInternichSubjektuRow NewSeznamInternichSubjektuRow() { return (SeznamInternichSubjektuRow)NewRow(); }

            public void AddSeznamInternichSubjektuRow(SeznamInternichSubjektuRow row) { Rows.Add(row); }

            public IEnumerator<SeznamInternichSubjektuRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (SeznamInternichSubjektuRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// Overridden so that Clone and Copy produce a SeznamInternichSubjektuDataTable with
            /// the typed row factory, not a plain DataTable.
            /// </summary>
            protected override DataTable CreateInstance() { return new SeznamInternichSubjektuDataTable(); }

            /// <summary>
            /// Every row this table creates comes from here, so the casts in the indexer and the
            /// enumerator hold.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SeznamInternichSubjektuRow(builder); }

            protected override Type GetRowType() { return typeof(SeznamInternichSubjektuRow); }
        }

        public class SeznamInternichSubjektuRow : GDataRow
        {
            internal SeznamInternichSubjektuRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// Only a null reference becomes DBNull here. A wrapper whose IsNull is true is stored
            /// through its DbValue, unlike the IsNull check in SeznamIdZasilekRow.
            /// </summary>
            public GString typ_txt { get { return GString.Parse(this["typ_txt"], Table.Columns["typ_txt"].MaxLength, true); } set { this["typ_txt"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString nazev { get { return GString.Parse(this["nazev"], Table.Columns["nazev"].MaxLength, true); } set { this["nazev"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString ixs { get { return GString.Parse(this["ixs"], Table.Columns["ixs"].MaxLength, true); } set { this["ixs"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString poznamka { get { return GString.Parse(this["poznamka"], Table.Columns["poznamka"].MaxLength, true); } set { this["poznamka"] = value == null ? DBNull.Value : value.DbValue; } }
            /// <summary>
            /// dat_zmena is the only non-string column, and the only getter that is parsed without
            /// a MaxLength argument.
            /// </summary>
            public GDateTime dat_zmena { get { return GDateTime.Parse(this["dat_zmena"]); } set { this["dat_zmena"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString zmenu_prov { get { return GString.Parse(this["zmenu_prov"], Table.Columns["zmenu_prov"].MaxLength, true); } set { this["zmenu_prov"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString zmenu_prov_rf { get { return GString.Parse(this["zmenu_prov_rf"], Table.Columns["zmenu_prov_rf"].MaxLength, true); } set { this["zmenu_prov_rf"] = value == null ? DBNull.Value : value.DbValue; } }
        }
    }
}
