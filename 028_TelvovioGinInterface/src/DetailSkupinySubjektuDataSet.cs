/*
 * Carries rows of a typed DataSet whose single table mixes eleven columns: string columns with
 * MaxLength limits, three short columns and one DateTime column. The dataset builds and caches the
 * table, the table builds and caches its column fields, and each row caches its table and wraps
 * every cell in a GString, GInt16 or GDateTime property. Since Clone and deserialization give
 * instances whose cached fields were not set against their current tables, InitVars at both levels
 * re-binds them by name. Every setter follows one rule: clear to DBNull only when the cell holds a
 * value, and write a value only when it differs from the stored one.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using Telvovio.General;

namespace Telvovio.Gin.Interface {

    /// <summary>
    /// One group of subjects (ginsssu), columns as GGinsssu.NactiDetailSkupinySubjektu selects them.
    ///</summary>
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    public class DetailSkupinySubjektuDataSet : GDataSet {

        /// <summary>
        /// The table the DetailSkupinySubjektu property returns; it has to be the object in this
        /// instance's Tables, which is why Clone re-binds it.
        /// </summary>
        private DetailSkupinySubjektuDataTable tableDetailSkupinySubjektu;

        /// <summary>
        /// BeginInit and EndInit bracket InitClass, so the dataset finishes initialization with the
        /// table and all eleven columns already present.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DetailSkupinySubjektuDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// Calls the public constructor first, so ReadSerializedData meets an existing
        /// DetailSkupinySubjektu table with its eleven typed columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected DetailSkupinySubjektuDataSet(SerializationInfo info, StreamingContext context) : this() {
            this.ReadSerializedData(info, context);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        public DetailSkupinySubjektuDataTable DetailSkupinySubjektu {
            get {
                return this.tableDetailSkupinySubjektu;
            }
        }

        /// <summary>
        /// After base.Clone the copy holds its own table object, so InitVars reads the cached field
        /// again from the copy's Tables before returning it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            DetailSkupinySubjektuDataSet cln = ((DetailSkupinySubjektuDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// The lookup uses the name the table constructor sets; if absent, the field is null and
        /// the column step is skipped without an exception.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.tableDetailSkupinySubjektu = ((DetailSkupinySubjektuDataTable)(base.Tables["DetailSkupinySubjektu"]));
            if ((this.tableDetailSkupinySubjektu != null)) {
                this.tableDetailSkupinySubjektu.InitVars();
            }
        }

        /// <summary>
        /// en-US fixes the culture used by this dataset's string comparison and sorting, whatever
        /// the thread culture is; EnforceConstraints is set before the table is added.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "DetailSkupinySubjektuDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.vendor.example/TR/data/Gin.DetailSkupinySubjektu/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            // The table is created and added only here; after Clone it is InitVars, not this
            // method, that binds the field.
            this.tableDetailSkupinySubjektu = new DetailSkupinySubjektuDataTable();
            base.Tables.Add(this.tableDetailSkupinySubjektu);
            // m_ixsxme carries the table name with a Gin. prefix, and the two numbers after it
            // equal the 1.0 that ends Namespace.
            this.m_ixsxme = "Gin.DetailSkupinySubjektu";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [Serializable()]
        public class DetailSkupinySubjektuDataTable : DataTable, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<DetailSkupinySubjektuRow> {

            /// <summary>
            /// Eleven column fields, filled together by InitClass on construction or by InitVars
            /// after Clone or deserialization; each accessor below simply returns its field, null
            /// before either has run.
            /// </summary>
            private DataColumn columnixs_ssu;

            private DataColumn columnaktivita;

            private DataColumn columnpriz_ssu;

            private DataColumn columntyp_ssu;

            private DataColumn columnixs_fun_akt;

            private DataColumn columnixs_zmp_zakl;

            private DataColumn columnzkratka;

            private DataColumn columnnazev;

            private DataColumn columnpoznamka;

            private DataColumn columndat_zmena;

            private DataColumn columnzmenu_prov;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_ssuColumn {
                get {
                    return this.columnixs_ssu;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn priz_ssuColumn {
                get {
                    return this.columnpriz_ssu;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn typ_ssuColumn {
                get {
                    return this.columntyp_ssu;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_fun_aktColumn {
                get {
                    return this.columnixs_fun_akt;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_zmp_zaklColumn {
                get {
                    return this.columnixs_zmp_zakl;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn zkratkaColumn {
                get {
                    return this.columnzkratka;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn nazevColumn {
                get {
                    return this.columnnazev;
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

            /// <summary>
            /// Counts through the typed Rows wrapper, created anew on each call.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Casts the base row at that position; outside 0 to Count - 1 the base collection
            /// throws IndexOutOfRangeException.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailSkupinySubjektuRow this[int index] {
                get {
                    return ((DetailSkupinySubjektuRow)(base.Rows[index]));
                }
            }

            /// <summary>
            /// The name must be set before the table joins the dataset, because the dataset's
            /// InitVars finds it by this exact string.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailSkupinySubjektuDataTable() {
                this.TableName = "DetailSkupinySubjektu";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Columns, types and limits come back through the base constructor, so only the fields
            /// are bound; calling InitClass too would add columns whose names are already present
            /// and throw DuplicateNameException.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected DetailSkupinySubjektuDataTable(SerializationInfo info, StreamingContext context) :
                    base(info, context) {
                this.InitVars();
            }

            /// <summary>
            /// The non-generic path enumerates base.Rows; foreach on the typed table uses the
            /// generic GetEnumerator at the end of this class.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return base.Rows.GetEnumerator();
            }

            /// <summary>
            /// base.Clone builds the copy through CreateInstance and gives it its own columns, so
            /// the copy's column fields are re-read by name.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                DetailSkupinySubjektuDataTable cln = ((DetailSkupinySubjektuDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                // Supplies the base DataTable with an empty table of this class when it copies
                // this one.
                return new DetailSkupinySubjektuDataTable();
            }

            /// <summary>
            /// An unknown name makes the DataColumnCollection indexer return null, so a schema
            /// missing one column leaves just that field null.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixs_ssu = base.Columns["ixs_ssu"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columnpriz_ssu = base.Columns["priz_ssu"];
                this.columntyp_ssu = base.Columns["typ_ssu"];
                this.columnixs_fun_akt = base.Columns["ixs_fun_akt"];
                this.columnixs_zmp_zakl = base.Columns["ixs_zmp_zakl"];
                this.columnzkratka = base.Columns["zkratka"];
                this.columnnazev = base.Columns["nazev"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
            }

            /// <summary>
            /// Columns are added in this order, so ixs_ssu is ordinal 0, the three short columns
            /// are 1 to 3 and zmenu_prov is 10; all are stored columns mapped as XML elements.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixs_ssu = new System.Data.DataColumn("ixs_ssu", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_ssu);
                this.columnaktivita = new System.Data.DataColumn("aktivita", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columnpriz_ssu = new System.Data.DataColumn("priz_ssu", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_ssu);
                this.columntyp_ssu = new System.Data.DataColumn("typ_ssu", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_ssu);
                this.columnixs_fun_akt = new System.Data.DataColumn("ixs_fun_akt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_akt);
                this.columnixs_zmp_zakl = new System.Data.DataColumn("ixs_zmp_zakl", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_zmp_zakl);
                this.columnzkratka = new System.Data.DataColumn("zkratka", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzkratka);
                this.columnnazev = new System.Data.DataColumn("nazev", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnpoznamka = new System.Data.DataColumn("poznamka", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                // dat_zmena is the only DateTime column; MaxLength limits string columns only, so
                // none is set below for it or for the three short columns.
                this.columndat_zmena = new System.Data.DataColumn("dat_zmena", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new System.Data.DataColumn("zmenu_prov", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                // With these limits the table rejects with ArgumentException any longer write: 13
                // characters for ixs_ssu, ixs_fun_akt, ixs_zmp_zakl or zmenu_prov, 17 for zkratka,
                // 101 for nazev and 255 for poznamka.
                this.columnixs_ssu.MaxLength = 12;
                this.columnixs_fun_akt.MaxLength = 12;
                this.columnixs_zmp_zakl.MaxLength = 12;
                this.columnzkratka.MaxLength = 16;
                this.columnnazev.MaxLength = 100;
                this.columnpoznamka.MaxLength = 254;
                this.columnzmenu_prov.MaxLength = 12;
            }

            /// <summary>
            /// Gives a detached typed row through NewRowFromBuilder; its cells stay DBNull until
            /// set, and it joins the table only when added to Rows.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailSkupinySubjektuRow NewDetailSkupinySubjektuRow() {
                return ((DetailSkupinySubjektuRow)(this.NewRow()));
            }

            /// <summary>
            /// NewRow calls this override, so every row this table creates is a
            /// DetailSkupinySubjektuRow.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new DetailSkupinySubjektuRow(builder);
            }

            /// <summary>
            /// Reports the typed row class to the base DataTable.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(DetailSkupinySubjektuRow);
            }

            /// <summary>
            /// Every access wraps base.Rows in a new GDataRowCollection, so hold rows rather than
            /// the wrapper where identity matters.
            /// </summary>
            public new GDataRowCollection<DetailSkupinySubjektuRow> Rows {
                get {
                    return new GDataRowCollection<DetailSkupinySubjektuRow>(base.Rows);
                }
            }

            /// <summary>
            /// Yields typed rows through the Rows wrapper, so foreach needs no cast to
            /// DetailSkupinySubjektuRow.
            /// </summary>
            public virtual System.Collections.Generic.IEnumerator<DetailSkupinySubjektuRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class DetailSkupinySubjektuRow : GDataRow {

            /// <summary>
            /// Owner table cached when the row is built, so every property reaches its column
            /// without a name lookup.
            /// </summary>
            private DetailSkupinySubjektuDataTable tableDetailSkupinySubjektu;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DetailSkupinySubjektuRow(DataRowBuilder rb) :
                    base(rb) {
                this.tableDetailSkupinySubjektu = ((DetailSkupinySubjektuDataTable)(this.Table));
            }

            /// <summary>
            /// The attribute's 12 is the same figure InitClass gives ixs_ssu as MaxLength.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public GString ixs_ssu {
                get {
                    // The raw cell, DBNull when empty, goes to GString.Parse together with the
                    // column's limit of 12.
                    return GString.Parse(this[this.tableDetailSkupinySubjektu.ixs_ssuColumn], (ushort)this.tableDetailSkupinySubjektu.ixs_ssuColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableDetailSkupinySubjektu.ixs_ssuColumn];
                    // Null and IsNull both clear; DBNull is written only over a value, so clearing
                    // an empty cell raises no column-change events.
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableDetailSkupinySubjektu.ixs_ssuColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        // The type test short-circuits first, so the (string) cast never meets
                        // DBNull; an empty cell always takes the new value, while "G1" over "G1"
                        // skips the write.
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableDetailSkupinySubjektu.ixs_ssuColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// No GLengthAttribute here: aktivita is a short column, and its getter passes the raw
            /// cell to GInt16.Parse with no length.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 aktivita {
                get {
                    return GInt16.Parse(this[this.tableDetailSkupinySubjektu.aktivitaColumn]);
                }
                // Clearing works as for strings: DBNull replaces a stored short only when one is
                // there.
                set {
                    object rowValue = this[this.tableDetailSkupinySubjektu.aktivitaColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableDetailSkupinySubjektu.aktivitaColumn] = System.DBNull.Value;
                        }
                    } else {
                        short newValue = value.BaseValue;
                        // The type test guards the unboxing: (short) on DBNull would throw
                        // InvalidCastException, so an empty cell always counts as changed, and a
                        // stored 1 against a new 1 gives false and no write.
                        bool valueChanged = (rowValue.GetType() != typeof(short) || newValue != (short)rowValue);
                        if (valueChanged) {
                            this[this.tableDetailSkupinySubjektu.aktivitaColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// priz_ssu, like typ_ssu below, follows aktivita's pattern: clear to DBNull only over
            /// a value, write a short only when it differs.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 priz_ssu {
                get {
                    return GInt16.Parse(this[this.tableDetailSkupinySubjektu.priz_ssuColumn]);
                }
                set {
                    object rowValue = this[this.tableDetailSkupinySubjektu.priz_ssuColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableDetailSkupinySubjektu.priz_ssuColumn] = System.DBNull.Value;
                        }
                    } else {
                        short newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(short) || newValue != (short)rowValue);
                        if (valueChanged) {
                            // Writes the boxed short; within this setter the row's ColumnChanging
                            // and ColumnChanged events fire only on this path or on the clear
                            // above.
                            this[this.tableDetailSkupinySubjektu.priz_ssuColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 typ_ssu {
                get {
                    return GInt16.Parse(this[this.tableDetailSkupinySubjektu.typ_ssuColumn]);
                }
                set {
                    object rowValue = this[this.tableDetailSkupinySubjektu.typ_ssuColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableDetailSkupinySubjektu.typ_ssuColumn] = System.DBNull.Value;
                        }
                    } else {
                        short newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(short) || newValue != (short)rowValue);
                        if (valueChanged) {
                            this[this.tableDetailSkupinySubjektu.typ_ssuColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// ixs_fun_akt and ixs_zmp_zakl both carry 12 in the attribute and in MaxLength, so a
            /// 13-character write throws ArgumentException.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public GString ixs_fun_akt {
                get {
                    return GString.Parse(this[this.tableDetailSkupinySubjektu.ixs_fun_aktColumn], (ushort)this.tableDetailSkupinySubjektu.ixs_fun_aktColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableDetailSkupinySubjektu.ixs_fun_aktColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableDetailSkupinySubjektu.ixs_fun_aktColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            // If the new ixs_fun_akt is longer than 12 characters this write
                            // throws ArgumentException and the cell keeps its old value.
                            this[this.tableDetailSkupinySubjektu.ixs_fun_aktColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public GString ixs_zmp_zakl {
                get {
                    return GString.Parse(this[this.tableDetailSkupinySubjektu.ixs_zmp_zaklColumn], (ushort)this.tableDetailSkupinySubjektu.ixs_zmp_zaklColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableDetailSkupinySubjektu.ixs_zmp_zaklColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableDetailSkupinySubjektu.ixs_zmp_zaklColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableDetailSkupinySubjektu.ixs_zmp_zaklColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// zkratka has the smallest limit here: 16 per the attribute and MaxLength, so 16
            /// characters are stored and 17 are refused.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(16, 0)]
            public GString zkratka {
                get {
                    return GString.Parse(this[this.tableDetailSkupinySubjektu.zkratkaColumn], (ushort)this.tableDetailSkupinySubjektu.zkratkaColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableDetailSkupinySubjektu.zkratkaColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableDetailSkupinySubjektu.zkratkaColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableDetailSkupinySubjektu.zkratkaColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// nazev takes up to 100 characters and poznamka below up to 254, matching their
            /// attributes and MaxLength.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(100, 0)]
            public GString nazev {
                get {
                    return GString.Parse(this[this.tableDetailSkupinySubjektu.nazevColumn], (ushort)this.tableDetailSkupinySubjektu.nazevColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableDetailSkupinySubjektu.nazevColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableDetailSkupinySubjektu.nazevColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            // A nazev over 100 characters is refused by this write with
                            // ArgumentException.
                            this[this.tableDetailSkupinySubjektu.nazevColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public GString poznamka {
                // GString.Parse receives 254, the widest limit in this table.
                get {
                    return GString.Parse(this[this.tableDetailSkupinySubjektu.poznamkaColumn], (ushort)this.tableDetailSkupinySubjektu.poznamkaColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableDetailSkupinySubjektu.poznamkaColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableDetailSkupinySubjektu.poznamkaColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            // A poznamka beyond 254 characters fails here with ArgumentException.
                            this[this.tableDetailSkupinySubjektu.poznamkaColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// No length attribute: the getter hands the raw cell, DBNull or a boxed DateTime, to
            /// GDateTime.Parse.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_zmena {
                get {
                    return GDateTime.Parse(this[this.tableDetailSkupinySubjektu.dat_zmenaColumn]);
                }
                set {
                    object rowValue = this[this.tableDetailSkupinySubjektu.dat_zmenaColumn];
                    // Clearing a date follows the same rule: DBNull is written only over a stored
                    // DateTime.
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableDetailSkupinySubjektu.dat_zmenaColumn] = System.DBNull.Value;
                        }
                    } else {
                        System.DateTime newValue = value.BaseValue;
                        // The type test keeps the (System.DateTime) unboxing off DBNull; DateTime
                        // equality compares ticks only, so a new value differing from the stored
                        // one only in Kind counts as unchanged and is not written.
                        bool valueChanged = (rowValue.GetType() != typeof(System.DateTime) || newValue != (System.DateTime)rowValue);
                        if (valueChanged) {
                            this[this.tableDetailSkupinySubjektu.dat_zmenaColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// zmenu_prov is the last string column, capped at 12 like the identifier columns
            /// above.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public GString zmenu_prov {
                get {
                    // Reads the cell and its 12-character limit for GString.Parse.
                    return GString.Parse(this[this.tableDetailSkupinySubjektu.zmenu_provColumn], (ushort)this.tableDetailSkupinySubjektu.zmenu_provColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableDetailSkupinySubjektu.zmenu_provColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableDetailSkupinySubjektu.zmenu_provColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        // Same rule as the other string setters: a filled cell equal to the new
                        // string is left alone, so the row raises no change events for it.
                        if (valueChanged) {
                            this[this.tableDetailSkupinySubjektu.zmenu_provColumn] = newValue;
                        }
                    }
                }
            }
        }
    }
}
