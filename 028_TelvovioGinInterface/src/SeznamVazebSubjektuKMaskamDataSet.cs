/*
 * Defines a typed ADO.NET DataSet that holds one table of five columns: two 12-character string
 * keys (ixs, ixs_mas), a short aktivita, a dat_zmena timestamp and a 12-character zmenu_prov
 * string. The set's InitClass creates and adds the table, and the table's own InitClass creates
 * the columns; each level caches what it built in fields. Cloning and deserialization get their
 * schema another way, so they call InitVars to re-bind those cached fields by name. Rows are made
 * by the table's NewRowFromBuilder override and expose each cell through GString, GInt16 and
 * GDateTime wrappers, writing back only when the value really differs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using Telvovio.General;

namespace Telvovio.Gin.Interface {

    /// <summary>
    /// Links of subjects to masks (ginvmas), columns as GGinMasky.SeznamVazebSubjektuKMaskam selects them.
    ///</summary>
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    public class SeznamVazebSubjektuKMaskamDataSet : GDataSet {

        /// <summary>
        /// Holds the single table. InitClass sets it on construction, and InitVars re-reads it by
        /// name after a clone, so the typed property below returns the table the set actually
        /// contains.
        /// </summary>
        private SeznamVazebSubjektuKMaskamDataTable tableSeznamVazebSubjektuKMaskam;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SeznamVazebSubjektuKMaskamDataSet() {
            // BeginInit and EndInit bracket the schema building, so the DataSet defers its
            // initialization-time processing until the table and all its columns are in place.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so the typed table and its columns
        /// already exist before ReadSerializedData is handed the serialized state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected SeznamVazebSubjektuKMaskamDataSet(SerializationInfo info, StreamingContext context) : this() {
            this.ReadSerializedData(info, context);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        public SeznamVazebSubjektuKMaskamDataTable SeznamVazebSubjektuKMaskam {
            get {
                return this.tableSeznamVazebSubjektuKMaskam;
            }
        }

        /// <summary>
        /// base.Clone returns a new instance of this class holding copies of the tables. InitVars
        /// then re-reads the cached table field from the clone's own Tables, so the clone's
        /// SeznamVazebSubjektuKMaskam property returns the copied table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            SeznamVazebSubjektuKMaskamDataSet cln = ((SeznamVazebSubjektuKMaskamDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// Looks the table up by its fixed name. If no table has that name, the field is set to
        /// null and the column refresh is skipped. A table with that name that is not the typed
        /// class makes the cast throw InvalidCastException.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.tableSeznamVazebSubjektuKMaskam = ((SeznamVazebSubjektuKMaskamDataTable)(base.Tables["SeznamVazebSubjektuKMaskam"]));
            if ((this.tableSeznamVazebSubjektuKMaskam != null)) {
                this.tableSeznamVazebSubjektuKMaskam.InitVars();
            }
        }

        /// <summary>
        /// Sets the schema identity used when the set is read from or written to XML: its name, an
        /// empty prefix and the namespace. It pins Locale to en-US so culture-sensitive sorting and
        /// formatting do not follow the machine culture. Only then does it create the one table and
        /// add it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "SeznamVazebSubjektuKMaskamDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.vendor.example/TR/data/Gin.SeznamVazebSubjektuKMaskam/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            this.tableSeznamVazebSubjektuKMaskam = new SeznamVazebSubjektuKMaskamDataTable();
            base.Tables.Add(this.tableSeznamVazebSubjektuKMaskam);
            this.m_ixsxme = "Gin.SeznamVazebSubjektuKMaskam";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [Serializable()]
        public class SeznamVazebSubjektuKMaskamDataTable : DataTable, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<SeznamVazebSubjektuKMaskamRow> {

            /// <summary>
            /// The column fields are assigned in InitClass for a new table, and by name in InitVars
            /// after cloning or deserialization. The row accessors reach every cell through them.
            /// </summary>
            private DataColumn columnixs;

            private DataColumn columnixs_mas;

            private DataColumn columnaktivita;

            private DataColumn columndat_zmena;

            private DataColumn columnzmenu_prov;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixsColumn {
                get {
                    return this.columnixs;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_masColumn {
                get {
                    return this.columnixs_mas;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn zmenu_provColumn {
                get {
                    return this.columnzmenu_prov;
                }
            }

            /// <summary>
            /// Counts through the typed Rows wrapper below, which is allocated anew on each access,
            /// so the result always equals base.Rows.Count.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Casts the base row at that position. An index outside 0 to Count-1 makes
            /// DataRowCollection throw IndexOutOfRangeException.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamVazebSubjektuKMaskamRow this[int index] {
                get {
                    return ((SeznamVazebSubjektuKMaskamRow)(base.Rows[index]));
                }
            }

            /// <summary>
            /// TableName is set before InitClass so that the outer set's InitVars can find this
            /// table under that name.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamVazebSubjektuKMaskamDataTable() {
                this.TableName = "SeznamVazebSubjektuKMaskam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// On deserialization, base(info, context) already rebuilds the columns from the
            /// stream, so only InitVars runs here. Calling InitClass as well would add columns
            /// whose names already exist and throw DuplicateNameException.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamVazebSubjektuKMaskamDataTable(SerializationInfo info, StreamingContext context) :
                    base(info, context) {
                this.InitVars();
            }

            /// <summary>
            /// The non-generic enumerator walks base.Rows directly; the generic GetEnumerator below
            /// goes through the typed wrapper instead.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return base.Rows.GetEnumerator();
            }

            /// <summary>
            /// base.Clone builds the copy through CreateInstance and copies the schema into it.
            /// InitVars is then needed to bind the copy's column fields to its own columns rather
            /// than leaving them unset.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                SeznamVazebSubjektuKMaskamDataTable cln = ((SeznamVazebSubjektuKMaskamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Returning the typed class here is what lets the casts in both Clone overrides
            /// succeed.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new SeznamVazebSubjektuKMaskamDataTable();
            }

            /// <summary>
            /// Each lookup is by exact column name. A name missing from Columns sets its field to
            /// null, and the matching row accessor then throws ArgumentNullException when it
            /// indexes the row with it.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixs = base.Columns["ixs"];
                this.columnixs_mas = base.Columns["ixs_mas"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
            }

            /// <summary>
            /// The order here fixes the ordinals 0 to 4 as ixs, ixs_mas, aktivita, dat_zmena,
            /// zmenu_prov. Only the three string columns get a MaxLength; the short and DateTime
            /// columns keep the default of -1. DataTable rejects a longer string with
            /// ArgumentException, so a 13-character ixs can never be stored.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixs = new System.Data.DataColumn("ixs", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs);
                this.columnixs_mas = new System.Data.DataColumn("ixs_mas", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_mas);
                this.columnaktivita = new System.Data.DataColumn("aktivita", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columndat_zmena = new System.Data.DataColumn("dat_zmena", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new System.Data.DataColumn("zmenu_prov", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                // The row getters read this MaxLength back and cast it to ushort. Left at -1, the
                // unchecked cast would pass 65535 instead of 12.
                this.columnixs.MaxLength = 12;
                this.columnixs_mas.MaxLength = 12;
                this.columnzmenu_prov.MaxLength = 12;
            }

            /// <summary>
            /// Returns a detached row carrying this table's schema. It is not part of the table
            /// until it is added to its rows.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamVazebSubjektuKMaskamRow NewSeznamVazebSubjektuKMaskamRow() {
                return ((SeznamVazebSubjektuKMaskamRow)(this.NewRow()));
            }

            /// <summary>
            /// DataTable calls this whenever it materializes a row, so every row in this table is a
            /// SeznamVazebSubjektuKMaskamRow and the casts in the indexer and
            /// NewSeznamVazebSubjektuKMaskamRow hold.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SeznamVazebSubjektuKMaskamRow(builder);
            }

            /// <summary>
            /// Reported to DataTable when it allocates arrays of rows; it must match the class
            /// built in NewRowFromBuilder.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(SeznamVazebSubjektuKMaskamRow);
            }

            /// <summary>
            /// Hides DataTable.Rows with a typed wrapper over base.Rows. Every get allocates a new
            /// wrapper around the same underlying collection.
            /// </summary>
            public new GDataRowCollection<SeznamVazebSubjektuKMaskamRow> Rows {
                get {
                    return new GDataRowCollection<SeznamVazebSubjektuKMaskamRow>(base.Rows);
                }
            }

            public virtual System.Collections.Generic.IEnumerator<SeznamVazebSubjektuKMaskamRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class SeznamVazebSubjektuKMaskamRow : GDataRow {

            /// <summary>
            /// Caches the owning table at construction, so the accessors can reach its column
            /// fields without casting Table on every call.
            /// </summary>
            private SeznamVazebSubjektuKMaskamDataTable tableSeznamVazebSubjektuKMaskam;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamVazebSubjektuKMaskamRow(DataRowBuilder rb) :
                    base(rb) {
                this.tableSeznamVazebSubjektuKMaskam = ((SeznamVazebSubjektuKMaskamDataTable)(this.Table));
            }

            /// <summary>
            /// The getter passes the raw cell, which may be DBNull, to GString.Parse together with
            /// the column's MaxLength of 12. The setter writes DBNull for a null reference or an
            /// IsNull value and otherwise writes the BaseValue string, but only when the cell
            /// actually differs. An unchanged assignment therefore leaves RowState as it was. Both
            /// accessors read the cell first, so both throw DeletedRowInaccessibleException on a
            /// deleted row.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public GString ixs {
                get {
                    return GString.Parse(this[this.tableSeznamVazebSubjektuKMaskam.ixsColumn], (ushort)this.tableSeznamVazebSubjektuKMaskam.ixsColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznamVazebSubjektuKMaskam.ixsColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamVazebSubjektuKMaskam.ixsColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        // A DBNull cell fails the type test, so the string cast runs only on a
                        // string cell. The comparison is ordinal and case-sensitive: a cell
                        // holding "ab" with a new value "AB" counts as a change and is written,
                        // while "ab" with "ab" is skipped.
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamVazebSubjektuKMaskam.ixsColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Works like ixs, but on the ixs_mas column with the same 12-character limit.
            /// Assigning null to a cell that is already DBNull writes nothing.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public GString ixs_mas {
                get {
                    return GString.Parse(this[this.tableSeznamVazebSubjektuKMaskam.ixs_masColumn], (ushort)this.tableSeznamVazebSubjektuKMaskam.ixs_masColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznamVazebSubjektuKMaskam.ixs_masColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamVazebSubjektuKMaskam.ixs_masColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamVazebSubjektuKMaskam.ixs_masColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// GInt16.Parse receives the raw cell with no length, because this column has none. The
            /// setter compares the unboxed short, so assigning 1 to a cell holding 1 writes
            /// nothing. A DBNull cell fails the type test and is always overwritten.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 aktivita {
                get {
                    return GInt16.Parse(this[this.tableSeznamVazebSubjektuKMaskam.aktivitaColumn]);
                }
                set {
                    object rowValue = this[this.tableSeznamVazebSubjektuKMaskam.aktivitaColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamVazebSubjektuKMaskam.aktivitaColumn] = System.DBNull.Value;
                        }
                    } else {
                        short newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(short) || newValue != (short)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamVazebSubjektuKMaskam.aktivitaColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// DateTime inequality compares ticks only. A new value that differs from the stored
            /// one only in DateTimeKind therefore counts as unchanged, and the stored Kind is kept.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_zmena {
                get {
                    return GDateTime.Parse(this[this.tableSeznamVazebSubjektuKMaskam.dat_zmenaColumn]);
                }
                set {
                    object rowValue = this[this.tableSeznamVazebSubjektuKMaskam.dat_zmenaColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamVazebSubjektuKMaskam.dat_zmenaColumn] = System.DBNull.Value;
                        }
                    } else {
                        System.DateTime newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(System.DateTime) || newValue != (System.DateTime)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamVazebSubjektuKMaskam.dat_zmenaColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Handled like ixs. A 13-character BaseValue passes the comparison but is rejected by
            /// the column's MaxLength with ArgumentException when it is written.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public GString zmenu_prov {
                get {
                    return GString.Parse(this[this.tableSeznamVazebSubjektuKMaskam.zmenu_provColumn], (ushort)this.tableSeznamVazebSubjektuKMaskam.zmenu_provColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznamVazebSubjektuKMaskam.zmenu_provColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamVazebSubjektuKMaskam.zmenu_provColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamVazebSubjektuKMaskam.zmenu_provColumn] = newValue;
                        }
                    }
                }
            }
        }
    }
}
