/*
 * Lists the SIP batches waiting to be processed in the single table SpiDavka, keyed by ixs_ext and
 * por_cislo_d. The parameterless constructor builds the seven columns and registers the table. The
 * serialization constructor runs it first, then ReadSerializedData. Typed properties cover only
 * ixs_ext, por_cislo_d and ixs_tre. There is no Count or NewSpiDavkaRow helper, so callers use
 * Rows.Count and NewRow, which still returns SpiDavkaRow.
 */
using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.Spi.Interface {
    /// <summary>
    /// Dávky SIP balíčků ke zpracování (vas.spisdav), jak je 043 GSpisdav.DavkyProZpracovani vybírá.
    /// </summary>
    [Serializable]
    public class GSpisdavDS : GDataSet {

        /// <summary>
        /// Same instance as the one in Tables, returned by SpiDavka.
        /// </summary>
        private readonly SpiDavkaDataTable tableSpiDavka;

        public GSpisdavDS() {
            this.DataSetName = "GSpisdavDS";
            this.tableSpiDavka = new SpiDavkaDataTable();
            base.Tables.Add(this.tableSpiDavka);
        }

        /// <summary>
        /// The table must exist before ReadSerializedData is called, which the chained this() call
        /// guarantees.
        /// </summary>
        protected GSpisdavDS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this() {
            this.ReadSerializedData(info, context);
        }

        public SpiDavkaDataTable SpiDavka {
            get {
                return this.tableSpiDavka;
            }
        }

        public class SpiDavkaDataTable : DataTable, System.Collections.Generic.IEnumerable<SpiDavkaRow> {

            public SpiDavkaDataTable() {
                this.TableName = "SpiDavka";
                base.Columns.Add(new DataColumn("ixs_ext", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("por_cislo_d", typeof(int), null, MappingType.Element));
                // aktivita and stav_dav are short columns with no typed property; they are read by
                // name and need a DBNull check before casting.
                base.Columns.Add(new DataColumn("aktivita", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("stav_dav", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("dat_zmena", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(new DataColumn("zmenu_prov", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixs_tre", typeof(string), null, MappingType.Element));
            }

            /// <summary>
            /// The serialized schema supplies the columns here; the column-adding constructor is
            /// not run.
            /// </summary>
            protected SpiDavkaDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override Type GetRowType() {
                return typeof(SpiDavkaRow);
            }

            /// <summary>
            /// Makes NewRow build SpiDavkaRow, which the enumerator casts to.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SpiDavkaRow(builder);
            }

            /// <summary>
            /// Yields rows in Rows order; changing the table inside the loop throws.
            /// </summary>
            public System.Collections.Generic.IEnumerator<SpiDavkaRow> GetEnumerator() {
                foreach (SpiDavkaRow row in this.Rows) {
                    yield return row;
                }
            }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
        }

        public class SpiDavkaRow : DataRow {

            internal SpiDavkaRow(DataRowBuilder builder) : base(builder) {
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
                    // Null or IsNull is written as DBNull, otherwise DbValue, which the int column
                    // converts on assignment.
                    this["por_cislo_d"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString ixs_tre {
                get {
                    return GString.Parse(this["ixs_tre"]);
                }
                set {
                    this["ixs_tre"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }
        }
    }
}
