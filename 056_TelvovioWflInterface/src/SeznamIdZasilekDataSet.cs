/*
 * Typed ADO.NET container for the key rows named in the class summary. The DataSet builds one
 * SeznamIdZasilek table with seven fixed columns, and the table's row factory hands out
 * SeznamIdZasilekRow objects. The row properties convert between the G wrapper types and raw
 * column values. Callers create a detached row with NewSeznamIdZasilekRow, fill it through the
 * properties, then add it with AddSeznamIdZasilekRow. Enumerating the table yields the typed rows
 * in the order of its Rows collection.
 */
using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface {
    /// <summary>
    /// Klíče zásilek (ixp, lic, por_cislo) nalezených dle doručenky nebo čísla jednacího, s třídou výpravy a stavem doručení.
    /// </summary>
    [Serializable]
    public class SeznamIdZasilekDataSet : GDataSet {

        /// <summary>
        /// Kept in a readonly field so the property returns the same instance the constructor
        /// registered in Tables, with no lookup by name.
        /// </summary>
        private readonly SeznamIdZasilekDataTable tableSeznamIdZasilek;

        /// <summary>
        /// The schema is built eagerly, so a fresh instance already holds an empty SeznamIdZasilek
        /// table with all its columns.
        /// </summary>
        public SeznamIdZasilekDataSet() {
            this.DataSetName = "SeznamIdZasilekDataSet";
            this.tableSeznamIdZasilek = new SeznamIdZasilekDataTable();
            base.Tables.Add(this.tableSeznamIdZasilek);
        }

        /// <summary>
        /// Chaining to this() creates the table and its columns before ReadSerializedData runs, so
        /// the serialized data has a matching schema to go into.
        /// </summary>
        protected SeznamIdZasilekDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this() {
            this.ReadSerializedData(info, context);
        }

        public SeznamIdZasilekDataTable SeznamIdZasilek {
            get {
                return this.tableSeznamIdZasilek;
            }
        }

        /// <summary>
        /// Implementing IEnumerable of the typed row lets callers use foreach or LINQ over
        /// SeznamIdZasilekRow without casting each DataRow.
        /// </summary>
        public class SeznamIdZasilekDataTable : DataTable, System.Collections.Generic.IEnumerable<SeznamIdZasilekRow> {

            public SeznamIdZasilekDataTable() {
                this.TableName = "SeznamIdZasilek";
                // The order of these Add calls fixes the column ordinals, from ixp at 0 to sxs at
                // 6. MappingType.Element writes each column as an XML child element when the set
                // is saved as XML.
                base.Columns.Add(new DataColumn("ixp", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("lic", typeof(string), null, MappingType.Element));
                // por_cislo is an int column, while trid_vyp and s_dor are short columns, so any
                // value stored in those two must fit -32768..32767.
                base.Columns.Add(new DataColumn("por_cislo", typeof(int), null, MappingType.Element));
                base.Columns.Add(new DataColumn("trid_vyp", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("k_v", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("s_dor", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("sxs", typeof(string), null, MappingType.Element));
            }

            /// <summary>
            /// Used when the table itself is deserialized; the base constructor restores its
            /// columns and rows from info.
            /// </summary>
            protected SeznamIdZasilekDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override Type GetRowType() {
                return typeof(SeznamIdZasilekRow);
            }

            /// <summary>
            /// DataTable calls this factory for every row it creates, which is why the casts in
            /// NewSeznamIdZasilekRow and in the enumerator always succeed.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SeznamIdZasilekRow(builder);
            }

            /// <summary>
            /// The returned row is detached and does not appear in the table until it is passed to
            /// AddSeznamIdZasilekRow.
            /// </summary>
            public SeznamIdZasilekRow NewSeznamIdZasilekRow() {
                return (SeznamIdZasilekRow)this.NewRow();
            }

            public void AddSeznamIdZasilekRow(SeznamIdZasilekRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Lazy iterator: rows are read from Rows as the caller advances, not copied up front.
            /// </summary>
            public System.Collections.Generic.IEnumerator<SeznamIdZasilekRow> GetEnumerator() {
                foreach (SeznamIdZasilekRow row in this.Rows) {
                    yield return row;
                }
            }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
        }

        public class SeznamIdZasilekRow : DataRow {

            /// <summary>
            /// Internal, so rows can only come from the table's builder, never from a direct
            /// constructor call outside the assembly.
            /// </summary>
            internal SeznamIdZasilekRow(DataRowBuilder builder) : base(builder) {
            }

            public GString ixp {
                get {
                    return GString.Parse(this["ixp"]);
                }
                set {
                    // A null reference and a wrapper whose IsNull is true are handled alike and
                    // both store DBNull; any other value stores its DbValue as is.
                    this["ixp"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString lic {
                get {
                    return GString.Parse(this["lic"]);
                }
                set {
                    this["lic"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt32 por_cislo {
                get {
                    return GInt32.Parse(this["por_cislo"]);
                }
                set {
                    this["por_cislo"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 trid_vyp {
                get {
                    return GInt16.Parse(this["trid_vyp"]);
                }
                set {
                    this["trid_vyp"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString k_v {
                get {
                    return GString.Parse(this["k_v"]);
                }
                set {
                    this["k_v"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 s_dor {
                get {
                    return GInt16.Parse(this["s_dor"]);
                }
                set {
                    this["s_dor"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString sxs {
                get {
                    return GString.Parse(this["sxs"]);
                }
                set {
                    this["sxs"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

        }
    }
}
