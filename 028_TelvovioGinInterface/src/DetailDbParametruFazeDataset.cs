/*
 * Holds one typed table with a single string column, faze, capped at eight characters, inside a
 * dataset that builds its whole schema when it is constructed. The dataset constructor runs
 * InitClass, which creates and adds the table; the table's own constructor adds the column. After
 * Clone or deserialization, InitVars finds the table and its column again by name, so the cached
 * fields match what the collections actually hold. Rows come from the table's NewRowFromBuilder
 * and cache their table so that the faze property can reach the column object. The setter writes
 * to the row only when the stored value really differs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using Telvovio.General;

namespace Telvovio.Gin.Interface {

    /// <summary>
    /// Phases of a database parameter (gincpaf), as GDbParams.DetailDbParametruFaze selects them.
    ///</summary>
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    public class DetailDbParametruFazeDataset : GDataSet {

        /// <summary>
        /// InitClass sets this field during construction, and InitVars sets it again after cloning.
        /// It becomes null when Tables holds nothing named DetailDbParametruFaze.
        /// </summary>
        private DetailDbParametruFazeDataTable tableDetailDbParametruFaze;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DetailDbParametruFazeDataset() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected DetailDbParametruFazeDataset(SerializationInfo info, StreamingContext context) : this() {
            this.ReadSerializedData(info, context);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        public DetailDbParametruFazeDataTable DetailDbParametruFaze {
            get {
                return this.tableDetailDbParametruFaze;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            // InitVars reads the table back from the copy's Tables by name. Without that step, the
            // property would return whatever the field held after the copy's own construction, not
            // the table the copy actually holds.
            DetailDbParametruFazeDataset cln = ((DetailDbParametruFazeDataset)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            // A missing table makes the lookup return null, and the cast keeps the null. The check
            // below then skips column binding, and the property returns null.
            this.tableDetailDbParametruFaze = ((DetailDbParametruFazeDataTable)(base.Tables["DetailDbParametruFaze"]));
            if ((this.tableDetailDbParametruFaze != null)) {
                this.tableDetailDbParametruFaze.InitVars();
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "DetailDbParametruFazeDataset";
            this.Prefix = "";
            this.Namespace = "http://www.vendor.example/TR/data/Gin.DetailDbParametruFaze/1.0";
            // A fixed culture keeps string comparison and sorting in Select and filter expressions
            // the same on every machine.
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            this.tableDetailDbParametruFaze = new DetailDbParametruFazeDataTable();
            base.Tables.Add(this.tableDetailDbParametruFaze);
            this.m_ixsxme = "Gin.DetailDbParametruFaze";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [Serializable()]
        public class DetailDbParametruFazeDataTable : DataTable, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<DetailDbParametruFazeRow> {

            /// <summary>
            /// The column object is cached so that row properties index by object instead of
            /// looking up the name on every access. InitClass creates it, and InitVars rebinds it.
            /// </summary>
            private DataColumn columnfaze;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn fazeColumn {
                get {
                    return this.columnfaze;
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
            public DetailDbParametruFazeRow this[int index] {
                get {
                    return ((DetailDbParametruFazeRow)(base.Rows[index]));
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailDbParametruFazeDataTable() {
                this.TableName = "DetailDbParametruFaze";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected DetailDbParametruFazeDataTable(SerializationInfo info, StreamingContext context) :
                    base(info, context) {
                this.InitVars();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return base.Rows.GetEnumerator();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                // base.Clone builds the copy through CreateInstance, which is why the cast to this
                // type succeeds. InitVars then binds the copy's own faze column.
                DetailDbParametruFazeDataTable cln = ((DetailDbParametruFazeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new DetailDbParametruFazeDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnfaze = base.Columns["faze"];
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnfaze = new System.Data.DataColumn("faze", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnfaze);
                // MaxLength is set after the column joins the table. With 8, the table refuses a
                // longer string, and the row getter passes the same limit to GString.Parse.
                this.columnfaze.MaxLength = 8;
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailDbParametruFazeRow NewDetailDbParametruFazeRow() {
                // NewRow creates the row through NewRowFromBuilder, so this cast always succeeds.
                // The row stays detached until it is added to the table.
                return ((DetailDbParametruFazeRow)(this.NewRow()));
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new DetailDbParametruFazeRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(DetailDbParametruFazeRow);
            }

            /// <summary>
            /// Hides DataTable.Rows with a typed wrapper over the same base collection. Code that
            /// holds the table as a plain DataTable still gets the untyped DataRowCollection.
            /// </summary>
            public new GDataRowCollection<DetailDbParametruFazeRow> Rows {
                get {
                    return new GDataRowCollection<DetailDbParametruFazeRow>(base.Rows);
                }
            }

            public virtual System.Collections.Generic.IEnumerator<DetailDbParametruFazeRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class DetailDbParametruFazeRow : GDataRow {

            private DetailDbParametruFazeDataTable tableDetailDbParametruFaze;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DetailDbParametruFazeRow(DataRowBuilder rb) :
                    base(rb) {
                // One cached reference is enough because a row never moves to another table.
                this.tableDetailDbParametruFaze = ((DetailDbParametruFazeDataTable)(this.Table));
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(8, 0)]
            public GString faze {
                get {
                    // The column's MaxLength, here 8, goes to GString.Parse together with true. A
                    // DBNull cell is handed over as it is.
                    return GString.Parse(this[this.tableDetailDbParametruFaze.fazeColumn], (ushort)this.tableDetailDbParametruFaze.fazeColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableDetailDbParametruFaze.fazeColumn];
                    // Both a null reference and a GString whose IsNull is true store DBNull. The
                    // write is skipped when the cell already holds DBNull, so a no-op raises no
                    // column-change events.
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableDetailDbParametruFaze.fazeColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        // A DBNull cell has type DBNull, so the type test short-circuits to a
                        // write before the string cast could fail. For example, stored "ab" and
                        // new "ab" skip the write, while "ab" to "abc" writes.
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableDetailDbParametruFaze.fazeColumn] = newValue;
                        }
                    }
                }
            }
        }
    }
}
