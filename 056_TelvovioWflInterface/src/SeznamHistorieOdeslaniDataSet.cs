/*
 * Declares a four-column table of change texts with their time and two names, and a row type that
 * converts each cell to and from G-typed values. The set's constructor names the set, creates the
 * table and keeps it in a read-only field that the SeznamHistorieOdeslani property returns. Rows
 * come from the table's row factory override, so NewSeznamHistorieOdeslaniRow and the enumerator
 * can cast to the typed row. The table offers no indexer or Count, so callers enumerate it or use
 * Rows.
 */
using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface {
    /// <summary>
    /// Historie změn odeslání (wflhprj a wflhprjxx): text změny, kdy a kdo ji provedl.
    /// </summary>
    [Serializable]
    public class SeznamHistorieOdeslaniDataSet : GDataSet {

        /// <summary>
        /// Set once in the constructor; the deserializing constructor reaches that assignment
        /// through this().
        /// </summary>
        private readonly SeznamHistorieOdeslaniDataTable tableSeznamHistorieOdeslani;

        public SeznamHistorieOdeslaniDataSet() {
            this.DataSetName = "SeznamHistorieOdeslaniDataSet";
            this.tableSeznamHistorieOdeslani = new SeznamHistorieOdeslaniDataTable();
            base.Tables.Add(this.tableSeznamHistorieOdeslani);
        }

        /// <summary>
        /// this() runs first, so ReadSerializedData starts with the table and its columns
        /// registered.
        /// </summary>
        protected SeznamHistorieOdeslaniDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this() {
            this.ReadSerializedData(info, context);
        }

        public SeznamHistorieOdeslaniDataTable SeznamHistorieOdeslani {
            get {
                return this.tableSeznamHistorieOdeslani;
            }
        }

        public class SeznamHistorieOdeslaniDataTable : DataTable, System.Collections.Generic.IEnumerable<SeznamHistorieOdeslaniRow> {

            /// <summary>
            /// The columns are stored, because of the null expression, and mapped as XML elements;
            /// none sets MaxLength, and dat_zmena is the only column that is not a string.
            /// </summary>
            public SeznamHistorieOdeslaniDataTable() {
                this.TableName = "SeznamHistorieOdeslani";
                base.Columns.Add(new DataColumn("zmena_txt", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("dat_zmena", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(new DataColumn("nazev_rf", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("nazev_su", typeof(string), null, MappingType.Element));
            }

            protected SeznamHistorieOdeslaniDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override Type GetRowType() {
                return typeof(SeznamHistorieOdeslaniRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SeznamHistorieOdeslaniRow(builder);
            }

            /// <summary>
            /// Returns a detached row, all DBNull, that is not part of Rows until
            /// AddSeznamHistorieOdeslaniRow adds it.
            /// </summary>
            public SeznamHistorieOdeslaniRow NewSeznamHistorieOdeslaniRow() {
                return (SeznamHistorieOdeslaniRow)this.NewRow();
            }

            public void AddSeznamHistorieOdeslaniRow(SeznamHistorieOdeslaniRow row) {
                this.Rows.Add(row);
            }

            public System.Collections.Generic.IEnumerator<SeznamHistorieOdeslaniRow> GetEnumerator() {
                // The cast happens in the foreach conversion, which throws InvalidCastException
                // for any row that is not a SeznamHistorieOdeslaniRow.
                foreach (SeznamHistorieOdeslaniRow row in this.Rows) {
                    yield return row;
                }
            }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
        }

        public class SeznamHistorieOdeslaniRow : DataRow {

            internal SeznamHistorieOdeslaniRow(DataRowBuilder builder) : base(builder) {
            }

            public GString zmena_txt {
                get {
                    return GString.Parse(this["zmena_txt"]);
                }
                set {
                    // A null reference and a value with IsNull set both become DBNull; the
                    // (object) cast gives the conditional one type for DBNull.Value and DbValue.
                    this["zmena_txt"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GDateTime dat_zmena {
                get {
                    return GDateTime.Parse(this["dat_zmena"]);
                }
                set {
                    this["dat_zmena"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString nazev_rf {
                get {
                    return GString.Parse(this["nazev_rf"]);
                }
                set {
                    this["nazev_rf"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString nazev_su {
                get {
                    return GString.Parse(this["nazev_su"]);
                }
                set {
                    this["nazev_su"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

        }
    }
}
