/*
 * Defines a typed ADO.NET DataSet holding one table of six columns: the 12-character string keys
 * ixs_typ and ixs, two short columns typ_vps and aktivita, a dat_zmena timestamp and a
 * 12-character zmenu_prov string. Building the set runs its InitClass, which adds a freshly made
 * table whose own InitClass creates the columns; the set and the table each cache what they built
 * in fields. Cloning and deserialization obtain their schema another way and then call InitVars,
 * which re-binds those fields by name. Rows come from the table's NewRowFromBuilder override and
 * wrap each cell in GString, GInt16 or GDateTime, writing back only on a real change.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using Telvovio.General;

namespace Telvovio.Gin.Interface {

    /// <summary>
    /// Links of properties to document types (ginvtvl), columns as GGinvtvl.Seznam selects them.
    ///</summary>
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    public class SeznamVazebVlaNaTypDokDataSet : GDataSet {

        /// <summary>
        /// Holds the set's only table. It is assigned when InitClass builds the table and re-read
        /// by name in InitVars after a clone, so the typed property returns the table actually held
        /// in Tables.
        /// </summary>
        private SeznamVazebVlaNaTypDokDataTable tableSeznamVazebVlaNaTypDok;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SeznamVazebVlaNaTypDokDataSet() {
            // Wrapping InitClass in BeginInit and EndInit makes the DataSet postpone its
            // initialization-time work until the table and its six columns all exist.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// Runs the parameterless constructor before ReadSerializedData, so the typed table and its
        /// column fields are already present when the serialized state is applied.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected SeznamVazebVlaNaTypDokDataSet(SerializationInfo info, StreamingContext context) : this() {
            this.ReadSerializedData(info, context);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        public SeznamVazebVlaNaTypDokDataTable SeznamVazebVlaNaTypDok {
            get {
                return this.tableSeznamVazebVlaNaTypDok;
            }
        }

        /// <summary>
        /// The copy made by base.Clone is of this class and holds copied tables. InitVars then
        /// points the copy's cached field at its own table, so the SeznamVazebVlaNaTypDok property
        /// returns the copied table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            SeznamVazebVlaNaTypDokDataSet cln = ((SeznamVazebVlaNaTypDokDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// Finds the table by its fixed name. If it is absent, the field becomes null and the
        /// column binding is skipped. A table of that name that is not the typed class causes an
        /// InvalidCastException at the cast.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.tableSeznamVazebVlaNaTypDok = ((SeznamVazebVlaNaTypDokDataTable)(base.Tables["SeznamVazebVlaNaTypDok"]));
            if ((this.tableSeznamVazebVlaNaTypDok != null)) {
                this.tableSeznamVazebVlaNaTypDok.InitVars();
            }
        }

        /// <summary>
        /// Name, empty prefix and namespace identify the schema when the set is written to or read
        /// from XML. The en-US locale keeps culture-sensitive comparison and formatting independent
        /// of the machine. The table is created and added last.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "SeznamVazebVlaNaTypDokDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.vendor.example/TR/data/Gin.SeznamVazebVlaNaTypDok/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            this.tableSeznamVazebVlaNaTypDok = new SeznamVazebVlaNaTypDokDataTable();
            base.Tables.Add(this.tableSeznamVazebVlaNaTypDok);
            this.m_ixsxme = "Gin.SeznamVazebVlaNaTypDok";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [Serializable()]
        public class SeznamVazebVlaNaTypDokDataTable : DataTable, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<SeznamVazebVlaNaTypDokRow> {

            /// <summary>
            /// These six fields are set in InitClass for a new table, or by name in InitVars once a
            /// clone or deserialization has supplied the columns. Every row accessor indexes its
            /// cells through them.
            /// </summary>
            private DataColumn columnixs_typ;

            private DataColumn columnixs;

            private DataColumn columntyp_vps;

            private DataColumn columnaktivita;

            private DataColumn columndat_zmena;

            private DataColumn columnzmenu_prov;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_typColumn {
                get {
                    return this.columnixs_typ;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixsColumn {
                get {
                    return this.columnixs;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn typ_vpsColumn {
                get {
                    return this.columntyp_vps;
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
            /// Reads the count through the typed Rows wrapper, a new object on each call, so the
            /// value always equals base.Rows.Count.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Casts the base row at the given position. Any index below 0 or at or beyond Count
            /// throws IndexOutOfRangeException from DataRowCollection.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamVazebVlaNaTypDokRow this[int index] {
                get {
                    return ((SeznamVazebVlaNaTypDokRow)(base.Rows[index]));
                }
            }

            /// <summary>
            /// The table name is assigned before InitClass, because the outer set's InitVars
            /// locates this table by exactly that name.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamVazebVlaNaTypDokDataTable() {
                this.TableName = "SeznamVazebVlaNaTypDok";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// base(info, context) already restores the six columns from the serialized stream, so
            /// only the field binding is needed. Running InitClass here would add columns that
            /// already exist and throw DuplicateNameException.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamVazebVlaNaTypDokDataTable(SerializationInfo info, StreamingContext context) :
                    base(info, context) {
                this.InitVars();
            }

            /// <summary>
            /// The non-generic path enumerates base.Rows as plain DataRow objects; the generic
            /// GetEnumerator below yields typed rows via the wrapper.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return base.Rows.GetEnumerator();
            }

            /// <summary>
            /// base.Clone copies the schema into an instance obtained from CreateInstance. InitVars
            /// then binds the copy's column fields to the copy's own columns.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                SeznamVazebVlaNaTypDokDataTable cln = ((SeznamVazebVlaNaTypDokDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Returning the typed class is what makes the casts in this Clone and in the set's
            /// Clone succeed.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new SeznamVazebVlaNaTypDokDataTable();
            }

            /// <summary>
            /// Binds each field by exact column name. A name missing from Columns sets that field
            /// to null, and the matching row accessor then throws ArgumentNullException on first
            /// use.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixs_typ = base.Columns["ixs_typ"];
                this.columnixs = base.Columns["ixs"];
                this.columntyp_vps = base.Columns["typ_vps"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
            }

            /// <summary>
            /// The order of creation fixes the ordinals 0 to 5 as ixs_typ, ixs, typ_vps, aktivita,
            /// dat_zmena, zmenu_prov. Of the three string columns, all get MaxLength 12, so a
            /// 13-character value is refused by DataTable with ArgumentException. typ_vps, aktivita
            /// and dat_zmena keep the default MaxLength of -1.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixs_typ = new System.Data.DataColumn("ixs_typ", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_typ);
                this.columnixs = new System.Data.DataColumn("ixs", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs);
                this.columntyp_vps = new System.Data.DataColumn("typ_vps", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_vps);
                this.columnaktivita = new System.Data.DataColumn("aktivita", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columndat_zmena = new System.Data.DataColumn("dat_zmena", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new System.Data.DataColumn("zmenu_prov", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                // The string getters read these limits back and cast them to ushort. If one stayed
                // at -1, the unchecked cast would hand GString.Parse 65535 rather than 12.
                this.columnixs_typ.MaxLength = 12;
                this.columnixs.MaxLength = 12;
                this.columnzmenu_prov.MaxLength = 12;
            }

            /// <summary>
            /// Yields a detached row with this table's columns. It becomes part of the table only
            /// once it is added to its rows.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamVazebVlaNaTypDokRow NewSeznamVazebVlaNaTypDokRow() {
                return ((SeznamVazebVlaNaTypDokRow)(this.NewRow()));
            }

            /// <summary>
            /// DataTable calls this for every row it creates, so every row is a
            /// SeznamVazebVlaNaTypDokRow and the casts in the indexer and
            /// NewSeznamVazebVlaNaTypDokRow cannot fail on type.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SeznamVazebVlaNaTypDokRow(builder);
            }

            /// <summary>
            /// Tells DataTable which class to use when it allocates row arrays; it must agree with
            /// NewRowFromBuilder.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(SeznamVazebVlaNaTypDokRow);
            }

            /// <summary>
            /// Replaces DataTable.Rows with a typed view of base.Rows. Each access creates a new
            /// GDataRowCollection over the same underlying rows.
            /// </summary>
            public new GDataRowCollection<SeznamVazebVlaNaTypDokRow> Rows {
                get {
                    return new GDataRowCollection<SeznamVazebVlaNaTypDokRow>(base.Rows);
                }
            }

            public virtual System.Collections.Generic.IEnumerator<SeznamVazebVlaNaTypDokRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class SeznamVazebVlaNaTypDokRow : GDataRow {

            /// <summary>
            /// Caches the owning table, cast once at construction, so the accessors can reach its
            /// column fields directly.
            /// </summary>
            private SeznamVazebVlaNaTypDokDataTable tableSeznamVazebVlaNaTypDok;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamVazebVlaNaTypDokRow(DataRowBuilder rb) :
                    base(rb) {
                this.tableSeznamVazebVlaNaTypDok = ((SeznamVazebVlaNaTypDokDataTable)(this.Table));
            }

            /// <summary>
            /// The getter passes the raw cell, DBNull included, and MaxLength 12 to GString.Parse.
            /// The setter maps a null reference or an IsNull value to DBNull and otherwise stores
            /// BaseValue, writing only when the cell differs, so repeating the current value leaves
            /// RowState unchanged. Reading the cell first makes both accessors throw
            /// DeletedRowInaccessibleException on a deleted row.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public GString ixs_typ {
                get {
                    return GString.Parse(this[this.tableSeznamVazebVlaNaTypDok.ixs_typColumn], (ushort)this.tableSeznamVazebVlaNaTypDok.ixs_typColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznamVazebVlaNaTypDok.ixs_typColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamVazebVlaNaTypDok.ixs_typColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        // The type test is true for a DBNull cell, which guards the string cast.
                        // String != is ordinal and case-sensitive: stored "x1" and new "X1" count
                        // as a change and are written, while identical text is skipped.
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamVazebVlaNaTypDok.ixs_typColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Follows the same pattern as ixs_typ on the ixs column. Clearing a cell that already
            /// holds DBNull performs no write.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public GString ixs {
                get {
                    return GString.Parse(this[this.tableSeznamVazebVlaNaTypDok.ixsColumn], (ushort)this.tableSeznamVazebVlaNaTypDok.ixsColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznamVazebVlaNaTypDok.ixsColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamVazebVlaNaTypDok.ixsColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamVazebVlaNaTypDok.ixsColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// typ_vps is a short column with no length, so GInt16.Parse gets only the raw cell.
            /// The setter compares unboxed shorts: storing 3 over 3 is skipped, storing 3 over 2 is
            /// written, and a DBNull cell fails the type test and is always overwritten.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 typ_vps {
                get {
                    return GInt16.Parse(this[this.tableSeznamVazebVlaNaTypDok.typ_vpsColumn]);
                }
                set {
                    object rowValue = this[this.tableSeznamVazebVlaNaTypDok.typ_vpsColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamVazebVlaNaTypDok.typ_vpsColumn] = System.DBNull.Value;
                        }
                    } else {
                        short newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(short) || newValue != (short)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamVazebVlaNaTypDok.typ_vpsColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Uses the same short handling as typ_vps. Assigning a null or IsNull value over a
            /// populated cell writes DBNull once; a second identical assignment finds DBNull and
            /// writes nothing.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 aktivita {
                get {
                    return GInt16.Parse(this[this.tableSeznamVazebVlaNaTypDok.aktivitaColumn]);
                }
                set {
                    object rowValue = this[this.tableSeznamVazebVlaNaTypDok.aktivitaColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamVazebVlaNaTypDok.aktivitaColumn] = System.DBNull.Value;
                        }
                    } else {
                        short newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(short) || newValue != (short)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamVazebVlaNaTypDok.aktivitaColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// DateTime != looks only at ticks, so a new value that matches the stored one except
            /// for its DateTimeKind is treated as unchanged and the stored Kind stays.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_zmena {
                get {
                    return GDateTime.Parse(this[this.tableSeznamVazebVlaNaTypDok.dat_zmenaColumn]);
                }
                set {
                    object rowValue = this[this.tableSeznamVazebVlaNaTypDok.dat_zmenaColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamVazebVlaNaTypDok.dat_zmenaColumn] = System.DBNull.Value;
                        }
                    } else {
                        System.DateTime newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(System.DateTime) || newValue != (System.DateTime)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamVazebVlaNaTypDok.dat_zmenaColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Same string handling as ixs_typ. A BaseValue longer than 12 characters passes the
            /// comparison and then fails at the write with the column's MaxLength
            /// ArgumentException.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public GString zmenu_prov {
                get {
                    return GString.Parse(this[this.tableSeznamVazebVlaNaTypDok.zmenu_provColumn], (ushort)this.tableSeznamVazebVlaNaTypDok.zmenu_provColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznamVazebVlaNaTypDok.zmenu_provColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamVazebVlaNaTypDok.zmenu_provColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamVazebVlaNaTypDok.zmenu_provColumn] = newValue;
                        }
                    }
                }
            }
        }
    }
}
