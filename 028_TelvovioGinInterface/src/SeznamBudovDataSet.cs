/*
 * Defines a typed DataSet with a single Seznam table of building rows, fifteen columns in all,
 * whose string columns carry fixed maximum lengths. The set keeps its table in a field, and the
 * table keeps its DataColumn objects in fields. InitClass fills those fields while building the
 * schema, and InitVars re-reads them by name after Clone or deserialization. Every row property
 * reaches its column through these cached fields via the row's own cached table. Getters parse the
 * raw cell into a G type; setters write DBNull or the G value's BaseValue, and skip the write when
 * the cell already holds that value.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using Telvovio.General;

namespace Telvovio.Gin.Interface {

    /// <summary>
    /// Buildings (ginsbud) as GGinsbud lists them, one row per building of an organisation.
    ///</summary>
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    public class SeznamBudovDataSet : GDataSet {

        /// <summary>
        /// Cached reference to the Seznam table. InitClass sets it and InitVars refreshes it; after
        /// InitVars it is null if Tables has no table named Seznam.
        /// </summary>
        private SeznamDataTable tableSeznam;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SeznamBudovDataSet() {
            // InitClass runs between BeginInit and EndInit, the ISupportInitialize pair that
            // DataSet implements, so adding the table counts as a single initialization.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected SeznamBudovDataSet(SerializationInfo info, StreamingContext context) : this() {
            this.ReadSerializedData(info, context);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        public SeznamDataTable Seznam {
            get {
                return this.tableSeznam;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            // base.Clone makes a new SeznamBudovDataSet and copies the schema into it. The clone's
            // tableSeznam comes from its own constructor, so InitVars re-reads it from Tables;
            // otherwise Seznam could return a table that is not part of the clone.
            SeznamBudovDataSet cln = ((SeznamBudovDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            // Looks the table up by name, so this string must match the TableName set in the
            // SeznamDataTable constructor; any other name leaves the field null.
            this.tableSeznam = ((SeznamDataTable)(base.Tables["Seznam"]));
            // When the table is missing, the null check skips the table's own InitVars instead of
            // throwing NullReferenceException.
            if ((this.tableSeznam != null)) {
                this.tableSeznam.InitVars();
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "SeznamBudovDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.vendor.example/TR/data/Gin.SeznamBudov/1.0";
            // Locale governs culture-sensitive string comparison inside the set, for example
            // sorting budova_naz in a DataView or comparing strings in Select. It is fixed to
            // en-US instead of following the current thread's culture.
            this.Locale = new System.Globalization.CultureInfo("en-US");
            // With EnforceConstraints true, any constraint on the table is checked as rows change;
            // while it is false, setting it back to true rechecks every row.
            this.EnforceConstraints = true;
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
            this.m_ixsxme = "Gin.SeznamBudov";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [Serializable()]
        public class SeznamDataTable : DataTable, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<SeznamRow> {

            /// <summary>
            /// Column objects cached for the row properties, which index cells by DataColumn
            /// instead of by name. InitClass or InitVars fills all fifteen, and one stays null when
            /// InitVars finds no column of that name.
            /// </summary>
            private DataColumn columnico;

            private DataColumn columnbudova_kod;

            private DataColumn columnbudova_naz;

            private DataColumn columndat_od;

            private DataColumn columndat_do;

            private DataColumn columnpoznamka;

            private DataColumn columnixs_maj;

            private DataColumn columnixs_esu_uziv;

            private DataColumn columnixs_esu_spr;

            private DataColumn columnbudova_druh;

            private DataColumn columnaktivita;

            private DataColumn columndat_zmena;

            private DataColumn columnzmenu_prov;

            private DataColumn columnid_kod;

            private DataColumn columnixs_lpc;

            /// <summary>
            /// SeznamRow reads these accessors on every property get and set, so the fields behind
            /// them must be bound before any row property is used.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn icoColumn {
                get {
                    return this.columnico;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn budova_kodColumn {
                get {
                    return this.columnbudova_kod;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn budova_nazColumn {
                get {
                    return this.columnbudova_naz;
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
            public DataColumn poznamkaColumn {
                get {
                    return this.columnpoznamka;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_majColumn {
                get {
                    return this.columnixs_maj;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_esu_uzivColumn {
                get {
                    return this.columnixs_esu_uziv;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_esu_sprColumn {
                get {
                    return this.columnixs_esu_spr;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn budova_druhColumn {
                get {
                    return this.columnbudova_druh;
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
            public DataColumn id_kodColumn {
                get {
                    return this.columnid_kod;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_lpcColumn {
                get {
                    return this.columnixs_lpc;
                }
            }

            /// <summary>
            /// Goes through the hiding Rows property, so each call builds a new GDataRowCollection
            /// around base.Rows just to read the count.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Reads base.Rows directly. The cast holds because NewRowFromBuilder builds every row
            /// of this table as a SeznamRow.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow this[int index] {
                get {
                    return ((SeznamRow)(base.Rows[index]));
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamDataTable() {
                // TableName is set before InitClass so that the set's InitVars finds the table
                // under Seznam; BeginInit and EndInit wrap the column setup.
                this.TableName = "Seznam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamDataTable(SerializationInfo info, StreamingContext context) :
                    base(info, context) {
                // The base constructor restores columns and rows from the stream without running
                // InitClass, so the column fields are still unset; InitVars binds them here, or
                // every SeznamRow property would meet a null column.
                this.InitVars();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                // The non-generic path enumerates base.Rows directly and yields each row as
                // object, while the generic GetEnumerator goes through the GDataRowCollection
                // wrapper.
                return base.Rows.GetEnumerator();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                // base.Clone builds the copy through CreateInstance and then copies the schema, so
                // the copy's fields may not point at its own columns; InitVars rebinds them by
                // name.
                SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                // Clone and Copy produce their copy through this, and the cast to SeznamDataTable
                // in Clone depends on it.
                return new SeznamDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Columns[name] returns null for an absent name instead of throwing, so each name
                // here must match the one used in InitClass exactly.
                this.columnico = base.Columns["ico"];
                this.columnbudova_kod = base.Columns["budova_kod"];
                this.columnbudova_naz = base.Columns["budova_naz"];
                this.columndat_od = base.Columns["dat_od"];
                this.columndat_do = base.Columns["dat_do"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columnixs_maj = base.Columns["ixs_maj"];
                this.columnixs_esu_uziv = base.Columns["ixs_esu_uziv"];
                this.columnixs_esu_spr = base.Columns["ixs_esu_spr"];
                this.columnbudova_druh = base.Columns["budova_druh"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnid_kod = base.Columns["id_kod"];
                this.columnixs_lpc = base.Columns["ixs_lpc"];
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // MappingType.Element writes each column as a child element of the row in XML. The
                // null expression makes every column hold stored values rather than computed ones.
                this.columnico = new System.Data.DataColumn("ico", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnico);
                this.columnbudova_kod = new System.Data.DataColumn("budova_kod", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnbudova_kod);
                this.columnbudova_naz = new System.Data.DataColumn("budova_naz", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnbudova_naz);
                this.columndat_od = new System.Data.DataColumn("dat_od", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_od);
                this.columndat_do = new System.Data.DataColumn("dat_do", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_do);
                this.columnpoznamka = new System.Data.DataColumn("poznamka", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columnixs_maj = new System.Data.DataColumn("ixs_maj", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_maj);
                this.columnixs_esu_uziv = new System.Data.DataColumn("ixs_esu_uziv", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_esu_uziv);
                this.columnixs_esu_spr = new System.Data.DataColumn("ixs_esu_spr", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_esu_spr);
                this.columnbudova_druh = new System.Data.DataColumn("budova_druh", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnbudova_druh);
                this.columnaktivita = new System.Data.DataColumn("aktivita", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columndat_zmena = new System.Data.DataColumn("dat_zmena", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new System.Data.DataColumn("zmenu_prov", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnid_kod = new System.Data.DataColumn("id_kod", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_kod);
                this.columnixs_lpc = new System.Data.DataColumn("ixs_lpc", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_lpc);
                // Lengths are set after the columns are added and match the GLengthAttribute on
                // each row property. For example, budova_kod holds at most 8 characters, and
                // assigning a 9-character string throws ArgumentException. The date and short
                // columns get no length.
                this.columnico.MaxLength = 10;
                this.columnbudova_kod.MaxLength = 8;
                this.columnbudova_naz.MaxLength = 50;
                this.columnpoznamka.MaxLength = 254;
                this.columnixs_maj.MaxLength = 12;
                this.columnixs_esu_uziv.MaxLength = 12;
                this.columnixs_esu_spr.MaxLength = 12;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnid_kod.MaxLength = 12;
                this.columnixs_lpc.MaxLength = 12;
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow NewSeznamRow() {
                // Returns a detached row with the table's schema; it joins the table only once
                // added to its rows.
                return ((SeznamRow)(this.NewRow()));
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                // NewRow goes through this override, so every row the table creates is a
                // SeznamRow, which the casts in the indexer and in SeznamRow's constructor depend
                // on.
                return new SeznamRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(SeznamRow);
            }

            public new GDataRowCollection<SeznamRow> Rows {
                get {
                    // Hides DataTable.Rows with a typed wrapper built anew on each access. Code
                    // that holds this table as a plain DataTable still gets the untyped base.Rows.
                    return new GDataRowCollection<SeznamRow>(base.Rows);
                }
            }

            public virtual System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
                // Virtual, so a derived table can change what foreach yields; it enumerates
                // through the wrapper that Rows returns.
                return this.Rows.GetEnumerator();
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class SeznamRow : GDataRow {

            /// <summary>
            /// The owning table, cast once in the constructor. Every property reaches its
            /// DataColumn through it instead of looking the column up by name.
            /// </summary>
            private SeznamDataTable tableSeznam;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamRow(DataRowBuilder rb) :
                    base(rb) {
                // The cast holds because only SeznamDataTable.NewRowFromBuilder creates this row
                // type.
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(10, 0)]
            public GString ico {
                get {
                    // MaxLength is cast to ushort for GString.Parse. For ico it is 10, set in
                    // InitClass, so the cast keeps the value.
                    return GString.Parse(this[this.tableSeznam.icoColumn], (ushort)this.tableSeznam.icoColumn.MaxLength, true);
                }
                set {
                    // The setter reads the current cell first so it can skip writes that change
                    // nothing. Every write raises ColumnChanging and ColumnChanged and goes
                    // through the row's edit cycle.
                    object rowValue = this[this.tableSeznam.icoColumn];
                    if (value == null || value.IsNull) {
                        // Clearing a cell that is already DBNull writes nothing.
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznam.icoColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        // A DBNull cell has type DBNull, so the type test alone marks the value as
                        // changed and it is written. On a string cell the values are compared with
                        // the ordinal string operator, so "A1" against "A1" writes nothing, while
                        // "A1 " against "A1" is written.
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznam.icoColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(8, 0)]
            public GString budova_kod {
                get {
                    return GString.Parse(this[this.tableSeznam.budova_kodColumn], (ushort)this.tableSeznam.budova_kodColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznam.budova_kodColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznam.budova_kodColumn] = System.DBNull.Value;
                        }
                    } else {
                        // BaseValue is stored without trimming or cutting, so budova_kod's
                        // MaxLength of 8 alone decides whether the write succeeds.
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznam.budova_kodColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(50, 0)]
            public GString budova_naz {
                get {
                    return GString.Parse(this[this.tableSeznam.budova_nazColumn], (ushort)this.tableSeznam.budova_nazColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznam.budova_nazColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznam.budova_nazColumn] = System.DBNull.Value;
                        }
                    } else {
                        // A budova_naz over 50 characters gets past the equality check and throws
                        // ArgumentException when the column receives it.
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznam.budova_nazColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDate dat_od {
                get {
                    // The column is DateTime although the property is GDate, so GDate.Parse gets a
                    // boxed DateTime or DBNull.
                    return GDate.Parse(this[this.tableSeznam.dat_odColumn]);
                }
                set {
                    object rowValue = this[this.tableSeznam.dat_odColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznam.dat_odColumn] = System.DBNull.Value;
                        }
                    } else {
                        System.DateTime newValue = value.BaseValue;
                        // DateTime != compares Ticks only, so two values with equal ticks but a
                        // different Kind count as equal and nothing is written.
                        bool valueChanged = (rowValue.GetType() != typeof(System.DateTime) || newValue != (System.DateTime)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznam.dat_odColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDate dat_do {
                get {
                    return GDate.Parse(this[this.tableSeznam.dat_doColumn]);
                }
                set {
                    object rowValue = this[this.tableSeznam.dat_doColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznam.dat_doColumn] = System.DBNull.Value;
                        }
                    } else {
                        // Stores whatever time part BaseValue carries, the same way as dat_od.
                        System.DateTime newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(System.DateTime) || newValue != (System.DateTime)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznam.dat_doColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public GString poznamka {
                get {
                    return GString.Parse(this[this.tableSeznam.poznamkaColumn], (ushort)this.tableSeznam.poznamkaColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznam.poznamkaColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznam.poznamkaColumn] = System.DBNull.Value;
                        }
                    } else {
                        // poznamka is the widest column, at 254 characters.
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznam.poznamkaColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public GString ixs_maj {
                get {
                    return GString.Parse(this[this.tableSeznam.ixs_majColumn], (ushort)this.tableSeznam.ixs_majColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznam.ixs_majColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznam.ixs_majColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        // Same ordinal check as ico; ixs_maj is capped at 12 characters.
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznam.ixs_majColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public GString ixs_esu_uziv {
                get {
                    return GString.Parse(this[this.tableSeznam.ixs_esu_uzivColumn], (ushort)this.tableSeznam.ixs_esu_uzivColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznam.ixs_esu_uzivColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznam.ixs_esu_uzivColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        // An empty string is not DBNull: a non-null GString whose BaseValue is
                        // empty is written as an empty string, not cleared.
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznam.ixs_esu_uzivColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public GString ixs_esu_spr {
                get {
                    return GString.Parse(this[this.tableSeznam.ixs_esu_sprColumn], (ushort)this.tableSeznam.ixs_esu_sprColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznam.ixs_esu_sprColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznam.ixs_esu_sprColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznam.ixs_esu_sprColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 budova_druh {
                get {
                    return GInt16.Parse(this[this.tableSeznam.budova_druhColumn]);
                }
                set {
                    object rowValue = this[this.tableSeznam.budova_druhColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznam.budova_druhColumn] = System.DBNull.Value;
                        }
                    } else {
                        // BaseValue is a short here, so the value is stored boxed as short and
                        // matches the column type without conversion.
                        short newValue = value.BaseValue;
                        // The type test must come first. || stops there on a DBNull cell, so the
                        // unboxing cast (short)rowValue runs only when the cell holds a boxed
                        // short and cannot throw InvalidCastException.
                        bool valueChanged = (rowValue.GetType() != typeof(short) || newValue != (short)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznam.budova_druhColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 aktivita {
                get {
                    return GInt16.Parse(this[this.tableSeznam.aktivitaColumn]);
                }
                set {
                    object rowValue = this[this.tableSeznam.aktivitaColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznam.aktivitaColumn] = System.DBNull.Value;
                        }
                    } else {
                        // For example, a cell holding 1 and a value of 1 leave the row untouched,
                        // while a DBNull cell and a value of 0 are written, since DBNull is not a
                        // short.
                        short newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(short) || newValue != (short)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznam.aktivitaColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_zmena {
                get {
                    // dat_zmena is read as GDateTime, whereas dat_od and dat_do use GDate,
                    // although all three columns are DateTime.
                    return GDateTime.Parse(this[this.tableSeznam.dat_zmenaColumn]);
                }
                set {
                    object rowValue = this[this.tableSeznam.dat_zmenaColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznam.dat_zmenaColumn] = System.DBNull.Value;
                        }
                    } else {
                        System.DateTime newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(System.DateTime) || newValue != (System.DateTime)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznam.dat_zmenaColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public GString zmenu_prov {
                get {
                    return GString.Parse(this[this.tableSeznam.zmenu_provColumn], (ushort)this.tableSeznam.zmenu_provColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznam.zmenu_provColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznam.zmenu_provColumn] = System.DBNull.Value;
                        }
                    } else {
                        // zmenu_prov is capped at 12 characters, matching GLengthAttribute(12, 0).
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznam.zmenu_provColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public GString id_kod {
                get {
                    return GString.Parse(this[this.tableSeznam.id_kodColumn], (ushort)this.tableSeznam.id_kodColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznam.id_kodColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznam.id_kodColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        // A string value replaces the cell only when it differs ordinally from the
                        // stored one.
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznam.id_kodColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public GString ixs_lpc {
                get {
                    return GString.Parse(this[this.tableSeznam.ixs_lpcColumn], (ushort)this.tableSeznam.ixs_lpcColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznam.ixs_lpcColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznam.ixs_lpcColumn] = System.DBNull.Value;
                        }
                    } else {
                        // ixs_lpc is the last column InitClass adds and InitVars binds. A new
                        // column needs all of these: a field, a Column accessor, an InitVars line,
                        // an InitClass entry with its length, and a property like this one.
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznam.ixs_lpcColumn] = newValue;
                        }
                    }
                }
            }
        }
    }
}
