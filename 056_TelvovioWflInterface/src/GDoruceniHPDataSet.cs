/*
 * Builds a typed DataSet with one table, Seznam, whose rows expose each column as a G-typed
 * property. The constructor creates the table with its fixed columns, and the deserialization
 * constructor reuses that path before reading serialized data. SeznamDataTable makes every row it
 * creates a SeznamRow through GetRowType and NewRowFromBuilder, which lets its indexer, typed Rows
 * wrapper and enumerator cast rows without checks. SeznamRow converts between raw or DBNull cells
 * and G-types on every get and set.
 */
using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface {
    /// <summary>
    /// Zásilky hybridní pošty čekající na stav z HP (GWflHp.SeznamZasilekPouzeVypravenych, HPStahniInfoOdesZasilek): the columns the server sets from HP (types as GDoruceniHPDto); the SELECT adds the others.
    /// </summary>
    [Serializable]
    public class GDoruceniHPDataSet : GDataSet {

        /// <summary>
        /// Holds the same table instance the constructor adds to Tables, so Seznam never looks it
        /// up by name. Deserialization also runs through that constructor, so the field is always
        /// set.
        /// </summary>
        private readonly SeznamDataTable tableSeznam;

        /// <summary>
        /// DataSetName is set before the table is added; the table takes the name Seznam from its
        /// own constructor.
        /// </summary>
        public GDoruceniHPDataSet() {
            this.DataSetName = "GDoruceniHPDataSet";
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
        }

        /// <summary>
        /// Chaining to this() first creates the Seznam table and its columns. ReadSerializedData
        /// then runs against a dataset that already has that table and a set tableSeznam field.
        /// </summary>
        protected GDoruceniHPDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this() {
            this.ReadSerializedData(info, context);
        }

        public SeznamDataTable Seznam {
            get {
                return this.tableSeznam;
            }
        }

        /// <summary>
        /// Typed table that adds IEnumerable&lt;SeznamRow&gt;, which DataTable itself does not
        /// implement, plus Count and an indexer over base.Rows.
        /// </summary>
        public class SeznamDataTable : DataTable, System.Collections.Generic.IEnumerable<SeznamRow> {

            /// <summary>
            /// Column names here must match the string keys in SeznamRow's properties exactly, and
            /// each DataColumn type must accept what the matching setter writes. The DataRow
            /// indexer throws ArgumentException for an unknown name or for a value the column type
            /// cannot store.
            /// </summary>
            public SeznamDataTable() {
                this.TableName = "Seznam";
                base.Columns.Add(new DataColumn("id_zak_hp", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("sxs", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("pod_cislo", typeof(string), null, MappingType.Element));
                // The three date columns are DateTime, matching the GDateTime properties dat_odes,
                // dat_potvrz and dat_ulozeni.
                base.Columns.Add(new DataColumn("dat_odes", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(new DataColumn("dat_potvrz", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(new DataColumn("dat_ulozeni", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(new DataColumn("s_dor_new", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("s_dor_new_txt", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("stav_dz_new", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("stav_dz_new_txt", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("je_v_hp", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("je_OK", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("chyba", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("HPzpracovani", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("HPzpracovani_txt", typeof(string), null, MappingType.Element));
                // HPTypVyplatneho is the one Int32 column and pairs with a GInt32 property. Every
                // other numeric column is Int16 with a GInt16 property.
                base.Columns.Add(new DataColumn("HPTypVyplatneho", typeof(int), null, MappingType.Element));
                base.Columns.Add(new DataColumn("HPTypVyplatneho_txt", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("HPstav", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("HPstav_txt", typeof(string), null, MappingType.Element));
            }

            /// <summary>
            /// Serialization constructor for the table alone; it defers to DataTable's and adds no
            /// columns, since DataTable restores them from the serialized data.
            /// </summary>
            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            /// <summary>
            /// The new modifier hides DataTable.Rows rather than overriding it, so code holding
            /// this table as a plain DataTable still gets the untyped DataRowCollection. Each read
            /// builds a fresh GDataRowCollection wrapper over base.Rows.
            /// </summary>
            public new GDataRowCollection<SeznamRow> Rows {
                get {
                    return new GDataRowCollection<SeznamRow>(base.Rows);
                }
            }

            /// <summary>
            /// Equal to base.Rows.Count, so a row made by NewRow but not yet added is not counted.
            /// </summary>
            public int Count {
                get {
                    return base.Rows.Count;
                }
            }

            /// <summary>
            /// Casts straight from base.Rows. The cast holds because NewRowFromBuilder makes every
            /// row a SeznamRow, and an index outside 0..Count-1 throws from DataRowCollection.
            /// </summary>
            public SeznamRow this[int index] {
                get {
                    return (SeznamRow)base.Rows[index];
                }
            }

            /// <summary>
            /// Together with NewRowFromBuilder, this makes NewRow results and loaded rows SeznamRow
            /// instances.
            /// </summary>
            protected override Type GetRowType() {
                return typeof(SeznamRow);
            }

            /// <summary>
            /// DataTable calls this whenever it needs a new row; it is the only place here that
            /// uses SeznamRow's internal constructor.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SeznamRow(builder);
            }

            /// <summary>
            /// Yields rows lazily in base.Rows order, with the foreach casting each DataRow to
            /// SeznamRow.
            /// </summary>
            public System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
                foreach (SeznamRow row in base.Rows) {
                    yield return row;
                }
            }

            /// <summary>
            /// Non-generic IEnumerable, required by IEnumerable&lt;SeznamRow&gt;; it forwards to
            /// the typed enumerator so both yield the same rows.
            /// </summary>
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
        }

        /// <summary>
        /// Row view in which every property reads its column by name through the G-type's Parse and
        /// writes through the same null rule.
        /// </summary>
        public class SeznamRow : DataRow {

            /// <summary>
            /// Internal, so outside this assembly rows come only from the table's
            /// NewRowFromBuilder.
            /// </summary>
            internal SeznamRow(DataRowBuilder builder) : base(builder) {
            }

            public GString id_zak_hp {
                get {
                    // An added row whose column was never set holds DBNull.Value, since no column
                    // has a default, and that is what Parse receives.
                    return GString.Parse(this["id_zak_hp"]);
                }
                set {
                    // A null reference and a value whose IsNull is true both store DBNull.Value;
                    // any other value stores its DbValue. The (object) cast gives the two branches
                    // of the conditional a common type. For example, setting id_zak_hp to null
                    // leaves the cell DBNull, and the getter then passes DBNull.Value to
                    // GString.Parse.
                    this["id_zak_hp"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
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

            public GString pod_cislo {
                get {
                    return GString.Parse(this["pod_cislo"]);
                }
                set {
                    this["pod_cislo"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GDateTime dat_odes {
                get {
                    return GDateTime.Parse(this["dat_odes"]);
                }
                set {
                    this["dat_odes"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GDateTime dat_potvrz {
                get {
                    return GDateTime.Parse(this["dat_potvrz"]);
                }
                set {
                    this["dat_potvrz"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GDateTime dat_ulozeni {
                get {
                    return GDateTime.Parse(this["dat_ulozeni"]);
                }
                set {
                    this["dat_ulozeni"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 s_dor_new {
                get {
                    return GInt16.Parse(this["s_dor_new"]);
                }
                set {
                    // s_dor_new is an Int16 column, so the DbValue written here must fit a short.
                    this["s_dor_new"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString s_dor_new_txt {
                get {
                    return GString.Parse(this["s_dor_new_txt"]);
                }
                set {
                    this["s_dor_new_txt"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 stav_dz_new {
                get {
                    return GInt16.Parse(this["stav_dz_new"]);
                }
                set {
                    this["stav_dz_new"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString stav_dz_new_txt {
                get {
                    return GString.Parse(this["stav_dz_new_txt"]);
                }
                set {
                    this["stav_dz_new_txt"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 je_v_hp {
                get {
                    return GInt16.Parse(this["je_v_hp"]);
                }
                set {
                    this["je_v_hp"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 je_OK {
                get {
                    return GInt16.Parse(this["je_OK"]);
                }
                set {
                    this["je_OK"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString chyba {
                get {
                    return GString.Parse(this["chyba"]);
                }
                set {
                    this["chyba"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 HPzpracovani {
                get {
                    return GInt16.Parse(this["HPzpracovani"]);
                }
                set {
                    this["HPzpracovani"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString HPzpracovani_txt {
                get {
                    return GString.Parse(this["HPzpracovani_txt"]);
                }
                set {
                    this["HPzpracovani_txt"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt32 HPTypVyplatneho {
                get {
                    // Uses GInt32.Parse to match the int column, unlike the GInt16 properties
                    // around it.
                    return GInt32.Parse(this["HPTypVyplatneho"]);
                }
                set {
                    this["HPTypVyplatneho"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString HPTypVyplatneho_txt {
                get {
                    return GString.Parse(this["HPTypVyplatneho_txt"]);
                }
                set {
                    this["HPTypVyplatneho_txt"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 HPstav {
                get {
                    return GInt16.Parse(this["HPstav"]);
                }
                set {
                    this["HPstav"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString HPstav_txt {
                get {
                    return GString.Parse(this["HPstav_txt"]);
                }
                set {
                    // HPstav_txt is the last column. A new column needs both an entry in
                    // SeznamDataTable's constructor and a property here using the same name
                    // string.
                    this["HPstav_txt"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }
        }
    }
}
