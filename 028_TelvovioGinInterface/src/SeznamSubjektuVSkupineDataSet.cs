/*
 * Defines a typed ADO.NET DataSet holding one table, SeznamSubjektuVSkupine, with ten fixed
 * columns and a typed row class whose properties read and write those columns through GString,
 * GInt16 and GDateTime values. The table is built once in the DataSet constructor, and typed field
 * references to it and its columns are kept in cached fields. Whenever the schema is copied rather
 * than built, through Clone or deserialization, InitVars must rebind those fields by name. Row
 * setters write to the underlying cell only when the value really differs, so reading a value and
 * assigning it back leaves the row untouched.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using Telvovio.General;

namespace Telvovio.Gin.Interface {

    /// <summary>
    /// Members of a group of subjects (gindssu), columns as GGindssu.SeznamSubjektuVSkupine selects them; nazev_subjektu and typ_subjektu are filled per row from the member kind ix (SF, SS, SG).
    ///</summary>
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    public class SeznamSubjektuVSkupineDataSet : GDataSet {

        /// <summary>
        /// Cached reference to the single table, set by InitClass on construction and reset by
        /// InitVars after Clone; it is null only if no table with that name exists in Tables.
        /// </summary>
        private SeznamSubjektuVSkupineDataTable tableSeznamSubjektuVSkupine;

        /// <summary>
        /// Builds the empty schema. BeginInit and EndInit bracket InitClass so the table and its
        /// settings are added as one initialization batch.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SeznamSubjektuVSkupineDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so the table and column fields already
        /// exist before ReadSerializedData receives the serialized state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected SeznamSubjektuVSkupineDataSet(SerializationInfo info, StreamingContext context) : this() {
            this.ReadSerializedData(info, context);
        }

        /// <summary>
        /// Returns the cached field rather than looking the table up in Tables each time, so it is
        /// only as current as the last InitClass or InitVars call.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        public SeznamSubjektuVSkupineDataTable SeznamSubjektuVSkupine {
            get {
                return this.tableSeznamSubjektuVSkupine;
            }
        }

        /// <summary>
        /// The base clone copies the schema into a new instance of this type. InitVars then points
        /// the clone's cached field at the table in the clone's own Tables collection, so that its
        /// SeznamSubjektuVSkupine property does not refer to another table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            SeznamSubjektuVSkupineDataSet cln = ((SeznamSubjektuVSkupineDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// Looks the table up by its exact name "SeznamSubjektuVSkupine". If it is absent, the
        /// field becomes null and the column rebinding is skipped, so callers of
        /// SeznamSubjektuVSkupine must expect null in that case.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.tableSeznamSubjektuVSkupine = ((SeznamSubjektuVSkupineDataTable)(base.Tables["SeznamSubjektuVSkupine"]));
            if ((this.tableSeznamSubjektuVSkupine != null)) {
                this.tableSeznamSubjektuVSkupine.InitVars();
            }
        }

        /// <summary>
        /// Sets the DataSet's name, namespace, culture and constraint mode, then creates and
        /// registers the table, then fills the inherited m_ixsxme and version fields with the name
        /// "Gin.SeznamSubjektuVSkupine", version 1 and subversion 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "SeznamSubjektuVSkupineDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.vendor.example/TR/data/Gin.SeznamSubjektuVSkupine/1.0";
            // A fixed en-US culture makes string comparison and sorting inside this DataSet behave
            // the same on every machine, whatever its regional settings.
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            this.tableSeznamSubjektuVSkupine = new SeznamSubjektuVSkupineDataTable();
            // The table must be in Tables before InitVars can find it by name; Clone and
            // deserialization depend on this name staying unchanged.
            base.Tables.Add(this.tableSeznamSubjektuVSkupine);
            this.m_ixsxme = "Gin.SeznamSubjektuVSkupine";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [Serializable()]
        public class SeznamSubjektuVSkupineDataTable : DataTable, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<SeznamSubjektuVSkupineRow> {

            /// <summary>
            /// Cached column references, assigned in InitClass when the schema is built here, and
            /// by name in InitVars when the schema arrives through Clone or deserialization.
            /// </summary>
            private DataColumn columnixs_ssu;

            private DataColumn columnixs;

            private DataColumn columnnazev_subjektu;

            private DataColumn columntyp_subjektu;

            private DataColumn columnix;

            private DataColumn columnaktivita;

            private DataColumn columnpoznamka;

            private DataColumn columndat_zmena;

            private DataColumn columnzmenu_prov;

            private DataColumn columnnazev_zmenu_prov;

            /// <summary>
            /// Each column property returns its cached field, so it yields null if InitVars ran on
            /// a table lacking that column name.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_ssuColumn {
                get {
                    return this.columnixs_ssu;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixsColumn {
                get {
                    return this.columnixs;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn nazev_subjektuColumn {
                get {
                    return this.columnnazev_subjektu;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn typ_subjektuColumn {
                get {
                    return this.columntyp_subjektu;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixColumn {
                get {
                    return this.columnix;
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

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn nazev_zmenu_provColumn {
                get {
                    return this.columnnazev_zmenu_prov;
                }
            }

            /// <summary>
            /// Counts all rows in the collection, including rows marked Deleted that are still held
            /// there.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Casts the base row to the typed row; an index below 0 or at or above Count throws
            /// the DataRowCollection's out-of-range exception.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamSubjektuVSkupineRow this[int index] {
                get {
                    return ((SeznamSubjektuVSkupineRow)(base.Rows[index]));
                }
            }

            /// <summary>
            /// Sets TableName before building columns, because the DataSet's InitVars finds the
            /// table by exactly this name.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamSubjektuVSkupineDataTable() {
                this.TableName = "SeznamSubjektuVSkupine";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// The base constructor rebuilds the columns from the serialized schema without calling
            /// InitClass, so InitVars must bind the cached column fields to them by name.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamSubjektuVSkupineDataTable(SerializationInfo info, StreamingContext context) :
                    base(info, context) {
                this.InitVars();
            }

            /// <summary>
            /// The non-generic enumerator walks base.Rows directly and yields untyped DataRow
            /// objects, unlike the generic GetEnumerator below.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return base.Rows.GetEnumerator();
            }

            /// <summary>
            /// Same pattern as the DataSet's Clone: the copied schema has new column objects, so
            /// InitVars must rebind the cached fields to them.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                SeznamSubjektuVSkupineDataTable cln = ((SeznamSubjektuVSkupineDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// DataTable.Clone and Copy create their result through this override, which is why the
            /// cast in Clone above succeeds.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new SeznamSubjektuVSkupineDataTable();
            }

            /// <summary>
            /// Each lookup uses the column name as written in InitClass; renaming a column in one
            /// place but not the other leaves that field null.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixs_ssu = base.Columns["ixs_ssu"];
                this.columnixs = base.Columns["ixs"];
                this.columnnazev_subjektu = base.Columns["nazev_subjektu"];
                this.columntyp_subjektu = base.Columns["typ_subjektu"];
                this.columnix = base.Columns["ix"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnnazev_zmenu_prov = base.Columns["nazev_zmenu_prov"];
            }

            /// <summary>
            /// Column order here fixes each column's ordinal position. Only the eight string
            /// columns get a MaxLength; aktivita (short) and dat_zmena (DateTime) keep the
            /// unlimited default.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixs_ssu = new System.Data.DataColumn("ixs_ssu", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_ssu);
                this.columnixs = new System.Data.DataColumn("ixs", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs);
                this.columnnazev_subjektu = new System.Data.DataColumn("nazev_subjektu", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_subjektu);
                this.columntyp_subjektu = new System.Data.DataColumn("typ_subjektu", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_subjektu);
                this.columnix = new System.Data.DataColumn("ix", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnix);
                this.columnaktivita = new System.Data.DataColumn("aktivita", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columnpoznamka = new System.Data.DataColumn("poznamka", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columndat_zmena = new System.Data.DataColumn("dat_zmena", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new System.Data.DataColumn("zmenu_prov", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnnazev_zmenu_prov = new System.Data.DataColumn("nazev_zmenu_prov", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_zmenu_prov);
                // MaxLength is enforced by DataColumn when a string is stored. Storing a
                // 13-character value in ixs_ssu (limit 12) throws ArgumentException. The same
                // numbers are fed to GString.Parse by the row getters, so changing one here
                // changes both checks.
                this.columnixs_ssu.MaxLength = 12;
                this.columnixs.MaxLength = 12;
                this.columnnazev_subjektu.MaxLength = 254;
                this.columntyp_subjektu.MaxLength = 50;
                this.columnix.MaxLength = 3;
                this.columnpoznamka.MaxLength = 254;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnnazev_zmenu_prov.MaxLength = 254;
            }

            /// <summary>
            /// The row is created with this table's schema but is not added to Rows; the caller
            /// must add it after filling it in.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamSubjektuVSkupineRow NewSeznamSubjektuVSkupineRow() {
                return ((SeznamSubjektuVSkupineRow)(this.NewRow()));
            }

            /// <summary>
            /// Makes every NewRow call, including the base class's own, produce a
            /// SeznamSubjektuVSkupineRow, so the casts in the indexer and
            /// NewSeznamSubjektuVSkupineRow hold.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SeznamSubjektuVSkupineRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(SeznamSubjektuVSkupineRow);
            }

            /// <summary>
            /// Hides DataTable.Rows with a new wrapper around base.Rows on every call. Code holding
            /// this object as a plain DataTable still reaches the untyped base collection.
            /// </summary>
            public new GDataRowCollection<SeznamSubjektuVSkupineRow> Rows {
                get {
                    return new GDataRowCollection<SeznamSubjektuVSkupineRow>(base.Rows);
                }
            }

            /// <summary>
            /// Enumerates through the typed wrapper, so foreach over this table yields
            /// SeznamSubjektuVSkupineRow items.
            /// </summary>
            public virtual System.Collections.Generic.IEnumerator<SeznamSubjektuVSkupineRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class SeznamSubjektuVSkupineRow : GDataRow {

            /// <summary>
            /// The owning table, cast once in the constructor so every property can reach its
            /// column objects without casting Table again.
            /// </summary>
            private SeznamSubjektuVSkupineDataTable tableSeznamSubjektuVSkupine;

            /// <summary>
            /// Only the table's NewRowFromBuilder calls this, which guarantees that Table is a
            /// SeznamSubjektuVSkupineDataTable and the cast succeeds.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamSubjektuVSkupineRow(DataRowBuilder rb) :
                    base(rb) {
                this.tableSeznamSubjektuVSkupine = ((SeznamSubjektuVSkupineDataTable)(this.Table));
            }

            /// <summary>
            /// The getter passes the raw cell, which may be DBNull, to GString.Parse together with
            /// the column's MaxLength of 12 cast to ushort and the flag true. The setter avoids
            /// redundant writes: a DataRow write raises column-change events and can turn an
            /// Unchanged row into Modified even when the value is the same.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public GString ixs_ssu {
                get {
                    return GString.Parse(this[this.tableSeznamSubjektuVSkupine.ixs_ssuColumn], (ushort)this.tableSeznamSubjektuVSkupine.ixs_ssuColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznamSubjektuVSkupine.ixs_ssuColumn];
                    // A null GString and one whose IsNull is set are treated alike. DBNull is
                    // written only if the cell holds something else, so clearing an already empty
                    // cell does nothing.
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamSubjektuVSkupine.ixs_ssuColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        // The type test comes first so the string cast is never tried on DBNull.
                        // For a DBNull cell, GetType is DBNull, which is not string, so the write
                        // happens. For a cell holding "A1" and a new value "A1", nothing is
                        // written. The comparison is ordinal and case-sensitive, so "a1" counts as
                        // a change.
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamSubjektuVSkupine.ixs_ssuColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Same read and change-only write pattern as ixs_ssu, with the same 12-character limit
            /// on both the column and the GLength attribute.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public GString ixs {
                get {
                    return GString.Parse(this[this.tableSeznamSubjektuVSkupine.ixsColumn], (ushort)this.tableSeznamSubjektuVSkupine.ixsColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznamSubjektuVSkupine.ixsColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamSubjektuVSkupine.ixsColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamSubjektuVSkupine.ixsColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Up to 254 characters; a longer BaseValue is rejected by the column's MaxLength when
            /// stored, after the change check has passed.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public GString nazev_subjektu {
                get {
                    return GString.Parse(this[this.tableSeznamSubjektuVSkupine.nazev_subjektuColumn], (ushort)this.tableSeznamSubjektuVSkupine.nazev_subjektuColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznamSubjektuVSkupine.nazev_subjektuColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamSubjektuVSkupine.nazev_subjektuColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamSubjektuVSkupine.nazev_subjektuColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Limited to 50 characters by both the column and the attribute. The getter parses
            /// with that same limit.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(50, 0)]
            public GString typ_subjektu {
                get {
                    return GString.Parse(this[this.tableSeznamSubjektuVSkupine.typ_subjektuColumn], (ushort)this.tableSeznamSubjektuVSkupine.typ_subjektuColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznamSubjektuVSkupine.typ_subjektuColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamSubjektuVSkupine.typ_subjektuColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamSubjektuVSkupine.typ_subjektuColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// The narrowest column, at 3 characters. A value "SG" fits, but a four-character value
            /// would pass the change check and then throw ArgumentException when the cell is
            /// written.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(3, 0)]
            public GString ix {
                get {
                    return GString.Parse(this[this.tableSeznamSubjektuVSkupine.ixColumn], (ushort)this.tableSeznamSubjektuVSkupine.ixColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznamSubjektuVSkupine.ixColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamSubjektuVSkupine.ixColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamSubjektuVSkupine.ixColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// GInt16.Parse receives the raw cell with no length argument, since the column holds
            /// short values and has no MaxLength.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 aktivita {
                get {
                    return GInt16.Parse(this[this.tableSeznamSubjektuVSkupine.aktivitaColumn]);
                }
                set {
                    object rowValue = this[this.tableSeznamSubjektuVSkupine.aktivitaColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamSubjektuVSkupine.aktivitaColumn] = System.DBNull.Value;
                        }
                    } else {
                        short newValue = value.BaseValue;
                        // A stored 0 and a new 0 count as equal and are not rewritten, while a
                        // DBNull cell is always overwritten because its type is not short.
                        bool valueChanged = (rowValue.GetType() != typeof(short) || newValue != (short)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamSubjektuVSkupine.aktivitaColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Uses the 254-character limit; clearing with null or an IsNull value turns the cell
            /// into DBNull, not an empty string.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public GString poznamka {
                get {
                    return GString.Parse(this[this.tableSeznamSubjektuVSkupine.poznamkaColumn], (ushort)this.tableSeznamSubjektuVSkupine.poznamkaColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznamSubjektuVSkupine.poznamkaColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamSubjektuVSkupine.poznamkaColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamSubjektuVSkupine.poznamkaColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Parsed from the raw cell, with DBNull passed through to GDateTime.Parse just like
            /// the other columns.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_zmena {
                get {
                    return GDateTime.Parse(this[this.tableSeznamSubjektuVSkupine.dat_zmenaColumn]);
                }
                set {
                    object rowValue = this[this.tableSeznamSubjektuVSkupine.dat_zmenaColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamSubjektuVSkupine.dat_zmenaColumn] = System.DBNull.Value;
                        }
                    } else {
                        System.DateTime newValue = value.BaseValue;
                        // DateTime inequality compares only Ticks and ignores Kind. A new value
                        // with the same ticks as the stored one but a different Kind is therefore
                        // not written, and the stored Kind is kept.
                        bool valueChanged = (rowValue.GetType() != typeof(System.DateTime) || newValue != (System.DateTime)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamSubjektuVSkupine.dat_zmenaColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Limited to 12 characters, the same as ixs_ssu and ixs, in both the column and the
            /// attribute.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public GString zmenu_prov {
                get {
                    return GString.Parse(this[this.tableSeznamSubjektuVSkupine.zmenu_provColumn], (ushort)this.tableSeznamSubjektuVSkupine.zmenu_provColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznamSubjektuVSkupine.zmenu_provColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamSubjektuVSkupine.zmenu_provColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamSubjektuVSkupine.zmenu_provColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// The last string column, with a 254-character limit. It follows the same change-only
            /// write, so assigning back the value just read leaves the row's state unchanged.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public GString nazev_zmenu_prov {
                get {
                    return GString.Parse(this[this.tableSeznamSubjektuVSkupine.nazev_zmenu_provColumn], (ushort)this.tableSeznamSubjektuVSkupine.nazev_zmenu_provColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznamSubjektuVSkupine.nazev_zmenu_provColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamSubjektuVSkupine.nazev_zmenu_provColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamSubjektuVSkupine.nazev_zmenu_provColumn] = newValue;
                        }
                    }
                }
            }
        }
    }
}
