/*
 * Keeps numbered description lines as a typed table of a short por_cislo and a string popis,
 * inside a dataset that builds the table and its columns in its constructor. InitClass in the
 * dataset adds the table, and InitClass in the table adds both columns. Clone and the
 * deserializing constructors depend on InitVars to find the table and columns again by name and
 * refill the cached fields. Rows come only from NewRowFromBuilder, cache their table, and expose
 * typed properties whose setters store DBNull for no value and skip writes that would not change
 * the cell.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using Telvovio.General;

namespace Telvovio.Gin.Interface {

    /// <summary>
    /// Description lines of one value of a database parameter (gindhop), as GDbParams.DetailDbParametruPopisyHodnot selects them.
    ///</summary>
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    public class DetailDbParametruPopisyHodnotDataset : GDataSet {

        /// <summary>
        /// The dataset's only reference to its table. InitClass sets it on construction, InitVars
        /// resets it after Clone, and it is null if no table named DetailDbParametruPopisyHodnot is
        /// found.
        /// </summary>
        private DetailDbParametruPopisyHodnotDataTable tableDetailDbParametruPopisyHodnot;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DetailDbParametruPopisyHodnotDataset() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected DetailDbParametruPopisyHodnotDataset(SerializationInfo info, StreamingContext context) : this() {
            this.ReadSerializedData(info, context);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        public DetailDbParametruPopisyHodnotDataTable DetailDbParametruPopisyHodnot {
            get {
                return this.tableDetailDbParametruPopisyHodnot;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            // InitVars must run on the copy so that the property and the column fields refer to
            // the copy's table, not to whatever was set while the copy was being constructed.
            DetailDbParametruPopisyHodnotDataset cln = ((DetailDbParametruPopisyHodnotDataset)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            // The name lookup returns null if the table is absent, and the guard below then skips
            // the column rebinding.
            this.tableDetailDbParametruPopisyHodnot = ((DetailDbParametruPopisyHodnotDataTable)(base.Tables["DetailDbParametruPopisyHodnot"]));
            if ((this.tableDetailDbParametruPopisyHodnot != null)) {
                this.tableDetailDbParametruPopisyHodnot.InitVars();
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "DetailDbParametruPopisyHodnotDataset";
            this.Prefix = "";
            this.Namespace = "http://www.vendor.example/TR/data/Gin.DetailDbParametruPopisyHodnot/1.0";
            // A fixed culture makes comparisons and ordering of popis text in Select and filter
            // expressions the same on every machine.
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            this.tableDetailDbParametruPopisyHodnot = new DetailDbParametruPopisyHodnotDataTable();
            base.Tables.Add(this.tableDetailDbParametruPopisyHodnot);
            this.m_ixsxme = "Gin.DetailDbParametruPopisyHodnot";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [Serializable()]
        public class DetailDbParametruPopisyHodnotDataTable : DataTable, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<DetailDbParametruPopisyHodnotRow> {

            /// <summary>
            /// Cached column objects let the row properties index cells without looking up names.
            /// Both fields are filled together by InitClass or InitVars.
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
                // Counts through the typed Rows property, which allocates a fresh
                // GDataRowCollection each time.
                get {
                    return this.Rows.Count;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailDbParametruPopisyHodnotRow this[int index] {
                get {
                    return ((DetailDbParametruPopisyHodnotRow)(base.Rows[index]));
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailDbParametruPopisyHodnotDataTable() {
                this.TableName = "DetailDbParametruPopisyHodnot";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected DetailDbParametruPopisyHodnotDataTable(SerializationInfo info, StreamingContext context) :
                    base(info, context) {
                this.InitVars();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return base.Rows.GetEnumerator();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                // base.Clone produces the copy through CreateInstance, so it is this type.
                // InitVars then binds the copy's own columns.
                DetailDbParametruPopisyHodnotDataTable cln = ((DetailDbParametruPopisyHodnotDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                // Lets base copies create a new instance of this type, so Clone's cast holds.
                return new DetailDbParametruPopisyHodnotDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnpor_cislo = base.Columns["por_cislo"];
                this.columnpopis = base.Columns["popis"];
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // por_cislo stores a short, so it ranges from -32768 to 32767. popis has no
                // MaxLength set and keeps -1, so any text length is accepted.
                this.columnpor_cislo = new System.Data.DataColumn("por_cislo", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cislo);
                this.columnpopis = new System.Data.DataColumn("popis", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpopis);
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailDbParametruPopisyHodnotRow NewDetailDbParametruPopisyHodnotRow() {
                // The cast cannot fail because NewRow uses NewRowFromBuilder. The new row stays
                // detached until it is added to the table.
                return ((DetailDbParametruPopisyHodnotRow)(this.NewRow()));
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                // Every row this table creates is a DetailDbParametruPopisyHodnotRow, which is
                // what the typed indexer and enumerators cast to.
                return new DetailDbParametruPopisyHodnotRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(DetailDbParametruPopisyHodnotRow);
            }

            public new GDataRowCollection<DetailDbParametruPopisyHodnotRow> Rows {
                get {
                    // Wraps the same base collection in a new typed wrapper on every access. Code
                    // that holds the table as DataTable still sees the untyped Rows.
                    return new GDataRowCollection<DetailDbParametruPopisyHodnotRow>(base.Rows);
                }
            }

            public virtual System.Collections.Generic.IEnumerator<DetailDbParametruPopisyHodnotRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class DetailDbParametruPopisyHodnotRow : GDataRow {

            private DetailDbParametruPopisyHodnotDataTable tableDetailDbParametruPopisyHodnot;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DetailDbParametruPopisyHodnotRow(DataRowBuilder rb) :
                    base(rb) {
                // Cached once, since a row stays bound to the table that created it.
                this.tableDetailDbParametruPopisyHodnot = ((DetailDbParametruPopisyHodnotDataTable)(this.Table));
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 por_cislo {
                get {
                    // The raw cell goes to GInt16.Parse, including DBNull when no number is
                    // stored.
                    return GInt16.Parse(this[this.tableDetailDbParametruPopisyHodnot.por_cisloColumn]);
                }
                set {
                    object rowValue = this[this.tableDetailDbParametruPopisyHodnot.por_cisloColumn];
                    // A null reference and an IsNull value both end as DBNull. The write happens
                    // only if the cell holds something else, so no change events fire otherwise.
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableDetailDbParametruPopisyHodnot.por_cisloColumn] = System.DBNull.Value;
                        }
                    } else {
                        short newValue = value.BaseValue;
                        // A DBNull cell fails the type test, which short-circuits before the short
                        // cast. For example, stored 2 and new 2 skip the write, while 2 to 5
                        // writes.
                        bool valueChanged = (rowValue.GetType() != typeof(short) || newValue != (short)rowValue);
                        if (valueChanged) {
                            this[this.tableDetailDbParametruPopisyHodnot.por_cisloColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString popis {
                get {
                    // With MaxLength unset at -1, the ushort cast passes 65535 in the default
                    // unchecked context, together with true.
                    return GString.Parse(this[this.tableDetailDbParametruPopisyHodnot.popisColumn], (ushort)this.tableDetailDbParametruPopisyHodnot.popisColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableDetailDbParametruPopisyHodnot.popisColumn];
                    // No value becomes DBNull, written only when the cell is not already DBNull.
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableDetailDbParametruPopisyHodnot.popisColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        // The type is checked before text equality, so moving from DBNull to "x"
                        // writes, and setting "x" over "x" is skipped.
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableDetailDbParametruPopisyHodnot.popisColumn] = newValue;
                        }
                    }
                }
            }
        }
    }
}
