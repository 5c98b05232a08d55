/*
 * Holds the selected parcels in one typed table that has a name but no columns until the server
 * fills it. The set keeps a direct reference to the table it adds, so its property needs no lookup
 * by name. The table hides DataTable.Rows behind a GDataRowCollection wrapper that is built anew
 * on each read. Its indexer and enumerator work on base.Rows and cast to SeznamVybranychRow, which
 * NewRowFromBuilder ensures every row is.
 */
using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface {
    /// <summary>
    /// Vybrané zásilky (m_vyber = 1) of the temporary dispatch tables (GSsltprx.SeznamVybranych); the columns come from its SELECT when the server fills the table.
    /// </summary>
    [Serializable]
    public class SeznamVybranychDataSet : GDataSet {

        private readonly SeznamVybranychDataTable tableSeznamVybranych;

        public SeznamVybranychDataSet() {
            this.DataSetName = "SeznamVybranychDataSet";
            this.tableSeznamVybranych = new SeznamVybranychDataTable();
            base.Tables.Add(this.tableSeznamVybranych);
        }

        /// <summary>
        /// Runs this() first, so tableSeznamVybranych exists before ReadSerializedData restores the
        /// content.
        /// </summary>
        protected SeznamVybranychDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this() {
            this.ReadSerializedData(info, context);
        }

        public SeznamVybranychDataTable SeznamVybranych {
            get {
                return this.tableSeznamVybranych;
            }
        }

        public class SeznamVybranychDataTable : DataTable, System.Collections.Generic.IEnumerable<SeznamVybranychRow> {

            /// <summary>
            /// No columns are defined here, and SeznamVybranychRow has no typed accessors, so
            /// callers read the filled columns through the DataRow indexer by name.
            /// </summary>
            public SeznamVybranychDataTable() {
                this.TableName = "SeznamVybranych";
            }

            protected SeznamVybranychDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            public new GDataRowCollection<SeznamVybranychRow> Rows {
                get {
                    return new GDataRowCollection<SeznamVybranychRow>(base.Rows);
                }
            }

            public SeznamVybranychRow this[int index] {
                get {
                    // base.Rows throws for an index outside its range.
                    return (SeznamVybranychRow)base.Rows[index];
                }
            }

            protected override Type GetRowType() {
                return typeof(SeznamVybranychRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SeznamVybranychRow(builder);
            }

            public System.Collections.Generic.IEnumerator<SeznamVybranychRow> GetEnumerator() {
                foreach (SeznamVybranychRow row in base.Rows) {
                    yield return row;
                }
            }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
        }

        public class SeznamVybranychRow : DataRow {

            internal SeznamVybranychRow(DataRowBuilder builder) : base(builder) {
            }
        }
    }
}
