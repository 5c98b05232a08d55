/*
 * Wraps a typed table of two string columns, config and config_txt, in a dataset whose schema is
 * built in its constructor. The dataset constructor calls InitClass, which creates and adds the
 * table; the table's constructor adds both columns with no length limit. After Clone or
 * deserialization, InitVars finds the table and its columns again by name, so the cached fields
 * always match the collections. Each row caches its table and exposes both columns as GString
 * properties. Their setters write only a value that differs from the stored one, and null maps to
 * DBNull.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using Telvovio.General;

namespace Telvovio.Gin.Interface {

    /// <summary>
    /// Values offered for a database parameter (ginchop, or the code list its SQL reads), as GDbParams.DetailDbParametruHodnoty selects them.
    ///</summary>
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    public class DetailDbParametruHodnotyDataset : GDataSet {

        /// <summary>
        /// InitClass assigns this field at construction, and InitVars reassigns it after Clone or
        /// deserialization. It is null when Tables holds nothing named DetailDbParametruHodnoty.
        /// </summary>
        private DetailDbParametruHodnotyDataTable tableDetailDbParametruHodnoty;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DetailDbParametruHodnotyDataset() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected DetailDbParametruHodnotyDataset(SerializationInfo info, StreamingContext context) : this() {
            this.ReadSerializedData(info, context);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        public DetailDbParametruHodnotyDataTable DetailDbParametruHodnoty {
            get {
                return this.tableDetailDbParametruHodnoty;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            // InitVars looks the table up by name in the copy, so the typed property returns the
            // copy's own table and its columns are bound to it.
            DetailDbParametruHodnotyDataset cln = ((DetailDbParametruHodnotyDataset)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            // Lookup by name gives null for an absent table. The null check then keeps InitVars
            // from calling into a table that is not there.
            this.tableDetailDbParametruHodnoty = ((DetailDbParametruHodnotyDataTable)(base.Tables["DetailDbParametruHodnoty"]));
            if ((this.tableDetailDbParametruHodnoty != null)) {
                this.tableDetailDbParametruHodnoty.InitVars();
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "DetailDbParametruHodnotyDataset";
            this.Prefix = "";
            this.Namespace = "http://www.vendor.example/TR/data/Gin.DetailDbParametruHodnoty/1.0";
            // Fixing the culture makes string comparison and sorting in Select and filter
            // expressions behave the same whatever the machine's culture is.
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            this.tableDetailDbParametruHodnoty = new DetailDbParametruHodnotyDataTable();
            base.Tables.Add(this.tableDetailDbParametruHodnoty);
            this.m_ixsxme = "Gin.DetailDbParametruHodnoty";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [Serializable()]
        public class DetailDbParametruHodnotyDataTable : DataTable, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<DetailDbParametruHodnotyRow> {

            /// <summary>
            /// The two column fields are filled together, first by InitClass and later by InitVars.
            /// The row properties read only these fields and never look up column names.
            /// </summary>
            private DataColumn columnconfig;

            private DataColumn columnconfig_txt;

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
            [System.ComponentModel.Browsable(false)]
            public int Count {
                // Goes through the typed Rows wrapper, which is allocated again on every access.
                get {
                    return this.Rows.Count;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailDbParametruHodnotyRow this[int index] {
                get {
                    return ((DetailDbParametruHodnotyRow)(base.Rows[index]));
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailDbParametruHodnotyDataTable() {
                this.TableName = "DetailDbParametruHodnoty";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected DetailDbParametruHodnotyDataTable(SerializationInfo info, StreamingContext context) :
                    base(info, context) {
                this.InitVars();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return base.Rows.GetEnumerator();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                // The base copy is created through CreateInstance, so it has this type. InitVars
                // then points both column fields at the copy's columns.
                DetailDbParametruHodnotyDataTable cln = ((DetailDbParametruHodnotyDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                // Returning this type lets Clone and other base copies produce a typed table that
                // has the two columns.
                return new DetailDbParametruHodnotyDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnconfig = base.Columns["config"];
                this.columnconfig_txt = base.Columns["config_txt"];
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Neither column sets MaxLength, so each keeps the DataColumn default of -1 and
                // accepts a string of any length.
                this.columnconfig = new System.Data.DataColumn("config", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnconfig);
                this.columnconfig_txt = new System.Data.DataColumn("config_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnconfig_txt);
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailDbParametruHodnotyRow NewDetailDbParametruHodnotyRow() {
                // The cast holds because NewRow builds rows through NewRowFromBuilder. The
                // returned row stays detached until it is added to the table.
                return ((DetailDbParametruHodnotyRow)(this.NewRow()));
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                // This override is what makes every row of this table a
                // DetailDbParametruHodnotyRow. The typed indexer and
                // NewDetailDbParametruHodnotyRow rely on it.
                return new DetailDbParametruHodnotyRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(DetailDbParametruHodnotyRow);
            }

            public new GDataRowCollection<DetailDbParametruHodnotyRow> Rows {
                get {
                    // A new wrapper over the same base collection is built on each call. Code that
                    // sees the table as DataTable still reaches the untyped Rows.
                    return new GDataRowCollection<DetailDbParametruHodnotyRow>(base.Rows);
                }
            }

            public virtual System.Collections.Generic.IEnumerator<DetailDbParametruHodnotyRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class DetailDbParametruHodnotyRow : GDataRow {

            private DetailDbParametruHodnotyDataTable tableDetailDbParametruHodnoty;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DetailDbParametruHodnotyRow(DataRowBuilder rb) :
                    base(rb) {
                // The table is cached once because a row stays with the table that built it.
                this.tableDetailDbParametruHodnoty = ((DetailDbParametruHodnotyDataTable)(this.Table));
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString config {
                get {
                    // configColumn.MaxLength is -1 here, so the ushort cast yields 65535 in the
                    // default unchecked context. That is the value GString.Parse receives, along
                    // with true.
                    return GString.Parse(this[this.tableDetailDbParametruHodnoty.configColumn], (ushort)this.tableDetailDbParametruHodnoty.configColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableDetailDbParametruHodnoty.configColumn];
                    // Null and IsNull both clear the cell to DBNull. When it already holds DBNull,
                    // nothing is written and no column-change events are raised.
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableDetailDbParametruHodnoty.configColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        // The type test catches a DBNull cell before the string cast, so moving
                        // from DBNull to "x" always writes. A stored "x" set again to "x" is left
                        // untouched.
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableDetailDbParametruHodnoty.configColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString config_txt {
                get {
                    // As with config, the unset MaxLength of -1 becomes 65535 once cast to ushort.
                    return GString.Parse(this[this.tableDetailDbParametruHodnoty.config_txtColumn], (ushort)this.tableDetailDbParametruHodnoty.config_txtColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableDetailDbParametruHodnoty.config_txtColumn];
                    // Both ways of expressing no value end as DBNull, written only if the cell is
                    // not already DBNull.
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableDetailDbParametruHodnoty.config_txtColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        // Compares type first, then text. For example, stored "A" and new "a"
                        // differ under ordinal string inequality, so the new value is written.
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableDetailDbParametruHodnoty.config_txtColumn] = newValue;
                        }
                    }
                }
            }
        }
    }
}
