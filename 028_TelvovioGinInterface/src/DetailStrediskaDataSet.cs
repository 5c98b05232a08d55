/*
 * Holds the detail of one cost centre as a typed DataSet with a single nine-column table. The
 * set's constructor builds the table, and the table's constructor builds the columns, so the
 * cached table and column fields point at live objects from the start. Clone and deserialization
 * copy the schema without running that setup, so InitVars re-binds the cached fields by name
 * afterwards. Each row exposes its cells through G-wrapper types (GString, GDate, GInt16,
 * GDateTime). Every setter first reads the current cell and writes only when the value really
 * differs, or clears the cell to DBNull for a null wrapper.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using Telvovio.General;

namespace Telvovio.Gin.Interface {

    /// <summary>
    /// One cost centre (ginstre), as GGinstre reads its detail.
    ///</summary>
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    public class DetailStrediskaDataSet : GDataSet {

        /// <summary>
        /// The table this set owns. InitClass creates it, InitVars re-reads it by name after
        /// cloning, and the DetailStrediska property returns it.
        /// </summary>
        private DetailStrediskaDataTable tableDetailStrediska;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DetailStrediskaDataSet() {
            // BeginInit and EndInit bracket the schema setup, so the table is added to base.Tables
            // inside the DataSet's initialization phase.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected DetailStrediskaDataSet(SerializationInfo info, StreamingContext context) : this() {
            this.ReadSerializedData(info, context);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        public DetailStrediskaDataTable DetailStrediska {
            get {
                return this.tableDetailStrediska;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            // The copy's cached table field is not trusted after base.Clone. InitVars re-points it
            // at the copy's own table named DetailStrediska, so the clone's property never returns
            // the original's table.
            DetailStrediskaDataSet cln = ((DetailStrediskaDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            // A lookup by name gives null when no table has that name. The check below then leaves
            // the field null instead of throwing.
            this.tableDetailStrediska = ((DetailStrediskaDataTable)(base.Tables["DetailStrediska"]));
            if ((this.tableDetailStrediska != null)) {
                // Lets the table re-bind its own cached column fields, which a schema copy also
                // leaves unset.
                this.tableDetailStrediska.InitVars();
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // The table name DetailStrediska, set in the table's constructor, must stay equal to
            // the string used in InitVars, or the lookup after cloning returns null.
            this.DataSetName = "DetailStrediskaDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.vendor.example/TR/data/Gin.DetailStrediska/1.0";
            // A fixed culture makes the set's culture-sensitive operations independent of the
            // machine's current culture.
            this.Locale = new System.Globalization.CultureInfo("en-US");
            // Constraints stay checked. Rows that break table constraints are rejected while data
            // is loaded or edited, rather than at a later check.
            this.EnforceConstraints = true;
            this.tableDetailStrediska = new DetailStrediskaDataTable();
            base.Tables.Add(this.tableDetailStrediska);
            // The schema identifier and version (1.0) are stored in fields inherited from
            // GDataSet.
            this.m_ixsxme = "Gin.DetailStrediska";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [Serializable()]
        public class DetailStrediskaDataTable : DataTable, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<DetailStrediskaRow> {

            /// <summary>
            /// Cached references to the nine columns. InitClass sets them and InitVars re-reads
            /// them by name. The column accessors and every row property use these fields instead
            /// of string lookups.
            /// </summary>
            private DataColumn columnixs_tre;

            private DataColumn columnzkratka;

            private DataColumn columnnazev;

            private DataColumn columnpoznamka;

            private DataColumn columndat_od;

            private DataColumn columndat_do;

            private DataColumn columnaktivita;

            private DataColumn columndat_zmena;

            private DataColumn columnzmenu_prov;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_treColumn {
                get {
                    return this.columnixs_tre;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn zkratkaColumn {
                get {
                    return this.columnzkratka;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn poznamkaColumn {
                get {
                    return this.columnpoznamka;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn dat_odColumn {
                get {
                    return this.columndat_od;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn dat_doColumn {
                get {
                    return this.columndat_do;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn zmenu_provColumn {
                get {
                    return this.columnzmenu_prov;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    // Gives the same result as base.Rows.Count, so it includes rows in any state
                    // still held by the table, such as deleted rows not yet accepted.
                    return this.Rows.Count;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailStrediskaRow this[int index] {
                get {
                    // The cast always holds because NewRowFromBuilder builds only
                    // DetailStrediskaRow. An index outside 0..Count-1 throws from the underlying
                    // row collection.
                    return ((DetailStrediskaRow)(base.Rows[index]));
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailStrediskaDataTable() {
                // The name is set before the columns exist so the table carries it from the start.
                // The set's InitVars finds the table by this exact name.
                this.TableName = "DetailStrediska";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected DetailStrediskaDataTable(SerializationInfo info, StreamingContext context) :
                    base(info, context) {
                // The base constructor restores the columns from serialized data without calling
                // InitClass. InitVars binds the cached fields to those restored columns.
                this.InitVars();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                // The non-generic enumerator walks the raw DataRowCollection. The generic one goes
                // through the typed Rows wrapper.
                return base.Rows.GetEnumerator();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                // As with the set, the copied schema gets its column fields re-bound by name.
                // Without that, the clone's column accessors would return null.
                DetailStrediskaDataTable cln = ((DetailStrediskaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                // DataTable calls this when it needs a blank table of the same type, for example
                // while cloning. The copy is therefore a DetailStrediskaDataTable and the cast in
                // Clone succeeds.
                return new DetailStrediskaDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Each lookup is by exact column name. A renamed or missing column leaves its
                // field null, and the matching row property then fails on access.
                this.columnixs_tre = base.Columns["ixs_tre"];
                this.columnzkratka = base.Columns["zkratka"];
                this.columnnazev = base.Columns["nazev"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columndat_od = base.Columns["dat_od"];
                this.columndat_do = base.Columns["dat_do"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Four string columns, three DateTime columns, one short column and one more
                // string column. The order of these Add calls sets the column ordinals.
                this.columnixs_tre = new System.Data.DataColumn("ixs_tre", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_tre);
                this.columnzkratka = new System.Data.DataColumn("zkratka", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzkratka);
                this.columnnazev = new System.Data.DataColumn("nazev", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnpoznamka = new System.Data.DataColumn("poznamka", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columndat_od = new System.Data.DataColumn("dat_od", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_od);
                this.columndat_do = new System.Data.DataColumn("dat_do", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_do);
                this.columnaktivita = new System.Data.DataColumn("aktivita", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columndat_zmena = new System.Data.DataColumn("dat_zmena", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new System.Data.DataColumn("zmenu_prov", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                // String columns longer than MaxLength are rejected on assignment with an
                // exception. Row getters also pass these lengths to GString.Parse, so changing one
                // here changes both checks.
                this.columnixs_tre.MaxLength = 12;
                this.columnzkratka.MaxLength = 16;
                this.columnnazev.MaxLength = 50;
                this.columnpoznamka.MaxLength = 254;
                this.columnzmenu_prov.MaxLength = 12;
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailStrediskaRow NewDetailStrediskaRow() {
                // NewRow routes through NewRowFromBuilder, so the cast holds. The returned row is
                // detached until it is added to the table's rows.
                return ((DetailStrediskaRow)(this.NewRow()));
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new DetailStrediskaRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(DetailStrediskaRow);
            }

            public new GDataRowCollection<DetailStrediskaRow> Rows {
                get {
                    // Each access creates a new typed wrapper over base.Rows. It hides the
                    // inherited Rows so callers get DetailStrediskaRow items without casting.
                    return new GDataRowCollection<DetailStrediskaRow>(base.Rows);
                }
            }

            public virtual System.Collections.Generic.IEnumerator<DetailStrediskaRow> GetEnumerator() {
                // Enumerates through the typed wrapper, so foreach over the table yields
                // DetailStrediskaRow directly.
                return this.Rows.GetEnumerator();
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class DetailStrediskaRow : GDataRow {

            /// <summary>
            /// The owning table is cached once so each property reaches its DataColumn without
            /// recasting Table every time.
            /// </summary>
            private DetailStrediskaDataTable tableDetailStrediska;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DetailStrediskaRow(DataRowBuilder rb) :
                    base(rb) {
                // Table is always a DetailStrediskaDataTable here, because only that table's
                // NewRowFromBuilder calls this internal constructor.
                this.tableDetailStrediska = ((DetailStrediskaDataTable)(this.Table));
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public GString ixs_tre {
                get {
                    // The raw cell, possibly DBNull, goes to GString.Parse together with the
                    // column's MaxLength (12) narrowed to ushort.
                    return GString.Parse(this[this.tableDetailStrediska.ixs_treColumn], (ushort)this.tableDetailStrediska.ixs_treColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableDetailStrediska.ixs_treColumn];
                    // A null reference and a wrapper reporting IsNull are treated the same. Both
                    // clear the cell, and only when it is not already DBNull, so repeated clears
                    // cause no write.
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableDetailStrediska.ixs_treColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        // The type test runs first and short-circuits, so the string cast is only
                        // reached when the cell holds a string. For example, a DBNull cell with
                        // new value "A1" is written, while a cell already "A1" with "A1" is left
                        // alone.
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableDetailStrediska.ixs_treColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(16, 0)]
            public GString zkratka {
                get {
                    // Same pattern as ixs_tre, with a length limit of 16. The attribute value
                    // matches the column MaxLength set in InitClass.
                    return GString.Parse(this[this.tableDetailStrediska.zkratkaColumn], (ushort)this.tableDetailStrediska.zkratkaColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableDetailStrediska.zkratkaColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableDetailStrediska.zkratkaColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        // Writes only on a real change. A string longer than 16 characters is
                        // rejected by the column's MaxLength when written.
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableDetailStrediska.zkratkaColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(50, 0)]
            public GString nazev {
                get {
                    // Reads with a length limit of 50, matching GLengthAttribute(50, 0) and the
                    // column definition.
                    return GString.Parse(this[this.tableDetailStrediska.nazevColumn], (ushort)this.tableDetailStrediska.nazevColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableDetailStrediska.nazevColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableDetailStrediska.nazevColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        // Same change test as the other string columns. Equal text causes no
                        // assignment and no column-change events.
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableDetailStrediska.nazevColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public GString poznamka {
                get {
                    // The longest text column, with a limit of 254, read through the same
                    // GString.Parse path.
                    return GString.Parse(this[this.tableDetailStrediska.poznamkaColumn], (ushort)this.tableDetailStrediska.poznamkaColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableDetailStrediska.poznamkaColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableDetailStrediska.poznamkaColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        // The value is compared as a plain ordinal string, so "abc" and "ABC"
                        // count as different and are written.
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableDetailStrediska.poznamkaColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDate dat_od {
                get {
                    // The DateTime column is read through GDate.Parse, unlike dat_zmena, which
                    // uses GDateTime over the same column type.
                    return GDate.Parse(this[this.tableDetailStrediska.dat_odColumn]);
                }
                set {
                    object rowValue = this[this.tableDetailStrediska.dat_odColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableDetailStrediska.dat_odColumn] = System.DBNull.Value;
                        }
                    } else {
                        System.DateTime newValue = value.BaseValue;
                        // DateTime inequality compares ticks only and ignores Kind. A value equal
                        // in ticks but with a different Kind is therefore not written.
                        bool valueChanged = (rowValue.GetType() != typeof(System.DateTime) || newValue != (System.DateTime)rowValue);
                        if (valueChanged) {
                            this[this.tableDetailStrediska.dat_odColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDate dat_do {
                get {
                    // Same GDate reading as dat_od, over its own column.
                    return GDate.Parse(this[this.tableDetailStrediska.dat_doColumn]);
                }
                set {
                    object rowValue = this[this.tableDetailStrediska.dat_doColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableDetailStrediska.dat_doColumn] = System.DBNull.Value;
                        }
                    } else {
                        System.DateTime newValue = value.BaseValue;
                        // Same tick-based comparison as dat_od. A DBNull cell fails the type test,
                        // so any non-null date is written.
                        bool valueChanged = (rowValue.GetType() != typeof(System.DateTime) || newValue != (System.DateTime)rowValue);
                        if (valueChanged) {
                            this[this.tableDetailStrediska.dat_doColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 aktivita {
                get {
                    // The short column is read through GInt16.Parse, which receives DBNull as-is
                    // when the cell is empty.
                    return GInt16.Parse(this[this.tableDetailStrediska.aktivitaColumn]);
                }
                set {
                    object rowValue = this[this.tableDetailStrediska.aktivitaColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableDetailStrediska.aktivitaColumn] = System.DBNull.Value;
                        }
                    } else {
                        short newValue = value.BaseValue;
                        // Unboxing to short needs the boxed value to be exactly a short. The type
                        // test before the cast keeps a DBNull cell from throwing; for example, a
                        // DBNull cell with new value 1 is written.
                        bool valueChanged = (rowValue.GetType() != typeof(short) || newValue != (short)rowValue);
                        if (valueChanged) {
                            this[this.tableDetailStrediska.aktivitaColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_zmena {
                get {
                    // This DateTime column uses GDateTime instead of GDate, although its column
                    // type matches dat_od and dat_do.
                    return GDateTime.Parse(this[this.tableDetailStrediska.dat_zmenaColumn]);
                }
                set {
                    object rowValue = this[this.tableDetailStrediska.dat_zmenaColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableDetailStrediska.dat_zmenaColumn] = System.DBNull.Value;
                        }
                    } else {
                        System.DateTime newValue = value.BaseValue;
                        // The change test is tick-based, as for the date columns. Setting the same
                        // moment again leaves the cell untouched.
                        bool valueChanged = (rowValue.GetType() != typeof(System.DateTime) || newValue != (System.DateTime)rowValue);
                        if (valueChanged) {
                            this[this.tableDetailStrediska.dat_zmenaColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public GString zmenu_prov {
                get {
                    // Reads with a length limit of 12, matching both GLengthAttribute(12, 0) and
                    // the column MaxLength.
                    return GString.Parse(this[this.tableDetailStrediska.zmenu_provColumn], (ushort)this.tableDetailStrediska.zmenu_provColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableDetailStrediska.zmenu_provColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableDetailStrediska.zmenu_provColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        // Last string column, with the same write-only-on-change rule. A null or
                        // IsNull wrapper goes through the DBNull branch above instead.
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableDetailStrediska.zmenu_provColumn] = newValue;
                        }
                    }
                }
            }
        }
    }
}
