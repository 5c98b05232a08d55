/*
 * Defines a typed DataSet holding one table, SeznamNastavenychDbParametru, with eleven columns:
 * seven strings and four shorts. The dataset constructor builds that table and adds it to Tables.
 * The table creates its columns and caches them in fields, and each row caches its table so its
 * properties can reach those columns. Row properties read and write through GString and GInt16,
 * map a null or IsNull value to DBNull, and skip writes that would not change the stored value.
 * After Clone or deserialization, InitVars must run so the cached table and column fields point at
 * the new instance's own objects.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using Telvovio.General;

namespace Telvovio.Gin.Interface {

    /// <summary>
    /// Database parameters as set (GDbParams.SeznamNastavenychDbParametru): each parameter of the configuration with its level, its kind and whether it is the user's own.
    ///</summary>
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    public class SeznamNastavenychDbParametruDataset : GDataSet {

        /// <summary>
        /// Typed handle to the one table in Tables; InitClass sets it when building and InitVars
        /// re-reads it by name, so it must always match the Tables entry named
        /// "SeznamNastavenychDbParametru".
        /// </summary>
        private SeznamNastavenychDbParametruDataTable tableSeznamNastavenychDbParametru;

        /// <summary>
        /// BeginInit and EndInit bracket InitClass so the table and its schema are added as one
        /// initialization step rather than change by change.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SeznamNastavenychDbParametruDataset() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so the table and columns already exist
        /// before ReadSerializedData from the base class reads the stream into them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected SeznamNastavenychDbParametruDataset(SerializationInfo info, StreamingContext context) : this() {
            this.ReadSerializedData(info, context);
        }

        /// <summary>
        /// Returns the cached field, so it is null after InitVars if the dataset no longer has a
        /// table of this name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        public SeznamNastavenychDbParametruDataTable SeznamNastavenychDbParametru {
            get {
                return this.tableSeznamNastavenychDbParametru;
            }
        }

        /// <summary>
        /// base.Clone copies the schema into a new instance; InitVars then re-reads the table from
        /// the clone's own Tables, so the typed field does not keep referring to a table owned by
        /// the source dataset.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            SeznamNastavenychDbParametruDataset cln = ((SeznamNastavenychDbParametruDataset)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.tableSeznamNastavenychDbParametru = ((SeznamNastavenychDbParametruDataTable)(base.Tables["SeznamNastavenychDbParametru"]));
            if ((this.tableSeznamNastavenychDbParametru != null)) {
                this.tableSeznamNastavenychDbParametru.InitVars();
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "SeznamNastavenychDbParametruDataset";
            this.Prefix = "";
            this.Namespace = "http://www.vendor.example/TR/data/Gin.SeznamNastavenychDbParametru/1.0";
            // Fixing Locale to en-US makes string comparison, sorting and filtering in this
            // dataset follow that culture whatever the machine's culture is.
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            this.tableSeznamNastavenychDbParametru = new SeznamNastavenychDbParametruDataTable();
            base.Tables.Add(this.tableSeznamNastavenychDbParametru);
            // These inherited fields repeat the name and the 1.0 version that close the Namespace
            // string above.
            this.m_ixsxme = "Gin.SeznamNastavenychDbParametru";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [Serializable()]
        public class SeznamNastavenychDbParametruDataTable : DataTable, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<SeznamNastavenychDbParametruRow> {

            /// <summary>
            /// The column fields are filled by InitClass when the table is built and by InitVars
            /// after cloning or deserialization; every row property reads its column through them.
            /// </summary>
            private DataColumn columnparam;

            private DataColumn columnparam_txt;

            private DataColumn columnconfig;

            private DataColumn columnconfig_txt;

            private DataColumn columnuroven_cfg;

            private DataColumn columnuroven_cfg_txt;

            private DataColumn columntyp_parametru;

            private DataColumn columnvlastni_parametry;

            private DataColumn columnpriz_passwd;

            private DataColumn columnpriz_zobr;

            private DataColumn columnpriz_zobr_adm;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn paramColumn {
                get {
                    return this.columnparam;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn param_txtColumn {
                get {
                    return this.columnparam_txt;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn configColumn {
                get {
                    return this.columnconfig;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn config_txtColumn {
                get {
                    return this.columnconfig_txt;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn uroven_cfgColumn {
                get {
                    return this.columnuroven_cfg;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn uroven_cfg_txtColumn {
                get {
                    return this.columnuroven_cfg_txt;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn typ_parametruColumn {
                get {
                    return this.columntyp_parametru;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn vlastni_parametryColumn {
                get {
                    return this.columnvlastni_parametry;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn priz_passwdColumn {
                get {
                    return this.columnpriz_passwd;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn priz_zobrColumn {
                get {
                    return this.columnpriz_zobr;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn priz_zobr_admColumn {
                get {
                    return this.columnpriz_zobr_adm;
                }
            }

            /// <summary>
            /// Reads the count through the Rows property, so each call builds a new wrapper around
            /// the base row collection.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Casts base.Rows[index] to the typed row; an index outside 0 to Count minus one
            /// throws IndexOutOfRangeException from the row collection.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamNastavenychDbParametruRow this[int index] {
                get {
                    return ((SeznamNastavenychDbParametruRow)(base.Rows[index]));
                }
            }

            /// <summary>
            /// TableName is set before InitClass because the dataset's InitVars finds this table by
            /// that exact name.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamNastavenychDbParametruDataTable() {
                this.TableName = "SeznamNastavenychDbParametru";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// The base constructor restores the columns from the serialized schema, so only
            /// InitVars runs here; InitClass would try to add columns whose names already exist and
            /// fail.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamNastavenychDbParametruDataTable(SerializationInfo info, StreamingContext context) :
                    base(info, context) {
                this.InitVars();
            }

            /// <summary>
            /// The non-generic enumerator walks base.Rows directly and yields plain DataRow
            /// objects, while the generic one goes through the typed Rows wrapper.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return base.Rows.GetEnumerator();
            }

            /// <summary>
            /// Same pattern as the dataset's Clone: after base.Clone copies the columns, InitVars
            /// points the column fields at the clone's columns instead of the source table's.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                SeznamNastavenychDbParametruDataTable cln = ((SeznamNastavenychDbParametruDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// DataTable calls this whenever it needs a fresh empty table of its own type, so
            /// clones and copies stay of this typed class.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new SeznamNastavenychDbParametruDataTable();
            }

            /// <summary>
            /// Each lookup is by name, and DataColumnCollection returns null for a name it lacks,
            /// so a column missing from a loaded schema leaves its field null and the matching row
            /// property then fails.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnparam = base.Columns["param"];
                this.columnparam_txt = base.Columns["param_txt"];
                this.columnconfig = base.Columns["config"];
                this.columnconfig_txt = base.Columns["config_txt"];
                this.columnuroven_cfg = base.Columns["uroven_cfg"];
                this.columnuroven_cfg_txt = base.Columns["uroven_cfg_txt"];
                this.columntyp_parametru = base.Columns["typ_parametru"];
                this.columnvlastni_parametry = base.Columns["vlastni_parametry"];
                this.columnpriz_passwd = base.Columns["priz_passwd"];
                this.columnpriz_zobr = base.Columns["priz_zobr"];
                this.columnpriz_zobr_adm = base.Columns["priz_zobr_adm"];
            }

            /// <summary>
            /// The Add order fixes each column's ordinal, which ItemArray and positional access
            /// depend on; no MaxLength, default value or constraint is set, so every new row starts
            /// with DBNull in all eleven columns. MappingType.Element writes each column as an XML
            /// child element.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnparam = new System.Data.DataColumn("param", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnparam);
                this.columnparam_txt = new System.Data.DataColumn("param_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnparam_txt);
                this.columnconfig = new System.Data.DataColumn("config", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnconfig);
                this.columnconfig_txt = new System.Data.DataColumn("config_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnconfig_txt);
                this.columnuroven_cfg = new System.Data.DataColumn("uroven_cfg", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnuroven_cfg);
                this.columnuroven_cfg_txt = new System.Data.DataColumn("uroven_cfg_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnuroven_cfg_txt);
                this.columntyp_parametru = new System.Data.DataColumn("typ_parametru", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_parametru);
                this.columnvlastni_parametry = new System.Data.DataColumn("vlastni_parametry", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnvlastni_parametry);
                this.columnpriz_passwd = new System.Data.DataColumn("priz_passwd", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_passwd);
                this.columnpriz_zobr = new System.Data.DataColumn("priz_zobr", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_zobr);
                this.columnpriz_zobr_adm = new System.Data.DataColumn("priz_zobr_adm", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_zobr_adm);
            }

            /// <summary>
            /// NewRow builds its row through NewRowFromBuilder, so the cast always succeeds; the
            /// row is detached until it is added to Rows.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamNastavenychDbParametruRow NewSeznamNastavenychDbParametruRow() {
                return ((SeznamNastavenychDbParametruRow)(this.NewRow()));
            }

            /// <summary>
            /// Fills a new row through its typed setters and then appends it. A null or IsNull
            /// argument leaves its column DBNull, because the setter sees DBNull already stored and
            /// writes nothing; for example, passing priz_passwd as null leaves that cell DBNull.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamNastavenychDbParametruRow AddSeznamNastavenychDbParametruRow(GString param, GString param_txt, GString config, GString config_txt, GInt16 uroven_cfg, GString uroven_cfg_txt, GString typ_parametru, GString vlastni_parametry, GInt16 priz_passwd, GInt16 priz_zobr, GInt16 priz_zobr_adm) {
                SeznamNastavenychDbParametruRow row = this.NewSeznamNastavenychDbParametruRow();
                row.param = param;
                row.param_txt = param_txt;
                row.config = config;
                row.config_txt = config_txt;
                row.uroven_cfg = uroven_cfg;
                row.uroven_cfg_txt = uroven_cfg_txt;
                row.typ_parametru = typ_parametru;
                row.vlastni_parametry = vlastni_parametry;
                row.priz_passwd = priz_passwd;
                row.priz_zobr = priz_zobr;
                row.priz_zobr_adm = priz_zobr_adm;
                this.Rows.Add(row);
                return row;
            }

            /// <summary>
            /// DataTable creates every row through this method, whether from NewRow, loading or
            /// merging, which guarantees that each row in the table is the typed row class.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SeznamNastavenychDbParametruRow(builder);
            }

            /// <summary>
            /// Reports the typed row class to DataTable, which uses it when it needs arrays of this
            /// table's rows.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(SeznamNastavenychDbParametruRow);
            }

            /// <summary>
            /// Hides DataTable.Rows with a typed wrapper built anew on each access over the same
            /// base collection; code holding this table as a plain DataTable still gets the base
            /// Rows, not this wrapper.
            /// </summary>
            public new GDataRowCollection<SeznamNastavenychDbParametruRow> Rows {
                get {
                    return new GDataRowCollection<SeznamNastavenychDbParametruRow>(base.Rows);
                }
            }

            /// <summary>
            /// Virtual, so a derived table can change how typed rows are enumerated; this version
            /// delegates to the wrapper's enumerator.
            /// </summary>
            public virtual System.Collections.Generic.IEnumerator<SeznamNastavenychDbParametruRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class SeznamNastavenychDbParametruRow : GDataRow {

            /// <summary>
            /// Cached at construction so each property reaches its column without casting
            /// this.Table on every access.
            /// </summary>
            private SeznamNastavenychDbParametruDataTable tableSeznamNastavenychDbParametru;

            /// <summary>
            /// The builder has already attached the row to its table, so this.Table is set; the
            /// cast holds because only NewRowFromBuilder of the typed table creates these rows.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamNastavenychDbParametruRow(DataRowBuilder rb) :
                    base(rb) {
                this.tableSeznamNastavenychDbParametru = ((SeznamNastavenychDbParametruDataTable)(this.Table));
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString param {
                get {
                    // The column's MaxLength and true are passed to GString.Parse; no MaxLength is
                    // set in InitClass, so it stays at the DataColumn default of -1, which the
                    // ushort cast in the default unchecked context turns into 65535 unless a
                    // loaded schema sets a limit.
                    return GString.Parse(this[this.tableSeznamNastavenychDbParametru.paramColumn], (ushort)this.tableSeznamNastavenychDbParametru.paramColumn.MaxLength, true);
                }
                set {
                    // The current cell is read first so that unchanged values are not written
                    // back, since every write through the indexer raises column change events.
                    object rowValue = this[this.tableSeznamNastavenychDbParametru.paramColumn];
                    // A null reference and a GString whose IsNull is true both mean no value; the
                    // cell is cleared only if it holds something, so clearing an already empty
                    // cell does nothing.
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamNastavenychDbParametru.paramColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        // A stored DBNull is not a string, so the type test alone makes
                        // valueChanged true; otherwise the text is compared. Stored "A" and new
                        // "A" give false and skip the write; stored DBNull and new "A" give true.
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamNastavenychDbParametru.paramColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Same read and write rules as param: null or IsNull maps to DBNull, and equal text is
            /// never written again.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString param_txt {
                get {
                    return GString.Parse(this[this.tableSeznamNastavenychDbParametru.param_txtColumn], (ushort)this.tableSeznamNastavenychDbParametru.param_txtColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznamNastavenychDbParametru.param_txtColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamNastavenychDbParametru.param_txtColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamNastavenychDbParametru.param_txtColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Same pattern as param, applied to the config column.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString config {
                get {
                    return GString.Parse(this[this.tableSeznamNastavenychDbParametru.configColumn], (ushort)this.tableSeznamNastavenychDbParametru.configColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznamNastavenychDbParametru.configColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamNastavenychDbParametru.configColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamNastavenychDbParametru.configColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Same pattern as param, applied to config_txt.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString config_txt {
                get {
                    return GString.Parse(this[this.tableSeznamNastavenychDbParametru.config_txtColumn], (ushort)this.tableSeznamNastavenychDbParametru.config_txtColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznamNastavenychDbParametru.config_txtColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamNastavenychDbParametru.config_txtColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamNastavenychDbParametru.config_txtColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// First short column: the getter hands the raw cell, DBNull included, to GInt16.Parse
            /// without any length argument.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 uroven_cfg {
                get {
                    return GInt16.Parse(this[this.tableSeznamNastavenychDbParametru.uroven_cfgColumn]);
                }
                set {
                    object rowValue = this[this.tableSeznamNastavenychDbParametru.uroven_cfgColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamNastavenychDbParametru.uroven_cfgColumn] = System.DBNull.Value;
                        }
                    } else {
                        short newValue = value.BaseValue;
                        // The || stops at the type test when the cell is DBNull, so
                        // (short)rowValue is unboxed only when the cell really holds a short and
                        // cannot throw InvalidCastException. Stored 3 and new 3 skip the write;
                        // stored DBNull and new 3 write 3.
                        bool valueChanged = (rowValue.GetType() != typeof(short) || newValue != (short)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamNastavenychDbParametru.uroven_cfgColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Same string pattern as param, applied to uroven_cfg_txt, the text column that
            /// follows uroven_cfg.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString uroven_cfg_txt {
                get {
                    return GString.Parse(this[this.tableSeznamNastavenychDbParametru.uroven_cfg_txtColumn], (ushort)this.tableSeznamNastavenychDbParametru.uroven_cfg_txtColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznamNastavenychDbParametru.uroven_cfg_txtColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamNastavenychDbParametru.uroven_cfg_txtColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamNastavenychDbParametru.uroven_cfg_txtColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Same string pattern as param: the MaxLength of typ_parametru bounds the GString the
            /// getter returns.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString typ_parametru {
                get {
                    return GString.Parse(this[this.tableSeznamNastavenychDbParametru.typ_parametruColumn], (ushort)this.tableSeznamNastavenychDbParametru.typ_parametruColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznamNastavenychDbParametru.typ_parametruColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamNastavenychDbParametru.typ_parametruColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamNastavenychDbParametru.typ_parametruColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Same string pattern as param, applied to vlastni_parametry.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString vlastni_parametry {
                get {
                    return GString.Parse(this[this.tableSeznamNastavenychDbParametru.vlastni_parametryColumn], (ushort)this.tableSeznamNastavenychDbParametru.vlastni_parametryColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznamNastavenychDbParametru.vlastni_parametryColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamNastavenychDbParametru.vlastni_parametryColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamNastavenychDbParametru.vlastni_parametryColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Same short pattern as uroven_cfg: DBNull in the cell passes straight to
            /// GInt16.Parse, and a null or IsNull value clears the cell.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 priz_passwd {
                get {
                    return GInt16.Parse(this[this.tableSeznamNastavenychDbParametru.priz_passwdColumn]);
                }
                set {
                    object rowValue = this[this.tableSeznamNastavenychDbParametru.priz_passwdColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamNastavenychDbParametru.priz_passwdColumn] = System.DBNull.Value;
                        }
                    } else {
                        short newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(short) || newValue != (short)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamNastavenychDbParametru.priz_passwdColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Same short pattern as uroven_cfg, applied to priz_zobr.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 priz_zobr {
                get {
                    return GInt16.Parse(this[this.tableSeznamNastavenychDbParametru.priz_zobrColumn]);
                }
                set {
                    object rowValue = this[this.tableSeznamNastavenychDbParametru.priz_zobrColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamNastavenychDbParametru.priz_zobrColumn] = System.DBNull.Value;
                        }
                    } else {
                        short newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(short) || newValue != (short)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamNastavenychDbParametru.priz_zobrColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Last column of the row; same short pattern as uroven_cfg, with the unbox guarded by
            /// the type test.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 priz_zobr_adm {
                get {
                    return GInt16.Parse(this[this.tableSeznamNastavenychDbParametru.priz_zobr_admColumn]);
                }
                set {
                    object rowValue = this[this.tableSeznamNastavenychDbParametru.priz_zobr_admColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamNastavenychDbParametru.priz_zobr_admColumn] = System.DBNull.Value;
                        }
                    } else {
                        short newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(short) || newValue != (short)rowValue);
                        // Only a different stored type or a different number counts as a change;
                        // writing the same short again leaves the cell and its events untouched.
                        if (valueChanged) {
                            this[this.tableSeznamNastavenychDbParametru.priz_zobr_admColumn] = newValue;
                        }
                    }
                }
            }
        }
    }
}
