/*
 * Keeps conflict rows in one Seznam table of thirteen columns declared in the table's constructor,
 * with SeznamRow exposing typed properties for only some of them. ixs_zup, typ_konf, typ_kont,
 * pozice_chyby and zmenu_prov have no property here and are read and written through the DataRow
 * indexer by column name. Each property getter hands the stored object to the matching G type's
 * Parse, and each setter stores DBNull.Value for null or a null-valued wrapper and DbValue
 * otherwise. Row creation is overridden so every row is a SeznamRow, which the typed enumerator
 * relies on.
 */
using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.Spi.Interface {
    /// <summary>
    /// Konflikty kontroly AIP balíčků (vas.spiskab, historie vas.spihkab), jak je 043 GDigitSpiLists.SeznamKonfliktu vybírá; ixb_aip_dat_zmena a konflikt (spojené texty) dopočte server.
    /// </summary>
    [Serializable]
    public class GKontrolaAIPBalickuDataSet : GDataSet {

        /// <summary>
        /// The one table of the set, created in the constructor and exposed unchanged through
        /// Seznam.
        /// </summary>
        private readonly SeznamDataTable tableSeznam;

        public GKontrolaAIPBalickuDataSet() {
            this.DataSetName = "GKontrolaAIPBalickuDataSet";
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
        }

        /// <summary>
        /// this() builds and registers the typed table before ReadSerializedData runs on the
        /// serialized data.
        /// </summary>
        protected GKontrolaAIPBalickuDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this() {
            this.ReadSerializedData(info, context);
        }

        public SeznamDataTable Seznam {
            get {
                return this.tableSeznam;
            }
        }

        public class SeznamDataTable : DataTable, System.Collections.Generic.IEnumerable<SeznamRow> {

            /// <summary>
            /// The four konflikt1..konflikt4 texts sit beside the combined konflikt column; new
            /// rows start with DBNull in all of them until each is set.
            /// </summary>
            public SeznamDataTable() {
                this.TableName = "Seznam";
                base.Columns.Add(new DataColumn("ixb_aip", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixs_zup", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("typ_konf", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("typ_kont", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("konflikt1", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("konflikt2", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("konflikt3", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("konflikt4", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("pozice_chyby", typeof(string), null, MappingType.Element));
                // The only DateTime column; it backs the GDateTime property dat_zmena below.
                base.Columns.Add(new DataColumn("dat_zmena", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(new DataColumn("zmenu_prov", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixb_aip_dat_zmena", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("konflikt", typeof(string), null, MappingType.Element));
            }

            /// <summary>
            /// The serialization path takes its columns from the stream and skips the column list
            /// above.
            /// </summary>
            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            /// <summary>
            /// Counts every entry in Rows, deleted but not yet accepted rows included.
            /// </summary>
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Paired with NewRowFromBuilder so each row the table creates is a SeznamRow; the
            /// enumerator's cast depends on it.
            /// </summary>
            protected override Type GetRowType() {
                return typeof(SeznamRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SeznamRow(builder);
            }

            /// <summary>
            /// Deferred: casting happens row by row during iteration, and changing Rows meanwhile
            /// is not guarded here.
            /// </summary>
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

            /// <summary>
            /// Rows are made only by the table's builder override, never constructed directly by
            /// callers.
            /// </summary>
            internal SeznamRow(DataRowBuilder builder) : base(builder) {
            }

            /// <summary>
            /// Null, or a GString whose IsNull is true, becomes DBNull.Value; any other value
            /// stores its DbValue.
            /// </summary>
            public GString ixb_aip {
                get {
                    return GString.Parse(this["ixb_aip"]);
                }
                set {
                    this["ixb_aip"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// DbValue must convert to DateTime for the indexer to accept it; the getter parses
            /// DBNull as well as a date.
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
            /// Each of konflikt1 to konflikt4 uses the same null-to-DBNull mapping, so an unset
            /// part reads back through GString.Parse of DBNull.
            /// </summary>
            public GString konflikt1 {
                get {
                    return GString.Parse(this["konflikt1"]);
                }
                set {
                    this["konflikt1"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString konflikt2 {
                get {
                    return GString.Parse(this["konflikt2"]);
                }
                set {
                    this["konflikt2"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString konflikt3 {
                get {
                    return GString.Parse(this["konflikt3"]);
                }
                set {
                    this["konflikt3"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString konflikt4 {
                get {
                    return GString.Parse(this["konflikt4"]);
                }
                set {
                    this["konflikt4"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// A string column, so whatever text the server builds is stored as given, with no
            /// parsing into a date.
            /// </summary>
            public GString ixb_aip_dat_zmena {
                get {
                    return GString.Parse(this["ixb_aip_dat_zmena"]);
                }
                set {
                    this["ixb_aip_dat_zmena"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// Setting konflikt does not touch konflikt1..konflikt4; the two sets are kept in step
            /// by whoever fills the row.
            /// </summary>
            public GString konflikt {
                get {
                    return GString.Parse(this["konflikt"]);
                }
                set {
                    this["konflikt"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }
        }
    }
}
