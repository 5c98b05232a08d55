/*
 * Holds a contract publication plan as a DataSet with one typed table, Seznam, of twenty-two
 * columns. The constructor builds the table, keeps it in a read-only field and adds it to Tables,
 * and the Seznam property returns that field. The table always creates its rows as SeznamRow.
 * Their properties wrap short columns in GInt16, DateTime columns in GDateTime and string columns
 * in GString, and they write a null or IsNull wrapper as DBNull.Value. Code columns and their _txt
 * companions sit side by side, but nothing here keeps a pair in step.
 */
using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface {
    /// <summary>
    /// Plán zveřejnění smlouvy (vas.wflzpvp): sloupce dle GZverejneniSmluvPlanDto a výběru 057 GZverejneniSmluv.
    /// </summary>
    [Serializable]
    public class ZverejneniSmluvPlanDataSet : GDataSet {

        /// <summary>
        /// This is assigned only in the constructor, so Seznam keeps returning the same instance
        /// that was added to Tables.
        /// </summary>
        private readonly SeznamDataTable tableSeznam;

        public ZverejneniSmluvPlanDataSet() {
            // The name is assigned after the base constructor has run, so it replaces any name the
            // base set.
            this.DataSetName = "ZverejneniSmluvPlanDataSet";
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
        }

        protected ZverejneniSmluvPlanDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this() {
            // This runs after this(), so the Seznam table and the field exist before the
            // serialized data is read.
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
                // Columns are added in this order, which fixes their ordinals and ItemArray
                // positions. Inserting a column in the middle shifts every later index, including
                // code that reads rows by position.
                base.Columns.Add(new DataColumn("ixs_zpv", typeof(string), null, MappingType.Element));
                // ixs_zpv_txt is a separate string column from ixs_zpv. Setting one never changes
                // the other, so whoever fills a row supplies both. The same holds for the
                // plan_zve, stav_zpv and ixs_zmp_zve pairs.
                base.Columns.Add(new DataColumn("ixs_zpv_txt", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixp_orig", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("plan_zve", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("plan_zve_txt", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("stav_zpv", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("stav_zpv_txt", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("dat_zve", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(new DataColumn("termin_zve", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixs_zmp_zve", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixs_zmp_zve_txt", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("dat_zmena", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(new DataColumn("zmenu_prov", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("dat_mpd0", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(new DataColumn("id_zve", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixp_zve", typeof(string), null, MappingType.Element));
                // zmena, poradi, ktg_zve and typZobrazeni are short columns, like plan_zve and
                // stav_zpv, and each maps to a GInt16 property.
                base.Columns.Add(new DataColumn("zmena", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("poradi", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("duvod_nezverejneni", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ktg_zve", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixs_fun_akt", typeof(string), null, MappingType.Element));
                // The column keeps its camelCase name, and the typZobrazeni property looks the
                // cell up by this same string.
                base.Columns.Add(new DataColumn("typZobrazeni", typeof(short), null, MappingType.Element));
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            /// <summary>
            /// Rows.Count includes Deleted rows until changes are accepted, so the enumerator and
            /// the indexer can reach rows whose cells throw on read.
            /// </summary>
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// The Rows indexer throws IndexOutOfRangeException for an index below zero or at or
            /// past Count.
            /// </summary>
            public SeznamRow this[int index] {
                get {
                    return (SeznamRow)this.Rows[index];
                }
            }

            protected override Type GetRowType() {
                return typeof(SeznamRow);
            }

            /// <summary>
            /// NewRow builds every row here, so each row is a SeznamRow and the casts in
            /// NewSeznamRow, the indexer and the enumerator cannot fail.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SeznamRow(builder);
            }

            public SeznamRow NewSeznamRow() {
                return (SeznamRow)this.NewRow();
            }

            /// <summary>
            /// Rows.Add throws ArgumentException if the row already belongs to this or another
            /// table.
            /// </summary>
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// The returned row is already in the table, with every cell DBNull, because no column
            /// has a default. Setting its properties afterwards edits a row in the Added state.
            /// </summary>
            public SeznamRow AddSeznamRow() {
                SeznamRow row = this.NewSeznamRow();
                this.Rows.Add(row);
                return row;
            }

            public System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
                // Rows are yielded in Rows order, each cast to SeznamRow, and deleted rows are
                // included.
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

            public GString ixs_zpv {
                get {
                    // The raw cell, DBNull.Value when unset, is handed to GString.Parse unchanged.
                    return GString.Parse(this["ixs_zpv"]);
                }
                set {
                    // For example, assigning null to ixs_zpv stores DBNull.Value, and a GString
                    // whose IsNull is true stores the same. Both then read back through
                    // GString.Parse from one identical DBNull cell.
                    this["ixs_zpv"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString ixs_zpv_txt {
                get {
                    return GString.Parse(this["ixs_zpv_txt"]);
                }
                set {
                    this["ixs_zpv_txt"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString ixp_orig {
                get {
                    return GString.Parse(this["ixp_orig"]);
                }
                set {
                    this["ixp_orig"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 plan_zve {
                get {
                    return GInt16.Parse(this["plan_zve"]);
                }
                set {
                    // plan_zve is a short column, so a DbValue that cannot be converted to Int16
                    // makes the DataRow indexer throw ArgumentException.
                    this["plan_zve"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString plan_zve_txt {
                get {
                    return GString.Parse(this["plan_zve_txt"]);
                }
                set {
                    this["plan_zve_txt"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 stav_zpv {
                get {
                    return GInt16.Parse(this["stav_zpv"]);
                }
                set {
                    this["stav_zpv"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString stav_zpv_txt {
                get {
                    return GString.Parse(this["stav_zpv_txt"]);
                }
                set {
                    this["stav_zpv_txt"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GDateTime dat_zve {
                get {
                    return GDateTime.Parse(this["dat_zve"]);
                }
                set {
                    // dat_zve is a DateTime column. A value that cannot be converted to DateTime
                    // is rejected by the DataRow indexer with ArgumentException.
                    this["dat_zve"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GDateTime termin_zve {
                get {
                    return GDateTime.Parse(this["termin_zve"]);
                }
                set {
                    // Setting termin_zve leaves dat_zve and every other cell untouched; no
                    // property here derives one date from another.
                    this["termin_zve"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString ixs_zmp_zve {
                get {
                    return GString.Parse(this["ixs_zmp_zve"]);
                }
                set {
                    this["ixs_zmp_zve"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString ixs_zmp_zve_txt {
                get {
                    return GString.Parse(this["ixs_zmp_zve_txt"]);
                }
                set {
                    this["ixs_zmp_zve_txt"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GDateTime dat_zmena {
                get {
                    return GDateTime.Parse(this["dat_zmena"]);
                }
                set {
                    // Writing any cell of an accepted row changes its RowState from Unchanged to
                    // Modified, even when the stored value is unchanged.
                    this["dat_zmena"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString zmenu_prov {
                get {
                    return GString.Parse(this["zmenu_prov"]);
                }
                set {
                    this["zmenu_prov"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GDateTime dat_mpd0 {
                get {
                    return GDateTime.Parse(this["dat_mpd0"]);
                }
                set {
                    // dat_mpd0 follows the same rule as the other DateTime columns: null or IsNull
                    // becomes DBNull, anything else is stored through DbValue.
                    this["dat_mpd0"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString id_zve {
                get {
                    return GString.Parse(this["id_zve"]);
                }
                set {
                    this["id_zve"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString ixp_zve {
                get {
                    return GString.Parse(this["ixp_zve"]);
                }
                set {
                    this["ixp_zve"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 zmena {
                get {
                    return GInt16.Parse(this["zmena"]);
                }
                set {
                    // A GInt16 that is null or reports IsNull clears the cell to DBNull rather
                    // than storing zero.
                    this["zmena"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 poradi {
                get {
                    return GInt16.Parse(this["poradi"]);
                }
                set {
                    // Nothing in the table sorts by poradi; the indexer and the enumerator return
                    // rows in the order they were added.
                    this["poradi"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString duvod_nezverejneni {
                get {
                    return GString.Parse(this["duvod_nezverejneni"]);
                }
                set {
                    this["duvod_nezverejneni"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 ktg_zve {
                get {
                    return GInt16.Parse(this["ktg_zve"]);
                }
                set {
                    // ktg_zve has no default, so it stays DBNull until this setter stores a value.
                    this["ktg_zve"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString ixs_fun_akt {
                get {
                    return GString.Parse(this["ixs_fun_akt"]);
                }
                set {
                    this["ixs_fun_akt"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 typZobrazeni {
                get {
                    return GInt16.Parse(this["typZobrazeni"]);
                }
                set {
                    // The setter writes to the cell named typZobrazeni, the same camelCase name
                    // the constructor gave the column.
                    this["typZobrazeni"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }
        }
    }
}
