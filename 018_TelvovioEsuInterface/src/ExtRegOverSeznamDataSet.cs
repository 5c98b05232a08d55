/*
 * Defines a serializable data set with one table, ExtRegOverSeznam, which has five text columns
 * and one short column. A row class gives typed properties that convert between the G types and
 * the DataRow's stored objects. The data set creates and registers its table in the constructor.
 * The serialization constructor chains to that constructor and then calls ReadSerializedData, so
 * the table is already registered when data is read back. AddExtRegOverSeznamRow fills a new row
 * through the properties and appends it.
 */
using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.Esu.Interface {
    /// <summary>
    /// Porovnání údajů subjektu s externím registrem: položka, hodnota v evidenci a v registru, rozdíl.
    /// </summary>
    [Serializable]
    public class ExtRegOverSeznamDataSet : GDataSet {

        /// <summary>
        /// Readonly, so ExtRegOverSeznam always returns the same table object for the life of the
        /// data set.
        /// </summary>
        private readonly ExtRegOverSeznamDataTable tableExtRegOverSeznam;

        public ExtRegOverSeznamDataSet() {
            this.DataSetName = "ExtRegOverSeznamDataSet";
            this.tableExtRegOverSeznam = new ExtRegOverSeznamDataTable();
            base.Tables.Add(this.tableExtRegOverSeznam);
        }

        /// <summary>
        /// Chaining to this() puts the table into Tables before ReadSerializedData runs.
        /// </summary>
        protected ExtRegOverSeznamDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this() {
            this.ReadSerializedData(info, context);
        }

        public ExtRegOverSeznamDataTable ExtRegOverSeznam {
            get {
                return this.tableExtRegOverSeznam;
            }
        }

        public class ExtRegOverSeznamDataTable : DataTable {

            public ExtRegOverSeznamDataTable() {
                this.TableName = "ExtRegOverSeznam";
                // These column names are the strings the row properties index by, so renaming one
                // here needs the same change in the matching property. rozdil is the only
                // non-string column and is stored as short.
                base.Columns.Add(new DataColumn("polozka", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("polozka_txt", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("hodnota_ginis", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("hodnota_ext", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("rozdil_txt", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("rozdil", typeof(short), null, MappingType.Element));
            }

            /// <summary>
            /// This constructor goes straight to DataTable's serialization constructor and does not
            /// run the column setup above.
            /// </summary>
            protected ExtRegOverSeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            /// <summary>
            /// GetRowType and NewRowFromBuilder make NewRow create ExtRegOverSeznamRow, which is
            /// why the cast in AddExtRegOverSeznamRow holds.
            /// </summary>
            protected override Type GetRowType() {
                return typeof(ExtRegOverSeznamRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new ExtRegOverSeznamRow(builder);
            }

            /// <summary>
            /// Each argument goes through its property setter, so a null reference or a value with
            /// IsNull set is stored as DBNull. The row is added to Rows before it is returned.
            /// </summary>
            public ExtRegOverSeznamRow AddExtRegOverSeznamRow(GString polozka, GString polozka_txt, GString hodnota_ginis, GString hodnota_ext, GString rozdil_txt, GInt16 rozdil) {
                ExtRegOverSeznamRow row = (ExtRegOverSeznamRow)this.NewRow();
                row.polozka = polozka;
                row.polozka_txt = polozka_txt;
                row.hodnota_ginis = hodnota_ginis;
                row.hodnota_ext = hodnota_ext;
                row.rozdil_txt = rozdil_txt;
                row.rozdil = rozdil;
                this.Rows.Add(row);
                return row;
            }
        }

        public class ExtRegOverSeznamRow : DataRow {

            internal ExtRegOverSeznamRow(DataRowBuilder builder) : base(builder) {
            }

            /// <summary>
            /// The getter parses the stored object with GString.Parse. The setter writes DBNull for
            /// a null or null-valued argument and DbValue otherwise. All six properties follow this
            /// pattern.
            /// </summary>
            public GString polozka {
                get {
                    return GString.Parse(this["polozka"]);
                }
                set {
                    this["polozka"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString polozka_txt {
                get {
                    return GString.Parse(this["polozka_txt"]);
                }
                set {
                    this["polozka_txt"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString hodnota_ginis {
                get {
                    return GString.Parse(this["hodnota_ginis"]);
                }
                set {
                    this["hodnota_ginis"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString hodnota_ext {
                get {
                    return GString.Parse(this["hodnota_ext"]);
                }
                set {
                    this["hodnota_ext"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString rozdil_txt {
                get {
                    return GString.Parse(this["rozdil_txt"]);
                }
                set {
                    this["rozdil_txt"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// rozdil reads through GInt16.Parse to match the short type of its column.
            /// </summary>
            public GInt16 rozdil {
                get {
                    return GInt16.Parse(this["rozdil"]);
                }
                set {
                    this["rozdil"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

        }
    }
}
