/*
 * Holds a typed DataSet with one table, SeznamStredisek, of ten columns. Its rows expose each
 * column as a GString, GDate, GInt16 or GDateTime wrapper instead of raw objects. The dataset
 * constructor builds the table, and the table's own InitClass creates the columns and their length
 * limits. After Clone or deserialization, InitVars re-reads the table and columns by name, because
 * the cached fields are private and are not carried over. Each row caches its table to reach the
 * column objects. Row setters turn null or IsNull into DBNull and only write a cell when the
 * stored value actually differs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using Telvovio.General;

namespace Telvovio.Gin.Interface {

    /// <summary>
    /// Cost centres (ginstre) with the text of their activity, as GGinstre lists them.
    ///</summary>
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    public class SeznamStredisekDataSet : GDataSet {

        /// <summary>
        /// Cached reference to the only table. InitClass sets it, and InitVars re-reads it by name.
        /// It is null only if Tables holds no table named SeznamStredisek.
        /// </summary>
        private SeznamStredisekDataTable tableSeznamStredisek;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SeznamStredisekDataSet() {
            // Runs InitClass between BeginInit and EndInit, so the name, locale and table are all
            // set up as one initialization batch.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected SeznamStredisekDataSet(SerializationInfo info, StreamingContext context) : this() {
            // Chaining to this() builds the schema and the empty table first. Only then is the
            // serialized content passed to ReadSerializedData on the base, so the data has a typed
            // table to land in.
            this.ReadSerializedData(info, context);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        public SeznamStredisekDataTable SeznamStredisek {
            get {
                // Returns the cached field rather than looking the name up in Tables. If Tables is
                // changed directly without a call to InitVars, this can refer to a table that is
                // no longer there.
                return this.tableSeznamStredisek;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            // base.Clone copies only the schema, not the rows. InitVars then re-reads the table
            // from the copy's own Tables, so the copy's cached field never points at this
            // instance's table.
            SeznamStredisekDataSet cln = ((SeznamStredisekDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            // Looks the table up by name. The cast throws if a table with that name is not a
            // SeznamStredisekDataTable. The lookup yields null when the name is absent, which is
            // why the column binding is guarded.
            this.tableSeznamStredisek = ((SeznamStredisekDataTable)(base.Tables["SeznamStredisek"]));
            if ((this.tableSeznamStredisek != null)) {
                this.tableSeznamStredisek.InitVars();
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // DataSetName, Prefix and Namespace decide how the dataset is named in XML written or
            // read through DataSet. The fixed en-US locale makes culture-sensitive string
            // comparison and sorting the same on every machine.
            this.DataSetName = "SeznamStredisekDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.vendor.example/TR/data/Gin.SeznamStredisek/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            this.tableSeznamStredisek = new SeznamStredisekDataTable();
            base.Tables.Add(this.tableSeznamStredisek);
            // Sets the base's m_ixsxme to the schema name without its namespace. m_xmeta_ver and
            // m_xmeta_subver get 1 and 0, matching the 1.0 suffix at the end of Namespace.
            this.m_ixsxme = "Gin.SeznamStredisek";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [Serializable()]
        public class SeznamStredisekDataTable : DataTable, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<SeznamStredisekRow> {

            /// <summary>
            /// One field per column, created in InitClass and re-bound by InitVars. The row
            /// properties reach every cell through these fields, never by column name.
            /// </summary>
            private DataColumn columnixs_tre;

            private DataColumn columnzkratka;

            private DataColumn columnnazev;

            private DataColumn columnpoznamka;

            private DataColumn columndat_od;

            private DataColumn columndat_do;

            private DataColumn columnaktivita;

            private DataColumn columnaktivita_txt;

            private DataColumn columndat_zmena;

            private DataColumn columnzmenu_prov;

            /// <summary>
            /// The column accessors return the cached fields. Each row uses them both as cell
            /// indexers and to read MaxLength for GString parsing.
            /// </summary>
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
            public DataColumn aktivita_txtColumn {
                get {
                    return this.columnaktivita_txt;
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
                    return this.Rows.Count;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamStredisekRow this[int index] {
                get {
                    // Goes to base.Rows directly, with no wrapper. The cast holds because
                    // NewRowFromBuilder only ever creates SeznamStredisekRow. An index outside 0
                    // to Count-1 throws from DataRowCollection.
                    return ((SeznamStredisekRow)(base.Rows[index]));
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamStredisekDataTable() {
                // TableName is set before the columns are built. It must stay SeznamStredisek,
                // because the dataset's InitVars finds the table by that exact name.
                this.TableName = "SeznamStredisek";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamStredisekDataTable(SerializationInfo info, StreamingContext context) :
                    base(info, context) {
                // The base constructor restores the columns from the serialized data, so InitClass
                // is not run here. InitVars only binds the column fields to the restored columns
                // by name.
                this.InitVars();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                // The non-generic enumerator walks base.Rows directly, yielding the typed rows
                // typed as plain objects.
                return base.Rows.GetEnumerator();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                // Same pattern as the dataset's Clone: base.Clone copies the columns, and InitVars
                // binds the copy's fields to the copy's own columns.
                SeznamStredisekDataTable cln = ((SeznamStredisekDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                // DataTable calls this when it needs an empty table of the same kind, for example
                // while cloning. The constructor it runs builds the full column set, so the new
                // instance is typed and complete.
                return new SeznamStredisekDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Each lookup is by exact column name. A column missing from Columns leaves its
                // field null, and the matching row property then has no column to index.
                this.columnixs_tre = base.Columns["ixs_tre"];
                this.columnzkratka = base.Columns["zkratka"];
                this.columnnazev = base.Columns["nazev"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columndat_od = base.Columns["dat_od"];
                this.columndat_do = base.Columns["dat_do"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columnaktivita_txt = base.Columns["aktivita_txt"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // The columns are added in a fixed order, giving ordinals 0 to 9 from ixs_tre to
                // zmenu_prov. They hold strings, DateTime for dat_od, dat_do and dat_zmena, and
                // short for aktivita. MappingType.Element writes each value as a child element in
                // XML.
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
                this.columnaktivita_txt = new System.Data.DataColumn("aktivita_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita_txt);
                this.columndat_zmena = new System.Data.DataColumn("dat_zmena", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new System.Data.DataColumn("zmenu_prov", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                // DataColumn.MaxLength makes the table reject longer strings with an
                // ArgumentException when they are assigned. A 13-character ixs_tre is refused, for
                // example. The limits match the GLengthAttribute values on the row properties.
                // aktivita_txt gets no limit, so it keeps the default of -1.
                this.columnixs_tre.MaxLength = 12;
                this.columnzkratka.MaxLength = 16;
                this.columnnazev.MaxLength = 50;
                this.columnpoznamka.MaxLength = 254;
                this.columnzmenu_prov.MaxLength = 12;
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamStredisekRow NewSeznamStredisekRow() {
                // NewRow builds the row through NewRowFromBuilder, so the cast always holds. The
                // row stays detached until it is added to the table's rows.
                return ((SeznamStredisekRow)(this.NewRow()));
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                // DataTable calls this for every row it creates, whether through NewRow, loading
                // or cloning. That is what makes every row in this table a SeznamStredisekRow.
                return new SeznamStredisekRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                // Tells DataTable which row type to use when it allocates row arrays. It must
                // agree with NewRowFromBuilder.
                return typeof(SeznamStredisekRow);
            }

            /// <summary>
            /// Hides DataTable.Rows with a typed view. Every get allocates a new GDataRowCollection
            /// over the same base.Rows, so nothing is cached between calls.
            /// </summary>
            public new GDataRowCollection<SeznamStredisekRow> Rows {
                get {
                    return new GDataRowCollection<SeznamStredisekRow>(base.Rows);
                }
            }

            /// <summary>
            /// The generic enumerator goes through the wrapper above, yielding SeznamStredisekRow
            /// items. foreach over the table uses this rather than the non-generic version.
            /// </summary>
            public virtual System.Collections.Generic.IEnumerator<SeznamStredisekRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class SeznamStredisekRow : GDataRow {

            /// <summary>
            /// Set once from Table when the row is built. The cast holds because only
            /// SeznamStredisekDataTable constructs these rows.
            /// </summary>
            private SeznamStredisekDataTable tableSeznamStredisek;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamStredisekRow(DataRowBuilder rb) :
                    base(rb) {
                this.tableSeznamStredisek = ((SeznamStredisekDataTable)(this.Table));
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public GString ixs_tre {
                get {
                    // Parses the raw cell, which may be DBNull, with the column's MaxLength of 12
                    // cast to ushort and the flag true.
                    return GString.Parse(this[this.tableSeznamStredisek.ixs_treColumn], (ushort)this.tableSeznamStredisek.ixs_treColumn.MaxLength, true);
                }
                set {
                    // A null wrapper or an IsNull value clears the cell to DBNull, but only if it
                    // is not DBNull already. Any other value is written only when it differs.
                    // Skipping equal writes avoids the column change events and keeps an Unchanged
                    // row from becoming Modified.
                    object rowValue = this[this.tableSeznamStredisek.ixs_treColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamStredisek.ixs_treColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        // An empty cell holds DBNull, whose type is not string, so it always
                        // counts as changed. A cell holding "A1" set to "A1" is left alone. The
                        // comparison is ordinal, so "a1" against "A1" is a change.
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            // A value longer than 12 characters throws here from the column's
                            // MaxLength check.
                            this[this.tableSeznamStredisek.ixs_treColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(16, 0)]
            public GString zkratka {
                get {
                    // Same parsing as ixs_tre, with a limit of 16.
                    return GString.Parse(this[this.tableSeznamStredisek.zkratkaColumn], (ushort)this.tableSeznamStredisek.zkratkaColumn.MaxLength, true);
                }
                set {
                    // Same clear-or-write-if-different rule as ixs_tre, against the 16-character
                    // column.
                    object rowValue = this[this.tableSeznamStredisek.zkratkaColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamStredisek.zkratkaColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamStredisek.zkratkaColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(50, 0)]
            public GString nazev {
                get {
                    // Parses with MaxLength 50.
                    return GString.Parse(this[this.tableSeznamStredisek.nazevColumn], (ushort)this.tableSeznamStredisek.nazevColumn.MaxLength, true);
                }
                set {
                    // Same rule as ixs_tre. A 51-character name throws on assignment.
                    object rowValue = this[this.tableSeznamStredisek.nazevColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamStredisek.nazevColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamStredisek.nazevColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public GString poznamka {
                get {
                    // Parses with MaxLength 254.
                    return GString.Parse(this[this.tableSeznamStredisek.poznamkaColumn], (ushort)this.tableSeznamStredisek.poznamkaColumn.MaxLength, true);
                }
                set {
                    // Same rule as ixs_tre, against the 254-character column.
                    object rowValue = this[this.tableSeznamStredisek.poznamkaColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamStredisek.poznamkaColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamStredisek.poznamkaColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDate dat_od {
                get {
                    // GDate.Parse receives the raw cell, which may be DBNull when no date is
                    // stored.
                    return GDate.Parse(this[this.tableSeznamStredisek.dat_odColumn]);
                }
                set {
                    // Same clear-or-write-if-different rule, with DateTime values.
                    object rowValue = this[this.tableSeznamStredisek.dat_odColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamStredisek.dat_odColumn] = System.DBNull.Value;
                        }
                    } else {
                        System.DateTime newValue = value.BaseValue;
                        // DateTime inequality compares ticks, so a time part that differs from the
                        // stored one still counts as a change. The DBNull type check makes a first
                        // date always get written.
                        bool valueChanged = (rowValue.GetType() != typeof(System.DateTime) || newValue != (System.DateTime)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamStredisek.dat_odColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDate dat_do {
                get {
                    // Parses the end date the same way as dat_od.
                    return GDate.Parse(this[this.tableSeznamStredisek.dat_doColumn]);
                }
                set {
                    // Same rule as dat_od.
                    object rowValue = this[this.tableSeznamStredisek.dat_doColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamStredisek.dat_doColumn] = System.DBNull.Value;
                        }
                    } else {
                        System.DateTime newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(System.DateTime) || newValue != (System.DateTime)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamStredisek.dat_doColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 aktivita {
                get {
                    // The raw cell may be DBNull or a boxed short, and GInt16.Parse receives it
                    // unchanged.
                    return GInt16.Parse(this[this.tableSeznamStredisek.aktivitaColumn]);
                }
                set {
                    // Same rule, with short values. An empty cell always takes the first value.
                    object rowValue = this[this.tableSeznamStredisek.aktivitaColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamStredisek.aktivitaColumn] = System.DBNull.Value;
                        }
                    } else {
                        short newValue = value.BaseValue;
                        // Unboxing to short is reached only after the type check passes, so it
                        // never meets DBNull.
                        bool valueChanged = (rowValue.GetType() != typeof(short) || newValue != (short)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamStredisek.aktivitaColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString aktivita_txt {
                get {
                    // This column has no MaxLength, so -1 cast to ushort passes 65535 as the
                    // limit.
                    return GString.Parse(this[this.tableSeznamStredisek.aktivita_txtColumn], (ushort)this.tableSeznamStredisek.aktivita_txtColumn.MaxLength, true);
                }
                set {
                    // Same rule as ixs_tre. With no column limit, any length is stored.
                    object rowValue = this[this.tableSeznamStredisek.aktivita_txtColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamStredisek.aktivita_txtColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamStredisek.aktivita_txtColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_zmena {
                get {
                    // GDateTime rather than GDate wraps the value. The cell itself is the same
                    // DateTime type as the two date columns.
                    return GDateTime.Parse(this[this.tableSeznamStredisek.dat_zmenaColumn]);
                }
                set {
                    // Same rule as dat_od, with full date and time.
                    object rowValue = this[this.tableSeznamStredisek.dat_zmenaColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamStredisek.dat_zmenaColumn] = System.DBNull.Value;
                        }
                    } else {
                        System.DateTime newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(System.DateTime) || newValue != (System.DateTime)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamStredisek.dat_zmenaColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public GString zmenu_prov {
                get {
                    // Parses with MaxLength 12.
                    return GString.Parse(this[this.tableSeznamStredisek.zmenu_provColumn], (ushort)this.tableSeznamStredisek.zmenu_provColumn.MaxLength, true);
                }
                set {
                    // Same rule as ixs_tre. A value over 12 characters throws on assignment.
                    object rowValue = this[this.tableSeznamStredisek.zmenu_provColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamStredisek.zmenu_provColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamStredisek.zmenu_provColumn] = newValue;
                        }
                    }
                }
            }
        }
    }
}
