/*
 * Defines a typed ADO.NET DataSet that holds one table of six columns: two strings of up to 12
 * characters, two DateTime columns and two strings of up to 254 characters. Each row value is read
 * and written through GString or GDateTime wrappers. The constructor runs InitClass between
 * BeginInit and EndInit to create the table and its columns. Clone and deserialization instead
 * call InitVars, which rebinds the cached table and column fields by name, so the names used in
 * InitClass and InitVars must stay identical. Row setters map a null or IsNull wrapper to DBNull
 * and write to the DataRow only when the stored value actually differs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using Telvovio.General;

namespace Telvovio.Gin.Interface {

    /// <summary>
    /// Certificates linked to a cost centre (ginvtrc over wflscer), columns as GGinvtrc.SeznamCertifikatuStrediska selects them (types of GWflscerDto).
    ///</summary>
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    public class SeznamCertifikatuStrediska : GDataSet {

        /// <summary>
        /// Cached reference to the only table. InitClass sets it on construction and InitVars sets
        /// it after cloning; it is null only if the set holds no table named
        /// "CertifikatyStrediska".
        /// </summary>
        private CertifikatyStrediskaDataTable tableCertifikatyStrediska;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SeznamCertifikatuStrediska() {
            // BeginInit and EndInit bracket InitClass so that the table and its columns are set up
            // as one initialization batch.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected SeznamCertifikatuStrediska(SerializationInfo info, StreamingContext context) : this() {
            this.ReadSerializedData(info, context);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        public CertifikatyStrediskaDataTable CertifikatyStrediska {
            get {
                return this.tableCertifikatyStrediska;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            // After base.Clone the copy's cached field may not point at the table the copy
            // actually holds, so InitVars rebinds it (and the table's column fields) by name.
            SeznamCertifikatuStrediska cln = ((SeznamCertifikatuStrediska)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            // This lookup uses the TableName set in the table constructor. If the names differ,
            // the field becomes null and the column fields are not refreshed.
            this.tableCertifikatyStrediska = ((CertifikatyStrediskaDataTable)(base.Tables["CertifikatyStrediska"]));
            if ((this.tableCertifikatyStrediska != null)) {
                this.tableCertifikatyStrediska.InitVars();
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "SeznamCertifikatuStrediska";
            this.Prefix = "";
            this.Namespace = "http://www.vendor.example/TR/data/Gin.CertifikatyStrediska/1.0";
            // A fixed en-US locale makes string comparison and formatting inside the DataSet
            // independent of the current machine culture.
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            this.tableCertifikatyStrediska = new CertifikatyStrediskaDataTable();
            base.Tables.Add(this.tableCertifikatyStrediska);
            // These are inherited GDataSet fields. The name and the 1/0 version pair match the
            // last segments of Namespace, so keep all three in step when the schema changes.
            this.m_ixsxme = "Gin.CertifikatyStrediska";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [Serializable()]
        public class CertifikatyStrediskaDataTable : DataTable, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<CertifikatyStrediskaRow> {

            /// <summary>
            /// Column references are cached so the row accessors avoid a name lookup on every
            /// access. InitClass creates them, and InitVars reattaches them after a clone or
            /// deserialization.
            /// </summary>
            private DataColumn columnixs_tre;

            private DataColumn columnixs_cer;

            private DataColumn columnjmeno;

            private DataColumn columndat_od;

            private DataColumn columndat_do;

            private DataColumn columnotisk;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_treColumn {
                get {
                    return this.columnixs_tre;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_cerColumn {
                get {
                    return this.columnixs_cer;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn jmenoColumn {
                get {
                    return this.columnjmeno;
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
            public DataColumn otiskColumn {
                get {
                    return this.columnotisk;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    // Goes through the Rows property below, which builds a new GDataRowCollection
                    // around base.Rows on every call.
                    return this.Rows.Count;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CertifikatyStrediskaRow this[int index] {
                get {
                    // The cast always succeeds because NewRowFromBuilder creates only
                    // CertifikatyStrediskaRow. An index outside 0..Count-1 throws from the
                    // underlying row collection.
                    return ((CertifikatyStrediskaRow)(base.Rows[index]));
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CertifikatyStrediskaDataTable() {
                // This name must equal the one the owning DataSet's InitVars looks up, or the
                // typed table field is lost after a clone.
                this.TableName = "CertifikatyStrediska";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected CertifikatyStrediskaDataTable(SerializationInfo info, StreamingContext context) :
                    base(info, context) {
                // The base constructor restores the columns from the stream, but the cached column
                // fields stay null until InitVars finds them by name.
                this.InitVars();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                // The non-generic enumerator yields the rows as object; each one is a
                // CertifikatyStrediskaRow.
                return base.Rows.GetEnumerator();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                CertifikatyStrediskaDataTable cln = ((CertifikatyStrediskaDataTable)(base.Clone()));
                // Same rebinding as in the DataSet's Clone: the copied table's column fields must
                // point at its own columns, not at this table's.
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                // DataTable calls this when it needs a new instance, for example in Clone, so the
                // copy is this typed class and not a plain DataTable.
                return new CertifikatyStrediskaDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // These names must match the ones in InitClass. A missing name leaves its field
                // null, and the matching row property then fails on access.
                this.columnixs_tre = base.Columns["ixs_tre"];
                this.columnixs_cer = base.Columns["ixs_cer"];
                this.columnjmeno = base.Columns["jmeno"];
                this.columndat_od = base.Columns["dat_od"];
                this.columndat_do = base.Columns["dat_do"];
                this.columnotisk = base.Columns["otisk"];
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // The columns are added in this order, so ordinals run from 0 for ixs_tre to 5 for
                // otisk. dat_od and dat_do hold DateTime; the other four hold strings.
                this.columnixs_tre = new System.Data.DataColumn("ixs_tre", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_tre);
                this.columnixs_cer = new System.Data.DataColumn("ixs_cer", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_cer);
                this.columnjmeno = new System.Data.DataColumn("jmeno", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnjmeno);
                this.columndat_od = new System.Data.DataColumn("dat_od", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_od);
                this.columndat_do = new System.Data.DataColumn("dat_do", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_do);
                this.columnotisk = new System.Data.DataColumn("otisk", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnotisk);
                // DataTable rejects a longer string written to these columns. The row getters also
                // pass the same MaxLength to GString.Parse.
                this.columnixs_tre.MaxLength = 12;
                this.columnixs_cer.MaxLength = 12;
                this.columnjmeno.MaxLength = 254;
                this.columnotisk.MaxLength = 254;
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CertifikatyStrediskaRow NewCertifikatyStrediskaRow() {
                // The new row is detached; it joins the table only after the caller adds it to
                // Rows.
                return ((CertifikatyStrediskaRow)(this.NewRow()));
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                // DataTable calls this for every new row, which is why every row in this table can
                // be cast to CertifikatyStrediskaRow.
                return new CertifikatyStrediskaRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(CertifikatyStrediskaRow);
            }

            /// <summary>
            /// Hides DataTable.Rows with a typed wrapper built around base.Rows on each access.
            /// </summary>
            public new GDataRowCollection<CertifikatyStrediskaRow> Rows {
                get {
                    return new GDataRowCollection<CertifikatyStrediskaRow>(base.Rows);
                }
            }

            public virtual System.Collections.Generic.IEnumerator<CertifikatyStrediskaRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class CertifikatyStrediskaRow : GDataRow {

            /// <summary>
            /// The owning typed table, captured once so every accessor reaches the cached column
            /// fields without a lookup.
            /// </summary>
            private CertifikatyStrediskaDataTable tableCertifikatyStrediska;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CertifikatyStrediskaRow(DataRowBuilder rb) :
                    base(rb) {
                // Table is the table that created this row through NewRowFromBuilder, so the cast
                // holds.
                this.tableCertifikatyStrediska = ((CertifikatyStrediskaDataTable)(this.Table));
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public GString ixs_tre {
                get {
                    // Passes the raw cell, either DBNull or a string, to GString.Parse together
                    // with the column's MaxLength of 12.
                    return GString.Parse(this[this.tableCertifikatyStrediska.ixs_treColumn], (ushort)this.tableCertifikatyStrediska.ixs_treColumn.MaxLength, true);
                }
                set {
                    // The current cell is read first so that an equal value causes no write, which
                    // leaves the row state and change events untouched.
                    object rowValue = this[this.tableCertifikatyStrediska.ixs_treColumn];
                    // A null reference and an IsNull wrapper both become DBNull. A cell that is
                    // already DBNull is not rewritten.
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableCertifikatyStrediska.ixs_treColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        // The type test comes first, so a DBNull cell never reaches the string
                        // cast. For example, a DBNull cell with value "A" writes "A", while a cell
                        // holding "A" with value "A" writes nothing.
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableCertifikatyStrediska.ixs_treColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public GString ixs_cer {
                get {
                    // Same pattern as ixs_tre, with a limit of 12.
                    return GString.Parse(this[this.tableCertifikatyStrediska.ixs_cerColumn], (ushort)this.tableCertifikatyStrediska.ixs_cerColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableCertifikatyStrediska.ixs_cerColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableCertifikatyStrediska.ixs_cerColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableCertifikatyStrediska.ixs_cerColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public GString jmeno {
                get {
                    // Same pattern, with the 254-character limit of jmeno.
                    return GString.Parse(this[this.tableCertifikatyStrediska.jmenoColumn], (ushort)this.tableCertifikatyStrediska.jmenoColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableCertifikatyStrediska.jmenoColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableCertifikatyStrediska.jmenoColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableCertifikatyStrediska.jmenoColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_od {
                get {
                    // GDateTime.Parse takes the raw cell; no length applies to DateTime columns.
                    return GDateTime.Parse(this[this.tableCertifikatyStrediska.dat_odColumn]);
                }
                set {
                    object rowValue = this[this.tableCertifikatyStrediska.dat_odColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableCertifikatyStrediska.dat_odColumn] = System.DBNull.Value;
                        }
                    } else {
                        System.DateTime newValue = value.BaseValue;
                        // DateTime inequality compares only Ticks and ignores Kind, so a new value
                        // that differs only in Kind counts as unchanged and is not written.
                        bool valueChanged = (rowValue.GetType() != typeof(System.DateTime) || newValue != (System.DateTime)rowValue);
                        if (valueChanged) {
                            this[this.tableCertifikatyStrediska.dat_odColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_do {
                get {
                    return GDateTime.Parse(this[this.tableCertifikatyStrediska.dat_doColumn]);
                }
                set {
                    object rowValue = this[this.tableCertifikatyStrediska.dat_doColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableCertifikatyStrediska.dat_doColumn] = System.DBNull.Value;
                        }
                    } else {
                        System.DateTime newValue = value.BaseValue;
                        // The same Ticks-only comparison as dat_od decides whether dat_do is
                        // written.
                        bool valueChanged = (rowValue.GetType() != typeof(System.DateTime) || newValue != (System.DateTime)rowValue);
                        if (valueChanged) {
                            this[this.tableCertifikatyStrediska.dat_doColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public GString otisk {
                get {
                    // Same pattern, with the 254-character limit of otisk.
                    return GString.Parse(this[this.tableCertifikatyStrediska.otiskColumn], (ushort)this.tableCertifikatyStrediska.otiskColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableCertifikatyStrediska.otiskColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableCertifikatyStrediska.otiskColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableCertifikatyStrediska.otiskColumn] = newValue;
                        }
                    }
                }
            }
        }
    }
}
