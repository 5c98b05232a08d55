/*
 * Gives typed access to one table, Seznam, held in a GDataSet; the constructor creates and
 * registers the table, and the table builds its rows as SeznamRow.
 */
using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.SzrRuian.Interface {
    /// <summary>
    /// Adresa subjektu z registru RUIAN (vas.szrsadr), kterou 018 IGEsuRob.AktualizujAdresuDoPolozek rozepisuje do položek;
    /// volající nejmenuje žádný sloupec, tabulka Seznam je proto bez sloupců.
    /// </summary>
    [Serializable]
    public class GSzrsadrDsDataSet : GDataSet {

        private readonly SeznamDataTable tableSeznam;

        public GSzrsadrDsDataSet() {
            this.DataSetName = "GSzrsadrDsDataSet";
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
        }

        /// <summary>
        /// Chains to the public constructor so the Seznam table exists before ReadSerializedData
        /// runs.
        /// </summary>
        protected GSzrsadrDsDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this() {
            this.ReadSerializedData(info, context);
        }

        public SeznamDataTable Seznam {
            get {
                return this.tableSeznam;
            }
        }

        public class SeznamDataTable : DataTable {

            public SeznamDataTable() {
                // No columns are added, so a new row has no cells, and reading or writing any
                // column by name throws ArgumentException.
                this.TableName = "Seznam";
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override Type GetRowType() {
                return typeof(SeznamRow);
            }

            /// <summary>
            /// Makes every row created by this table a SeznamRow, the type that GetRowType reports.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SeznamRow(builder);
            }
        }

        public class SeznamRow : DataRow {

            internal SeznamRow(DataRowBuilder rb) : base(rb) {
            }
        }
    }
}
