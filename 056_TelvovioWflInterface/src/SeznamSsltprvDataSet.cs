/*
 * Holds the list of parcels to send in one typed table that defines only the two columns its rows
 * read and write; the other columns arrive when the server fills the table. The set keeps a direct
 * reference to the table it adds, so its property needs no lookup by name. The table hides
 * DataTable.Rows behind a GDataRowCollection wrapper, while Count, the indexer and the enumerator
 * go straight to base.Rows. NewRowFromBuilder creates every row as a SeznamSsltprvRow, and that is
 * what lets those members cast each row.
 */
using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface {
    /// <summary>
    /// Seznam zásilek k odeslání (vas.ssltprv) as GSsltprv.SeznamSsltprv fills it: the columns its rows are read and set by; the SELECT adds its other columns.
    /// </summary>
    [Serializable]
    public class SeznamSsltprvDataSet : GDataSet {

        private readonly SeznamSsltprvDataTable tableSeznamSsltprv;

        public SeznamSsltprvDataSet() {
            this.DataSetName = "SeznamSsltprvDataSet";
            this.tableSeznamSsltprv = new SeznamSsltprvDataTable();
            base.Tables.Add(this.tableSeznamSsltprv);
        }

        /// <summary>
        /// The default constructor runs first, so tableSeznamSsltprv is set before
        /// ReadSerializedData restores the content.
        /// </summary>
        protected SeznamSsltprvDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this() {
            this.ReadSerializedData(info, context);
        }

        public SeznamSsltprvDataTable SeznamSsltprv {
            get {
                return this.tableSeznamSsltprv;
            }
        }

        public class SeznamSsltprvDataTable : DataTable, System.Collections.Generic.IEnumerable<SeznamSsltprvRow> {

            public SeznamSsltprvDataTable() {
                this.TableName = "SeznamSsltprv";
                base.Columns.Add(new DataColumn("priz_obal", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("doctype_bitmap", typeof(int), null, MappingType.Element));
            }

            protected SeznamSsltprvDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            /// <summary>
            /// Each read builds a new wrapper around base.Rows, and the wrapper is not cached.
            /// </summary>
            public new GDataRowCollection<SeznamSsltprvRow> Rows {
                get {
                    return new GDataRowCollection<SeznamSsltprvRow>(base.Rows);
                }
            }

            public int Count {
                get {
                    return base.Rows.Count;
                }
            }

            public SeznamSsltprvRow this[int index] {
                get {
                    return (SeznamSsltprvRow)base.Rows[index];
                }
            }

            protected override Type GetRowType() {
                return typeof(SeznamSsltprvRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SeznamSsltprvRow(builder);
            }

            public System.Collections.Generic.IEnumerator<SeznamSsltprvRow> GetEnumerator() {
                // The cast in the foreach holds because NewRowFromBuilder makes every row a
                // SeznamSsltprvRow.
                foreach (SeznamSsltprvRow row in base.Rows) {
                    yield return row;
                }
            }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
        }

        public class SeznamSsltprvRow : DataRow {

            internal SeznamSsltprvRow(DataRowBuilder builder) : base(builder) {
            }

            public GInt16 priz_obal {
                get {
                    return GInt16.Parse(this["priz_obal"]);
                }
                set {
                    // Both a null reference and a wrapper whose IsNull is set are stored as
                    // DBNull; any other value is written as its DbValue.
                    this["priz_obal"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            // The server sets the parcel icon (GSsltprv.SeznamSsltprv); the column holds its number like the other lists' doctype_bitmap.
            public TypZasilkyEnum doctype_bitmap {
                get {
                    // The stored int is cast to TypZasilkyEnum with no range check, so a number
                    // with no named member comes back as that plain number.
                    return (TypZasilkyEnum)GInt32.Parse(this["doctype_bitmap"]).Value;
                }
                set {
                    // The setter always writes the enum's int value and never DBNull.
                    this["doctype_bitmap"] = (int)value;
                }
            }
        }
    }
}
