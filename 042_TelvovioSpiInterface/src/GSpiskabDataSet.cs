/*
 * Carries conflicts found when checking AIP packages, one row per conflict in the single table
 * GSpiskab. Each row names the package by ixb_aip and ixs_zup, gives short codes for the conflict
 * and check types, and has up to four conflict texts plus an error position. The parameterless
 * constructor declares the eleven columns and registers the table. The serialization constructor
 * runs it first and then calls ReadSerializedData. Count lets callers test for an empty result
 * before walking the rows with foreach.
 */
using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.Spi.Interface {
    /// <summary>
    /// Konflikty kontroly AIP balíčků ve spisovně (vas.spiskab), jak je 043 GSpiskab vybírá a přesouvá do historie;
    /// texty číselníků (typ_konf, typ_kont) přidá výběr jako další sloupce.
    /// </summary>
    [Serializable]
    public class GSpiskabDataSet : GDataSet {

        /// <summary>
        /// The registered table; GSpiskab returns this same object.
        /// </summary>
        private readonly GSpiskabDataTable tableGSpiskab;

        public GSpiskabDataSet() {
            this.DataSetName = "GSpiskabDataSet";
            this.tableGSpiskab = new GSpiskabDataTable();
            base.Tables.Add(this.tableGSpiskab);
        }

        /// <summary>
        /// : this() runs first, so the table exists when ReadSerializedData is called.
        /// </summary>
        protected GSpiskabDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this() {
            this.ReadSerializedData(info, context);
        }

        public GSpiskabDataTable GSpiskab {
            get {
                return this.tableGSpiskab;
            }
        }

        public class GSpiskabDataTable : DataTable, System.Collections.Generic.IEnumerable<GSpiskabRow> {

            public GSpiskabDataTable() {
                this.TableName = "GSpiskab";
                // ixb_aip and ixs_zup together identify the checked package; neither column is a
                // key here, so duplicate pairs are accepted, one per conflict.
                base.Columns.Add(new DataColumn("ixb_aip", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixs_zup", typeof(string), null, MappingType.Element));
                // Only the numeric codes are declared; any text columns a query adds are not part
                // of this schema and have no typed property, so they must be read by column name.
                base.Columns.Add(new DataColumn("typ_konf", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("typ_kont", typeof(short), null, MappingType.Element));
                // Four separate string columns without MaxLength; an unused slot stays DBNull,
                // which the typed getter passes to GString.Parse.
                base.Columns.Add(new DataColumn("konflikt1", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("konflikt2", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("konflikt3", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("konflikt4", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("pozice_chyby", typeof(string), null, MappingType.Element));
                // dat_zmena and zmenu_prov have no typed property on GSpiskabRow and are reached
                // through the row indexer.
                base.Columns.Add(new DataColumn("dat_zmena", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(new DataColumn("zmenu_prov", typeof(string), null, MappingType.Element));
            }

            /// <summary>
            /// Only the base constructor runs, so the columns, including any added by a query, come
            /// from the serialized schema.
            /// </summary>
            protected GSpiskabDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            /// <summary>
            /// Rows.Count; 0 means the check found no conflicts to list.
            /// </summary>
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            protected override Type GetRowType() {
                return typeof(GSpiskabRow);
            }

            /// <summary>
            /// NewRow therefore creates GSpiskabRow, which the enumerator's cast depends on.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new GSpiskabRow(builder);
            }

            /// <summary>
            /// Walks Rows in order; adding or removing rows inside the loop throws.
            /// </summary>
            public System.Collections.Generic.IEnumerator<GSpiskabRow> GetEnumerator() {
                foreach (GSpiskabRow row in this.Rows) {
                    yield return row;
                }
            }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
        }

        public class GSpiskabRow : DataRow {

            internal GSpiskabRow(DataRowBuilder builder) : base(builder) {
            }

            public GString ixb_aip {
                get {
                    return GString.Parse(this["ixb_aip"]);
                }
                set {
                    this["ixb_aip"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString ixs_zup {
                get {
                    return GString.Parse(this["ixs_zup"]);
                }
                set {
                    this["ixs_zup"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 typ_konf {
                get {
                    return GInt16.Parse(this["typ_konf"]);
                }
                set {
                    // The short column converts the stored DbValue on assignment; null or IsNull
                    // becomes DBNull.
                    this["typ_konf"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 typ_kont {
                get {
                    return GInt16.Parse(this["typ_kont"]);
                }
                set {
                    this["typ_kont"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString konflikt1 {
                get {
                    return GString.Parse(this["konflikt1"]);
                }
                set {
                    this["konflikt1"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString konflikt2 {
                get {
                    return GString.Parse(this["konflikt2"]);
                }
                set {
                    this["konflikt2"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString konflikt3 {
                get {
                    return GString.Parse(this["konflikt3"]);
                }
                set {
                    this["konflikt3"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString konflikt4 {
                get {
                    return GString.Parse(this["konflikt4"]);
                }
                set {
                    this["konflikt4"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString pozice_chyby {
                get {
                    return GString.Parse(this["pozice_chyby"]);
                }
                set {
                    this["pozice_chyby"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }
        }
    }
}
