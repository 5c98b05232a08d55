/*
 * Defines a typed DataSet holding one table of ten columns: three length-limited strings (ixs_fun,
 * ixs_ref, faze), a short (aktivita), two DateTime columns (dat_od, dat_do) and four strings with
 * no length limit. The DataSet constructor builds the table, and the table constructor builds the
 * columns, so both schema levels exist before any data is read. Cached references to the table,
 * its columns and each row's table are set at construction and must be re-bound by name through
 * InitVars after cloning or deserialization. Each row property converts between the stored object
 * or DBNull and a GString, GInt16 or GDate wrapper, writing only when the value actually differs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using Telvovio.General;

namespace Telvovio.Gin.Interface {

    /// <summary>
    /// Deputies (ginvzas) of a function with the names and logins of the function and the deputy, as GGinvzas lists them.
    ///</summary>
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    public class SeznamZastupuDataSet : GDataSet {

        /// <summary>
        /// Cached reference to the single table, set by InitClass and re-read by name in InitVars.
        /// </summary>
        private SeznamZastupuDataTable tableSeznamZastupu;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SeznamZastupuDataSet() {
            // InitClass runs inside BeginInit and EndInit, so the schema is built as one
            // initialization pass.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected SeznamZastupuDataSet(SerializationInfo info, StreamingContext context) : this() {
            // The chained this() call has already built the table and its ten columns, so the
            // serialized state is read into that schema.
            this.ReadSerializedData(info, context);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        public SeznamZastupuDataTable SeznamZastupu {
            get {
                // Returns the cached field rather than looking the table up in Tables, so it is
                // only as current as the last InitClass or InitVars.
                return this.tableSeznamZastupu;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            // The base clone copies the schema without rows, and the cast holds because the clone
            // is of this typed class.
            SeznamZastupuDataSet cln = ((SeznamZastupuDataSet)(base.Clone()));
            // Re-binds the clone's cached table field, and through it the ten column fields, to
            // the objects the clone actually holds.
            cln.InitVars();
            return cln;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            // Must use the same name that the table constructor assigns to TableName; a table of
            // that name that is not the typed class makes the cast throw InvalidCastException.
            this.tableSeznamZastupu = ((SeznamZastupuDataTable)(base.Tables["SeznamZastupu"]));
            // When no table has that name, the field stays null and no column fields are touched.
            if ((this.tableSeznamZastupu != null)) {
                this.tableSeznamZastupu.InitVars();
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "SeznamZastupuDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.vendor.example/TR/data/Gin.SeznamZastupu/1.0";
            // A fixed en-US locale keeps culture-sensitive comparisons and formatting inside the
            // DataSet independent of the machine's culture, including for the string and date
            // columns.
            this.Locale = new System.Globalization.CultureInfo("en-US");
            // Enforced constraints make rows that break the table's constraints fail when added or
            // changed.
            this.EnforceConstraints = true;
            this.tableSeznamZastupu = new SeznamZastupuDataTable();
            base.Tables.Add(this.tableSeznamZastupu);
            // These GDataSet base fields are set only here, after the table has been added.
            this.m_ixsxme = "Gin.SeznamZastupu";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [Serializable()]
        public class SeznamZastupuDataTable : DataTable, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<SeznamZastupuRow> {

            /// <summary>
            /// The ten column fields are set in InitClass and re-bound by name in InitVars; every
            /// row property reads its cell through one of them, so none may be null when rows are
            /// used.
            /// </summary>
            private DataColumn columnixs_fun;

            private DataColumn columnixs_ref;

            private DataColumn columnfaze;

            private DataColumn columnaktivita;

            private DataColumn columndat_od;

            private DataColumn columndat_do;

            private DataColumn columnnazev;

            private DataColumn columnnazev_fun;

            private DataColumn columnlogin_fun;

            private DataColumn columnlogin_ref;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_funColumn {
                get {
                    return this.columnixs_fun;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_refColumn {
                get {
                    return this.columnixs_ref;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn fazeColumn {
                get {
                    return this.columnfaze;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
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
            public DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn nazev_funColumn {
                get {
                    return this.columnnazev_fun;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn login_funColumn {
                get {
                    return this.columnlogin_fun;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn login_refColumn {
                get {
                    return this.columnlogin_ref;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    // Counts through the Rows wrapper, which is freshly built on every access.
                    return this.Rows.Count;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamZastupuRow this[int index] {
                get {
                    // Reads the base collection and casts; rows this table creates are always
                    // SeznamZastupuRow because of NewRowFromBuilder, so the cast holds for them.
                    return ((SeznamZastupuRow)(base.Rows[index]));
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamZastupuDataTable() {
                // The DataSet's InitVars finds this table by exactly this name.
                this.TableName = "SeznamZastupu";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamZastupuDataTable(SerializationInfo info, StreamingContext context) :
                    base(info, context) {
                // The base constructor restores columns from the serialized data without calling
                // InitClass, so fields are bound by name here; a column missing from the stream
                // leaves its field null.
                this.InitVars();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                // The non-generic enumerator walks the base rows and yields them untyped.
                return base.Rows.GetEnumerator();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                SeznamZastupuDataTable cln = ((SeznamZastupuDataTable)(base.Clone()));
                // The cloned table owns new DataColumn objects, so all ten cached fields are
                // re-bound to them by name.
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                // DataTable creates the new instance for its own clone and copy operations through
                // this method, so those results stay typed.
                return new SeznamZastupuDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Each field is looked up by column name and becomes null if that name is absent.
                this.columnixs_fun = base.Columns["ixs_fun"];
                this.columnixs_ref = base.Columns["ixs_ref"];
                this.columnfaze = base.Columns["faze"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columndat_od = base.Columns["dat_od"];
                this.columndat_do = base.Columns["dat_do"];
                this.columnnazev = base.Columns["nazev"];
                this.columnnazev_fun = base.Columns["nazev_fun"];
                this.columnlogin_fun = base.Columns["login_fun"];
                this.columnlogin_ref = base.Columns["login_ref"];
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // The order of Add calls fixes the ordinals: ixs_fun is 0, aktivita is 3, dat_od
                // and dat_do are 4 and 5, and login_ref is 9.
                this.columnixs_fun = new System.Data.DataColumn("ixs_fun", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun);
                this.columnixs_ref = new System.Data.DataColumn("ixs_ref", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_ref);
                this.columnfaze = new System.Data.DataColumn("faze", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnfaze);
                // Stored values are boxed Int16, which the aktivita setter relies on when it
                // unboxes the current cell with a cast to short.
                this.columnaktivita = new System.Data.DataColumn("aktivita", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                // Both date columns store System.DateTime; the GDate wrapper is used only at the
                // row property level.
                this.columndat_od = new System.Data.DataColumn("dat_od", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_od);
                this.columndat_do = new System.Data.DataColumn("dat_do", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_do);
                this.columnnazev = new System.Data.DataColumn("nazev", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnnazev_fun = new System.Data.DataColumn("nazev_fun", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_fun);
                this.columnlogin_fun = new System.Data.DataColumn("login_fun", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnlogin_fun);
                this.columnlogin_ref = new System.Data.DataColumn("login_ref", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnlogin_ref);
                // Only these three columns get a limit, so ixs_fun and ixs_ref accept at most 12
                // characters and faze at most 8, with longer values throwing ArgumentException;
                // nazev, nazev_fun, login_fun and login_ref keep the DataColumn default of -1,
                // meaning no limit.
                this.columnixs_fun.MaxLength = 12;
                this.columnixs_ref.MaxLength = 12;
                this.columnfaze.MaxLength = 8;
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamZastupuRow NewSeznamZastupuRow() {
                // The new row is detached until it is added through Rows.
                return ((SeznamZastupuRow)(this.NewRow()));
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                // Every row this table produces, from NewRow or from loading data, is built here
                // as a SeznamZastupuRow.
                return new SeznamZastupuRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                // DataTable uses this type for the row arrays it builds, so those arrays hold the
                // typed row class.
                return typeof(SeznamZastupuRow);
            }

            public new GDataRowCollection<SeznamZastupuRow> Rows {
                get {
                    // Hides DataTable.Rows with a typed wrapper over the base collection, and a
                    // new wrapper is created on each access.
                    return new GDataRowCollection<SeznamZastupuRow>(base.Rows);
                }
            }

            public virtual System.Collections.Generic.IEnumerator<SeznamZastupuRow> GetEnumerator() {
                // Typed enumeration goes through the Rows wrapper, so foreach yields
                // SeznamZastupuRow values directly.
                return this.Rows.GetEnumerator();
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class SeznamZastupuRow : GDataRow {

            /// <summary>
            /// Cached owning table, used to reach the column fields on every property access.
            /// </summary>
            private SeznamZastupuDataTable tableSeznamZastupu;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamZastupuRow(DataRowBuilder rb) :
                    base(rb) {
                // The builder has already tied the row to its table, so Table is available when
                // this cast runs.
                this.tableSeznamZastupu = ((SeznamZastupuDataTable)(this.Table));
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public GString ixs_fun {
                get {
                    // Passes the stored value, possibly DBNull, together with the 12-character
                    // limit as a ushort to GString.Parse.
                    return GString.Parse(this[this.tableSeznamZastupu.ixs_funColumn], (ushort)this.tableSeznamZastupu.ixs_funColumn.MaxLength, true);
                }
                set {
                    // The current cell is read first so unchanged values are not written again.
                    object rowValue = this[this.tableSeznamZastupu.ixs_funColumn];
                    // A null GString and one whose IsNull is set are both stored as DBNull, and
                    // only if the cell is not DBNull already, which avoids raising column-change
                    // events for no change.
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamZastupu.ixs_funColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        // A DBNull cell fails the type test and counts as changed before the cast
                        // is reached; otherwise the text comparison is ordinal, so differing case
                        // or trailing spaces count as a change.
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamZastupu.ixs_funColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public GString ixs_ref {
                get {
                    return GString.Parse(this[this.tableSeznamZastupu.ixs_refColumn], (ushort)this.tableSeznamZastupu.ixs_refColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznamZastupu.ixs_refColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamZastupu.ixs_refColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamZastupu.ixs_refColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(8, 0)]
            public GString faze {
                get {
                    // Same string pattern with the 8-character limit; the GLengthAttribute value
                    // must stay equal to the column's MaxLength.
                    return GString.Parse(this[this.tableSeznamZastupu.fazeColumn], (ushort)this.tableSeznamZastupu.fazeColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznamZastupu.fazeColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamZastupu.fazeColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            // A value longer than 8 characters throws ArgumentException here.
                            this[this.tableSeznamZastupu.fazeColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 aktivita {
                get {
                    // Unlike the string columns, no length is passed; the stored value is either a
                    // boxed short or DBNull.
                    return GInt16.Parse(this[this.tableSeznamZastupu.aktivitaColumn]);
                }
                set {
                    object rowValue = this[this.tableSeznamZastupu.aktivitaColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamZastupu.aktivitaColumn] = System.DBNull.Value;
                        }
                    } else {
                        // BaseValue is the plain short held by the wrapper, so storing it boxes an
                        // Int16 that matches the column type.
                        short newValue = value.BaseValue;
                        // The cast to short runs only when the cell already holds a short, since a
                        // DBNull cell short-circuits to changed; for example, a stored 1 and a new
                        // 1 skip the write, while a stored 1 and a new 0 write 0.
                        bool valueChanged = (rowValue.GetType() != typeof(short) || newValue != (short)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamZastupu.aktivitaColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDate dat_od {
                get {
                    // Hands the stored DateTime, or DBNull, to GDate.Parse without further
                    // conversion.
                    return GDate.Parse(this[this.tableSeznamZastupu.dat_odColumn]);
                }
                set {
                    object rowValue = this[this.tableSeznamZastupu.dat_odColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamZastupu.dat_odColumn] = System.DBNull.Value;
                        }
                    } else {
                        System.DateTime newValue = value.BaseValue;
                        // DateTime equality compares ticks only and ignores Kind, so a stored
                        // value and a new one with the same ticks but a different Kind count as
                        // unchanged and the Kind is not rewritten.
                        bool valueChanged = (rowValue.GetType() != typeof(System.DateTime) || newValue != (System.DateTime)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamZastupu.dat_odColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDate dat_do {
                get {
                    // Same date pattern as dat_od, applied to the second date column.
                    return GDate.Parse(this[this.tableSeznamZastupu.dat_doColumn]);
                }
                set {
                    object rowValue = this[this.tableSeznamZastupu.dat_doColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamZastupu.dat_doColumn] = System.DBNull.Value;
                        }
                    } else {
                        System.DateTime newValue = value.BaseValue;
                        // Same change test as dat_od, so a DBNull cell is always overwritten by a
                        // non-null date.
                        bool valueChanged = (rowValue.GetType() != typeof(System.DateTime) || newValue != (System.DateTime)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamZastupu.dat_doColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString nazev {
                get {
                    // nazevColumn has no MaxLength set, so -1 is passed; cast to ushort under C#'s
                    // default unchecked arithmetic this becomes 65535, while a build with checked
                    // arithmetic would throw OverflowException instead.
                    return GString.Parse(this[this.tableSeznamZastupu.nazevColumn], (ushort)this.tableSeznamZastupu.nazevColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznamZastupu.nazevColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamZastupu.nazevColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            // The column has no length limit, so strings of any length are
                            // accepted here.
                            this[this.tableSeznamZastupu.nazevColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString nazev_fun {
                get {
                    // Also unlimited, so GString.Parse receives 65535 from the -1 default cast to
                    // ushort.
                    return GString.Parse(this[this.tableSeznamZastupu.nazev_funColumn], (ushort)this.tableSeznamZastupu.nazev_funColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznamZastupu.nazev_funColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamZastupu.nazev_funColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamZastupu.nazev_funColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString login_fun {
                get {
                    // Also unlimited; the missing GLengthAttribute matches the missing MaxLength
                    // on this column.
                    return GString.Parse(this[this.tableSeznamZastupu.login_funColumn], (ushort)this.tableSeznamZastupu.login_funColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznamZastupu.login_funColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamZastupu.login_funColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamZastupu.login_funColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString login_ref {
                get {
                    // Also unlimited, reading login_ref through the same conversion as the other
                    // unbounded strings.
                    return GString.Parse(this[this.tableSeznamZastupu.login_refColumn], (ushort)this.tableSeznamZastupu.login_refColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznamZastupu.login_refColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamZastupu.login_refColumn] = System.DBNull.Value;
                        }
                    } else {
                        // An unchanged login is not written again, so assigning the value the cell
                        // already holds raises no column-change events.
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamZastupu.login_refColumn] = newValue;
                        }
                    }
                }
            }
        }
    }
}
