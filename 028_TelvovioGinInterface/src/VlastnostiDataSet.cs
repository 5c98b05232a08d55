/*
 * Builds a serializable, strongly typed data set with two tables. VlastnostiTable holds one row
 * per property, with the property name, ixsVla, ixsStv and the value, all as strings. ProfilyTable
 * holds a single ixsPro column. The data set constructor runs InitClass between BeginInit and
 * EndInit to create both tables and set the set's name, XML namespace, en-US locale and the
 * inherited metadata fields. InitVars re-reads tables and columns by name after Clone or
 * deserialization, so the cached fields match what the instance holds. Each table overrides
 * NewRowFromBuilder, CreateInstance and GetRowType so rows and copies stay typed. Row properties
 * translate between GString and a string or DBNull cell.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using Telvovio.General;

namespace Telvovio.Gin.Interface {

    /// <summary>
    /// Properties to add to a document (GGinVlastnosti.PridejVlastnostiKDokumentu): the property by code or IXS, its value and its profile.
    ///</summary>
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    public class VlastnostiDataSet : GDataSet {

        /// <summary>
        /// Cached table references, set by InitClass for a new set and re-read by InitVars; the
        /// public properties only return these fields and never look the tables up again.
        /// </summary>
        private VlastnostiTableDataTable tableVlastnostiTable;

        private ProfilyTableDataTable tableProfilyTable;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public VlastnostiDataSet() {
            // The BeginInit/EndInit bracket makes the tables and settings from InitClass take
            // effect as one initialization rather than table by table.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected VlastnostiDataSet(SerializationInfo info, StreamingContext context) : this() {
            // this() has already built both tables and the metadata, so ReadSerializedData works
            // on a set that already has the expected shape.
            this.ReadSerializedData(info, context);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        public VlastnostiTableDataTable VlastnostiTable {
            get {
                return this.tableVlastnostiTable;
            }
        }

        /// <summary>The profile the properties belong to (its first row's ixsPro; none: the document's).</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        public ProfilyTableDataTable ProfilyTable {
            get {
                return this.tableProfilyTable;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            // base.Clone copies the schema into a new instance without any rows; InitVars then
            // re-reads that instance's tables by name so its cached fields refer to the tables it
            // actually contains.
            VlastnostiDataSet cln = ((VlastnostiDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            // The lookup is by table name; if no such table exists the field stays null, its
            // InitVars is skipped, and the VlastnostiTable property then returns null.
            this.tableVlastnostiTable = ((VlastnostiTableDataTable)(base.Tables["VlastnostiTable"]));
            if ((this.tableVlastnostiTable != null)) {
                this.tableVlastnostiTable.InitVars();
            }
            this.tableProfilyTable = ((ProfilyTableDataTable)(base.Tables["ProfilyTable"]));
            if ((this.tableProfilyTable != null)) {
                this.tableProfilyTable.InitVars();
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "VlastnostiDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.vendor.example/TR/data/Gin.VlastnostiTable/1.0";
            // DataSet.Locale is passed on to the tables and governs culture-sensitive string
            // comparison and sorting in them, so their results do not depend on the thread's
            // current culture.
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            this.tableVlastnostiTable = new VlastnostiTableDataTable();
            // The tables are added under the names their own constructors assign, and those are
            // the names InitVars looks up later.
            base.Tables.Add(this.tableVlastnostiTable);
            this.tableProfilyTable = new ProfilyTableDataTable();
            base.Tables.Add(this.tableProfilyTable);
            this.m_ixsxme = "Gin.VlastnostiTable";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [Serializable()]
        public class VlastnostiTableDataTable : DataTable, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<VlastnostiTableRow> {

            /// <summary>
            /// These column fields are set by InitClass for a new table and by InitVars after a
            /// clone or deserialization; the row properties reach their cells only through them.
            /// </summary>
            private DataColumn columnjmenoVlastnosti;

            private DataColumn columnixsVla;

            private DataColumn columnixsStv;

            private DataColumn columnhodnota;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn jmenoVlastnostiColumn {
                get {
                    return this.columnjmenoVlastnosti;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixsVlaColumn {
                get {
                    return this.columnixsVla;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixsStvColumn {
                get {
                    return this.columnixsStv;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn hodnotaColumn {
                get {
                    return this.columnhodnota;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    // Rows here is the hiding property declared below, so every call to Count
                    // builds a new GDataRowCollection wrapper over base.Rows.
                    return this.Rows.Count;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VlastnostiTableRow this[int index] {
                get {
                    // The indexer reads base.Rows directly and casts; the cast holds because
                    // NewRowFromBuilder only ever creates VlastnostiTableRow.
                    return ((VlastnostiTableRow)(base.Rows[index]));
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VlastnostiTableDataTable() {
                this.TableName = "VlastnostiTable";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected VlastnostiTableDataTable(SerializationInfo info, StreamingContext context) :
                    base(info, context) {
                // This constructor does not run InitClass, so InitVars must bind the column fields
                // to the restored columns; otherwise the fields stay null and the row properties
                // that read them would fail.
                this.InitVars();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                // The non-generic enumerator goes straight to base.Rows and yields the same rows
                // typed as DataRow, bypassing the wrapper.
                return base.Rows.GetEnumerator();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                VlastnostiTableDataTable cln = ((VlastnostiTableDataTable)(base.Clone()));
                // As with the data set, the copy's column fields are re-read by name so they match
                // the columns the clone holds.
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new VlastnostiTableDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // The names must match those used in InitClass exactly; a renamed column would
                // leave its field null.
                this.columnjmenoVlastnosti = base.Columns["jmenoVlastnosti"];
                this.columnixsVla = base.Columns["ixsVla"];
                this.columnixsStv = base.Columns["ixsStv"];
                this.columnhodnota = base.Columns["hodnota"];
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // MappingType.Element makes each column an XML element when the set is written as
                // XML; jmenoVlastnosti and hodnota get no MaxLength, so it stays at the default of
                // -1.
                this.columnjmenoVlastnosti = new System.Data.DataColumn("jmenoVlastnosti", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnjmenoVlastnosti);
                this.columnixsVla = new System.Data.DataColumn("ixsVla", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixsVla);
                this.columnixsStv = new System.Data.DataColumn("ixsStv", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixsStv);
                this.columnhodnota = new System.Data.DataColumn("hodnota", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnhodnota);
                // With MaxLength 12, assigning a string of 13 or more characters to ixsVla or
                // ixsStv makes DataTable throw ArgumentException, which matches the
                // GLengthAttribute(12, 0) on the row properties.
                this.columnixsVla.MaxLength = 12;
                this.columnixsStv.MaxLength = 12;
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VlastnostiTableRow NewVlastnostiTableRow() {
                return ((VlastnostiTableRow)(this.NewRow()));
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new VlastnostiTableRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(VlastnostiTableRow);
            }

            /// <summary>
            /// Because this uses new rather than override, code that holds the table as a plain
            /// DataTable still gets the ordinary DataRowCollection, while typed code gets a fresh
            /// GDataRowCollection on every access.
            /// </summary>
            public new GDataRowCollection<VlastnostiTableRow> Rows {
                get {
                    return new GDataRowCollection<VlastnostiTableRow>(base.Rows);
                }
            }

            /// <summary>
            /// Enumeration goes through the wrapper from Rows; being virtual, a derived table can
            /// change what foreach over it yields.
            /// </summary>
            public virtual System.Collections.Generic.IEnumerator<VlastnostiTableRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class VlastnostiTableRow : GDataRow {

            private VlastnostiTableDataTable tableVlastnostiTable;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal VlastnostiTableRow(DataRowBuilder rb) :
                    base(rb) {
                // The row caches its table once; DataRowBuilder ties the row to the table that
                // built it, and only VlastnostiTableDataTable builds these rows.
                this.tableVlastnostiTable = ((VlastnostiTableDataTable)(this.Table));
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString jmenoVlastnosti {
                get {
                    // The unchecked cast turns the default MaxLength of -1 into 65535, so
                    // GString.Parse receives 65535 for this column, whereas ixsVla and ixsStv pass
                    // 12.
                    return GString.Parse(this[this.tableVlastnostiTable.jmenoVlastnostiColumn], (ushort)this.tableVlastnostiTable.jmenoVlastnostiColumn.MaxLength, true);
                }
                set {
                    // The current cell is read first, so the setter can skip a write that would
                    // not change anything; an equal value therefore raises no column change events
                    // and leaves RowState as it was.
                    object rowValue = this[this.tableVlastnostiTable.jmenoVlastnostiColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableVlastnostiTable.jmenoVlastnostiColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        // A DBNull cell fails the type test, so any non-null value counts as a
                        // change; otherwise the comparison is ordinal, so "abc" replacing "ABC" is
                        // written.
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableVlastnostiTable.jmenoVlastnostiColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public GString ixsVla {
                get {
                    return GString.Parse(this[this.tableVlastnostiTable.ixsVlaColumn], (ushort)this.tableVlastnostiTable.ixsVlaColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableVlastnostiTable.ixsVlaColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableVlastnostiTable.ixsVlaColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            // A BaseValue longer than 12 characters reaches this assignment and is
                            // rejected by the column's MaxLength rather than cut short.
                            this[this.tableVlastnostiTable.ixsVlaColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public GString ixsStv {
                get {
                    return GString.Parse(this[this.tableVlastnostiTable.ixsStvColumn], (ushort)this.tableVlastnostiTable.ixsStvColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableVlastnostiTable.ixsStvColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableVlastnostiTable.ixsStvColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            // Same rule as for ixsVla: only a new value of at most 12 characters
                            // is stored, and an unchanged value is not written again.
                            this[this.tableVlastnostiTable.ixsStvColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString hodnota {
                get {
                    // Like jmenoVlastnosti, this column has no MaxLength, so the cast passes 65535
                    // to GString.Parse.
                    return GString.Parse(this[this.tableVlastnostiTable.hodnotaColumn], (ushort)this.tableVlastnostiTable.hodnotaColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableVlastnostiTable.hodnotaColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableVlastnostiTable.hodnotaColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableVlastnostiTable.hodnotaColumn] = newValue;
                        }
                    }
                }
            }
        }
            /// <summary>
        ///The profiles of the properties (ixsPro).
        ///</summary>
        [Serializable()]
        public class ProfilyTableDataTable : DataTable, System.Collections.Generic.IEnumerable<ProfilyTableRow> {

            /// <summary>
            /// The single column of the table, bound in the constructor and re-bound by InitVars
            /// after a clone or deserialization.
            /// </summary>
            private DataColumn columnixsPro;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixsProColumn {
                get {
                    return this.columnixsPro;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    // This class does not hide Rows, so here Count reads the plain
                    // DataRowCollection and no wrapper is built.
                    return this.Rows.Count;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProfilyTableRow this[int index] {
                get {
                    return ((ProfilyTableRow)(base.Rows[index]));
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProfilyTableDataTable() {
                this.TableName = "ProfilyTable";
                // Unlike VlastnostiTableDataTable, the column is created directly in the
                // constructor, without a BeginInit/InitClass bracket.
                this.columnixsPro = new System.Data.DataColumn("ixsPro", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixsPro);
                this.columnixsPro.MaxLength = 12;
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected ProfilyTableDataTable(SerializationInfo info, StreamingContext context) :
                    base(info, context) {
                // base(info, context) restores the column without this constructor creating it, so
                // InitVars is what binds the column field.
                this.InitVars();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                // The clone's column field is re-read by name so it refers to the clone's own
                // ixsPro column.
                ProfilyTableDataTable cln = ((ProfilyTableDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new ProfilyTableDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixsPro = base.Columns["ixsPro"];
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProfilyTableRow NewProfilyTableRow() {
                return ((ProfilyTableRow)(this.NewRow()));
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new ProfilyTableRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(ProfilyTableRow);
            }

            public virtual System.Collections.Generic.IEnumerator<ProfilyTableRow> GetEnumerator() {
                // A new GDataRowCollection wrapper is built on every call, so each foreach gets
                // its own enumerator over the current rows.
                return new GDataRowCollection<ProfilyTableRow>(base.Rows).GetEnumerator();
            }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                // The non-generic path yields the same rows straight from base.Rows as DataRow.
                return base.Rows.GetEnumerator();
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class ProfilyTableRow : GDataRow {

            private ProfilyTableDataTable tableProfilyTable;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProfilyTableRow(DataRowBuilder rb) :
                    base(rb) {
                // The cached table gives the property access to ixsProColumn without looking the
                // column up by name.
                this.tableProfilyTable = ((ProfilyTableDataTable)(this.Table));
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public GString ixsPro {
                get {
                    // MaxLength is 12 here, so the cast passes 12 unchanged to GString.Parse.
                    return GString.Parse(this[this.tableProfilyTable.ixsProColumn], (ushort)this.tableProfilyTable.ixsProColumn.MaxLength, true);
                }
                set {
                    // Unlike the VlastnostiTableRow setters, this writes on every assignment, even
                    // when the value is unchanged, and a BaseValue longer than 12 characters is
                    // rejected by the column's MaxLength.
                    this[this.tableProfilyTable.ixsProColumn] = (value == null || value.IsNull) ? (object)System.DBNull.Value : value.BaseValue;
                }
            }
        }
    }
}
