/*
 * Keeps a package overview in one Seznam table of four columns, with SeznamRow giving each column
 * a typed G property. Getters pass the raw column object to Parse, and setters store DBNull.Value
 * for null or a null-valued wrapper and DbValue otherwise. Unlike the other lists, the table also
 * exposes NewSeznamRow and AddSeznamRow, so rows are made with NewSeznamRow, filled through the
 * properties and then attached with AddSeznamRow. Row creation is overridden so that every row is
 * a SeznamRow.
 */
using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.Spi.Interface {
    /// <summary>
    /// Přehled balíků spisovny (vas.spiszup), jak je 043 GDigitSpiLists vybírá (výběr balíků GSpiServerBase; sloupce výběru, které tu nejsou, přidá plnění); typ_bal_add dopočte server z kod_tyz a stav_sul.
    /// </summary>
    [Serializable]
    public class GPrehledObecnyDataSet : GDataSet {

        /// <summary>
        /// Same instance for the whole life of the set; Seznam returns it directly.
        /// </summary>
        private readonly SeznamDataTable tableSeznam;

        public GPrehledObecnyDataSet() {
            this.DataSetName = "GPrehledObecnyDataSet";
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
        }

        /// <summary>
        /// Runs this() first so the typed table exists before ReadSerializedData is called.
        /// </summary>
        protected GPrehledObecnyDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this() {
            this.ReadSerializedData(info, context);
        }

        public SeznamDataTable Seznam {
            get {
                return this.tableSeznam;
            }
        }

        public class SeznamDataTable : DataTable, System.Collections.Generic.IEnumerable<SeznamRow> {

            /// <summary>
            /// Three of the four columns are Int16, so values outside -32768..32767 are rejected
            /// when stored.
            /// </summary>
            public SeznamDataTable() {
                this.TableName = "Seznam";
                base.Columns.Add(new DataColumn("ixs_zup", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("kod_tyz", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("stav_sul", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("typ_bal_add", typeof(short), null, MappingType.Element));
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            protected override Type GetRowType() {
                return typeof(SeznamRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SeznamRow(builder);
            }

            /// <summary>
            /// The cast cannot fail, because NewRowFromBuilder always returns SeznamRow; the new
            /// row stays detached from Rows until AddSeznamRow is called.
            /// </summary>
            public SeznamRow NewSeznamRow() {
                return (SeznamRow)this.NewRow();
            }

            /// <summary>
            /// Rows.Add throws ArgumentException when the row already belongs to this or another
            /// table, so each row from NewSeznamRow is added once.
            /// </summary>
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }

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

            /// <summary>
            /// Example: assigning null stores DBNull.Value, so a later read gives GString.Parse of
            /// DBNull rather than a null reference.
            /// </summary>
            public GString ixs_zup {
                get {
                    return GString.Parse(this["ixs_zup"]);
                }
                set {
                    this["ixs_zup"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 kod_tyz {
                get {
                    return GInt16.Parse(this["kod_tyz"]);
                }
                set {
                    this["kod_tyz"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 stav_sul {
                get {
                    return GInt16.Parse(this["stav_sul"]);
                }
                set {
                    this["stav_sul"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// Filled from kod_tyz and stav_sul elsewhere; writing it here changes neither of those
            /// columns.
            /// </summary>
            public GInt16 typ_bal_add {
                get {
                    return GInt16.Parse(this["typ_bal_add"]);
                }
                set {
                    this["typ_bal_add"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }
        }
    }
}
