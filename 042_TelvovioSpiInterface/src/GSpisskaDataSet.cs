/*
 * Lists skartační řízení and vyřazení rows in the single table Seznam, with nazev_add carrying the
 * name shown when one is picked. The parameterless constructor declares sixteen columns and then
 * caps nazev at 50 characters. The serialization constructor runs it first and then calls
 * ReadSerializedData. Rows come from NewSeznamRow and go in through AddSeznamRow. Only five
 * columns have typed properties; the rest are reached by name through the row indexer.
 */
using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.Spi.Interface {
    /// <summary>
    /// Skartační řízení a vyřazení (spisska, spisdel) se jménem pro výběr (nazev_add), jak je 043 GSpisska.GetData vybírá;
    /// název řízení má 50 znaků (vyřazení se jménem útvaru krátí na 43 znaků a rok).
    /// </summary>
    [Serializable]
    public class GSpisskaDataSet : GDataSet {

        /// <summary>
        /// The table registered in Tables; Seznam returns this same instance.
        /// </summary>
        private readonly SeznamDataTable tableSeznam;

        public GSpisskaDataSet() {
            this.DataSetName = "GSpisskaDataSet";
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
        }

        /// <summary>
        /// : this() builds the table, including the nazev limit, before ReadSerializedData is
        /// called.
        /// </summary>
        protected GSpisskaDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this() {
            this.ReadSerializedData(info, context);
        }

        public SeznamDataTable Seznam {
            get {
                return this.tableSeznam;
            }
        }

        public class SeznamDataTable : DataTable, System.Collections.Generic.IEnumerable<SeznamRow> {

            /// <summary>
            /// Rows.Count; an empty result gives 0.
            /// </summary>
            public int Count {
                get { return this.Rows.Count; }
            }

            public SeznamDataTable() {
                this.TableName = "Seznam";
                // ixs_ska and ixs_spi have no typed property; like every column here they allow
                // DBNull.
                base.Columns.Add(new DataColumn("ixs_ska", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixs_spi", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("nazev", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("skar_znak", typeof(string), null, MappingType.Element));
                // The short columns such as rok_skartace and the priz_ flags read back as boxed
                // short; only rok_skartace has a GInt16 property.
                base.Columns.Add(new DataColumn("rok_skartace", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("priz_skar", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("priz_ske", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("priz_mimskr", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("aktivita", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("dat_zmena", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(new DataColumn("nazev_rf", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("zmenu_prov", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixs_esu", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("esu_txt", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("typ_esu", typeof(short), null, MappingType.Element));
                // nazev_add gets no MaxLength, so unlike nazev it accepts strings of any length.
                base.Columns.Add(new DataColumn("nazev_add", typeof(string), null, MappingType.Element));
                // Must follow the Columns.Add calls, since the name lookup returns null before the
                // column exists. DataTable then rejects longer strings: assigning a 51-character
                // name throws ArgumentException, while 50 characters are accepted.
                base.Columns["nazev"].MaxLength = 50;
            }

            /// <summary>
            /// The base constructor restores columns and the nazev limit from the serialized
            /// schema; the column-adding constructor does not run.
            /// </summary>
            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override Type GetRowType() {
                return typeof(SeznamRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SeznamRow(builder);
            }

            /// <summary>
            /// The cast holds because NewRowFromBuilder builds SeznamRow for every NewRow call.
            /// </summary>
            public SeznamRow NewSeznamRow() {
                return (SeznamRow)this.NewRow();
            }

            /// <summary>
            /// Rows.Add throws if the row already belongs to a table, so each row from NewSeznamRow
            /// can be added once.
            /// </summary>
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }

            public System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
                foreach (SeznamRow row in this.Rows) {
                    yield return row;
                }
            }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
        }

        public class SeznamRow : DataRow {

            internal SeznamRow(DataRowBuilder builder) : base(builder) {
            }

            public GString nazev {
                get {
                    // Passes the same 50 that caps the column when the value is turned into a
                    // GString.
                    return GString.Parse(this["nazev"], 50);
                }
                set {
                    // A value longer than 50 characters makes this assignment throw because of the
                    // column's MaxLength; null or IsNull is stored as DBNull.
                    this["nazev"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString skar_znak {
                get {
                    return GString.Parse(this["skar_znak"]);
                }
                set {
                    this["skar_znak"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// rok_skartace is a short column, so it is read and written as GInt16.
            /// </summary>
            public GInt16 rok_skartace {
                get {
                    return GInt16.Parse(this["rok_skartace"]);
                }
                set {
                    this["rok_skartace"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// Null or IsNull clears the change time to DBNull; otherwise DbValue goes into the
            /// DateTime column.
            /// </summary>
            public GDateTime dat_zmena {
                get {
                    return GDateTime.Parse(this["dat_zmena"]);
                }
                set {
                    this["dat_zmena"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// Has no length cap in the table, so long display names are accepted here even though
            /// nazev is limited.
            /// </summary>
            public GString nazev_add {
                get {
                    return GString.Parse(this["nazev_add"]);
                }
                set {
                    this["nazev_add"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }
        }

    }
}
