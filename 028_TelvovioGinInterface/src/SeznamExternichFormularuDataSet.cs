/*
 * Defines a strongly typed ADO.NET data set whose only table has thirteen columns: ten strings,
 * two short integers and two date-times. Construction runs InitClass on the data set, which
 * creates and adds the table, and the table's own InitClass creates the columns and the string
 * length limits. Typed rows then read and write cells through properties that turn GString,
 * GInt16, GDate and GDateTime wrappers into raw values or DBNull. After Clone or deserialization,
 * InitVars on the data set and the table rebinds every cached reference by name, so the names used
 * in InitVars, InitClass and the table constructor must agree.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using Telvovio.General;

namespace Telvovio.Gin.Interface {

    /// <summary>
    /// External forms (ginsfor), as GGinsfor lists them.
    ///</summary>
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    public class SeznamExternichFormularuDataSet : GDataSet {

        /// <summary>
        /// Holds the table created in InitClass; Clone replaces it, through InitVars, with the
        /// table found by name in Tables.
        /// </summary>
        private SeznamExternichFormularuDataTable tableSeznamExternichFormularu;

        /// <summary>
        /// The schema is set up between BeginInit and EndInit, so the table exists as soon as the
        /// constructor returns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SeznamExternichFormularuDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// Chains to this(), so the full schema exists before ReadSerializedData is given the
        /// serialization info.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected SeznamExternichFormularuDataSet(SerializationInfo info, StreamingContext context) : this() {
            this.ReadSerializedData(info, context);
        }

        /// <summary>
        /// Exposes the cached field; after Clone it is correct only because Clone calls InitVars.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        public SeznamExternichFormularuDataTable SeznamExternichFormularu {
            get {
                return this.tableSeznamExternichFormularu;
            }
        }

        /// <summary>
        /// The copy made by base.Clone has the schema, but its typed field must be rebound;
        /// InitVars does this by looking up SeznamExternichFormularu in the clone's own Tables.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            SeznamExternichFormularuDataSet cln = ((SeznamExternichFormularuDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// If no table with that name exists, the field is set to null and column rebinding is
        /// skipped, so the SeznamExternichFormularu property then returns null.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.tableSeznamExternichFormularu = ((SeznamExternichFormularuDataTable)(base.Tables["SeznamExternichFormularu"]));
            if ((this.tableSeznamExternichFormularu != null)) {
                this.tableSeznamExternichFormularu.InitVars();
            }
        }

        /// <summary>
        /// Builds the identity and the single table of a new data set; InitVars is not needed here
        /// because the field is assigned directly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "SeznamExternichFormularuDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.vendor.example/TR/data/Gin.SeznamExternichFormularu/1.0";
            // Fixing Locale to en-US keeps string comparisons and sorting in this data set the
            // same whatever culture the thread runs under.
            this.Locale = new System.Globalization.CultureInfo("en-US");
            // With EnforceConstraints true, the tables' constraints are checked as data changes
            // instead of being suspended.
            this.EnforceConstraints = true;
            this.tableSeznamExternichFormularu = new SeznamExternichFormularuDataTable();
            base.Tables.Add(this.tableSeznamExternichFormularu);
            // Sets the GDataSet fields: m_ixsxme to the name that also appears in Namespace,
            // m_xmeta_ver to 1 and m_xmeta_subver to 0, in line with the 1.0 at the end of
            // Namespace.
            this.m_ixsxme = "Gin.SeznamExternichFormularu";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [Serializable()]
        public class SeznamExternichFormularuDataTable : DataTable, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<SeznamExternichFormularuRow> {

            /// <summary>
            /// One field per column, assigned in InitClass for a new table and in InitVars for a
            /// cloned or deserialized table; each row property indexes its row with these objects.
            /// </summary>
            private DataColumn columnixs_for;

            private DataColumn columntyp_form;

            private DataColumn columnform_id;

            private DataColumn columnform_ver;

            private DataColumn columndat_form;

            private DataColumn columnpredpis;

            private DataColumn columnixs_typ;

            private DataColumn columnaktivita;

            private DataColumn columnpoznamka;

            private DataColumn columndat_zmena;

            private DataColumn columnzmenu_prov;

            private DataColumn columnlib_name;

            private DataColumn columnclass_name;

            /// <summary>
            /// The Column properties return the cached fields that the row properties use as cell
            /// keys; they are null until InitClass or InitVars has run.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_forColumn {
                get {
                    return this.columnixs_for;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn typ_formColumn {
                get {
                    return this.columntyp_form;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn form_idColumn {
                get {
                    return this.columnform_id;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn form_verColumn {
                get {
                    return this.columnform_ver;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn dat_formColumn {
                get {
                    return this.columndat_form;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn predpisColumn {
                get {
                    return this.columnpredpis;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_typColumn {
                get {
                    return this.columnixs_typ;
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
            public DataColumn lib_nameColumn {
                get {
                    return this.columnlib_name;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn class_nameColumn {
                get {
                    return this.columnclass_name;
                }
            }

            /// <summary>
            /// Count reads this.Rows, the wrapper property below, so each call creates a new
            /// GDataRowCollection around base.Rows.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Casts from base.Rows, which holds only SeznamExternichFormularuRow objects because
            /// every row comes from NewRowFromBuilder; valid indices run from 0 to Count - 1.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamExternichFormularuRow this[int index] {
                get {
                    return ((SeznamExternichFormularuRow)(base.Rows[index]));
                }
            }

            /// <summary>
            /// TableName must be SeznamExternichFormularu, because the data set's InitVars looks
            /// the table up by that name.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamExternichFormularuDataTable() {
                this.TableName = "SeznamExternichFormularu";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// The base constructor restores the columns from the serialized data, and InitVars
            /// then only binds the fields by name; InitClass would add thirteen columns that
            /// already exist.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamExternichFormularuDataTable(SerializationInfo info, StreamingContext context) :
                    base(info, context) {
                this.InitVars();
            }

            /// <summary>
            /// The explicit non-generic enumeration uses the base rows directly and yields the same
            /// row objects as the generic GetEnumerator.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return base.Rows.GetEnumerator();
            }

            /// <summary>
            /// base.Clone creates the copy through CreateInstance and copies its columns; InitVars
            /// then points the thirteen fields at the copy's columns instead of leaving them unset.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                SeznamExternichFormularuDataTable cln = ((SeznamExternichFormularuDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Called by the base class when it needs a new empty table of this type, for example
            /// while cloning.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new SeznamExternichFormularuDataTable();
            }

            /// <summary>
            /// The order of these lookups does not matter because each column is found by name; a
            /// misspelt name gives a null field, and the row property that uses it fails on first
            /// use.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixs_for = base.Columns["ixs_for"];
                this.columntyp_form = base.Columns["typ_form"];
                this.columnform_id = base.Columns["form_id"];
                this.columnform_ver = base.Columns["form_ver"];
                this.columndat_form = base.Columns["dat_form"];
                this.columnpredpis = base.Columns["predpis"];
                this.columnixs_typ = base.Columns["ixs_typ"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnlib_name = base.Columns["lib_name"];
                this.columnclass_name = base.Columns["class_name"];
            }

            /// <summary>
            /// Adds the thirteen columns in the order their fields are declared; the row setters
            /// compare against exactly these CLR types, so changing a type here means changing the
            /// matching property too.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixs_for = new System.Data.DataColumn("ixs_for", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_for);
                this.columntyp_form = new System.Data.DataColumn("typ_form", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_form);
                this.columnform_id = new System.Data.DataColumn("form_id", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnform_id);
                this.columnform_ver = new System.Data.DataColumn("form_ver", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnform_ver);
                // dat_form is stored as DateTime even though its row property exposes it as GDate.
                this.columndat_form = new System.Data.DataColumn("dat_form", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_form);
                this.columnpredpis = new System.Data.DataColumn("predpis", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpredpis);
                this.columnixs_typ = new System.Data.DataColumn("ixs_typ", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_typ);
                this.columnaktivita = new System.Data.DataColumn("aktivita", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columnpoznamka = new System.Data.DataColumn("poznamka", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columndat_zmena = new System.Data.DataColumn("dat_zmena", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new System.Data.DataColumn("zmenu_prov", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnlib_name = new System.Data.DataColumn("lib_name", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnlib_name);
                this.columnclass_name = new System.Data.DataColumn("class_name", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnclass_name);
                // Only string columns get a MaxLength, and predpis is the one string column left
                // without one, so it keeps the DataColumn default of -1. Assigning a longer
                // string, for example 101 characters to form_id, makes the column throw.
                this.columnixs_for.MaxLength = 12;
                this.columnform_id.MaxLength = 100;
                this.columnform_ver.MaxLength = 100;
                this.columnixs_typ.MaxLength = 12;
                this.columnpoznamka.MaxLength = 254;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnlib_name.MaxLength = 150;
                this.columnclass_name.MaxLength = 150;
            }

            /// <summary>
            /// NewRow goes through NewRowFromBuilder, so the cast cannot fail; the row stays
            /// detached until it is added to the table.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamExternichFormularuRow NewSeznamExternichFormularuRow() {
                return ((SeznamExternichFormularuRow)(this.NewRow()));
            }

            /// <summary>
            /// Rows the base class creates come from here, which is what makes the casts in the
            /// indexer and in the row constructor hold.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SeznamExternichFormularuRow(builder);
            }

            /// <summary>
            /// Lets DataTable create row arrays of this row type, such as the results of Select.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(SeznamExternichFormularuRow);
            }

            /// <summary>
            /// Hides DataTable.Rows with a GDataRowCollection over the same base collection; code
            /// that holds the table as a plain DataTable still sees the untyped property.
            /// </summary>
            public new GDataRowCollection<SeznamExternichFormularuRow> Rows {
                get {
                    return new GDataRowCollection<SeznamExternichFormularuRow>(base.Rows);
                }
            }

            /// <summary>
            /// The public typed enumerator goes through the Rows wrapper, while the non-generic one
            /// above goes straight to base.Rows.
            /// </summary>
            public virtual System.Collections.Generic.IEnumerator<SeznamExternichFormularuRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class SeznamExternichFormularuRow : GDataRow {

            /// <summary>
            /// Owning table, cast once in the constructor and used by every property to find its
            /// column.
            /// </summary>
            private SeznamExternichFormularuDataTable tableSeznamExternichFormularu;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamExternichFormularuRow(DataRowBuilder rb) :
                    base(rb) {
                // Valid because rows are constructed only by the table's NewRowFromBuilder, so
                // Table is always a SeznamExternichFormularuDataTable.
                this.tableSeznamExternichFormularu = ((SeznamExternichFormularuDataTable)(this.Table));
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public GString ixs_for {
                get {
                    // GString.Parse receives the raw cell (which may be DBNull), the column's
                    // MaxLength of 12 as ushort, and a true flag.
                    return GString.Parse(this[this.tableSeznamExternichFormularu.ixs_forColumn], (ushort)this.tableSeznamExternichFormularu.ixs_forColumn.MaxLength, true);
                }
                // Null or IsNull input clears the cell to DBNull, and the write is skipped if the
                // cell is already DBNull; any other value is written only when it differs from
                // what the cell holds.
                set {
                    object rowValue = this[this.tableSeznamExternichFormularu.ixs_forColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamExternichFormularu.ixs_forColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        // The type test comes first, so a DBNull cell counts as changed without
                        // reaching the string cast; for instance, a DBNull cell followed by a
                        // value writes that value, and an equal string writes nothing.
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamExternichFormularu.ixs_forColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Follows the same null and change rules as the string properties, on a short column;
            /// GInt16.Parse receives the raw cell with no length argument.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 typ_form {
                get {
                    return GInt16.Parse(this[this.tableSeznamExternichFormularu.typ_formColumn]);
                }
                set {
                    object rowValue = this[this.tableSeznamExternichFormularu.typ_formColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamExternichFormularu.typ_formColumn] = System.DBNull.Value;
                        }
                    } else {
                        short newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(short) || newValue != (short)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamExternichFormularu.typ_formColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// form_id and form_ver both allow 100 characters, in GLengthAttribute and in the
            /// column MaxLength alike, and each getter passes 100 to GString.Parse.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(100, 0)]
            public GString form_id {
                get {
                    return GString.Parse(this[this.tableSeznamExternichFormularu.form_idColumn], (ushort)this.tableSeznamExternichFormularu.form_idColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznamExternichFormularu.form_idColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamExternichFormularu.form_idColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamExternichFormularu.form_idColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(100, 0)]
            public GString form_ver {
                get {
                    return GString.Parse(this[this.tableSeznamExternichFormularu.form_verColumn], (ushort)this.tableSeznamExternichFormularu.form_verColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznamExternichFormularu.form_verColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamExternichFormularu.form_verColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamExternichFormularu.form_verColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Exposed as GDate although the column is DateTime: the getter parses the cell with
            /// GDate.Parse, and the setter stores value.BaseValue as a DateTime.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDate dat_form {
                get {
                    return GDate.Parse(this[this.tableSeznamExternichFormularu.dat_formColumn]);
                }
                set {
                    object rowValue = this[this.tableSeznamExternichFormularu.dat_formColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamExternichFormularu.dat_formColumn] = System.DBNull.Value;
                        }
                    } else {
                        System.DateTime newValue = value.BaseValue;
                        // The same DateTime type test makes a DBNull cell count as changed, and !=
                        // on DateTime compares ticks only, ignoring Kind.
                        bool valueChanged = (rowValue.GetType() != typeof(System.DateTime) || newValue != (System.DateTime)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamExternichFormularu.dat_formColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Has neither a GLengthAttribute nor a column MaxLength, so the getter casts the
            /// default MaxLength of -1 to ushort; in the default unchecked context this passes
            /// 65535 to GString.Parse.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString predpis {
                get {
                    return GString.Parse(this[this.tableSeznamExternichFormularu.predpisColumn], (ushort)this.tableSeznamExternichFormularu.predpisColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznamExternichFormularu.predpisColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamExternichFormularu.predpisColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamExternichFormularu.predpisColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Same string pattern, with a 12-character limit on ixs_typ.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public GString ixs_typ {
                get {
                    return GString.Parse(this[this.tableSeznamExternichFormularu.ixs_typColumn], (ushort)this.tableSeznamExternichFormularu.ixs_typColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznamExternichFormularu.ixs_typColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamExternichFormularu.ixs_typColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamExternichFormularu.ixs_typColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A short column with the same checks as typ_form; writing an equal short leaves the
            /// cell alone.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 aktivita {
                get {
                    return GInt16.Parse(this[this.tableSeznamExternichFormularu.aktivitaColumn]);
                }
                set {
                    object rowValue = this[this.tableSeznamExternichFormularu.aktivitaColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamExternichFormularu.aktivitaColumn] = System.DBNull.Value;
                        }
                    } else {
                        short newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(short) || newValue != (short)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamExternichFormularu.aktivitaColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// The longest limit in the table, 254 characters, is shared by GLengthAttribute,
            /// MaxLength and the length passed to GString.Parse.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public GString poznamka {
                get {
                    return GString.Parse(this[this.tableSeznamExternichFormularu.poznamkaColumn], (ushort)this.tableSeznamExternichFormularu.poznamkaColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznamExternichFormularu.poznamkaColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamExternichFormularu.poznamkaColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamExternichFormularu.poznamkaColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// DateTime values are compared with !=, which looks only at ticks, so a value that
            /// differs from the cell only in Kind is not written.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_zmena {
                get {
                    return GDateTime.Parse(this[this.tableSeznamExternichFormularu.dat_zmenaColumn]);
                }
                set {
                    object rowValue = this[this.tableSeznamExternichFormularu.dat_zmenaColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamExternichFormularu.dat_zmenaColumn] = System.DBNull.Value;
                        }
                    } else {
                        System.DateTime newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(System.DateTime) || newValue != (System.DateTime)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamExternichFormularu.dat_zmenaColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Same string pattern, limited to 12 characters in zmenu_prov.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public GString zmenu_prov {
                get {
                    return GString.Parse(this[this.tableSeznamExternichFormularu.zmenu_provColumn], (ushort)this.tableSeznamExternichFormularu.zmenu_provColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznamExternichFormularu.zmenu_provColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamExternichFormularu.zmenu_provColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamExternichFormularu.zmenu_provColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// lib_name and class_name each allow 150 characters; a longer BaseValue reaches the
            /// column and makes it throw.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(150, 0)]
            public GString lib_name {
                get {
                    return GString.Parse(this[this.tableSeznamExternichFormularu.lib_nameColumn], (ushort)this.tableSeznamExternichFormularu.lib_nameColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznamExternichFormularu.lib_nameColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamExternichFormularu.lib_nameColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamExternichFormularu.lib_nameColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// The last string property follows the same rules as lib_name, on its own
            /// 150-character column.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(150, 0)]
            public GString class_name {
                get {
                    return GString.Parse(this[this.tableSeznamExternichFormularu.class_nameColumn], (ushort)this.tableSeznamExternichFormularu.class_nameColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznamExternichFormularu.class_nameColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamExternichFormularu.class_nameColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamExternichFormularu.class_nameColumn] = newValue;
                        }
                    }
                }
            }
        }
    }
}
