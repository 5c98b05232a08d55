/*
 * Defines a dataset whose single table, Seznam, holds a 12-character id, a name of up to 100
 * characters, a text of up to 254 characters and four short-integer columns. Construction runs
 * InitClass between BeginInit and EndInit at both levels. The dataset sets its name, locale,
 * constraint checking and three GDataSet fields, then adds a new table whose own InitClass creates
 * the seven columns and keeps each one in a field. Table deserialization and both Clone overrides
 * produce objects without running InitClass, so they call InitVars to rebind those fields by name.
 * Row properties convert between column values and GString or GInt16, writing only when the value
 * changes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using Telvovio.General;

namespace Telvovio.Gin.Interface.DataSety {

    /// <summary>
    /// Signature reasons (wflsdpo) of one category, as GWflsdpo lists them.
    ///</summary>
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    public class GWflsdpoDataSet : GDataSet {

        /// <summary>
        /// Created by InitClass and re-read by Clone from the clone's Tables, so it names the table
        /// that instance actually holds.
        /// </summary>
        private SeznamDataTable tableSeznam;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GWflsdpoDataSet() {
            // Schema setup runs between BeginInit and EndInit, so the dataset counts as
            // initializing until InitClass has added its table.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GWflsdpoDataSet(SerializationInfo info, StreamingContext context) : this() {
            // The full constructor has already created the Seznam table and set the values from
            // InitClass; only then is the serialized content read through ReadSerializedData.
            this.ReadSerializedData(info, context);
        }

        /// <summary>
        /// Browsable(false) keeps the table out of design-time property lists; code reaches it
        /// through this getter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        public SeznamDataTable Seznam {
            get {
                return this.tableSeznam;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            // base.Clone copies the schema into a new instance of this type but does not update
            // tableSeznam for the copy. InitVars points that field at the copied table before the
            // clone is returned.
            GWflsdpoDataSet cln = ((GWflsdpoDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            // Looks the table up by the name Seznam. When no such table is present the field
            // becomes null and no column fields are rebound.
            this.tableSeznam = ((SeznamDataTable)(base.Tables["Seznam"]));
            if ((this.tableSeznam != null)) {
                this.tableSeznam.InitVars();
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // DataSetName, Namespace and Prefix are used when the dataset is written as XML.
            this.DataSetName = "GWflsdpoDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.vendor.example/TR/data/Gin.GWflsdpo/1.0";
            // A fixed en-US locale makes string comparison and sorting in the tables independent
            // of the current thread culture.
            this.Locale = new System.Globalization.CultureInfo("en-US");
            // Constraint checking is switched on for every table in the dataset.
            this.EnforceConstraints = true;
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
            // The GDataSet fields m_ixsxme, m_xmeta_ver and m_xmeta_subver receive Gin.GWflsdpo, 1
            // and 0.
            this.m_ixsxme = "Gin.GWflsdpo";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [Serializable()]
        public class SeznamDataTable : DataTable, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<SeznamRow> {

            /// <summary>
            /// Each column field is filled by InitClass on construction, or by InitVars after
            /// cloning or deserialization. The row properties reach their columns only through
            /// these fields.
            /// </summary>
            private DataColumn columnixs_dpo;

            private DataColumn columnnazev;

            private DataColumn columnpriz_edit_text;

            private DataColumn columnduvod_txt;

            private DataColumn columnpriz_podpis;

            private DataColumn columnpriz_znacka;

            private DataColumn columnpriz_ts;

            /// <summary>
            /// Row properties use these accessors to reach a column object directly instead of
            /// looking it up by name on every access.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_dpoColumn {
                get {
                    return this.columnixs_dpo;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn priz_edit_textColumn {
                get {
                    return this.columnpriz_edit_text;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn duvod_txtColumn {
                get {
                    return this.columnduvod_txt;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn priz_podpisColumn {
                get {
                    return this.columnpriz_podpis;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn priz_znackaColumn {
                get {
                    return this.columnpriz_znacka;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn priz_tsColumn {
                get {
                    return this.columnpriz_ts;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.ComponentModel.Browsable(false)]
            public int Count {
                // Rows here is the hiding GDataRowCollection property, so each read of Count
                // builds a new wrapper over base.Rows and takes its count.
                get {
                    return this.Rows.Count;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow this[int index] {
                get {
                    // Indexing goes to base.Rows directly; the cast holds because
                    // NewRowFromBuilder makes every row a SeznamRow.
                    return ((SeznamRow)(base.Rows[index]));
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamDataTable() {
                // The name is set before InitClass; Seznam is the key the dataset's InitVars uses
                // to find this table.
                this.TableName = "Seznam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamDataTable(SerializationInfo info, StreamingContext context) :
                    base(info, context) {
                // base(info, context) restores the columns from the serialized schema without
                // running InitClass, so InitVars must bind the column fields before any row
                // property is used.
                this.InitVars();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                // The non-generic enumerator walks base.Rows and yields DataRow references, which
                // are SeznamRow instances underneath.
                return base.Rows.GetEnumerator();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                // The copied table gets its columns from base.Clone, and InitVars then points the
                // seven column fields at the copy's own columns.
                SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                // DataTable builds copies through this, for example in Clone, so a copy is a
                // SeznamDataTable and its rows are SeznamRow.
                return new SeznamDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Lookups are by name. A column missing from the restored schema leaves its field
                // null, and the matching row property throws when used.
                this.columnixs_dpo = base.Columns["ixs_dpo"];
                this.columnnazev = base.Columns["nazev"];
                this.columnpriz_edit_text = base.Columns["priz_edit_text"];
                this.columnduvod_txt = base.Columns["duvod_txt"];
                this.columnpriz_podpis = base.Columns["priz_podpis"];
                this.columnpriz_znacka = base.Columns["priz_znacka"];
                this.columnpriz_ts = base.Columns["priz_ts"];
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // MappingType.Element makes each column a child element, not an attribute, in the
                // dataset's XML.
                this.columnixs_dpo = new System.Data.DataColumn("ixs_dpo", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_dpo);
                this.columnnazev = new System.Data.DataColumn("nazev", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                // This and the other three priz columns hold short values. Their row properties
                // unbox them as short, so the column type must stay short for those casts to work.
                this.columnpriz_edit_text = new System.Data.DataColumn("priz_edit_text", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_edit_text);
                this.columnduvod_txt = new System.Data.DataColumn("duvod_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnduvod_txt);
                this.columnpriz_podpis = new System.Data.DataColumn("priz_podpis", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_podpis);
                this.columnpriz_znacka = new System.Data.DataColumn("priz_znacka", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_znacka);
                this.columnpriz_ts = new System.Data.DataColumn("priz_ts", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_ts);
                // These three lengths match the GLength attributes on the row properties (12, 100,
                // 254), and a longer string assigned to these columns is refused with an
                // exception. The short columns have no length.
                this.columnixs_dpo.MaxLength = 12;
                this.columnnazev.MaxLength = 100;
                this.columnduvod_txt.MaxLength = 254;
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow NewSeznamRow() {
                // Returns a detached row with this table's columns; it still has to be added to
                // the table's rows before it belongs to the table.
                return ((SeznamRow)(this.NewRow()));
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SeznamRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(SeznamRow);
            }

            /// <summary>
            /// Hides DataTable.Rows with a typed wrapper over the same base.Rows, created anew on
            /// every access. Code that holds the table as a plain DataTable still gets the
            /// DataRowCollection.
            /// </summary>
            public new GDataRowCollection<SeznamRow> Rows {
                get {
                    return new GDataRowCollection<SeznamRow>(base.Rows);
                }
            }

            /// <summary>
            /// foreach over a SeznamDataTable binds to this public method and enumerates through
            /// the typed wrapper.
            /// </summary>
            public virtual System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class SeznamRow : GDataRow {

            /// <summary>
            /// Cached once from Table in the constructor, so the properties reach the typed column
            /// accessors without casting Table each time.
            /// </summary>
            private SeznamDataTable tableSeznam;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamRow(DataRowBuilder rb) :
                    base(rb) {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public GString ixs_dpo {
                get {
                    // MaxLength of ixs_dpo is 12, so GString.Parse gets 12 together with the
                    // stored string or DBNull.
                    return GString.Parse(this[this.tableSeznam.ixs_dpoColumn], (ushort)this.tableSeznam.ixs_dpoColumn.MaxLength, true);
                }
                set {
                    // The current value is read first so the setter can skip a write that would
                    // change nothing.
                    object rowValue = this[this.tableSeznam.ixs_dpoColumn];
                    if (value == null || value.IsNull) {
                        // A null GString, or one whose IsNull is true, clears the column, but only
                        // when it is not already DBNull.
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznam.ixs_dpoColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        // The type test short-circuits. When rowValue is DBNull its type is not
                        // string, so the write happens and the cast to string is never reached.
                        // Example: stored abc and new abc give false, and the row is left
                        // untouched.
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            // Assigning raises the row's column-change events and can mark it
                            // modified; the comparison above avoids that for equal values.
                            this[this.tableSeznam.ixs_dpoColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(100, 0)]
            public GString nazev {
                get {
                    // nazev has MaxLength 100, so that is the length passed to GString.Parse.
                    return GString.Parse(this[this.tableSeznam.nazevColumn], (ushort)this.tableSeznam.nazevColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznam.nazevColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznam.nazevColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        // String != compares ordinally and case-sensitively. Example: a stored
                        // Name and a new name differ, so the new value is written.
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznam.nazevColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 priz_edit_text {
                get {
                    // GInt16.Parse receives the stored short or DBNull; numeric columns pass no
                    // length.
                    return GInt16.Parse(this[this.tableSeznam.priz_edit_textColumn]);
                }
                set {
                    object rowValue = this[this.tableSeznam.priz_edit_textColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznam.priz_edit_textColumn] = System.DBNull.Value;
                        }
                    } else {
                        short newValue = value.BaseValue;
                        // (short)rowValue unboxes and would throw on DBNull, so the type test must
                        // stay in front of the ||. Example: stored 0 and new 1 give true, and 1 is
                        // written.
                        bool valueChanged = (rowValue.GetType() != typeof(short) || newValue != (short)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznam.priz_edit_textColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public GString duvod_txt {
                get {
                    // duvod_txt has MaxLength 254, the longest text in this row.
                    return GString.Parse(this[this.tableSeznam.duvod_txtColumn], (ushort)this.tableSeznam.duvod_txtColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznam.duvod_txtColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznam.duvod_txtColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        // Example: with DBNull stored and new text x, DBNull's type is not string,
                        // so valueChanged is true and x is written.
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznam.duvod_txtColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 priz_podpis {
                get {
                    return GInt16.Parse(this[this.tableSeznam.priz_podpisColumn]);
                }
                set {
                    object rowValue = this[this.tableSeznam.priz_podpisColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznam.priz_podpisColumn] = System.DBNull.Value;
                        }
                    } else {
                        short newValue = value.BaseValue;
                        // Writing a non-null 0 over DBNull stores 0, so null and zero stay
                        // distinct in this column.
                        bool valueChanged = (rowValue.GetType() != typeof(short) || newValue != (short)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznam.priz_podpisColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 priz_znacka {
                get {
                    // Read like priz_podpis; a DBNull in the column reaches GInt16.Parse as it is.
                    return GInt16.Parse(this[this.tableSeznam.priz_znackaColumn]);
                }
                set {
                    object rowValue = this[this.tableSeznam.priz_znackaColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznam.priz_znackaColumn] = System.DBNull.Value;
                        }
                    } else {
                        short newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(short) || newValue != (short)rowValue);
                        if (valueChanged) {
                            // Equal values, for example stored 1 and new 1, skip the assignment
                            // and leave the row state as it was.
                            this[this.tableSeznam.priz_znackaColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 priz_ts {
                get {
                    return GInt16.Parse(this[this.tableSeznam.priz_tsColumn]);
                }
                set {
                    object rowValue = this[this.tableSeznam.priz_tsColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            // Clearing a priz_ts that is already DBNull makes no assignment at
                            // all.
                            this[this.tableSeznam.priz_tsColumn] = System.DBNull.Value;
                        }
                    } else {
                        short newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(short) || newValue != (short)rowValue);
                        if (valueChanged) {
                            // Only a differing short reaches this line; the boxed short matches
                            // the column's type, so no conversion is needed.
                            this[this.tableSeznam.priz_tsColumn] = newValue;
                        }
                    }
                }
            }
        }
    }
}
