/*
 * Keeps a flat list that links each document pid (ixp) to its package (ixs_zup) and its file
 * (ixp_spis), all three held as strings in the single table Seznam. The parameterless constructor
 * builds that table and registers it in Tables. The serialization constructor runs it first and
 * then calls ReadSerializedData. The table overrides its row factory, so NewRow yields SeznamRow;
 * callers fill it through the typed GString properties and add it with AddSeznamRow.
 */
using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.Spi.Interface {
    /// <summary>
    /// Dokumenty a spisy balíků sběrného archu: pid dokumentu s balíkem (ixs_zup) a spisem (ixp_spis), k nimž patří (043 GAkceVeSpisovne.SeznamEleSouboruDokSpis).
    /// </summary>
    [Serializable]
    public class GSbernyArchBalikDokSpisDataSet : GDataSet {

        /// <summary>
        /// The one table created in the constructor and also held in Tables, so Seznam and
        /// Tables["Seznam"] reach the same rows.
        /// </summary>
        private readonly SeznamDataTable tableSeznam;

        public GSbernyArchBalikDokSpisDataSet() {
            this.DataSetName = "GSbernyArchBalikDokSpisDataSet";
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
        }

        /// <summary>
        /// The chained this() call creates and registers Seznam before ReadSerializedData runs, so
        /// the field is set before any deserialized data arrives.
        /// </summary>
        protected GSbernyArchBalikDokSpisDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this() {
            this.ReadSerializedData(info, context);
        }

        public SeznamDataTable Seznam {
            get {
                return this.tableSeznam;
            }
        }

        public class SeznamDataTable : DataTable, System.Collections.Generic.IEnumerable<SeznamRow> {

            public SeznamDataTable() {
                this.TableName = "Seznam";
                base.Columns.Add(new DataColumn("ixp", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixs_zup", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixp_spis", typeof(string), null, MappingType.Element));
            }

            /// <summary>
            /// Only the base constructor runs here, so the three columns come from the serialized
            /// schema, not from the parameterless constructor.
            /// </summary>
            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override Type GetRowType() {
                return typeof(SeznamRow);
            }

            /// <summary>
            /// Together with GetRowType this makes NewRow return SeznamRow, which the cast in
            /// NewSeznamRow and the typed enumerator rely on.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SeznamRow(builder);
            }

            public SeznamRow NewSeznamRow() {
                return (SeznamRow)this.NewRow();
            }

            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Adding or removing rows while a foreach runs over the table throws, as with any
            /// enumeration of Rows.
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

            internal SeznamRow(DataRowBuilder builder) : base(builder) {
            }

            public GString ixp {
                get {
                    return GString.Parse(this["ixp"]);
                }
                set {
                    // A null reference and a GString whose IsNull is true are both stored as
                    // DBNull; any other value is stored as its DbValue.
                    this["ixp"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString ixs_zup {
                get {
                    return GString.Parse(this["ixs_zup"]);
                }
                set {
                    this["ixs_zup"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString ixp_spis {
                get {
                    return GString.Parse(this["ixp_spis"]);
                }
                set {
                    this["ixp_spis"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

        }

    }
}
