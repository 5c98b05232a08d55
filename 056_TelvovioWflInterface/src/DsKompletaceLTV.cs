/*
 * Defines a typed DataSet with one table, KompletaceLTV, of twenty-seven columns, and a row class
 * that reads and writes each cell as a G wrapper type. The constructor creates the table once,
 * keeps it in a readonly field and registers it, and the KompletaceLTV property hands back that
 * same instance. The serialization constructor chains to the parameterless one before
 * ReadSerializedData, so the field and the registered table are set up first. Rows come from the
 * table's NewRow as KompletaceLTVRow and are listed through the typed Rows wrapper, the indexer or
 * foreach.
 */
using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface {
    /// <summary>
    /// Soubory ke kompletaci LTV (IGParCommon.SeznamKompletaceLTV): the columns GParLTVDto maps to and from a row.
    /// </summary>
    [Serializable]
    public class DsKompletaceLTV : GDataSet {

        /// <summary>
        /// Holds the table built in the constructor, so the property needs no lookup by name; being
        /// readonly, it keeps pointing at that instance for the DataSet's lifetime.
        /// </summary>
        private readonly KompletaceLTVDataTable tableKompletaceLTV;

        public DsKompletaceLTV() {
            this.DataSetName = "DsKompletaceLTV";
            this.tableKompletaceLTV = new KompletaceLTVDataTable();
            // Registering through base.Tables makes the field and the Tables collection refer to
            // the same table object.
            base.Tables.Add(this.tableKompletaceLTV);
        }

        /// <summary>
        /// Runs this() first, so by the time ReadSerializedData is called the typed table is
        /// already created and registered.
        /// </summary>
        protected DsKompletaceLTV(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this() {
            this.ReadSerializedData(info, context);
        }

        public KompletaceLTVDataTable KompletaceLTV {
            get {
                // Returns the cached field rather than looking up Tables["KompletaceLTV"], so it
                // gives the same object even if the Tables collection changes.
                return this.tableKompletaceLTV;
            }
        }

        public class KompletaceLTVDataTable : DataTable, System.Collections.Generic.IEnumerable<KompletaceLTVRow> {

            public KompletaceLTVDataTable() {
                this.TableName = "KompletaceLTV";
                // Passing null as the expression makes a plain stored column rather than a
                // computed one, and MappingType.Element makes DataSet XML write each value as a
                // child element.
                base.Columns.Add(new DataColumn("ixp", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixb", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixs_ulo", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("cj", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("vec", typeof(string), null, MappingType.Element));
                // s_ele, typ_elp, s_sgn, stat_code, ser_cislo and stav_ltv are Int16 columns
                // paired with GInt16 properties; por_cis_pri is the only Int32 column.
                base.Columns.Add(new DataColumn("s_ele", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("typ_elp", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("por_cis_pri", typeof(int), null, MappingType.Element));
                base.Columns.Add(new DataColumn("s_sgn", typeof(short), null, MappingType.Element));
                // dat_pod, dat_zmena, dat_max_crl and dat_komplet_ltv are the DateTime columns,
                // read back through GDateTime.Parse.
                base.Columns.Add(new DataColumn("dat_pod", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(new DataColumn("dat_zmena", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(new DataColumn("typ_soub", typeof(string), null, MappingType.Element));
                // sel_row is the only bool column and the only one whose property uses a plain
                // bool instead of a G type.
                base.Columns.Add(new DataColumn("sel_row", typeof(bool), null, MappingType.Element));
                base.Columns.Add(new DataColumn("stat_code", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("stat_text", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("titulek", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("popis", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("soubor", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixs_su_akt", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("su_nazev", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("soubor_pri", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("kov_typ_soub", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ser_cislo", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("stav_ltv", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("stav_ltv_txt", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("dat_max_crl", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(new DataColumn("dat_komplet_ltv", typeof(DateTime), null, MappingType.Element));
            }

            /// <summary>
            /// Used when a table is restored from serialized data; the columns then come from that
            /// data, not from the column list above.
            /// </summary>
            protected KompletaceLTVDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            /// <summary>
            /// Hides DataTable.Rows with a typed view; each access wraps base.Rows in a new
            /// GDataRowCollection, while code holding the table as a plain DataTable still gets the
            /// base collection. The members below read base.Rows directly, bypassing the wrapper.
            /// </summary>
            public new GDataRowCollection<KompletaceLTVRow> Rows {
                get {
                    return new GDataRowCollection<KompletaceLTVRow>(base.Rows);
                }
            }

            /// <summary>
            /// Counts base.Rows, which still includes Deleted rows until AcceptChanges.
            /// </summary>
            public int Count {
                get {
                    return base.Rows.Count;
                }
            }

            public KompletaceLTVRow this[int index] {
                get {
                    // Indexes base.Rows and casts; an out-of-range index throws from the
                    // underlying collection.
                    return (KompletaceLTVRow)base.Rows[index];
                }
            }

            /// <summary>
            /// Tells DataTable which class its rows are.
            /// </summary>
            protected override Type GetRowType() {
                return typeof(KompletaceLTVRow);
            }

            /// <summary>
            /// DataTable builds each row through this override, so rows from NewRow or from loading
            /// are KompletaceLTVRow and the casts in this class hold.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new KompletaceLTVRow(builder);
            }

            public System.Collections.Generic.IEnumerator<KompletaceLTVRow> GetEnumerator() {
                // The foreach casts each row of base.Rows to KompletaceLTVRow, which holds because
                // every row of this table was built by NewRowFromBuilder above.
                foreach (KompletaceLTVRow row in base.Rows) {
                    yield return row;
                }
            }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
        }

        /// <summary>
        /// Derives straight from DataRow, so the G-typed accessors below are its whole interface
        /// beyond the base row API.
        /// </summary>
        public class KompletaceLTVRow : DataRow {

            internal KompletaceLTVRow(DataRowBuilder builder) : base(builder) {
            }

            public GString ixp {
                get {
                    // GString.Parse gets only the cell value here, with no column length argument.
                    return GString.Parse(this["ixp"]);
                }
                set {
                    // Both a null reference and a wrapper whose IsNull is true store DBNull.Value;
                    // the (object) cast gives the two branches of the conditional one common type.
                    this["ixp"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString ixb {
                get {
                    return GString.Parse(this["ixb"]);
                }
                set {
                    this["ixb"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString ixs_ulo {
                get {
                    return GString.Parse(this["ixs_ulo"]);
                }
                set {
                    this["ixs_ulo"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString cj {
                get {
                    return GString.Parse(this["cj"]);
                }
                set {
                    this["cj"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString vec {
                get {
                    return GString.Parse(this["vec"]);
                }
                set {
                    this["vec"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 s_ele {
                get {
                    return GInt16.Parse(this["s_ele"]);
                }
                set {
                    this["s_ele"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 typ_elp {
                get {
                    return GInt16.Parse(this["typ_elp"]);
                }
                set {
                    this["typ_elp"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt32 por_cis_pri {
                get {
                    // por_cis_pri goes through GInt32 because its column is Int32, unlike the
                    // short columns around it.
                    return GInt32.Parse(this["por_cis_pri"]);
                }
                set {
                    this["por_cis_pri"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 s_sgn {
                get {
                    return GInt16.Parse(this["s_sgn"]);
                }
                set {
                    this["s_sgn"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GDateTime dat_pod {
                get {
                    return GDateTime.Parse(this["dat_pod"]);
                }
                set {
                    this["dat_pod"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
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

            public GString typ_soub {
                get {
                    return GString.Parse(this["typ_soub"]);
                }
                set {
                    this["typ_soub"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            // A selection flag of the list, not null: an unset row reads as not selected.
            public bool sel_row {
                get {
                    return !this.IsNull("sel_row") && (bool)this["sel_row"];
                }
                set {
                    // Stores the bool directly, so once set through this property the cell is
                    // never DBNull again.
                    this["sel_row"] = value;
                }
            }

            public GInt16 stat_code {
                get {
                    // stat_code and stat_text are independent cells; writing the code leaves the
                    // text as it was, so each must be written through its own setter.
                    return GInt16.Parse(this["stat_code"]);
                }
                set {
                    this["stat_code"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString stat_text {
                get {
                    return GString.Parse(this["stat_text"]);
                }
                set {
                    this["stat_text"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString titulek {
                get {
                    return GString.Parse(this["titulek"]);
                }
                set {
                    this["titulek"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString popis {
                get {
                    return GString.Parse(this["popis"]);
                }
                set {
                    this["popis"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString soubor {
                get {
                    return GString.Parse(this["soubor"]);
                }
                set {
                    this["soubor"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString ixs_su_akt {
                get {
                    // ixs_su_akt and su_nazev are stored separately, and nothing in this class
                    // keeps the name in step with the key.
                    return GString.Parse(this["ixs_su_akt"]);
                }
                set {
                    this["ixs_su_akt"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString su_nazev {
                get {
                    return GString.Parse(this["su_nazev"]);
                }
                set {
                    this["su_nazev"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString soubor_pri {
                get {
                    return GString.Parse(this["soubor_pri"]);
                }
                set {
                    this["soubor_pri"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString kov_typ_soub {
                get {
                    // kov_typ_soub is its own column next to typ_soub; this class never derives
                    // either one from the other.
                    return GString.Parse(this["kov_typ_soub"]);
                }
                set {
                    this["kov_typ_soub"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 ser_cislo {
                get {
                    // ser_cislo is an Int16 column here, read through GInt16.Parse.
                    return GInt16.Parse(this["ser_cislo"]);
                }
                set {
                    this["ser_cislo"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 stav_ltv {
                get {
                    // stav_ltv holds the numeric state and stav_ltv_txt its text, each written by
                    // its own setter with no link between them.
                    return GInt16.Parse(this["stav_ltv"]);
                }
                set {
                    this["stav_ltv"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString stav_ltv_txt {
                get {
                    return GString.Parse(this["stav_ltv_txt"]);
                }
                set {
                    this["stav_ltv_txt"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GDateTime dat_max_crl {
                get {
                    return GDateTime.Parse(this["dat_max_crl"]);
                }
                set {
                    this["dat_max_crl"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GDateTime dat_komplet_ltv {
                get {
                    // dat_komplet_ltv, like the other dates, stores DBNull.Value when given null
                    // or a wrapper with IsNull set.
                    return GDateTime.Parse(this["dat_komplet_ltv"]);
                }
                set {
                    this["dat_komplet_ltv"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }
        }
    }
}
