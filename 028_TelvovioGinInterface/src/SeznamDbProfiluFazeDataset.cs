/*
 * Defines a typed ADO.NET DataSet that holds one table of five columns: a string of up to 15
 * characters, a string of up to 254 characters, and three Int16 columns. Each row value is exposed
 * through GString or GInt16 wrappers. The constructor runs InitClass between BeginInit and EndInit
 * to build the schema, while Clone and deserialization rebind the cached table and column fields
 * through InitVars by name. The DataSetName differs from the TableName, and InitVars must look the
 * table up by TableName. Row setters write to the DataRow only when the value differs, and they
 * map a null or IsNull wrapper to DBNull.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using Telvovio.General;

namespace Telvovio.Gin.Interface {

    /// <summary>
    /// Database profiles of a phase (ginsdbp over ginvdbp), columns as GDbProfily.SeznamDbProfiluFaze selects them.
    ///</summary>
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    public class SeznamDbProfiluFazeDataset : GDataSet {

        /// <summary>
        /// Cached reference to the only table. It is null after InitVars only if no table named
        /// "SeznamDbProfiluFaze" is present.
        /// </summary>
        private SeznamDbProfiluFazeDataTable tableSeznamDbProfiluFaze;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SeznamDbProfiluFazeDataset() {
            // BeginInit and EndInit bracket InitClass so that table creation and column setup run
            // as one initialization batch.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected SeznamDbProfiluFazeDataset(SerializationInfo info, StreamingContext context) : this() {
            this.ReadSerializedData(info, context);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        public SeznamDbProfiluFazeDataTable SeznamDbProfiluFaze {
            get {
                return this.tableSeznamDbProfiluFaze;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            SeznamDbProfiluFazeDataset cln = ((SeznamDbProfiluFazeDataset)(base.Clone()));
            // After base.Clone the copy's cached field may not point at its own table, so InitVars
            // rebinds it by name.
            cln.InitVars();
            return cln;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            // Looks the table up by its TableName, not by DataSetName; the two strings differ by
            // the "Dataset" suffix.
            this.tableSeznamDbProfiluFaze = ((SeznamDbProfiluFazeDataTable)(base.Tables["SeznamDbProfiluFaze"]));
            if ((this.tableSeznamDbProfiluFaze != null)) {
                this.tableSeznamDbProfiluFaze.InitVars();
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "SeznamDbProfiluFazeDataset";
            this.Prefix = "";
            this.Namespace = "http://www.vendor.example/TR/data/Gin.SeznamDbProfiluFaze/1.0";
            // A fixed en-US locale keeps DataSet string handling independent of the current
            // machine culture.
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            this.tableSeznamDbProfiluFaze = new SeznamDbProfiluFazeDataTable();
            base.Tables.Add(this.tableSeznamDbProfiluFaze);
            // These are inherited GDataSet fields. The name and the 1/0 version pair follow the
            // last segments of Namespace and should change together with them.
            this.m_ixsxme = "Gin.SeznamDbProfiluFaze";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [Serializable()]
        public class SeznamDbProfiluFazeDataTable : DataTable, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<SeznamDbProfiluFazeRow> {

            /// <summary>
            /// Column references are cached for fast row access. InitClass creates them, and
            /// InitVars reattaches them after a clone or deserialization.
            /// </summary>
            private DataColumn columndbprofil;

            private DataColumn columnaktivita;

            private DataColumn columnpoznamka;

            private DataColumn columnauto_inst;

            private DataColumn columnpriz_msm;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn dbprofilColumn {
                get {
                    return this.columndbprofil;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn poznamkaColumn {
                get {
                    return this.columnpoznamka;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn auto_instColumn {
                get {
                    return this.columnauto_inst;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn priz_msmColumn {
                get {
                    return this.columnpriz_msm;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    // Counts through the Rows property, which wraps base.Rows anew on each call.
                    return this.Rows.Count;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamDbProfiluFazeRow this[int index] {
                get {
                    // The cast is valid because NewRowFromBuilder builds only
                    // SeznamDbProfiluFazeRow. An index outside 0..Count-1 throws.
                    return ((SeznamDbProfiluFazeRow)(base.Rows[index]));
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamDbProfiluFazeDataTable() {
                // This name must equal the lookup key in the DataSet's InitVars.
                this.TableName = "SeznamDbProfiluFaze";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamDbProfiluFazeDataTable(SerializationInfo info, StreamingContext context) :
                    base(info, context) {
                // The base constructor restores the columns, and InitVars then fills the
                // still-null column fields by name.
                this.InitVars();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                // Yields the rows as object; each one is a SeznamDbProfiluFazeRow.
                return base.Rows.GetEnumerator();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                SeznamDbProfiluFazeDataTable cln = ((SeznamDbProfiluFazeDataTable)(base.Clone()));
                // The copied table needs its own column references; without InitVars its fields
                // would stay null or point at the source table's columns.
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                // Makes DataTable's cloning produce this typed class.
                return new SeznamDbProfiluFazeDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // These names must match InitClass. A missing column leaves its field null, and
                // the matching row property then fails.
                this.columndbprofil = base.Columns["dbprofil"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columnauto_inst = base.Columns["auto_inst"];
                this.columnpriz_msm = base.Columns["priz_msm"];
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Column ordinals follow this order, from 0 for dbprofil to 4 for priz_msm.
                // aktivita, auto_inst and priz_msm are short columns.
                this.columndbprofil = new System.Data.DataColumn("dbprofil", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndbprofil);
                this.columnaktivita = new System.Data.DataColumn("aktivita", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columnpoznamka = new System.Data.DataColumn("poznamka", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columnauto_inst = new System.Data.DataColumn("auto_inst", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnauto_inst);
                this.columnpriz_msm = new System.Data.DataColumn("priz_msm", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_msm);
                // Only the two string columns get a length limit; a longer string written to them
                // is rejected by DataTable.
                this.columndbprofil.MaxLength = 15;
                this.columnpoznamka.MaxLength = 254;
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamDbProfiluFazeRow NewSeznamDbProfiluFazeRow() {
                // The row starts detached, and the caller must add it to Rows.
                return ((SeznamDbProfiluFazeRow)(this.NewRow()));
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                // DataTable calls this for every row it creates, which guarantees the typed row
                // class.
                return new SeznamDbProfiluFazeRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(SeznamDbProfiluFazeRow);
            }

            /// <summary>
            /// Hides DataTable.Rows with a typed wrapper built around base.Rows on each access.
            /// </summary>
            public new GDataRowCollection<SeznamDbProfiluFazeRow> Rows {
                get {
                    return new GDataRowCollection<SeznamDbProfiluFazeRow>(base.Rows);
                }
            }

            public virtual System.Collections.Generic.IEnumerator<SeznamDbProfiluFazeRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class SeznamDbProfiluFazeRow : GDataRow {

            /// <summary>
            /// The owning typed table, captured at construction so the accessors reach the cached
            /// columns.
            /// </summary>
            private SeznamDbProfiluFazeDataTable tableSeznamDbProfiluFaze;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamDbProfiluFazeRow(DataRowBuilder rb) :
                    base(rb) {
                this.tableSeznamDbProfiluFaze = ((SeznamDbProfiluFazeDataTable)(this.Table));
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(15, 0)]
            public GString dbprofil {
                get {
                    // The raw cell goes to GString.Parse together with the column's MaxLength of
                    // 15.
                    return GString.Parse(this[this.tableSeznamDbProfiluFaze.dbprofilColumn], (ushort)this.tableSeznamDbProfiluFaze.dbprofilColumn.MaxLength, true);
                }
                set {
                    // The current cell is read first so that writing an equal value leaves the row
                    // state and change events untouched.
                    object rowValue = this[this.tableSeznamDbProfiluFaze.dbprofilColumn];
                    // A null reference and an IsNull wrapper both clear the cell to DBNull, unless
                    // it already holds DBNull.
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamDbProfiluFaze.dbprofilColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        // The type test guards the cast. A DBNull cell has type DBNull, so any
                        // non-null value is written without casting.
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamDbProfiluFaze.dbprofilColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 aktivita {
                get {
                    // GInt16.Parse receives the raw cell, either DBNull or a boxed short.
                    return GInt16.Parse(this[this.tableSeznamDbProfiluFaze.aktivitaColumn]);
                }
                set {
                    object rowValue = this[this.tableSeznamDbProfiluFaze.aktivitaColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamDbProfiluFaze.aktivitaColumn] = System.DBNull.Value;
                        }
                    } else {
                        short newValue = value.BaseValue;
                        // Unboxing requires an exact boxed short, which the GetType test ensures
                        // before the cast. For example, a cell holding 3 with value 3 writes
                        // nothing, while a DBNull cell with value 3 writes 3.
                        bool valueChanged = (rowValue.GetType() != typeof(short) || newValue != (short)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamDbProfiluFaze.aktivitaColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public GString poznamka {
                get {
                    // Same pattern as dbprofil, with a limit of 254.
                    return GString.Parse(this[this.tableSeznamDbProfiluFaze.poznamkaColumn], (ushort)this.tableSeznamDbProfiluFaze.poznamkaColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznamDbProfiluFaze.poznamkaColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamDbProfiluFaze.poznamkaColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamDbProfiluFaze.poznamkaColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 auto_inst {
                get {
                    return GInt16.Parse(this[this.tableSeznamDbProfiluFaze.auto_instColumn]);
                }
                set {
                    object rowValue = this[this.tableSeznamDbProfiluFaze.auto_instColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamDbProfiluFaze.auto_instColumn] = System.DBNull.Value;
                        }
                    } else {
                        short newValue = value.BaseValue;
                        // Same short comparison as aktivita: only a differing short or a non-short
                        // cell causes a write.
                        bool valueChanged = (rowValue.GetType() != typeof(short) || newValue != (short)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamDbProfiluFaze.auto_instColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 priz_msm {
                get {
                    return GInt16.Parse(this[this.tableSeznamDbProfiluFaze.priz_msmColumn]);
                }
                set {
                    object rowValue = this[this.tableSeznamDbProfiluFaze.priz_msmColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamDbProfiluFaze.priz_msmColumn] = System.DBNull.Value;
                        }
                    } else {
                        short newValue = value.BaseValue;
                        // Same short comparison as aktivita, applied to priz_msm.
                        bool valueChanged = (rowValue.GetType() != typeof(short) || newValue != (short)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamDbProfiluFaze.priz_msmColumn] = newValue;
                        }
                    }
                }
            }
        }
    }
}
