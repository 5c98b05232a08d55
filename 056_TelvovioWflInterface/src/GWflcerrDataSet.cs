/*
 * Holds one typed table, Seznam, which the constructor creates and adds so it exists before
 * anything fills or deserializes the set. The table declares no columns of its own, so whatever
 * fills it defines them. SeznamRow adds no typed accessors, so values are read through the DataRow
 * indexer by column name. Every row the table builds is a SeznamRow, which lets the indexer and
 * the enumerator cast without checks.
 */
using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface {
    /// <summary>
    /// Číselník chyb metadat (vas.wflcerr) as GKontrolaMetadat.GetInfoOChybeMetadat reads one entry; the columns come from its SELECT when the server fills the table.
    /// </summary>
    [Serializable]
    public class GWflcerrDataSet : GDataSet {

        private readonly SeznamDataTable tableSeznam;

        public GWflcerrDataSet() {
            this.DataSetName = "GWflcerrDataSet";
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
        }

        /// <summary>
        /// Chains to the public constructor first, so Seznam is created and registered before
        /// ReadSerializedData restores the content.
        /// </summary>
        protected GWflcerrDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this() {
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
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            /// <summary>
            /// Hides DataTable.Rows with a typed view; each get wraps the same underlying
            /// collection in a new GDataRowCollection.
            /// </summary>
            public new GDataRowCollection<SeznamRow> Rows {
                get {
                    return new GDataRowCollection<SeznamRow>(base.Rows);
                }
            }

            public SeznamRow this[int index] {
                get {
                    return (SeznamRow)base.Rows[index];
                }
            }

            protected override Type GetRowType() {
                return typeof(SeznamRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SeznamRow(builder);
            }

            public System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
                foreach (SeznamRow row in base.Rows) {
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
        }
    }
}
