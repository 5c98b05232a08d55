/*
 * Carries a typed table of numbered text lines, with a short line number por_cislo and a string
 * popis, inside a dataset whose schema is set up in its constructor. The dataset constructor calls
 * InitClass, which creates the table; the table constructor adds the two columns. Clone and
 * deserialization leave the cached table and column fields to InitVars, which looks them up again
 * by name. Rows built by NewRowFromBuilder cache their table, and the row setters write to a cell
 * only when the new value differs in type or content.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using Telvovio.General;

namespace Telvovio.Gin.Interface {

    /// <summary>
    /// Description lines of a database parameter (gindpar), as GDbParams.DetailDbParametruPopisy selects them.
    ///</summary>
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    public class DetailDbParametruPopisyDataset : GDataSet {

        /// <summary>
        /// Assigned by InitClass when the dataset is built and by InitVars after Clone. It is null
        /// if no table named DetailDbParametruPopisy is present.
        /// </summary>
        private DetailDbParametruPopisyDataTable tableDetailDbParametruPopisy;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DetailDbParametruPopisyDataset() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected DetailDbParametruPopisyDataset(SerializationInfo info, StreamingContext context) : this() {
            this.ReadSerializedData(info, context);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        public DetailDbParametruPopisyDataTable DetailDbParametruPopisy {
            get {
                return this.tableDetailDbParametruPopisy;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            // After the base copy, InitVars reads the table by name from the copy's Tables, so the
            // property returns the copy's table and not another one.
            DetailDbParametruPopisyDataset cln = ((DetailDbParametruPopisyDataset)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            // A missing table yields null here, and InitVars then stops without binding columns.
            this.tableDetailDbParametruPopisy = ((DetailDbParametruPopisyDataTable)(base.Tables["DetailDbParametruPopisy"]));
            if ((this.tableDetailDbParametruPopisy != null)) {
                this.tableDetailDbParametruPopisy.InitVars();
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "DetailDbParametruPopisyDataset";
            this.Prefix = "";
            this.Namespace = "http://www.vendor.example/TR/data/Gin.DetailDbParametruPopisy/1.0";
            // With a fixed en-US culture, sorting and comparing popis text in Select and filter
            // expressions does not depend on the machine's settings.
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            this.tableDetailDbParametruPopisy = new DetailDbParametruPopisyDataTable();
            base.Tables.Add(this.tableDetailDbParametruPopisy);
            this.m_ixsxme = "Gin.DetailDbParametruPopisy";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [Serializable()]
        public class DetailDbParametruPopisyDataTable : DataTable, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<DetailDbParametruPopisyRow> {

            /// <summary>
            /// Both column fields are set together, by InitClass at construction and by InitVars
            /// after the table is cloned or deserialized.
            /// </summary>
            private DataColumn columnpor_cislo;

            private DataColumn columnpopis;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn por_cisloColumn {
                get {
                    return this.columnpor_cislo;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn popisColumn {
                get {
                    return this.columnpopis;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.ComponentModel.Browsable(false)]
            public int Count {
                // Reaches the count through the typed Rows property, which creates a new wrapper
                // on each call.
                get {
                    return this.Rows.Count;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailDbParametruPopisyRow this[int index] {
                get {
                    return ((DetailDbParametruPopisyRow)(base.Rows[index]));
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailDbParametruPopisyDataTable() {
                this.TableName = "DetailDbParametruPopisy";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected DetailDbParametruPopisyDataTable(SerializationInfo info, StreamingContext context) :
                    base(info, context) {
                this.InitVars();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return base.Rows.GetEnumerator();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                // The copy is made through CreateInstance, so the cast succeeds. InitVars rebinds
                // the column fields to the copy's columns.
                DetailDbParametruPopisyDataTable cln = ((DetailDbParametruPopisyDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                // Gives base copies a new instance of this type, which is what lets Clone cast its
                // result.
                return new DetailDbParametruPopisyDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnpor_cislo = base.Columns["por_cislo"];
                this.columnpopis = base.Columns["popis"];
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // por_cislo holds a 16-bit short, so values run from -32768 to 32767. popis sets
                // no MaxLength and keeps the default of -1, so it takes text of any length.
                this.columnpor_cislo = new System.Data.DataColumn("por_cislo", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cislo);
                this.columnpopis = new System.Data.DataColumn("popis", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpopis);
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailDbParametruPopisyRow NewDetailDbParametruPopisyRow() {
                // NewRow goes through NewRowFromBuilder, so the cast always succeeds. The row is
                // detached until it is added to the table.
                return ((DetailDbParametruPopisyRow)(this.NewRow()));
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                // Ensures every row of the table has this typed class, which the indexer and
                // NewDetailDbParametruPopisyRow cast to.
                return new DetailDbParametruPopisyRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(DetailDbParametruPopisyRow);
            }

            public new GDataRowCollection<DetailDbParametruPopisyRow> Rows {
                get {
                    // Each call wraps the same base collection in a new typed wrapper. Code
                    // treating the table as a DataTable still gets the untyped Rows.
                    return new GDataRowCollection<DetailDbParametruPopisyRow>(base.Rows);
                }
            }

            public virtual System.Collections.Generic.IEnumerator<DetailDbParametruPopisyRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class DetailDbParametruPopisyRow : GDataRow {

            private DetailDbParametruPopisyDataTable tableDetailDbParametruPopisy;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DetailDbParametruPopisyRow(DataRowBuilder rb) :
                    base(rb) {
                // The table reference is cached once, because a row belongs to the table that
                // built it for its whole life.
                this.tableDetailDbParametruPopisy = ((DetailDbParametruPopisyDataTable)(this.Table));
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 por_cislo {
                get {
                    // GInt16.Parse receives the raw cell, which is DBNull when no number is
                    // stored.
                    return GInt16.Parse(this[this.tableDetailDbParametruPopisy.por_cisloColumn]);
                }
                set {
                    object rowValue = this[this.tableDetailDbParametruPopisy.por_cisloColumn];
                    // Null or IsNull input clears the cell to DBNull, skipping the write when it
                    // is already DBNull so that no change events fire.
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableDetailDbParametruPopisy.por_cisloColumn] = System.DBNull.Value;
                        }
                    } else {
                        short newValue = value.BaseValue;
                        // When the cell is DBNull, the type test is true and the short cast is
                        // never reached. For example, stored 3 and new 3 skip the write, while 3
                        // to 4 writes.
                        bool valueChanged = (rowValue.GetType() != typeof(short) || newValue != (short)rowValue);
                        if (valueChanged) {
                            this[this.tableDetailDbParametruPopisy.por_cisloColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString popis {
                get {
                    // popis has no MaxLength set, so the -1 default cast to ushort gives 65535 in
                    // the default unchecked context, and GString.Parse receives that.
                    return GString.Parse(this[this.tableDetailDbParametruPopisy.popisColumn], (ushort)this.tableDetailDbParametruPopisy.popisColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableDetailDbParametruPopisy.popisColumn];
                    // As for por_cislo, no value becomes DBNull and is written only if the cell
                    // holds something else.
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableDetailDbParametruPopisy.popisColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        // A stored DBNull fails the type test and forces a write. Equal text skips
                        // it.
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableDetailDbParametruPopisy.popisColumn] = newValue;
                        }
                    }
                }
            }
        }
    }
}
