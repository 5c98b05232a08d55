/*
 * Holds one typed table of short, decimal, string and date columns in a DataSet subclass. The
 * class also supplies the typed table, typed row, row-event arguments, a handler delegate and a
 * column-position enum. Every construction path (new, binary or XML deserialization, XML read,
 * clone) builds or reads the schema first and then calls InitVars. InitVars rebinds the cached
 * table and column fields by name, because those paths can replace the table objects the fields
 * point to. Row property setters write to the underlying DataRow only when the new value differs,
 * and the two static schema methods add this set's schema to a caller's XmlSchemaSet.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Telvovio.General;
using System.Data;
using Telvovio.General.GeneratedBy;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Telvovio.ControlsLogic.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GPamcsloDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public class GPamcsloDataSet : GDataSet, GDataSetGenerator478 {
        
        /// <summary>
        /// Cached reference to the table named "Seznam". InitClass sets it on construction, and
        /// InitVars sets it again after clone, read or table removal. It is null whenever no table
        /// of that name is present, for example after a deserialized schema without one, or after
        /// the table is removed.
        /// </summary>
        private SeznamDataTable tableSeznam;

        /// <summary>
        /// Returns the cached field, not a fresh lookup in Tables. Call InitVars after changing
        /// Tables by any means other than a removal, or this can still point at an old table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamDataTable Seznam {
            get {
                return this.tableSeznam;
            }
        }
        
        /// <summary>
        /// Backed by a plain field, so the value lives only on this instance. Clone copies it
        /// across explicitly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }

        /// <summary>
        /// Starts as IncludeSchema, and InitClass sets it to the same value again. The
        /// deserialization and XML-read paths choose their branch from the stream's mode instead of
        /// from this field.
        /// </summary>
        private SchemaSerializationMode _schemaSerializationMode = SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// Order matters here. InitClass runs between BeginInit and EndInit so that the table is
        /// added during initialization. SchemaChanged is subscribed only afterwards, and one
        /// handler instance serves both the table and relation collections.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GPamcsloDataSet() {
            this.BeginInit();
            this.InitClass();
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            ((System.Data.DataSet)(this)).Tables.CollectionChanged += schemaChangedHandler1;
            ((System.Data.DataSet)(this)).Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Deserialization constructor with two routes. In binary form the base has already
        /// restored tables and rows. In XML form the schema text is read from the "XmlSchema" entry
        /// and rebuilt before the row data is pulled from info.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GPamcsloDataSet(SerializationInfo info, StreamingContext context) : 
                base(info, context, false) {
            // Binary route: InitVars(false) only rebinds the table field. The table's own
            // serialization constructor has already bound its column fields by calling its
            // InitVars.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // The schema string is read before the mode check because both branches below parse
            // it.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // IncludeSchema route: parse the schema into a throwaway plain DataSet, then replace
            // its "Seznam" table with a typed shell. The shell copy constructor brings over only
            // table-level settings, no columns. Merge with MissingSchemaAction.Add then adds the
            // columns into the typed table already present. The shell must be added before Merge,
            // or Merge would create an untyped table under that name.
            if ((this.DetermineSchemaSerializationMode(info, context) == SchemaSerializationMode.IncludeSchema)) {
                DataSet ds = new DataSet();
                ds.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
                // When the schema has no table of that name, nothing is added, and InitVars later
                // leaves tableSeznam null.
                if ((ds.Tables["Seznam"] != null)) {
                    ((System.Data.DataSet)(this)).Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                // Dataset-level settings are taken from the parsed schema before the merge, so the
                // merge and later data load run under the stream's name, namespace, locale and
                // constraint settings.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // preserveChanges is false, and missing schema items are added. The parsed DataSet
                // holds schema only at this point, so this step carries structure, not rows.
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                // Binds both the table field and every column field, now that Merge has created
                // the columns.
                this.InitVars();
            }
            else {
                // Non-IncludeSchema route: the schema string is read straight into this instance,
                // without the typed-shell step.
                this.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
            }
            // Row data is loaded only now, after the schema exists on this instance. Loading it
            // earlier would find no columns to fill.
            this.GetSerializationData(info, context);
            // Subscribed last, as in the public constructor, so only later changes to the
            // collections reach SchemaChanged.
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            ((System.Data.DataSet)(this)).Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Builds the typed schema by running InitClass inside BeginInit/EndInit, for base-class
        /// paths that need the structure constructed instead of read. Unlike the public constructor
        /// it does not subscribe SchemaChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// base.Clone copies the schema into a new instance of this type. InitVars then points the
        /// clone's cached fields at the clone's own table and columns, rather than at whatever was
        /// cached during its construction.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override System.Data.DataSet Clone() {
            GPamcsloDataSet cln = ((GPamcsloDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false keeps the Tables collection from being persisted as a property. The
        /// typed Seznam property and InitClass carry the structure instead.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Same as ShouldSerializeTables, for the Relations collection, which this set never
        /// populates.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// XML read path. In IncludeSchema mode Reset clears this instance first. Removing the
        /// table through Reset fires SchemaChanged, which nulls tableSeznam until the InitVars at
        /// the end. The rest mirrors the deserialization constructor, except that ds.ReadXml loads
        /// schema and rows together, so the Merge carries data as well as structure.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                DataSet ds = new DataSet();
                // Reads both schema and data from the reader into the plain DataSet, so the reader
                // is consumed here.
                ds.ReadXml(reader);
                if ((ds.Tables["Seznam"] != null)) {
                    ((System.Data.DataSet)(this)).Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Other modes read into the structure this instance already has. InitVars is still
                // needed because the read can change which table and column objects exist.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Returns this set's schema as an XmlSchema object. It writes WriteXmlSchema output to a
        /// memory stream and parses it back. Position must be reset to 0 between the two steps, or
        /// the reader would start at the end of the stream and find nothing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            stream.Position = 0;
            return System.Xml.Schema.XmlSchema.Read(new XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Convenience form that always rebinds column fields too.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Looks the table up by name on each call. If a table named "Seznam" exists but is not a
        /// SeznamDataTable, the cast throws. initTable false skips the table's own column
        /// rebinding, and the binary deserialization route relies on that.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            this.tableSeznam = ((SeznamDataTable)(((System.Data.DataSet)(this)).Tables["Seznam"]));
            if ((initTable == true)) {
                // The null check covers schemas without the table. In that case no column
                // rebinding happens, and the base update still runs.
                if ((this.tableSeznam != null)) {
                    this.tableSeznam.InitVars();
                }
            }
            base.UpdateFromNamespace(true);
        }

        /// <summary>
        /// Sets dataset identity and creates the single typed table. The locale is fixed to en-US,
        /// so comparisons and formatting inside the set do not follow the machine's culture. The
        /// last three assignments set inherited fields to a key string and the numbers 1 and 0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "GPamcsloDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.example/TR/data/ControlsLogic.GControlsLogicGSeznamPamcslo/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // The typed table constructor builds all 18 columns, so the set is usable as soon as
            // this returns.
            this.tableSeznam = new SeznamDataTable();
            ((System.Data.DataSet)(this)).Tables.Add(this.tableSeznam);
            m_ixsxme = "ControlsLogic.GControlsLogicGSeznamPamcslo";
            m_xmeta_ver = 1;
            m_xmeta_subver = 0;
        }
        
        /// <summary>
        /// By the ShouldSerialize naming rule, returning false stops the Seznam property value from
        /// being persisted by component serialization.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznam() {
            return false;
        }
        
        /// <summary>
        /// Only removals trigger a rebind. For example, Tables.Remove of the typed table calls
        /// InitVars, which finds no "Seznam" and sets tableSeznam to null. Adding a table does not
        /// refresh the field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Provider named in XmlSchemaProvider on this class. It returns a complex type whose
        /// content is a single xs:any in this set's namespace. As a side effect it registers the
        /// full dataset schema in xs, unless an equal copy is already there. A fresh
        /// GPamcsloDataSet is built only to read its namespace and schema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs) {
            GPamcsloDataSet ds = new GPamcsloDataSet();
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            XmlSchemaAny any = new XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            XmlSchema dsSchema = ds.GetSchemaSerializable();
            // When xs holds nothing for the target namespace, the comparison is skipped and the
            // schema is added directly at the end.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                // s1 holds the serialized candidate schema. s2 is reused for each existing schema
                // in the same namespace.
                System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                try {
                    dsSchema.Write(s1);
                    System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator();

                    while (schemas.MoveNext()) {
                        XmlSchema schema = ((XmlSchema)(schemas.Current));
                        // Truncating s2 before each write clears out the previous candidate's
                        // bytes.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Schemas of unequal serialized length are passed over without a byte
                        // comparison.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Advances both streams a byte at a time. It stops when s1 is
                            // exhausted or a pair of bytes differs.
                            for (; ((s1.Position != s1.Length) && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // Reaching the end of s1 counts as a match, so the method returns
                            // without adding dsSchema a second time.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when no schema is registered for the namespace or no comparison ended at the
            // end of s1.
            xs.Add(dsSchema);
            return type;
        }
        
        #region Properties
        /// <summary>
        /// Re-exposes the base collection under the same name, hidden from designer serialization,
        /// to match ShouldSerializeTables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        /// <summary>
        /// Same pattern as Tables, for Relations.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        #endregion
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        [global::System.Serializable()]
        [XmlSchemaProvider("GetTypedTableSchema")]
        public class SeznamDataTable : DataTable, System.Collections.IEnumerable, GDataSetGenerator478, System.Collections.Generic.IEnumerable<SeznamRow> {
            
            /// <summary>
            /// Each column field is assigned by InitClass when the table is created and by InitVars
            /// by name lookup after cloning or deserialization. A name that is missing from Columns
            /// leaves its field null, and row properties that use that column then fail.
            /// </summary>
            private DataColumn columnslozka_mzdy;

            private DataColumn columnslozka_mzdy_txt;

            private DataColumn columnk_v;

            private DataColumn columntyp_frm;

            private DataColumn columnzp_vyp;

            private DataColumn columnktg_upo;

            private DataColumn columnc_saz1;

            private DataColumn columnc_saz2;

            private DataColumn columnc_imp;

            private DataColumn columntyp_saz_imp;

            private DataColumn columntyp_saz;

            private DataColumn columntyp_upr;

            private DataColumn columntyp_slozky;

            private DataColumn columndat_mpd;

            private DataColumn columnpriz_pl_vym;

            private DataColumn columnporadi_vypoctu;

            private DataColumn columnpv_lock;

            private DataColumn columnvsloord;

            /// <summary>
            /// Each column accessor returns the cached DataColumn for building expressions, filters
            /// or bindings. The SeznamRow properties read and write their values through these.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn slozka_mzdyColumn {
                get {
                    return this.columnslozka_mzdy;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn slozka_mzdy_txtColumn {
                get {
                    return this.columnslozka_mzdy_txt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn k_vColumn {
                get {
                    return this.columnk_v;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn typ_frmColumn {
                get {
                    return this.columntyp_frm;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn zp_vypColumn {
                get {
                    return this.columnzp_vyp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ktg_upoColumn {
                get {
                    return this.columnktg_upo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn c_saz1Column {
                get {
                    return this.columnc_saz1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn c_saz2Column {
                get {
                    return this.columnc_saz2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn c_impColumn {
                get {
                    return this.columnc_imp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn typ_saz_impColumn {
                get {
                    return this.columntyp_saz_imp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn typ_sazColumn {
                get {
                    return this.columntyp_saz;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn typ_uprColumn {
                get {
                    return this.columntyp_upr;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn typ_slozkyColumn {
                get {
                    return this.columntyp_slozky;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn dat_mpdColumn {
                get {
                    return this.columndat_mpd;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn priz_pl_vymColumn {
                get {
                    return this.columnpriz_pl_vym;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn poradi_vypoctuColumn {
                get {
                    return this.columnporadi_vypoctu;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn pv_lockColumn {
                get {
                    return this.columnpv_lock;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn vsloordColumn {
                get {
                    return this.columnvsloord;
                }
            }

            /// <summary>
            /// Reads through the Rows property declared below, which wraps base.Rows in a new
            /// GDataRowCollection on every access.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// The cast holds for rows created by this table, because NewRowFromBuilder always
            /// builds SeznamRow instances.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow this[int index] {
                get {
                    return ((SeznamRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// The four typed events are raised from the On* overrides below, after the base
            /// DataTable events for the same change.
            /// </summary>
            public event SeznamRowChangeEventHandler SeznamRowChanging;

            public event SeznamRowChangeEventHandler SeznamRowChanged;

            public event SeznamRowChangeEventHandler SeznamRowDeleting;

            public event SeznamRowChangeEventHandler SeznamRowDeleted;

            /// <summary>
            /// The table name is set before BeginInit. InitClass then adds the 18 columns inside
            /// the initialization bracket.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamDataTable() {
                this.TableName = "Seznam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies only table-level settings from a parsed table. Columns and rows are not
            /// copied; the dataset's Merge adds them afterwards. The source must belong to a
            /// DataSet, since its settings are read for comparison.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamDataTable(DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are copied only when they differ from the
                // source's DataSet. Otherwise this table keeps taking them from its own DataSet
                // once added.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their string names, so two CultureInfo objects for the
                // same culture count as equal.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// The base restores columns and rows from info. InitVars then binds the column fields
            /// by name, which is why the dataset's binary route can skip that step.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            /// <summary>
            /// Adds a row built by NewSeznamRow, through the Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            IEnumerator IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone copies structure into a new typed instance made by CreateInstance.
            /// InitVars then binds the clone's column fields to its own columns instead of this
            /// table's.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Base cloning and copying use this factory, so copies stay SeznamDataTable rather
            /// than plain DataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new SeznamDataTable();
            }
            
            /// <summary>
            /// Rebinds by column name, not position. This works whatever order a merged or
            /// deserialized schema put the columns in.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnslozka_mzdy = base.Columns["slozka_mzdy"];
                this.columnslozka_mzdy_txt = base.Columns["slozka_mzdy_txt"];
                this.columnk_v = base.Columns["k_v"];
                this.columntyp_frm = base.Columns["typ_frm"];
                this.columnzp_vyp = base.Columns["zp_vyp"];
                this.columnktg_upo = base.Columns["ktg_upo"];
                this.columnc_saz1 = base.Columns["c_saz1"];
                this.columnc_saz2 = base.Columns["c_saz2"];
                this.columnc_imp = base.Columns["c_imp"];
                this.columntyp_saz_imp = base.Columns["typ_saz_imp"];
                this.columntyp_saz = base.Columns["typ_saz"];
                this.columntyp_upr = base.Columns["typ_upr"];
                this.columntyp_slozky = base.Columns["typ_slozky"];
                this.columndat_mpd = base.Columns["dat_mpd"];
                this.columnpriz_pl_vym = base.Columns["priz_pl_vym"];
                this.columnporadi_vypoctu = base.Columns["poradi_vypoctu"];
                this.columnpv_lock = base.Columns["pv_lock"];
                this.columnvsloord = base.Columns["vsloord"];
            }
            
            /// <summary>
            /// Every column maps to an XML element. The short and decimal columns reject values of
            /// other types that cannot be converted. Only typ_upr gets a MaxLength. slozka_mzdy_txt
            /// keeps the default of -1, which means unlimited.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnslozka_mzdy = new DataColumn("slozka_mzdy", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnslozka_mzdy);
                this.columnslozka_mzdy_txt = new DataColumn("slozka_mzdy_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnslozka_mzdy_txt);
                this.columnk_v = new DataColumn("k_v", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnk_v);
                this.columntyp_frm = new DataColumn("typ_frm", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_frm);
                this.columnzp_vyp = new DataColumn("zp_vyp", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzp_vyp);
                this.columnktg_upo = new DataColumn("ktg_upo", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnktg_upo);
                this.columnc_saz1 = new DataColumn("c_saz1", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnc_saz1);
                this.columnc_saz2 = new DataColumn("c_saz2", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnc_saz2);
                this.columnc_imp = new DataColumn("c_imp", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnc_imp);
                this.columntyp_saz_imp = new DataColumn("typ_saz_imp", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_saz_imp);
                this.columntyp_saz = new DataColumn("typ_saz", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_saz);
                this.columntyp_upr = new DataColumn("typ_upr", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_upr);
                this.columntyp_slozky = new DataColumn("typ_slozky", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_slozky);
                this.columndat_mpd = new DataColumn("dat_mpd", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_mpd);
                this.columnpriz_pl_vym = new DataColumn("priz_pl_vym", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_pl_vym);
                this.columnporadi_vypoctu = new DataColumn("poradi_vypoctu", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnporadi_vypoctu);
                this.columnpv_lock = new DataColumn("pv_lock", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpv_lock);
                this.columnvsloord = new DataColumn("vsloord", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnvsloord);
                // The limit of 15 matches the GLength(15, 0) attribute on SeznamRow.typ_upr.
                // Writing a longer string to this column throws.
                this.columntyp_upr.MaxLength = 15;
            }
            
            /// <summary>
            /// NewRow goes through NewRowFromBuilder, so the cast always succeeds. The returned row
            /// is detached until it is added to Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow NewSeznamRow() {
                return ((SeznamRow)(this.NewRow()));
            }
            
            /// <summary>
            /// The hook that makes every row of this table a SeznamRow and gives the row its table
            /// reference through the builder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SeznamRow(builder);
            }

            /// <summary>
            /// Base first, so the standard RowChanged event fires before the typed one. The null
            /// check skips building event arguments when nobody is subscribed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamRowChanged != null)) {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same order as OnRowChanged. A handler of the base RowChanging event that throws
            /// stops the typed event from being raised.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null)) {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised after deletion. The row carried in the arguments is the deleted SeznamRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null)) {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Base first, then the typed event, mirroring the other three overrides.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamRowDeleting != null)) {
                    this.SeznamRowDeleting(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Counterpart of AddSeznamRow(SeznamRow), routed through the Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamRow(SeznamRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Provider named in XmlSchemaProvider on the table. The type's content is an optional,
            /// repeatable lax xs:any from the XML Schema namespace, followed by a required lax
            /// xs:any from the diffgram namespace. Two fixed attributes identify the namespace and
            /// the table type name. It then registers the full dataset schema in xs with the same
            /// match test as GetTypedDataSetSchema.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                GPamcsloDataSet ds = new GPamcsloDataSet();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                // decimal.MaxValue is how XmlSchemaParticle expresses an unbounded maxOccurs.
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // The fixed namespace value is read from a freshly built dataset, so it always
                // equals the value InitClass assigns.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SeznamDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Same add-unless-already-present logic as the dataset's provider. s1 holds this
                // schema, and s2 is refilled for each registered schema with the same target
                // namespace.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                    System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);

                        System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator();
                        while (schemas.MoveNext()) {
                            XmlSchema schema = ((XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Byte comparison as in GetTypedDataSetSchema; ending at the end
                                // of s1 returns without adding.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Registers the schema when no earlier comparison returned.
                xs.Add(dsSchema);
                return type;
            }
        
            /// <summary>
            /// Hides DataTable.Rows inside this class and for callers holding the typed table. Each
            /// access allocates a new wrapper over the same base collection.
            /// </summary>
            public GDataRowCollection<SeznamRow> Rows {
                get {
                    return new GDataRowCollection<SeznamRow>(base.Rows);
                }
            }

            #region Add Methods
            /// <summary>
            /// Values are placed by position, so the array order must follow the column order from
            /// InitClass, which is also the ColSeznam order. A null wrapper puts null in the array,
            /// and setting ItemArray with a null entry leaves that column at its default, DBNull
            /// here. For example, passing null for slozka_mzdy_txt and non-null for the rest leaves
            /// only that column DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow(GInt16 slozka_mzdy, GString slozka_mzdy_txt, GInt16 k_v, GInt16 typ_frm, GInt16 zp_vyp, GInt16 ktg_upo, GDecimal c_saz1, GDecimal c_saz2, GDecimal c_imp, GInt16 typ_saz_imp, GInt16 typ_saz, GString typ_upr, GInt16 typ_slozky, GDate dat_mpd, GInt16 priz_pl_vym, GInt16 poradi_vypoctu, GInt16 pv_lock, GInt16 vsloord) {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        (slozka_mzdy != null ? slozka_mzdy.DbValue : null),
                        (slozka_mzdy_txt != null ? slozka_mzdy_txt.DbValue : null),
                        (k_v != null ? k_v.DbValue : null),
                        (typ_frm != null ? typ_frm.DbValue : null),
                        (zp_vyp != null ? zp_vyp.DbValue : null),
                        (ktg_upo != null ? ktg_upo.DbValue : null),
                        (c_saz1 != null? c_saz1.DbValue : null),
                        (c_saz2 != null? c_saz2.DbValue : null),
                        (c_imp != null? c_imp.DbValue : null),
                        (typ_saz_imp != null? typ_saz_imp.DbValue : null),
                        (typ_saz != null? typ_saz.DbValue : null),
                        (typ_upr != null? typ_upr.DbValue : null),
                        (typ_slozky != null? typ_slozky.DbValue : null),
                        (dat_mpd != null? dat_mpd.DbValue : null),
                        (priz_pl_vym != null? priz_pl_vym.DbValue : null),
                        (poradi_vypoctu != null? poradi_vypoctu.DbValue : null),
                        (pv_lock != null? pv_lock.DbValue : null),
                        (vsloord != null? vsloord.DbValue : null)};
                // The values are assigned while the row is still detached, so the whole array is
                // applied before the row joins the table.
                rowSeznamRow.ItemArray = columnValuesArray;
                // Adding the row attaches it and raises the row-added events, with every column
                // already filled.
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }
            
            /// <summary>
            /// Adds a row with every column at its default, DBNull, since InitClass gives none of
            /// them a DefaultValue.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow() {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }
            #endregion
            
            /// <summary>
            /// Typed enumeration over the Rows wrapper. foreach over the table yields SeznamRow
            /// directly.
            /// </summary>
            public virtual System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRow : GDataRow, GDataSetGenerator478 {
            
            /// <summary>
            /// The owning table, captured at construction from the builder. Every property reads
            /// its column objects from here rather than looking columns up by name.
            /// </summary>
            private SeznamDataTable tableSeznam;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamRow(DataRowBuilder rb) : 
                    base(rb) {
                // The cast holds because only SeznamDataTable.NewRowFromBuilder creates these
                // rows.
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }
            
            /// <summary>
            /// The getter hands the raw cell value, possibly DBNull, to GInt16.Parse. The setter
            /// has two cases. A null wrapper or IsNull value writes DBNull, but only when the cell
            /// is not DBNull already. Otherwise the cell is written only when it is not a short or
            /// holds a different number. Checking the type first also avoids casting DBNull to
            /// short. For example, with 5 stored, assigning 5 writes nothing, so no change events
            /// fire and the row state stays as it was, while assigning 6 writes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 slozka_mzdy {
                get {
                    return GInt16.Parse(this[this.tableSeznam.slozka_mzdyColumn]);
                }
                set {
                    object objnew_slozka_mzdy = this[this.tableSeznam.slozka_mzdyColumn];
                    if (value == null || value.IsNull) {
                        if (objnew_slozka_mzdy != DBNull.Value) {
                            this[this.tableSeznam.slozka_mzdyColumn] = DBNull.Value;
                        }
                    }
                    else {
                        short newValue_slozka_mzdy = value.BaseValue; // System.Int16
                        if ((objnew_slozka_mzdy.GetType() != typeof(short) || (newValue_slozka_mzdy != ((short)(objnew_slozka_mzdy))))) {
                            this[this.tableSeznam.slozka_mzdyColumn] = newValue_slozka_mzdy;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String version of the same setter pattern. The != comparison is ordinal and
            /// case-sensitive, so changing only the letter case is written. MaxLength is -1 for
            /// this column, and a cast of -1 to ushort gives 65535 in the default unchecked
            /// context.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString slozka_mzdy_txt {
                get {
                    return GString.Parse(this[this.tableSeznam.slozka_mzdy_txtColumn], (ushort)this.tableSeznam.slozka_mzdy_txtColumn.MaxLength, true);
                }
                set {
                    object objnew_slozka_mzdy_txt = this[this.tableSeznam.slozka_mzdy_txtColumn];
                    if (value == null || value.IsNull) {
                        if (objnew_slozka_mzdy_txt != DBNull.Value) {
                            this[this.tableSeznam.slozka_mzdy_txtColumn] = DBNull.Value;
                        }
                    }
                    else {
                        string newValue_slozka_mzdy_txt = value.BaseValue; // System.String
                        if ((objnew_slozka_mzdy_txt.GetType() != typeof(string) || (newValue_slozka_mzdy_txt != ((string)(objnew_slozka_mzdy_txt))))) {
                            this[this.tableSeznam.slozka_mzdy_txtColumn] = newValue_slozka_mzdy_txt;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same short-column pattern as slozka_mzdy: DBNull for null or IsNull, otherwise a
            /// write only when the stored value is missing or different.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 k_v {
                get {
                    return GInt16.Parse(this[this.tableSeznam.k_vColumn]);
                }
                set {
                    object objnew_k_v = this[this.tableSeznam.k_vColumn];
                    if (value == null || value.IsNull) {
                        if (objnew_k_v != DBNull.Value) {
                            this[this.tableSeznam.k_vColumn] = DBNull.Value;
                        }
                    }
                    else {
                        short newValue_k_v = value.BaseValue; // System.Int16
                        if ((objnew_k_v.GetType() != typeof(short) || (newValue_k_v != ((short)(objnew_k_v))))) {
                            this[this.tableSeznam.k_vColumn] = newValue_k_v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same short-column pattern. A cell holding DBNull fails the type check, so the first
            /// non-null assignment always writes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 typ_frm {
                get {
                    return GInt16.Parse(this[this.tableSeznam.typ_frmColumn]);
                }
                set {
                    object objnew_typ_frm = this[this.tableSeznam.typ_frmColumn];
                    if (value == null || value.IsNull) {
                        if (objnew_typ_frm != DBNull.Value) {
                            this[this.tableSeznam.typ_frmColumn] = DBNull.Value;
                        }
                    }
                    else {
                        short newValue_typ_frm = value.BaseValue; // System.Int16
                        if ((objnew_typ_frm.GetType() != typeof(short) || (newValue_typ_frm != ((short)(objnew_typ_frm))))) {
                            this[this.tableSeznam.typ_frmColumn] = newValue_typ_frm;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same short-column pattern. Repeating the current value raises no RowChanging or
            /// RowChanged event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 zp_vyp {
                get {
                    return GInt16.Parse(this[this.tableSeznam.zp_vypColumn]);
                }
                set {
                    object objnew_zp_vyp = this[this.tableSeznam.zp_vypColumn];
                    if (value == null || value.IsNull) {
                        if (objnew_zp_vyp != DBNull.Value) {
                            this[this.tableSeznam.zp_vypColumn] = DBNull.Value;
                        }
                    }
                    else {
                        short newValue_zp_vyp = value.BaseValue; // System.Int16
                        if ((objnew_zp_vyp.GetType() != typeof(short) || (newValue_zp_vyp != ((short)(objnew_zp_vyp))))) {
                            this[this.tableSeznam.zp_vypColumn] = newValue_zp_vyp;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same short-column pattern. Assigning null to a cell that is already DBNull does
            /// nothing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 ktg_upo {
                get {
                    return GInt16.Parse(this[this.tableSeznam.ktg_upoColumn]);
                }
                set {
                    object objnew_ktg_upo = this[this.tableSeznam.ktg_upoColumn];
                    if (value == null || value.IsNull) {
                        if (objnew_ktg_upo != DBNull.Value) {
                            this[this.tableSeznam.ktg_upoColumn] = DBNull.Value;
                        }
                    }
                    else {
                        short newValue_ktg_upo = value.BaseValue; // System.Int16
                        if ((objnew_ktg_upo.GetType() != typeof(short) || (newValue_ktg_upo != ((short)(objnew_ktg_upo))))) {
                            this[this.tableSeznam.ktg_upoColumn] = newValue_ktg_upo;
                        }
                    }
                }
            }
            
            /// <summary>
            /// decimal != compares numeric value and ignores scale. With 1.0 stored, assigning 1.00
            /// writes nothing, so the cell keeps the scale 1.0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDecimal c_saz1 {
                get {
                    return GDecimal.Parse(this[this.tableSeznam.c_saz1Column]);
                }
                set {
                    object objnew_c_saz1 = this[this.tableSeznam.c_saz1Column];
                    if (value == null || value.IsNull) {
                        if (objnew_c_saz1 != DBNull.Value) {
                            this[this.tableSeznam.c_saz1Column] = DBNull.Value;
                        }
                    }
                    else {
                        decimal newValue_c_saz1 = value.BaseValue; // System.Decimal
                        if ((objnew_c_saz1.GetType() != typeof(decimal) || (newValue_c_saz1 != ((decimal)(objnew_c_saz1))))) {
                            this[this.tableSeznam.c_saz1Column] = newValue_c_saz1;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same decimal pattern as c_saz1, with equal-valued decimals of different scale left
            /// unwritten.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDecimal c_saz2 {
                get {
                    return GDecimal.Parse(this[this.tableSeznam.c_saz2Column]);
                }
                set {
                    object objnew_c_saz2 = this[this.tableSeznam.c_saz2Column];
                    if (value == null || value.IsNull) {
                        if (objnew_c_saz2 != DBNull.Value) {
                            this[this.tableSeznam.c_saz2Column] = DBNull.Value;
                        }
                    }
                    else {
                        decimal newValue_c_saz2 = value.BaseValue; // System.Decimal
                        if ((objnew_c_saz2.GetType() != typeof(decimal) || (newValue_c_saz2 != ((decimal)(objnew_c_saz2))))) {
                            this[this.tableSeznam.c_saz2Column] = newValue_c_saz2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same decimal pattern, with the write skipped when the stored decimal is numerically
            /// equal.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDecimal c_imp {
                get {
                    return GDecimal.Parse(this[this.tableSeznam.c_impColumn]);
                }
                set {
                    object objnew_c_imp = this[this.tableSeznam.c_impColumn];
                    if (value == null || value.IsNull) {
                        if (objnew_c_imp != DBNull.Value) {
                            this[this.tableSeznam.c_impColumn] = DBNull.Value;
                        }
                    }
                    else {
                        decimal newValue_c_imp = value.BaseValue; // System.Decimal
                        if ((objnew_c_imp.GetType() != typeof(decimal) || (newValue_c_imp != ((decimal)(objnew_c_imp))))) {
                            this[this.tableSeznam.c_impColumn] = newValue_c_imp;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same short-column pattern as slozka_mzdy.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 typ_saz_imp {
                get {
                    return GInt16.Parse(this[this.tableSeznam.typ_saz_impColumn]);
                }
                set {
                    object objnew_typ_saz_imp = this[this.tableSeznam.typ_saz_impColumn];
                    if (value == null || value.IsNull) {
                        if (objnew_typ_saz_imp != DBNull.Value) {
                            this[this.tableSeznam.typ_saz_impColumn] = DBNull.Value;
                        }
                    }
                    else {
                        short newValue_typ_saz_imp = value.BaseValue; // System.Int16
                        if ((objnew_typ_saz_imp.GetType() != typeof(short) || (newValue_typ_saz_imp != ((short)(objnew_typ_saz_imp))))) {
                            this[this.tableSeznam.typ_saz_impColumn] = newValue_typ_saz_imp;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same short-column pattern. Only a differing or non-short stored value causes a
            /// write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 typ_saz {
                get {
                    return GInt16.Parse(this[this.tableSeznam.typ_sazColumn]);
                }
                set {
                    object objnew_typ_saz = this[this.tableSeznam.typ_sazColumn];
                    if (value == null || value.IsNull) {
                        if (objnew_typ_saz != DBNull.Value) {
                            this[this.tableSeznam.typ_sazColumn] = DBNull.Value;
                        }
                    }
                    else {
                        short newValue_typ_saz = value.BaseValue; // System.Int16
                        if ((objnew_typ_saz.GetType() != typeof(short) || (newValue_typ_saz != ((short)(objnew_typ_saz))))) {
                            this[this.tableSeznam.typ_sazColumn] = newValue_typ_saz;
                        }
                    }
                }
            }
            
            /// <summary>
            /// The length attribute matches the MaxLength of 15 set in InitClass, which the getter
            /// also passes to GString.Parse. Assigning a BaseValue longer than 15 characters
            /// reaches the column write and throws. An equal value is not rewritten.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(15, 0)]
            public GString typ_upr {
                get {
                    return GString.Parse(this[this.tableSeznam.typ_uprColumn], (ushort)this.tableSeznam.typ_uprColumn.MaxLength, true);
                }
                set {
                    object objnew_typ_upr = this[this.tableSeznam.typ_uprColumn];
                    if (value == null || value.IsNull) {
                        if (objnew_typ_upr != DBNull.Value) {
                            this[this.tableSeznam.typ_uprColumn] = DBNull.Value;
                        }
                    }
                    else {
                        string newValue_typ_upr = value.BaseValue; // System.String
                        if ((objnew_typ_upr.GetType() != typeof(string) || (newValue_typ_upr != ((string)(objnew_typ_upr))))) {
                            this[this.tableSeznam.typ_uprColumn] = newValue_typ_upr;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same short-column pattern as slozka_mzdy.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 typ_slozky {
                get {
                    return GInt16.Parse(this[this.tableSeznam.typ_slozkyColumn]);
                }
                set {
                    object objnew_typ_slozky = this[this.tableSeznam.typ_slozkyColumn];
                    if (value == null || value.IsNull) {
                        if (objnew_typ_slozky != DBNull.Value) {
                            this[this.tableSeznam.typ_slozkyColumn] = DBNull.Value;
                        }
                    }
                    else {
                        short newValue_typ_slozky = value.BaseValue; // System.Int16
                        if ((objnew_typ_slozky.GetType() != typeof(short) || (newValue_typ_slozky != ((short)(objnew_typ_slozky))))) {
                            this[this.tableSeznam.typ_slozkyColumn] = newValue_typ_slozky;
                        }
                    }
                }
            }
            
            /// <summary>
            /// DateTime != compares ticks only. A new value that differs from the stored one only
            /// in DateTimeKind is not written, so the stored Kind remains.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDate dat_mpd {
                get {
                    return GDate.Parse(this[this.tableSeznam.dat_mpdColumn]);
                }
                set {
                    object objnew_dat_mpd = this[this.tableSeznam.dat_mpdColumn];
                    if (value == null || value.IsNull) {
                        if (objnew_dat_mpd != DBNull.Value) {
                            this[this.tableSeznam.dat_mpdColumn] = DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime newValue_dat_mpd = value.BaseValue; // System.DateTime
                        if ((objnew_dat_mpd.GetType() != typeof(System.DateTime) || (newValue_dat_mpd != ((System.DateTime)(objnew_dat_mpd))))) {
                            this[this.tableSeznam.dat_mpdColumn] = newValue_dat_mpd;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same short-column pattern. The write is skipped when the stored short already equals
            /// BaseValue.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 priz_pl_vym {
                get {
                    return GInt16.Parse(this[this.tableSeznam.priz_pl_vymColumn]);
                }
                set {
                    object objnew_priz_pl_vym = this[this.tableSeznam.priz_pl_vymColumn];
                    if (value == null || value.IsNull) {
                        if (objnew_priz_pl_vym != DBNull.Value) {
                            this[this.tableSeznam.priz_pl_vymColumn] = DBNull.Value;
                        }
                    }
                    else {
                        short newValue_priz_pl_vym = value.BaseValue; // System.Int16
                        if ((objnew_priz_pl_vym.GetType() != typeof(short) || (newValue_priz_pl_vym != ((short)(objnew_priz_pl_vym))))) {
                            this[this.tableSeznam.priz_pl_vymColumn] = newValue_priz_pl_vym;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same short-column pattern. The value is stored as a short, and no ordering among
            /// rows is enforced here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 poradi_vypoctu {
                get {
                    return GInt16.Parse(this[this.tableSeznam.poradi_vypoctuColumn]);
                }
                set {
                    object objnew_poradi_vypoctu = this[this.tableSeznam.poradi_vypoctuColumn];
                    if (value == null || value.IsNull) {
                        if (objnew_poradi_vypoctu != DBNull.Value) {
                            this[this.tableSeznam.poradi_vypoctuColumn] = DBNull.Value;
                        }
                    }
                    else {
                        short newValue_poradi_vypoctu = value.BaseValue; // System.Int16
                        if ((objnew_poradi_vypoctu.GetType() != typeof(short) || (newValue_poradi_vypoctu != ((short)(objnew_poradi_vypoctu))))) {
                            this[this.tableSeznam.poradi_vypoctuColumn] = newValue_poradi_vypoctu;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same short-column pattern as slozka_mzdy.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 pv_lock {
                get {
                    return GInt16.Parse(this[this.tableSeznam.pv_lockColumn]);
                }
                set {
                    object objnew_pv_lock = this[this.tableSeznam.pv_lockColumn];
                    if (value == null || value.IsNull) {
                        if (objnew_pv_lock != DBNull.Value) {
                            this[this.tableSeznam.pv_lockColumn] = DBNull.Value;
                        }
                    }
                    else {
                        short newValue_pv_lock = value.BaseValue; // System.Int16
                        if ((objnew_pv_lock.GetType() != typeof(short) || (newValue_pv_lock != ((short)(objnew_pv_lock))))) {
                            this[this.tableSeznam.pv_lockColumn] = newValue_pv_lock;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same short-column pattern. This is the last of the 18 row properties, one per column
            /// built in InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 vsloord {
                get {
                    return GInt16.Parse(this[this.tableSeznam.vsloordColumn]);
                }
                set {
                    object objnew_vsloord = this[this.tableSeznam.vsloordColumn];
                    if (value == null || value.IsNull) {
                        if (objnew_vsloord != DBNull.Value) {
                            this[this.tableSeznam.vsloordColumn] = DBNull.Value;
                        }
                    }
                    else {
                        short newValue_vsloord = value.BaseValue; // System.Int16
                        if ((objnew_vsloord.GetType() != typeof(short) || (newValue_vsloord != ((short)(objnew_vsloord))))) {
                            this[this.tableSeznam.vsloordColumn] = newValue_vsloord;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRowChangeEvent : EventArgs, GDataSetGenerator478 {
            
            /// <summary>
            /// Set once by the constructor and exposed read-only, so handlers cannot swap the row
            /// or action they receive.
            /// </summary>
            private SeznamRow eventRow;

            private DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRowChangeEvent(SeznamRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// Returns the row passed in by the raising override, not a copy.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// The DataRowAction taken from the base event arguments, such as Add, Change or
            /// Delete.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        /// Signature shared by all four typed row events on SeznamDataTable.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);

        /// <summary>
        /// Each value equals the position at which InitClass adds that column, which is also the
        /// order AddSeznamRow fills ItemArray. A table whose columns came from a merged or read
        /// schema can order them differently, so InitVars binds columns by name instead of by these
        /// numbers.
        /// </summary>
        public enum ColSeznam {
            slozka_mzdy = 0,
            slozka_mzdy_txt = 1,
            k_v = 2,
            typ_frm = 3,
            zp_vyp = 4,
            ktg_upo = 5,
            c_saz1 = 6,
            c_saz2 = 7,
            c_imp = 8,
            typ_saz_imp = 9,
            typ_saz = 10,
            typ_upr = 11,
            typ_slozky = 12,
            dat_mpd = 13,
            priz_pl_vym = 14,
            poradi_vypoctu = 15,
            pv_lock = 16,
            vsloord = 17,
        }
    }
}
