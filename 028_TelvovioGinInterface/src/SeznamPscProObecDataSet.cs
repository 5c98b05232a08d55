/*
 * Defines a typed DataSet with one twelve-column table: the table class creates and caches its
 * DataColumn objects, and the row class reads and writes each column as GInt16, GString or
 * GDateTime. Construction runs the DataSet's InitClass, which adds the table, whose own InitClass
 * adds the columns. Rows come from the table's NewRowFromBuilder and keep the table, so every
 * property indexes the row with a cached column. After Clone or table deserialization the cached
 * fields must be rebound, so InitVars looks them up by name, table first, then columns. Each
 * string column's MaxLength feeds GString.Parse and repeats its GLengthAttribute number.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using Telvovio.General;

namespace Telvovio.Gin.Interface {

    /// <summary>
    /// Post codes of a municipality (ginspso), as GGinspso lists them.
    ///</summary>
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    public class SeznamPscProObecDataSet : GDataSet {

        /// <summary>
        /// The one table of this DataSet, held in a field so the SeznamPscProObec property needs no
        /// lookup; InitClass sets it on construction and InitVars resets it from Tables by name
        /// after Clone.
        /// </summary>
        private SeznamPscProObecDataTable tableSeznamPscProObec;

        /// <summary>
        /// Builds the full schema at once, so a new instance always has a non-null, empty
        /// SeznamPscProObec table with all twelve columns; BeginInit and EndInit bracket that
        /// setup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SeznamPscProObecDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// Deserialization path: chaining to this() creates the typed table and its columns first,
        /// so ReadSerializedData runs on an instance whose schema and cached table field already
        /// exist.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected SeznamPscProObecDataSet(SerializationInfo info, StreamingContext context) : this() {
            this.ReadSerializedData(info, context);
        }

        /// <summary>
        /// Returns the cached field, not a Tables lookup, so it is only as current as the last
        /// InitClass or InitVars; Browsable(false) hides it from designer property grids.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        public SeznamPscProObecDataTable SeznamPscProObec {
            get {
                return this.tableSeznamPscProObec;
            }
        }

        /// <summary>
        /// base.Clone produces a new instance of this class with the same schema but no rows;
        /// InitVars then points the clone's cached table and column fields at the objects in the
        /// clone's own Tables collection, which the clone's accessors rely on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            SeznamPscProObecDataSet cln = ((SeznamPscProObecDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// Rebinds by table name: when no table "SeznamPscProObec" exists the field becomes null
        /// and the column step is skipped, and when one exists but is a plain DataTable the cast
        /// throws InvalidCastException. The table's InitVars must run after the field is set, as it
        /// does here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.tableSeznamPscProObec = ((SeznamPscProObecDataTable)(base.Tables["SeznamPscProObec"]));
            if ((this.tableSeznamPscProObec != null)) {
                this.tableSeznamPscProObec.InitVars();
            }
        }

        /// <summary>
        /// Runs once per instance from the constructor; a second call would add another table named
        /// "SeznamPscProObec", which Tables.Add refuses with DuplicateNameException.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "SeznamPscProObecDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.vendor.example/TR/data/Gin.SeznamPscProObec/1.0";
            // A fixed culture instead of the current thread culture, so string comparisons,
            // sorting and Select filters on this DataSet give the same results on every machine.
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            // The table's constructor adds its columns before the table joins the DataSet, so the
            // table enters Tables with its complete schema.
            this.tableSeznamPscProObec = new SeznamPscProObecDataTable();
            base.Tables.Add(this.tableSeznamPscProObec);
            // These three members come from GDataSet and are assigned only here, after the table
            // exists; InitVars leaves them untouched.
            this.m_ixsxme = "Gin.SeznamPscProObec";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [Serializable()]
        public class SeznamPscProObecDataTable : DataTable, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<SeznamPscProObecRow> {

            /// <summary>
            /// One cached DataColumn per column so row accessors skip a name lookup on each read or
            /// write; InitClass creates them and InitVars looks them up again by name.
            /// </summary>
            private DataColumn columnstat;

            private DataColumn columnpsc;

            private DataColumn columnobec;

            private DataColumn columncs_obec;

            private DataColumn columnid_okres;

            private DataColumn columnokres_txt;

            private DataColumn columnpoznamka;

            private DataColumn columnaktivita;

            private DataColumn columndat_zmena;

            private DataColumn columnzmenu_prov;

            private DataColumn columncast_obce;

            private DataColumn columncs_cast_obce;

            /// <summary>
            /// Each ...Column property returns its cached field as is; if InitVars found no column
            /// of that name the field is null, and a row property using it then fails with
            /// ArgumentNullException when the row indexer receives the null column.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn statColumn {
                get {
                    return this.columnstat;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn pscColumn {
                get {
                    return this.columnpsc;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn obecColumn {
                get {
                    return this.columnobec;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn cs_obecColumn {
                get {
                    return this.columncs_obec;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn id_okresColumn {
                get {
                    return this.columnid_okres;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn okres_txtColumn {
                get {
                    return this.columnokres_txt;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn poznamkaColumn {
                get {
                    return this.columnpoznamka;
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
            public DataColumn cast_obceColumn {
                get {
                    return this.columncast_obce;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn cs_cast_obceColumn {
                get {
                    return this.columncs_cast_obce;
                }
            }

            /// <summary>
            /// Reads through the Rows property below, so each call builds a new GDataRowCollection
            /// wrapper around base.Rows before taking its count.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Indexes the untyped base collection and casts; an index outside 0 to Count-1 throws
            /// IndexOutOfRangeException, and the cast holds for rows of this table because
            /// NewRowFromBuilder builds only SeznamPscProObecRow.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPscProObecRow this[int index] {
                get {
                    return ((SeznamPscProObecRow)(base.Rows[index]));
                }
            }

            /// <summary>
            /// TableName is set before InitClass and must stay "SeznamPscProObec", the exact key
            /// the DataSet's InitVars looks up; a different name would leave the DataSet's field
            /// null after Clone.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPscProObecDataTable() {
                this.TableName = "SeznamPscProObec";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Deserializing skips InitClass: the base constructor restores the columns from info,
            /// and InitVars then fills the cached column fields from them by name.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamPscProObecDataTable(SerializationInfo info, StreamingContext context) :
                    base(info, context) {
                this.InitVars();
            }

            /// <summary>
            /// Non-generic enumeration goes straight to base.Rows and yields plain DataRow objects,
            /// while the generic GetEnumerator below goes through the typed wrapper.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return base.Rows.GetEnumerator();
            }

            /// <summary>
            /// Same pattern as the DataSet's Clone: base.Clone copies columns and no rows into a
            /// new instance from CreateInstance, and InitVars rebinds the cached column fields to
            /// the clone's columns.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                SeznamPscProObecDataTable cln = ((SeznamPscProObecDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// DataTable.Clone and Copy obtain the new table here; returning this class keeps
            /// copies typed, which is what lets Clone above cast the result.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new SeznamPscProObecDataTable();
            }

            /// <summary>
            /// Every name here must match the one InitClass gives the column; a misspelt name
            /// leaves that field null without any error at this point.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnstat = base.Columns["stat"];
                this.columnpsc = base.Columns["psc"];
                this.columnobec = base.Columns["obec"];
                this.columncs_obec = base.Columns["cs_obec"];
                this.columnid_okres = base.Columns["id_okres"];
                this.columnokres_txt = base.Columns["okres_txt"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columncast_obce = base.Columns["cast_obce"];
                this.columncs_cast_obce = base.Columns["cs_cast_obce"];
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Columns are added in this order, which fixes their ordinals, stat at 0 through
                // cs_cast_obce at 11, and their element order in XML output, since each maps as an
                // Element.
                this.columnstat = new System.Data.DataColumn("stat", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstat);
                this.columnpsc = new System.Data.DataColumn("psc", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpsc);
                this.columnobec = new System.Data.DataColumn("obec", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnobec);
                this.columncs_obec = new System.Data.DataColumn("cs_obec", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncs_obec);
                this.columnid_okres = new System.Data.DataColumn("id_okres", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_okres);
                this.columnokres_txt = new System.Data.DataColumn("okres_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnokres_txt);
                this.columnpoznamka = new System.Data.DataColumn("poznamka", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columnaktivita = new System.Data.DataColumn("aktivita", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columndat_zmena = new System.Data.DataColumn("dat_zmena", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new System.Data.DataColumn("zmenu_prov", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columncast_obce = new System.Data.DataColumn("cast_obce", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncast_obce);
                this.columncs_cast_obce = new System.Data.DataColumn("cs_cast_obce", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncs_cast_obce);
                // MaxLength is set only on string columns, after adding them; writing a longer
                // string into a row throws ArgumentException. For example psc accepts up to 12
                // characters, so a 13-character value is rejected. The getters pass these same
                // limits to GString.Parse, and each row property repeats the number in its
                // GLengthAttribute, so a change here must be made there too.
                this.columnpsc.MaxLength = 12;
                this.columnobec.MaxLength = 48;
                this.columncs_obec.MaxLength = 48;
                this.columnid_okres.MaxLength = 6;
                this.columnokres_txt.MaxLength = 50;
                // stat, aktivita and dat_zmena are not strings and keep the default MaxLength of
                // -1.
                this.columnpoznamka.MaxLength = 254;
                this.columnzmenu_prov.MaxLength = 12;
                this.columncast_obce.MaxLength = 48;
                this.columncs_cast_obce.MaxLength = 48;
            }

            /// <summary>
            /// Returns a detached row whose columns hold DBNull, as no DefaultValue is set; it
            /// joins the table only once added to the Rows collection.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPscProObecRow NewSeznamPscProObecRow() {
                return ((SeznamPscProObecRow)(this.NewRow()));
            }

            /// <summary>
            /// DataTable.NewRow calls this factory, so every row this table creates is a
            /// SeznamPscProObecRow.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SeznamPscProObecRow(builder);
            }

            /// <summary>
            /// Tells DataTable which row class this table uses when it needs the type, for example
            /// when building row arrays.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(SeznamPscProObecRow);
            }

            /// <summary>
            /// The new modifier hides DataTable.Rows only for callers holding this typed class;
            /// through a DataTable reference the untyped collection is returned. Each access
            /// allocates a fresh wrapper, so a loop should keep it in a local rather than reading
            /// Rows per iteration.
            /// </summary>
            public new GDataRowCollection<SeznamPscProObecRow> Rows {
                get {
                    return new GDataRowCollection<SeznamPscProObecRow>(base.Rows);
                }
            }

            /// <summary>
            /// Virtual, so a subclass can change typed iteration; it enumerates the wrapper from
            /// Rows, not base.Rows.
            /// </summary>
            public virtual System.Collections.Generic.IEnumerator<SeznamPscProObecRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class SeznamPscProObecRow : GDataRow {

            /// <summary>
            /// The owning table, cast once in the constructor; every property reads its cached
            /// column fields, so a row must belong to a SeznamPscProObecDataTable.
            /// </summary>
            private SeznamPscProObecDataTable tableSeznamPscProObec;

            /// <summary>
            /// Only the table's NewRowFromBuilder calls this; base(rb) has already attached the row
            /// to its table, so this.Table is set when it is cast.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamPscProObecRow(DataRowBuilder rb) :
                    base(rb) {
                this.tableSeznamPscProObec = ((SeznamPscProObecDataTable)(this.Table));
            }

            /// <summary>
            /// Reading on a row that was deleted and not yet accepted throws
            /// DeletedRowInaccessibleException from the row indexer, before GInt16.Parse is
            /// reached.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 stat {
                get {
                    // The raw value is a short or DBNull, and either goes to GInt16.Parse
                    // unchanged.
                    return GInt16.Parse(this[this.tableSeznamPscProObec.statColumn]);
                }
                // A null reference and a GInt16 with IsNull set both clear the column, but DBNull
                // is written only when the column is not already DBNull, so clearing an empty
                // column raises no ColumnChanging or ColumnChanged events.
                set {
                    object rowValue = this[this.tableSeznamPscProObec.statColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamPscProObec.statColumn] = System.DBNull.Value;
                        }
                    } else {
                        short newValue = value.BaseValue;
                        // Worked cases: stored DBNull and value 5 gives type DBNull, not short, so
                        // 5 is written; stored 5 and value 5 gives false and nothing is written.
                        // Because || stops at the type test, the (short) cast is never applied to
                        // DBNull, where it would throw InvalidCastException.
                        bool valueChanged = (rowValue.GetType() != typeof(short) || newValue != (short)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamPscProObec.statColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public GString psc {
                get {
                    // Passes the column's MaxLength cast to ushort, here 12, together with true to
                    // GString.Parse; the cast relies on MaxLength being set, since the default -1
                    // would become 65535.
                    return GString.Parse(this[this.tableSeznamPscProObec.pscColumn], (ushort)this.tableSeznamPscProObec.pscColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznamPscProObec.pscColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamPscProObec.pscColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        // String != compares content, not references, so assigning an equal string
                        // read from elsewhere skips the write; a stored DBNull fails the type test
                        // and the new value is written.
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamPscProObec.pscColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(48, 0)]
            public GString obec {
                get {
                    return GString.Parse(this[this.tableSeznamPscProObec.obecColumn], (ushort)this.tableSeznamPscProObec.obecColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznamPscProObec.obecColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamPscProObec.obecColumn] = System.DBNull.Value;
                        }
                    } else {
                        // BaseValue is passed through as is; the 48-character MaxLength is
                        // enforced by the column when the assignment below runs, so a 49-character
                        // value throws there.
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamPscProObec.obecColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(48, 0)]
            public GString cs_obec {
                get {
                    // Parses with the 48 limit read from cs_obecColumn at call time, so changing
                    // MaxLength in InitClass changes it here too without editing this line.
                    return GString.Parse(this[this.tableSeznamPscProObec.cs_obecColumn], (ushort)this.tableSeznamPscProObec.cs_obecColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznamPscProObec.cs_obecColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamPscProObec.cs_obecColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamPscProObec.cs_obecColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(6, 0)]
            public GString id_okres {
                get {
                    return GString.Parse(this[this.tableSeznamPscProObec.id_okresColumn], (ushort)this.tableSeznamPscProObec.id_okresColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznamPscProObec.id_okresColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamPscProObec.id_okresColumn] = System.DBNull.Value;
                        }
                    } else {
                        // The narrowest string column: a value of 6 characters is stored, one of 7
                        // makes the assignment below throw ArgumentException.
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamPscProObec.id_okresColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(50, 0)]
            public GString okres_txt {
                get {
                    // Getter limit 50 comes from okres_txtColumn.MaxLength, matching
                    // GLengthAttribute(50, 0) above.
                    return GString.Parse(this[this.tableSeznamPscProObec.okres_txtColumn], (ushort)this.tableSeznamPscProObec.okres_txtColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznamPscProObec.okres_txtColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamPscProObec.okres_txtColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamPscProObec.okres_txtColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public GString poznamka {
                get {
                    return GString.Parse(this[this.tableSeznamPscProObec.poznamkaColumn], (ushort)this.tableSeznamPscProObec.poznamkaColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznamPscProObec.poznamkaColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamPscProObec.poznamkaColumn] = System.DBNull.Value;
                        }
                    } else {
                        // The largest column at 254 characters; strings up to that length are
                        // stored as given.
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamPscProObec.poznamkaColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 aktivita {
                get {
                    return GInt16.Parse(this[this.tableSeznamPscProObec.aktivitaColumn]);
                }
                set {
                    object rowValue = this[this.tableSeznamPscProObec.aktivitaColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamPscProObec.aktivitaColumn] = System.DBNull.Value;
                        }
                    } else {
                        short newValue = value.BaseValue;
                        // Same test as stat: a stored DBNull or any value other than the new short
                        // leads to a write, e.g. stored 1, new 0 writes 0; equal values skip the
                        // write and keep RowState as it is.
                        bool valueChanged = (rowValue.GetType() != typeof(short) || newValue != (short)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamPscProObec.aktivitaColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_zmena {
                get {
                    // The raw value is a DateTime or DBNull, passed unchanged to GDateTime.Parse.
                    return GDateTime.Parse(this[this.tableSeznamPscProObec.dat_zmenaColumn]);
                }
                set {
                    object rowValue = this[this.tableSeznamPscProObec.dat_zmenaColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamPscProObec.dat_zmenaColumn] = System.DBNull.Value;
                        }
                    } else {
                        System.DateTime newValue = value.BaseValue;
                        // DateTime != compares ticks only and ignores Kind, so a new value that
                        // differs from the stored one only in Kind counts as unchanged and is not
                        // written; the stored Kind stays.
                        bool valueChanged = (rowValue.GetType() != typeof(System.DateTime) || newValue != (System.DateTime)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamPscProObec.dat_zmenaColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public GString zmenu_prov {
                get {
                    // Limit 12 read from zmenu_provColumn, the same figure as psc.
                    return GString.Parse(this[this.tableSeznamPscProObec.zmenu_provColumn], (ushort)this.tableSeznamPscProObec.zmenu_provColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznamPscProObec.zmenu_provColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamPscProObec.zmenu_provColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamPscProObec.zmenu_provColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(48, 0)]
            public GString cast_obce {
                get {
                    return GString.Parse(this[this.tableSeznamPscProObec.cast_obceColumn], (ushort)this.tableSeznamPscProObec.cast_obceColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznamPscProObec.cast_obceColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamPscProObec.cast_obceColumn] = System.DBNull.Value;
                        }
                    } else {
                        // Limit 48; like every setter here, it touches the row at most once per
                        // call.
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamPscProObec.cast_obceColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(48, 0)]
            public GString cs_cast_obce {
                get {
                    return GString.Parse(this[this.tableSeznamPscProObec.cs_cast_obceColumn], (ushort)this.tableSeznamPscProObec.cs_cast_obceColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznamPscProObec.cs_cast_obceColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamPscProObec.cs_cast_obceColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        // Last column (ordinal 11); its setter follows the same change test, so
                        // setting the value already stored leaves the row unchanged.
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamPscProObec.cs_cast_obceColumn] = newValue;
                        }
                    }
                }
            }
        }
    }
}
