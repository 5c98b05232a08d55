/*
 * Holds configuration-level text in a typed DataSet whose one table has a single string column.
 * The dataset builds that table in its constructor and caches it in a field, and the table does
 * the same for its column. InitVars re-binds both fields by name whenever an instance arises
 * without InitClass setting them for its current tables, as after Clone or deserialization. Rows
 * are made through the table, and a GString property reads or writes the one cell, touching it
 * only when the stored value would change.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using Telvovio.General;

namespace Telvovio.Gin.Interface {

    /// <summary>
    /// Configuration levels of a database parameter (gincpau over ginccfg), as GDbParams.DetailDbParametruUrovne selects them.
    ///</summary>
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    public class DetailDbParametruUrovneDataset : GDataSet {

        private DetailDbParametruUrovneDataTable tableDetailDbParametruUrovne;

        /// <summary>
        /// BeginInit and EndInit bracket InitClass so the schema is built as one initialization,
        /// and the table exists before any caller can read the property.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DetailDbParametruUrovneDataset() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// Chains to the public constructor first, so the typed table and its column already exist
        /// when ReadSerializedData works on the stored content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected DetailDbParametruUrovneDataset(SerializationInfo info, StreamingContext context) : this() {
            this.ReadSerializedData(info, context);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        public DetailDbParametruUrovneDataTable DetailDbParametruUrovne {
            get {
                return this.tableDetailDbParametruUrovne;
            }
        }

        /// <summary>
        /// The copy from base.Clone may hold a table object other than the one its own constructor
        /// cached, so InitVars re-reads the field by name from the copy's Tables before it is
        /// returned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            DetailDbParametruUrovneDataset cln = ((DetailDbParametruUrovneDataset)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// Finds the table by the name its constructor sets; when no such table exists the field
        /// becomes null and the column binding is skipped instead of throwing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.tableDetailDbParametruUrovne = ((DetailDbParametruUrovneDataTable)(base.Tables["DetailDbParametruUrovne"]));
            if ((this.tableDetailDbParametruUrovne != null)) {
                this.tableDetailDbParametruUrovne.InitVars();
            }
        }

        /// <summary>
        /// Locale en-US fixes the culture this dataset uses for string comparison and sorting
        /// regardless of the thread's culture, and EnforceConstraints is on before the table joins.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "DetailDbParametruUrovneDataset";
            this.Prefix = "";
            this.Namespace = "http://www.vendor.example/TR/data/Gin.DetailDbParametruUrovne/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            this.tableDetailDbParametruUrovne = new DetailDbParametruUrovneDataTable();
            base.Tables.Add(this.tableDetailDbParametruUrovne);
            this.m_ixsxme = "Gin.DetailDbParametruUrovne";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [Serializable()]
        public class DetailDbParametruUrovneDataTable : DataTable, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<DetailDbParametruUrovneRow> {

            private DataColumn columnuroven_cfg_txt;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn uroven_cfg_txtColumn {
                get {
                    return this.columnuroven_cfg_txt;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailDbParametruUrovneRow this[int index] {
                get {
                    return ((DetailDbParametruUrovneRow)(base.Rows[index]));
                }
            }

            /// <summary>
            /// TableName has to be set before the table is added, since the dataset's InitVars
            /// looks it up by exactly this name.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailDbParametruUrovneDataTable() {
                this.TableName = "DetailDbParametruUrovne";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// The base constructor restores the column from the serialized data, so only the field
            /// is re-bound here; running InitClass as well would try to add a second uroven_cfg_txt
            /// column and throw DuplicateNameException.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected DetailDbParametruUrovneDataTable(SerializationInfo info, StreamingContext context) :
                    base(info, context) {
                this.InitVars();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return base.Rows.GetEnumerator();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                DetailDbParametruUrovneDataTable cln = ((DetailDbParametruUrovneDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new DetailDbParametruUrovneDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnuroven_cfg_txt = base.Columns["uroven_cfg_txt"];
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // A null expression makes this a stored, not computed, column, and
                // MappingType.Element writes it as a child element in XML; no MaxLength is set, so
                // it keeps the DataColumn default of -1.
                this.columnuroven_cfg_txt = new System.Data.DataColumn("uroven_cfg_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnuroven_cfg_txt);
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailDbParametruUrovneRow NewDetailDbParametruUrovneRow() {
                return ((DetailDbParametruUrovneRow)(this.NewRow()));
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new DetailDbParametruUrovneRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(DetailDbParametruUrovneRow);
            }

            /// <summary>
            /// Hides DataTable.Rows behind a typed wrapper around base.Rows; each access builds a
            /// new wrapper, so keep rows, not the wrapper, where identity matters.
            /// </summary>
            public new GDataRowCollection<DetailDbParametruUrovneRow> Rows {
                get {
                    return new GDataRowCollection<DetailDbParametruUrovneRow>(base.Rows);
                }
            }

            public virtual System.Collections.Generic.IEnumerator<DetailDbParametruUrovneRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class DetailDbParametruUrovneRow : GDataRow {

            private DetailDbParametruUrovneDataTable tableDetailDbParametruUrovne;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DetailDbParametruUrovneRow(DataRowBuilder rb) :
                    base(rb) {
                this.tableDetailDbParametruUrovne = ((DetailDbParametruUrovneDataTable)(this.Table));
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString uroven_cfg_txt {
                get {
                    // The raw cell, DBNull when empty, goes to GString.Parse with the column's
                    // MaxLength; with MaxLength at -1, the cast in C#'s default unchecked context
                    // passes 65535.
                    return GString.Parse(this[this.tableDetailDbParametruUrovne.uroven_cfg_txtColumn], (ushort)this.tableDetailDbParametruUrovne.uroven_cfg_txtColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableDetailDbParametruUrovne.uroven_cfg_txtColumn];
                    // A null GString and one reporting IsNull both clear the cell, yet DBNull is
                    // written only when the cell is not null already, so a repeated clear raises
                    // no ColumnChanging or ColumnChanged events.
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableDetailDbParametruUrovne.uroven_cfg_txtColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        // The type test comes first so the (string) cast never runs on DBNull,
                        // which would throw InvalidCastException; a null cell therefore always
                        // counts as changed, and otherwise strings compare by value, so "ABC" over
                        // "ABC" writes nothing.
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableDetailDbParametruUrovne.uroven_cfg_txtColumn] = newValue;
                        }
                    }
                }
            }
        }
    }
}
