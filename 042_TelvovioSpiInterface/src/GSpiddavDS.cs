/*
 * Holds the SIP packages of a batch as rows of the single table GSpiddav. In that table ixs_ext
 * and por_cislo_d are the same column pair that GSpisdavDS uses for a batch, and por_cislo orders
 * packages inside it. The parameterless constructor builds the thirteen-column table and registers
 * it. The serialization constructor runs it first and then calls ReadSerializedData. Only four
 * columns have typed properties on GSpiddavRow; the rest are reached through the row's string
 * indexer.
 */
using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.Spi.Interface {
    /// <summary>
    /// SIP balíčky dávky (vas.spiddav), jak je 043 GSpiddav.SeznamSIPBalickuDavky vybírá; 066 GZudCommon je zpracovává po jednom.
    /// </summary>
    [Serializable]
    public class GSpiddavDS : GDataSet {

        /// <summary>
        /// The table registered in Tables by the constructor; GSpiddav returns this same instance.
        /// </summary>
        private readonly GSpiddavDataTable tableGSpiddav;

        public GSpiddavDS() {
            this.DataSetName = "GSpiddavDS";
            this.tableGSpiddav = new GSpiddavDataTable();
            base.Tables.Add(this.tableGSpiddav);
        }

        /// <summary>
        /// : this() creates the table before ReadSerializedData is called, so the field is never
        /// left null after deserialization.
        /// </summary>
        protected GSpiddavDS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this() {
            this.ReadSerializedData(info, context);
        }

        public GSpiddavDataTable GSpiddav {
            get {
                return this.tableGSpiddav;
            }
        }

        public class GSpiddavDataTable : DataTable, System.Collections.Generic.IEnumerable<GSpiddavRow> {

            public GSpiddavDataTable() {
                this.TableName = "GSpiddav";
                base.Columns.Add(new DataColumn("ixs_ext", typeof(string), null, MappingType.Element));
                // Both counters are int columns, which is why their properties use GInt32 instead
                // of the GInt16 used elsewhere for short columns.
                base.Columns.Add(new DataColumn("por_cislo_d", typeof(int), null, MappingType.Element));
                base.Columns.Add(new DataColumn("por_cislo", typeof(int), null, MappingType.Element));
                base.Columns.Add(new DataColumn("nazev", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("id_dms", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("id_sip_ext", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixb_sip", typeof(string), null, MappingType.Element));
                // stav_sip (short), dat_zmena (DateTime) and velikost (decimal) have no typed
                // property; reading them means indexing by name, and a direct cast such as
                // (short)row["stav_sip"] throws on DBNull.
                base.Columns.Add(new DataColumn("stav_sip", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("dat_zmena", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(new DataColumn("zmenu_prov", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("velikost", typeof(decimal), null, MappingType.Element));
                base.Columns.Add(new DataColumn("soubor_h", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("alg_h", typeof(string), null, MappingType.Element));
            }

            /// <summary>
            /// Only the base constructor runs, so the column set is taken from the serialized
            /// schema.
            /// </summary>
            protected GSpiddavDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override Type GetRowType() {
                return typeof(GSpiddavRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new GSpiddavRow(builder);
            }

            /// <summary>
            /// Rows.Count, so an empty batch gives 0 and callers can skip it before enumerating.
            /// </summary>
            public int Count {
                get { return this.Rows.Count; }
            }

            /// <summary>
            /// Every row is a GSpiddavRow because of NewRowFromBuilder, so the cast in this loop
            /// cannot fail for rows created by this table.
            /// </summary>
            public System.Collections.Generic.IEnumerator<GSpiddavRow> GetEnumerator() {
                foreach (GSpiddavRow row in this.Rows) {
                    yield return row;
                }
            }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
        }

        public class GSpiddavRow : DataRow {

            internal GSpiddavRow(DataRowBuilder builder) : base(builder) {
            }

            public GString ixs_ext {
                get {
                    return GString.Parse(this["ixs_ext"]);
                }
                set {
                    this["ixs_ext"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt32 por_cislo_d {
                get {
                    return GInt32.Parse(this["por_cislo_d"]);
                }
                set {
                    // Null or IsNull becomes DBNull; otherwise DbValue is stored, and the int
                    // column converts it on assignment.
                    this["por_cislo_d"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt32 por_cislo {
                get {
                    return GInt32.Parse(this["por_cislo"]);
                }
                set {
                    this["por_cislo"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString nazev {
                get {
                    return GString.Parse(this["nazev"]);
                }
                set {
                    this["nazev"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }
        }
    }
}
