/*
 * Carries the events of the transaction protocol with their parameters in one table,
 * Nsesss3Protocol. The table is created in the constructor and exposed by the property of the same
 * name. Rows come back as Nsesss3ProtocolRow through the table's row-creation hooks, a Rows
 * property that wraps the base collection in GDataRowCollection, and a typed enumerator. Each row
 * offers eight read-only accessors, and each one parses its named column with GString, GInt32 or
 * GDateTime on every read.
 */
using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface {
    /// <summary>
    /// Události transakčního protokolu s jejich parametry (vas.ginsevn/gindevn, vas.gintevn/gintevd), jak je čte
    /// GTransactionLogFileGenerator; the columns come from its SELECT when the server fills the table.
    /// </summary>
    [Serializable]
    public class Nsesss3ProtocolDS : GDataSet {

        private readonly Nsesss3ProtocolDataTable tableNsesss3Protocol;

        public Nsesss3ProtocolDS() {
            this.DataSetName = "Nsesss3ProtocolDS";
            this.tableNsesss3Protocol = new Nsesss3ProtocolDataTable();
            base.Tables.Add(this.tableNsesss3Protocol);
        }

        /// <summary>
        /// this() runs first, so the table is already in Tables before ReadSerializedData is
        /// called.
        /// </summary>
        protected Nsesss3ProtocolDS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this() {
            this.ReadSerializedData(info, context);
        }

        public Nsesss3ProtocolDataTable Nsesss3Protocol {
            get {
                return this.tableNsesss3Protocol;
            }
        }

        public class Nsesss3ProtocolDataTable : DataTable, System.Collections.Generic.IEnumerable<Nsesss3ProtocolRow> {

            public Nsesss3ProtocolDataTable() {
                this.TableName = "Nsesss3Protocol";
            }

            protected Nsesss3ProtocolDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            /// <summary>
            /// This hides DataTable.Rows only when the table is typed as Nsesss3ProtocolDataTable;
            /// through a DataTable reference, callers get the plain collection. Each get creates a
            /// new wrapper over the same base.Rows.
            /// </summary>
            public new GDataRowCollection<Nsesss3ProtocolRow> Rows {
                get {
                    return new GDataRowCollection<Nsesss3ProtocolRow>(base.Rows);
                }
            }

            protected override Type GetRowType() {
                return typeof(Nsesss3ProtocolRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new Nsesss3ProtocolRow(builder);
            }

            /// <summary>
            /// The foreach casts each base row to Nsesss3ProtocolRow. The cast is valid because
            /// NewRowFromBuilder creates every row of this table as one.
            /// </summary>
            public System.Collections.Generic.IEnumerator<Nsesss3ProtocolRow> GetEnumerator() {
                foreach (Nsesss3ProtocolRow row in base.Rows) {
                    yield return row;
                }
            }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
        }

        /// <summary>
        /// This class derives from DataRow directly rather than from GDataRow like the list rows.
        /// It has no setters, so values change only through the indexer.
        /// </summary>
        public class Nsesss3ProtocolRow : DataRow {

            internal Nsesss3ProtocolRow(DataRowBuilder builder) : base(builder) {
            }

            /// <summary>
            /// The string indexer throws ArgumentException if the filled table has no column with
            /// this name. The value is parsed again on every read and is not cached.
            /// </summary>
            public GString var_name_txt { get { return GString.Parse(this["var_name_txt"]); } }

            public GString var_value_txt { get { return GString.Parse(this["var_value_txt"]); } }

            public GInt32 evn_por_cislo { get { return GInt32.Parse(this["evn_por_cislo"]); } }

            public GDateTime dat_evn { get { return GDateTime.Parse(this["dat_evn"]); } }

            public GString proces_txt { get { return GString.Parse(this["proces_txt"]); } }

            public GString sxs_subj { get { return GString.Parse(this["sxs_subj"]); } }

            public GString zmenu_prov_txt { get { return GString.Parse(this["zmenu_prov_txt"]); } }

            public GString typ_subj_txt { get { return GString.Parse(this["typ_subj_txt"]); } }
        }
    }
}
