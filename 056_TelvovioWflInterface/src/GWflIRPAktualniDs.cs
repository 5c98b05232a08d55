/*
 * Declares a serializable DataSet with one table whose row class has no typed properties and whose
 * constructor adds no columns, so the schema is whatever the fill supplies. Rows are read through
 * the table's indexer, its enumerator or the GDataRowCollection wrapper, all typed as
 * SeznamAktualniIRPRow.
 */
using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface.RizenyPristup {
    /// <summary>
    /// Výsledná oprávnění řízeného přístupu k písemnosti (GWflRizenyPristup.GetVyslednaOpravneni); the columns come from its SELECT when the server fills the table.
    /// </summary>
    [Serializable]
    public class GWflIRPAktualniDs : GDataSet {

        private readonly SeznamAktualniIRPDataTable tableSeznamAktualniIRP;

        public GWflIRPAktualniDs() {
            this.DataSetName = "GWflIRPAktualniDs";
            this.tableSeznamAktualniIRP = new SeznamAktualniIRPDataTable();
            base.Tables.Add(this.tableSeznamAktualniIRP);
        }

        /// <summary>
        /// Chains to this(), so the table exists, still with no columns, before ReadSerializedData
        /// runs.
        /// </summary>
        protected GWflIRPAktualniDs(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this() {
            this.ReadSerializedData(info, context);
        }

        public SeznamAktualniIRPDataTable SeznamAktualniIRP {
            get {
                return this.tableSeznamAktualniIRP;
            }
        }

        public class SeznamAktualniIRPDataTable : DataTable, System.Collections.Generic.IEnumerable<SeznamAktualniIRPRow> {

            public SeznamAktualniIRPDataTable() {
                this.TableName = "SeznamAktualniIRP";
            }

            protected SeznamAktualniIRPDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            /// <summary>
            /// Hides DataTable.Rows rather than overriding it. A new GDataRowCollection wrapper is
            /// built on every access, and code holding the table as a plain DataTable still gets
            /// base.Rows.
            /// </summary>
            public new GDataRowCollection<SeznamAktualniIRPRow> Rows {
                get {
                    return new GDataRowCollection<SeznamAktualniIRPRow>(base.Rows);
                }
            }

            /// <summary>
            /// Uses base.Rows directly, so no wrapper is created for each lookup.
            /// </summary>
            public SeznamAktualniIRPRow this[int index] {
                get {
                    return (SeznamAktualniIRPRow)base.Rows[index];
                }
            }

            protected override Type GetRowType() {
                return typeof(SeznamAktualniIRPRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SeznamAktualniIRPRow(builder);
            }

            public System.Collections.Generic.IEnumerator<SeznamAktualniIRPRow> GetEnumerator() {
                foreach (SeznamAktualniIRPRow row in base.Rows) {
                    yield return row;
                }
            }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
        }

        /// <summary>
        /// Columns are read with the string indexer, using the names the fill produced; a missing
        /// name throws ArgumentException.
        /// </summary>
        public class SeznamAktualniIRPRow : DataRow {

            internal SeznamAktualniIRPRow(DataRowBuilder builder) : base(builder) {
            }
        }
    }
}
