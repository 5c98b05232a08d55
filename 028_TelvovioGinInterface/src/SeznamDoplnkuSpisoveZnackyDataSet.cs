/*
 * Defines a strongly typed ADO.NET data set with a single table of six columns: three
 * length-limited strings, two short integers and a date-time. The data set creates and adds the
 * table in its InitClass, the table creates its columns in its own InitClass, and each typed row
 * reads and writes cells through properties that convert between raw values or DBNull and the
 * GString, GInt16 and GDateTime wrappers. Cached table and column references are rebound only by
 * InitVars, which looks them up by name after cloning or deserialization, so the names used in
 * InitVars and InitClass must stay identical.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using Telvovio.General;

namespace Telvovio.Gin.Interface {

    /// <summary>
    /// File-mark suffixes of filing nodes (ginvpsu), columns as GGinvpsu.SeznamDoplnkuSpZn selects them (types of GGinvpsuDto).
    ///</summary>
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    public class SeznamDoplnkuSpisoveZnackyDataSet : GDataSet {

        /// <summary>
        /// Cached reference to the single table; InitClass sets it on a new instance, and InitVars
        /// rebinds it from Tables by name after Clone.
        /// </summary>
        private SeznamDoplnkuSpisoveZnackyDataTable tableSeznamDoplnkuSpisoveZnacky;

        /// <summary>
        /// BeginInit and EndInit bracket InitClass, so the schema is built as one initialization
        /// step before the instance is used.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SeznamDoplnkuSpisoveZnackyDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// Chains to this() first, so the empty table and schema already exist when
        /// ReadSerializedData runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected SeznamDoplnkuSpisoveZnackyDataSet(SerializationInfo info, StreamingContext context) : this() {
            this.ReadSerializedData(info, context);
        }

        /// <summary>
        /// Returns the cached field, not a lookup in Tables; it is null only when InitVars found no
        /// table of that name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        public SeznamDoplnkuSpisoveZnackyDataTable SeznamDoplnkuSpisoveZnacky {
            get {
                return this.tableSeznamDoplnkuSpisoveZnacky;
            }
        }

        /// <summary>
        /// base.Clone copies the schema into a new instance, but the typed field is not guaranteed
        /// to point at the clone's own table, so InitVars rebinds it by name before the clone is
        /// returned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            SeznamDoplnkuSpisoveZnackyDataSet cln = ((SeznamDoplnkuSpisoveZnackyDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// Looks the table up by name, so changing TableName in the table constructor without
        /// changing this string leaves the field null; when the table is found, its column fields
        /// are rebound too.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.tableSeznamDoplnkuSpisoveZnacky = ((SeznamDoplnkuSpisoveZnackyDataTable)(base.Tables["SeznamDoplnkuSpisoveZnacky"]));
            if ((this.tableSeznamDoplnkuSpisoveZnacky != null)) {
                this.tableSeznamDoplnkuSpisoveZnacky.InitVars();
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // Sets the XML identity of the data set (name, empty prefix and namespace) that is
            // used when it is written to or read from XML.
            this.DataSetName = "SeznamDoplnkuSpisoveZnackyDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.vendor.example/TR/data/Gin.SeznamDoplnkuSpisoveZnacky/1.0";
            // A fixed en-US Locale makes string comparison and sorting inside the table
            // independent of the culture of the running thread.
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            this.tableSeznamDoplnkuSpisoveZnacky = new SeznamDoplnkuSpisoveZnackyDataTable();
            // The field is assigned before the table is added, so on a fresh instance it is set
            // without the name lookup that InitVars does.
            base.Tables.Add(this.tableSeznamDoplnkuSpisoveZnacky);
            // Fills fields inherited from GDataSet: m_ixsxme gets the same qualified name that
            // appears in Namespace, and m_xmeta_ver and m_xmeta_subver get 1 and 0, matching the
            // 1.0 in Namespace.
            this.m_ixsxme = "Gin.SeznamDoplnkuSpisoveZnacky";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [Serializable()]
        public class SeznamDoplnkuSpisoveZnackyDataTable : DataTable, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<SeznamDoplnkuSpisoveZnackyRow> {

            /// <summary>
            /// Column fields are set by InitClass on construction and by InitVars after Clone or
            /// deserialization; the Column properties return them, and the row properties use them
            /// as cell keys.
            /// </summary>
            private DataColumn columnixs_su;

            private DataColumn columncj_ext;

            private DataColumn columnk_v;

            private DataColumn columnaktivita;

            private DataColumn columndat_zmena;

            private DataColumn columnzmenu_prov;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_suColumn {
                get {
                    return this.columnixs_su;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn cj_extColumn {
                get {
                    return this.columncj_ext;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn k_vColumn {
                get {
                    return this.columnk_v;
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

            /// <summary>
            /// Reads through the Rows wrapper below, which creates a new GDataRowCollection on
            /// every access.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// The cast holds because NewRowFromBuilder makes every row of this table a
            /// SeznamDoplnkuSpisoveZnackyRow; an index outside 0 to Count - 1 throws from the base
            /// row collection.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamDoplnkuSpisoveZnackyRow this[int index] {
                get {
                    return ((SeznamDoplnkuSpisoveZnackyRow)(base.Rows[index]));
                }
            }

            /// <summary>
            /// TableName is set first because the data set's InitVars finds this table by that
            /// exact name.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamDoplnkuSpisoveZnackyDataTable() {
                this.TableName = "SeznamDoplnkuSpisoveZnacky";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// base(info, context) restores the columns, so only InitVars runs here to bind the
            /// fields by name; calling InitClass would try to add the same columns a second time.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamDoplnkuSpisoveZnackyDataTable(SerializationInfo info, StreamingContext context) :
                    base(info, context) {
                this.InitVars();
            }

            /// <summary>
            /// The non-generic enumerator walks base.Rows directly, while the public generic one
            /// goes through the GDataRowCollection wrapper.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return base.Rows.GetEnumerator();
            }

            /// <summary>
            /// base.Clone builds the copy through CreateInstance and copies the columns, and then
            /// InitVars binds the column fields to the copy's own columns.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                SeznamDoplnkuSpisoveZnackyDataTable cln = ((SeznamDoplnkuSpisoveZnackyDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new SeznamDoplnkuSpisoveZnackyDataTable();
            }

            /// <summary>
            /// Binds each field by column name; a name missing from Columns leaves its field null,
            /// and the row property that uses it then fails.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixs_su = base.Columns["ixs_su"];
                this.columncj_ext = base.Columns["cj_ext"];
                this.columnk_v = base.Columns["k_v"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // The columns are string, short or DateTime element columns with no expression;
                // the row setters assume these exact types when they compare old and new values.
                this.columnixs_su = new System.Data.DataColumn("ixs_su", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_su);
                this.columncj_ext = new System.Data.DataColumn("cj_ext", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncj_ext);
                this.columnk_v = new System.Data.DataColumn("k_v", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnk_v);
                this.columnaktivita = new System.Data.DataColumn("aktivita", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columndat_zmena = new System.Data.DataColumn("dat_zmena", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new System.Data.DataColumn("zmenu_prov", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                // MaxLength applies only to the string columns. Assigning a longer string, for
                // example 13 characters to ixs_su, makes the DataColumn throw, and the row getters
                // pass the same limit to GString.Parse.
                this.columnixs_su.MaxLength = 12;
                this.columncj_ext.MaxLength = 10;
                this.columnzmenu_prov.MaxLength = 12;
            }

            /// <summary>
            /// The base NewRow calls NewRowFromBuilder, so the cast always succeeds; the new row
            /// stays detached until it is added to the table's rows.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamDoplnkuSpisoveZnackyRow NewSeznamDoplnkuSpisoveZnackyRow() {
                return ((SeznamDoplnkuSpisoveZnackyRow)(this.NewRow()));
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SeznamDoplnkuSpisoveZnackyRow(builder);
            }

            /// <summary>
            /// Tells DataTable which row class to use when it builds row arrays, such as the result
            /// of Select.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(SeznamDoplnkuSpisoveZnackyRow);
            }

            /// <summary>
            /// Hides DataTable.Rows with a typed wrapper over the same base collection; a new
            /// wrapper is created each time the property is read.
            /// </summary>
            public new GDataRowCollection<SeznamDoplnkuSpisoveZnackyRow> Rows {
                get {
                    return new GDataRowCollection<SeznamDoplnkuSpisoveZnackyRow>(base.Rows);
                }
            }

            public virtual System.Collections.Generic.IEnumerator<SeznamDoplnkuSpisoveZnackyRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class SeznamDoplnkuSpisoveZnackyRow : GDataRow {

            /// <summary>
            /// Owning table, cached at construction so that every property reaches its column
            /// objects without casting Table each time.
            /// </summary>
            private SeznamDoplnkuSpisoveZnackyDataTable tableSeznamDoplnkuSpisoveZnacky;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamDoplnkuSpisoveZnackyRow(DataRowBuilder rb) :
                    base(rb) {
                // The cast relies on rows being created only through the owning table's
                // NewRowFromBuilder.
                this.tableSeznamDoplnkuSpisoveZnacky = ((SeznamDoplnkuSpisoveZnackyDataTable)(this.Table));
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public GString ixs_su {
                get {
                    // Passes the raw cell, which may be DBNull, together with the column's
                    // MaxLength of 12 cast to ushort and a true flag, to GString.Parse.
                    return GString.Parse(this[this.tableSeznamDoplnkuSpisoveZnacky.ixs_suColumn], (ushort)this.tableSeznamDoplnkuSpisoveZnacky.ixs_suColumn.MaxLength, true);
                }
                // Writes only when the value really differs: a null reference or a GString whose
                // IsNull is true becomes DBNull, and a cell that is already DBNull is left
                // untouched.
                set {
                    object rowValue = this[this.tableSeznamDoplnkuSpisoveZnacky.ixs_suColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamDoplnkuSpisoveZnacky.ixs_suColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        // A DBNull cell is not of type string, so valueChanged becomes true and
                        // the short-circuit skips a cast that would throw. For example, a cell
                        // "A1" with a new "A1" gives false and nothing is written, while a DBNull
                        // cell with "A1" writes "A1".
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamDoplnkuSpisoveZnacky.ixs_suColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Same pattern as ixs_su with a limit of 10; BaseValue is written unchanged, so a
            /// string longer than 10 makes the column throw.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(10, 0)]
            public GString cj_ext {
                get {
                    return GString.Parse(this[this.tableSeznamDoplnkuSpisoveZnacky.cj_extColumn], (ushort)this.tableSeznamDoplnkuSpisoveZnacky.cj_extColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznamDoplnkuSpisoveZnacky.cj_extColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamDoplnkuSpisoveZnacky.cj_extColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamDoplnkuSpisoveZnacky.cj_extColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Same null and change checks as the string properties, compared as short; the column
            /// has no MaxLength, and a DBNull cell again fails the type test and is overwritten
            /// without a cast.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 k_v {
                get {
                    return GInt16.Parse(this[this.tableSeznamDoplnkuSpisoveZnacky.k_vColumn]);
                }
                set {
                    object rowValue = this[this.tableSeznamDoplnkuSpisoveZnacky.k_vColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamDoplnkuSpisoveZnacky.k_vColumn] = System.DBNull.Value;
                        }
                    } else {
                        short newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(short) || newValue != (short)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamDoplnkuSpisoveZnacky.k_vColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Identical in shape to k_v but on the aktivita column; an equal short value leaves
            /// the row unchanged.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 aktivita {
                get {
                    return GInt16.Parse(this[this.tableSeznamDoplnkuSpisoveZnacky.aktivitaColumn]);
                }
                set {
                    object rowValue = this[this.tableSeznamDoplnkuSpisoveZnacky.aktivitaColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamDoplnkuSpisoveZnacky.aktivitaColumn] = System.DBNull.Value;
                        }
                    } else {
                        short newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(short) || newValue != (short)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamDoplnkuSpisoveZnacky.aktivitaColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// DateTime values are compared with !=, which checks ticks only, so a value that
            /// differs from the cell only in Kind counts as equal and is not written.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_zmena {
                get {
                    return GDateTime.Parse(this[this.tableSeznamDoplnkuSpisoveZnacky.dat_zmenaColumn]);
                }
                set {
                    object rowValue = this[this.tableSeznamDoplnkuSpisoveZnacky.dat_zmenaColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamDoplnkuSpisoveZnacky.dat_zmenaColumn] = System.DBNull.Value;
                        }
                    } else {
                        System.DateTime newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(System.DateTime) || newValue != (System.DateTime)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamDoplnkuSpisoveZnacky.dat_zmenaColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Same pattern as ixs_su, with its own 12-character limit on zmenu_prov.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public GString zmenu_prov {
                get {
                    return GString.Parse(this[this.tableSeznamDoplnkuSpisoveZnacky.zmenu_provColumn], (ushort)this.tableSeznamDoplnkuSpisoveZnacky.zmenu_provColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznamDoplnkuSpisoveZnacky.zmenu_provColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamDoplnkuSpisoveZnacky.zmenu_provColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamDoplnkuSpisoveZnacky.zmenu_provColumn] = newValue;
                        }
                    }
                }
            }
        }
    }
}
