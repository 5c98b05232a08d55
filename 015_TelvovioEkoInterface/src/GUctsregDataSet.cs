/*
 * Holds three in-memory tables, Seznam, Hodnoty and AutHodnoty, in a DataSet subclass. Each table
 * has a row class whose properties convert between stored column values and wrapper value types
 * such as GString and GDecimal. The public constructor builds all three tables through InitClass.
 * The deserialization constructor and ReadXmlSerializable instead rebuild them from a schema
 * string or XML stream, merge the columns and data in, and then call InitVars so the cached table
 * and column fields point at the live objects. Each table raises typed versions of the base row
 * events and has a find method over its primary key. Static schema providers add the dataset's XSD
 * to an XmlSchemaSet unless a byte-identical schema is already there.
 */
using System.Diagnostics;
using Telvovio.General;

namespace Telvovio.Eko.Interface {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GUctsregDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
    public class GUctsregDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        /// The Seznam table held by this dataset. InitClass assigns it when a new dataset is built.
        /// InitVars later re-reads it from base.Tables by name, so after deserialization, cloning
        /// or a table removal it points at the table actually present, or is null when no table
        /// named Seznam is in the collection.
        /// </summary>
        private SeznamDataTable tableSeznam;
        
        /// <summary>
        /// Bound under the same rule as tableSeznam, for the table named Hodnoty. The Hodnoty
        /// property returns this field directly, with no lookup.
        /// </summary>
        private HodnotyDataTable tableHodnoty;

        /// <summary>
        /// Bound under the same rule, for the table named AutHodnoty. When the table is absent the
        /// field is null, and the AutHodnoty property then returns null rather than throwing.
        /// </summary>
        private AutHodnotyDataTable tableAutHodnoty;

        /// <summary>
        /// Returns the cached field and never searches Tables, so the result is only as current as
        /// the last InitVars call; SchemaChanged rebinds it after a removal. Browsable(false) hides
        /// it in property grids, while Content visibility lets a designer write out the table's
        /// contents rather than the reference.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamDataTable Seznam {
            get {
                return this.tableSeznam;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public HodnotyDataTable Hodnoty {
            get {
                return this.tableHodnoty;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public AutHodnotyDataTable AutHodnoty {
            get {
                return this.tableAutHodnoty;
            }
        }
        
        /// <summary>
        /// Overridden so the mode lives in the local field _schemaSerializationMode. That is why
        /// Clone has to copy it to the clone explicitly: the new instance starts from the field's
        /// initial value, not from this instance's setting.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        /// <summary>
        /// Starts at IncludeSchema, and InitClass sets the same value again. Data serialized in
        /// this mode carries its schema, so on reading, the deserialization constructor and
        /// ReadXmlSerializable take the branch that rebuilds the typed tables from that schema.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GUctsregDataSet() {
            // BeginInit and EndInit bracket InitClass so the three tables and their columns and
            // constraints are set up as one initialization before anything uses the dataset.
            this.BeginInit();
            this.InitClass();
            // One handler object serves both the Tables and Relations collections. SchemaChanged
            // only reacts to removals, so the additions InitClass has just made leave the cached
            // fields exactly as InitClass set them.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Deserialization constructor. Passing false to the base constructor stops the base class
        /// from building the schema itself, so this body recreates the tables, either from binary
        /// data or from an XML schema string.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GUctsregDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // Binary payload: the base class has already restored the tables as typed instances,
            // and each table's own deserialization constructor has already run its InitVars.
            // InitVars(false) therefore only rebinds this dataset's three table fields, the schema
            // handlers are reattached, and the method returns early.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // XML path: the schema arrives as a string stored under the name XmlSchema in the
            // serialization info. It is read once here and used by both branches below.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // IncludeSchema branch: the schema is loaded into a plain DataSet first, and each
            // known table is then re-created as its typed class, so that rows loaded later become
            // typed rows.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // Each typed table is built with its copy constructor, which takes only
                // table-level settings from the plain table. Columns and constraints arrive later
                // through Merge. A table missing from the schema is not added, and its field stays
                // null after InitVars.
                if ((ds.Tables["Seznam"] != null)) {
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                if ((ds.Tables["Hodnoty"] != null)) {
                    base.Tables.Add(new HodnotyDataTable(ds.Tables["Hodnoty"]));
                }
                if ((ds.Tables["AutHodnoty"] != null)) {
                    base.Tables.Add(new AutHodnotyDataTable(ds.Tables["AutHodnoty"]));
                }
                // Dataset-level settings are copied from the schema-loaded DataSet. The rebuilt
                // instance therefore keeps the serialized name, prefix, namespace, locale, case
                // sensitivity and constraint enforcement, not the values InitClass would have set.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with preserveChanges false and MissingSchemaAction.Add copies the plain
                // DataSet's columns, constraints and relations into the typed tables added above,
                // matching them by table name. Only after this step do the column lookups in
                // InitVars find anything.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Must follow Merge: each typed table binds its column fields by name to the
                // columns Merge has just created. Called any earlier, the fields would all be
                // null.
                this.InitVars();
            }
            else {
                // Any other mode: the schema string is read straight into this instance with
                // ReadXmlSchema, without the typed-table rebuild above.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Loads the serialized rows into the tables prepared above. It has to come after the
            // schema steps because rows need their columns to exist.
            this.GetSerializationData(info, context);
            // The handlers are attached only at the end, so the table additions made while
            // rebuilding the schema run without them.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Override of a base DataSet hook for derived classes. It rebuilds the default three
        /// tables inside an init bracket the same way the public constructor does, but attaches no
        /// schema-change handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            // base.Clone returns an instance of this class holding copies of the tables. InitVars
            // then points the clone's own table and column fields at those copies; without it, the
            // clone's typed properties would not reflect its own tables.
            GUctsregDataSet cln = ((GUctsregDataSet)(base.Clone()));
            cln.InitVars();
            // The serialization mode lives in a private field that base.Clone does not copy, so it
            // is carried across by hand.
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false tells designer serialization not to persist the Tables collection; the
        /// tables come from InitClass instead.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Same rule for Relations. InitClass defines no relations, so there is nothing of its own
        /// to persist.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// Reads this dataset from an XmlReader during XML serialization. The reader is checked
        /// first to decide whether the incoming XML carries an inline schema that should drive the
        /// rebuild.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset removes all tables, relations and rows, including the ones InitClass
                // created. Without it, the tables re-created from the incoming XML would clash
                // with existing tables of the same names.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // The plain DataSet reads both the schema and the data from the reader in one
                // pass. The typed tables are then built from it exactly as in the deserialization
                // constructor.
                ds.ReadXml(reader);
                if ((ds.Tables["Seznam"] != null)) {
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                if ((ds.Tables["Hodnoty"] != null)) {
                    base.Tables.Add(new HodnotyDataTable(ds.Tables["Hodnoty"]));
                }
                if ((ds.Tables["AutHodnoty"] != null)) {
                    base.Tables.Add(new AutHodnotyDataTable(ds.Tables["AutHodnoty"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Here Merge brings over rows as well as schema, because ds.ReadXml loaded both.
                // InitVars then binds the dataset and column fields to the merged result.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Without an inline schema, the XML is read straight into the existing typed
                // tables. InitVars then rebinds the fields in case reading changed the
                // collections.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Produces the dataset's XSD as an XmlSchema object by round-tripping it through memory:
        /// write it with WriteXmlSchema, rewind the stream, and parse it with XmlSchema.Read. The
        /// static schema providers below build their results from this.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            // A null encoding makes XmlTextWriter use its default UTF-8 output.
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // The stream must be rewound to the start. Otherwise XmlSchema.Read would begin
            // reading at the end of what was just written and find no content.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Convenience overload that also rebinds each table's column fields. Clone,
        /// ReadXmlSerializable, the XML branch of the deserialization constructor, and
        /// SchemaChanged all use this form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Re-reads each typed table from base.Tables by name and casts it to its typed class. A
        /// missing table leaves its field null and skips the column binding. initTable is false
        /// only on the binary path, where the tables have already bound their own columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            this.tableSeznam = ((SeznamDataTable)(base.Tables["Seznam"]));
            if ((initTable == true)) {
                if ((this.tableSeznam != null)) {
                    this.tableSeznam.InitVars();
                }
            }
            this.tableHodnoty = ((HodnotyDataTable)(base.Tables["Hodnoty"]));
            if ((initTable == true)) {
                if ((this.tableHodnoty != null)) {
                    this.tableHodnoty.InitVars();
                }
            }
            this.tableAutHodnoty = ((AutHodnotyDataTable)(base.Tables["AutHodnoty"]));
            if ((initTable == true)) {
                if ((this.tableAutHodnoty != null)) {
                    this.tableAutHodnoty.InitVars();
                }
            }
            // Called after all three table fields are bound, so whatever this base-class method
            // does sees the current tables.
            this.UpdateFromNamespace(true);
        }
        
        #region XMeta Namespace
        /// <summary>
        /// Builds the default schema: dataset name, namespace, en-US locale, constraint setting,
        /// and the three tables in the order Seznam, Hodnoty, AutHodnoty. Both the public
        /// constructor and InitializeDerivedDataSet call it inside BeginInit/EndInit.
        /// </summary>
        [DebuggerNonUserCode]
        private void InitClass() {
            this.DataSetName = "GUctsregDataSet";
            this.Prefix = "";
            // This namespace becomes the xs:any namespace in GetTypedDataSetSchema and the fixed
            // value of the namespace attribute in every GetTypedTableSchema result, because those
            // methods read ds.Namespace from a freshly built instance.
            this.Namespace = "http://www.telvovio.cz/TR/data/Uct.GUctUctsreg/1.0";
            // A fixed culture makes comparisons and sorting inside the tables independent of the
            // thread culture of the process that loads the dataset.
            this.Locale = new System.Globalization.CultureInfo("en-US");
            // While EnforceConstraints is false, the primary-key constraints declared by the three
            // tables are not checked, so rows with duplicate keys can coexist. Switching it to
            // true triggers the check, which fails if duplicates exist by then.
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // Each field is assigned before its table is added, so the typed property returns the
            // same object that sits in base.Tables.
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
            this.tableHodnoty = new HodnotyDataTable();
            base.Tables.Add(this.tableHodnoty);
            this.tableAutHodnoty = new AutHodnotyDataTable();
            base.Tables.Add(this.tableAutHodnoty);
            // These three assignments set fields inherited from the base dataset class. Nothing
            // else in this class reads them.
            m_ixsxme = "Uct.GUctUctsreg";
            m_xmeta_ver = 1;
            m_xmeta_subver = 0;
        }
        #endregion
        
        /// <summary>
        /// Designer serialization looks for methods named ShouldSerialize followed by a property
        /// name. Returning false here, and in the two methods below, keeps each table property from
        /// being persisted on its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznam() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeHodnoty() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeAutHodnoty() {
            return false;
        }

        /// <summary>
        /// Receives change notices from both the Tables and Relations collections. Only a removal
        /// triggers a rebind, since a removed table would otherwise stay referenced by its cached
        /// field; additions and refreshes are ignored.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        /// <summary>
        /// Schema provider named in the class's XmlSchemaProviderAttribute. It returns a complex
        /// type whose content is a single xs:any in this dataset's namespace, and as a side effect
        /// makes sure the dataset's XSD is in the given schema set. A new dataset is created on
        /// every call just to obtain the namespace and the schema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            GUctsregDataSet ds = new GUctsregDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            // The XSD of a freshly constructed dataset. It therefore always describes the default
            // three-table schema, never changes made to some other instance.
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // When the set already holds schemas for this target namespace, each one is compared
            // byte for byte with ours before anything is added. This keeps repeated calls from
            // adding the same schema again.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    // s1 is written once with our schema. s2 is truncated and refilled for every
                    // candidate schema in the loop.
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        global::System.Xml.Schema.XmlSchema current = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        current.Write(s2);
                        // Lengths are compared first as a cheap filter. For example, a 4,000-byte
                        // candidate is rejected against a 4,120-byte schema of ours without
                        // reading a single byte.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // The empty loop advances both streams in step while their bytes
                            // agree. It stops at the first differing byte or when s1 reaches its
                            // end.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // Reaching the end of s1 counts as a match: the type is returned and
                            // the set is left unchanged.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // The finally block closes both memory streams whether the loop returned
                    // early, ran out of candidates, or threw.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when the namespace was not in the set or no candidate matched, so our schema
            // is added.
            xs.Add(dsSchema);
            return type;
        }
        
        /// <summary>
        /// Redeclared with new only to hide it from designer serialization. It returns the same
        /// base collection, so tables added or removed through it still trigger SchemaChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        /// <summary>
        /// Same pattern for relations. SchemaChanged watches this collection too.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<SeznamRow> {
            
            /// <summary>
            /// The column fields let SeznamRow properties reach their values without looking up
            /// columns by name. InitClass creates them, and InitVars re-reads them by name after
            /// Clone or deserialization, leaving null for any column that is absent.
            /// </summary>
            private global::System.Data.DataColumn columnico;
            
            private global::System.Data.DataColumn columnucs;
            
            private global::System.Data.DataColumn columnuus;
            
            private global::System.Data.DataColumn columnnks;
            
            private global::System.Data.DataColumn columnuea_reg;
            
            private global::System.Data.DataColumn columnueb_reg;
            
            private global::System.Data.DataColumn columnuex_reg;
            
            private global::System.Data.DataColumn columnixp;
            
            private global::System.Data.DataColumn columntyp_ag;
            
            private global::System.Data.DataColumn columnaktivita;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnzmenu_prov;
            
            private global::System.Data.DataColumn columnktg_ueab;
            
            private global::System.Data.DataColumn columnc0;
            
            private global::System.Data.DataColumn columnc1;
            
            private global::System.Data.DataColumn columnc0c1;
            
            private global::System.Data.DataColumn columns_prep;
            
            private global::System.Data.DataColumn columnzkr_ag;
            
            private global::System.Data.DataColumn columnuea_vaz;
            
            private global::System.Data.DataColumn columnueb_vaz;
            
            private global::System.Data.DataColumn columnvc0;
            
            private global::System.Data.DataColumn columnvc1;
            
            private global::System.Data.DataColumn columnvc0c1;
            
            /// <summary>
            /// The column accessors return the cached fields. SeznamRow properties use them as
            /// indexers into the row, so these must be bound before any typed property of a row is
            /// read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn icoColumn {
                get {
                    return this.columnico;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ucsColumn {
                get {
                    return this.columnucs;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uusColumn {
                get {
                    return this.columnuus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nksColumn {
                get {
                    return this.columnnks;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uea_regColumn {
                get {
                    return this.columnuea_reg;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ueb_regColumn {
                get {
                    return this.columnueb_reg;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uex_regColumn {
                get {
                    return this.columnuex_reg;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixpColumn {
                get {
                    return this.columnixp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_agColumn {
                get {
                    return this.columntyp_ag;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zmenu_provColumn {
                get {
                    return this.columnzmenu_prov;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ktg_ueabColumn {
                get {
                    return this.columnktg_ueab;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn c0Column {
                get {
                    return this.columnc0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn c1Column {
                get {
                    return this.columnc1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn c0c1Column {
                get {
                    return this.columnc0c1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_prepColumn {
                get {
                    return this.columns_prep;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zkr_agColumn {
                get {
                    return this.columnzkr_ag;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uea_vazColumn {
                get {
                    return this.columnuea_vaz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ueb_vazColumn {
                get {
                    return this.columnueb_vaz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vc0Column {
                get {
                    return this.columnvc0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vc1Column {
                get {
                    return this.columnvc1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vc0c1Column {
                get {
                    return this.columnvc0c1;
                }
            }
            
            /// <summary>
            /// Counts rows through the typed Rows wrapper, which is created anew on each read of
            /// Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Indexes rows in collection order. The cast holds because NewRowFromBuilder makes
            /// every row of this table a SeznamRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow this[int index] {
                get {
                    return ((SeznamRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed counterparts of RowChanging, RowChanged, RowDeleting and RowDeleted. Each is
            /// raised by the matching On override right after the base event, with the same row and
            /// action.
            /// </summary>
            public event SeznamRowChangeEventHandler SeznamRowChanging;
            
            public event SeznamRowChangeEventHandler SeznamRowChanged;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleting;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleted;
            
            /// <summary>
            /// Parameterless constructor, used when a new dataset is built and by CreateInstance.
            /// The table name is set before InitClass, so the columns are added to a table already
            /// named Seznam.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamDataTable() {
                this.TableName = "Seznam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Used only while rebuilding from a schema-loaded plain DataSet. It copies table-level
            /// settings but no columns; Merge supplies those afterwards. table.DataSet is
            /// dereferenced, so the source table must belong to a DataSet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // Case sensitivity, locale and namespace are set only when they differ from the
                // source dataset's values. A table that inherited these settings therefore keeps
                // inheriting them from whichever dataset it joins; for example, a plain table with
                // its dataset's en-US locale leaves Locale unset here.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their string names, so two separate CultureInfo objects
                // for the same culture count as equal.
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
            /// Binary deserialization constructor: the base class restores columns and rows, then
            /// InitVars binds the column fields. This is why the dataset's binary path can call
            /// InitVars(false).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Adds a row that has already been created, typically with NewSeznamRow, through the
            /// typed Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Looks up a row by its five-part primary key. Values must be passed in the column
            /// order of the PrimaryKey_Seznam constraint, because the key array is matched by
            /// position. uus is not part of the key.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow FindByicoucsuea_regueb_reguex_reg(string ico, string ucs, string uea_reg, string ueb_reg, string uex_reg) {
                return ((SeznamRow)(this.Rows.Find(new object[] {
                            ico,
                            ucs,
                            uea_reg,
                            ueb_reg,
                            uex_reg})));
            }
            
            /// <summary>
            /// Non-generic enumeration goes through the same typed Rows wrapper as the public
            /// generic GetEnumerator.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone builds the new table through CreateInstance and copies the schema into
            /// it. InitVars then binds the clone's column fields to the clone's own columns rather
            /// than leaving them unset.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets base DataTable operations such as Clone produce a SeznamDataTable rather than a
            /// plain DataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamDataTable();
            }
            
            /// <summary>
            /// Lookups are by column name, so these names must match the ones used in InitClass
            /// exactly. Renaming a column in only one of the two places leaves its field null after
            /// the next rebind.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnico = base.Columns["ico"];
                this.columnucs = base.Columns["ucs"];
                this.columnuus = base.Columns["uus"];
                this.columnnks = base.Columns["nks"];
                this.columnuea_reg = base.Columns["uea_reg"];
                this.columnueb_reg = base.Columns["ueb_reg"];
                this.columnuex_reg = base.Columns["uex_reg"];
                this.columnixp = base.Columns["ixp"];
                this.columntyp_ag = base.Columns["typ_ag"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnktg_ueab = base.Columns["ktg_ueab"];
                this.columnc0 = base.Columns["c0"];
                this.columnc1 = base.Columns["c1"];
                this.columnc0c1 = base.Columns["c0c1"];
                this.columns_prep = base.Columns["s_prep"];
                this.columnzkr_ag = base.Columns["zkr_ag"];
                this.columnuea_vaz = base.Columns["uea_vaz"];
                this.columnueb_vaz = base.Columns["ueb_vaz"];
                this.columnvc0 = base.Columns["vc0"];
                this.columnvc1 = base.Columns["vc1"];
                this.columnvc0c1 = base.Columns["vc0c1"];
            }
            
            /// <summary>
            /// Declares 23 columns in a fixed order, then the primary key, the nullability rules
            /// and the length limits. The order matters: the value array in AddSeznamRow and the
            /// ColSeznam enum both follow it position by position.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Every column uses MappingType.Element, so in the XML form of a row each value is
                // written as a child element, not as an attribute.
                this.columnico = new global::System.Data.DataColumn("ico", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnico);
                this.columnucs = new global::System.Data.DataColumn("ucs", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnucs);
                this.columnuus = new global::System.Data.DataColumn("uus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuus);
                this.columnnks = new global::System.Data.DataColumn("nks", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnks);
                this.columnuea_reg = new global::System.Data.DataColumn("uea_reg", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuea_reg);
                this.columnueb_reg = new global::System.Data.DataColumn("ueb_reg", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnueb_reg);
                this.columnuex_reg = new global::System.Data.DataColumn("uex_reg", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuex_reg);
                this.columnixp = new global::System.Data.DataColumn("ixp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                // typ_ag, aktivita and ktg_ueab are stored as short, and their row properties use
                // GInt16 to match.
                this.columntyp_ag = new global::System.Data.DataColumn("typ_ag", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_ag);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                // dat_zmena holds a DateTime and is declared non-null. It is the only date column
                // in this table.
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnktg_ueab = new global::System.Data.DataColumn("ktg_ueab", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnktg_ueab);
                // c0, c1 and c0c1, like vc0, vc1 and vc0c1 further down, are decimal columns that
                // accept null, since none of them has AllowDBNull set to false.
                this.columnc0 = new global::System.Data.DataColumn("c0", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc0);
                this.columnc1 = new global::System.Data.DataColumn("c1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc1);
                this.columnc0c1 = new global::System.Data.DataColumn("c0c1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc0c1);
                // s_prep is the only int column in this table, and its row property uses GInt32.
                this.columns_prep = new global::System.Data.DataColumn("s_prep", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_prep);
                this.columnzkr_ag = new global::System.Data.DataColumn("zkr_ag", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzkr_ag);
                this.columnuea_vaz = new global::System.Data.DataColumn("uea_vaz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuea_vaz);
                this.columnueb_vaz = new global::System.Data.DataColumn("ueb_vaz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnueb_vaz);
                this.columnvc0 = new global::System.Data.DataColumn("vc0", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvc0);
                this.columnvc1 = new global::System.Data.DataColumn("vc1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvc1);
                this.columnvc0c1 = new global::System.Data.DataColumn("vc0c1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvc0c1);
                // The true argument makes this unique constraint the table's PrimaryKey over five
                // columns, which is what allows Rows.Find in FindByicoucsuea_regueb_reguex_reg.
                // Two rows may share any four of these values but not all five, and even that is
                // not checked while the dataset keeps EnforceConstraints false.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimaryKey_Seznam", new global::System.Data.DataColumn[] {
                                this.columnico,
                                this.columnucs,
                                this.columnuea_reg,
                                this.columnueb_reg,
                                this.columnuex_reg}, true));
                // Thirteen columns are declared non-null: the five key columns plus uus, nks,
                // typ_ag, aktivita, dat_zmena, zmenu_prov, uea_vaz and ueb_vaz. The other ten
                // columns accept DBNull.
                this.columnico.AllowDBNull = false;
                // The row getters read these MaxLength values back and pass them to GString.Parse,
                // so changing a limit here also changes what the matching row property receives.
                this.columnico.MaxLength = 10;
                this.columnucs.AllowDBNull = false;
                this.columnuus.AllowDBNull = false;
                this.columnnks.AllowDBNull = false;
                this.columnuea_reg.AllowDBNull = false;
                this.columnuea_reg.MaxLength = 3;
                this.columnueb_reg.AllowDBNull = false;
                this.columnueb_reg.MaxLength = 4;
                this.columnuex_reg.AllowDBNull = false;
                this.columnuex_reg.MaxLength = 60;
                // ixp has a 12-character limit but, unlike the key columns, it may be null.
                this.columnixp.MaxLength = 12;
                this.columntyp_ag.AllowDBNull = false;
                this.columnaktivita.AllowDBNull = false;
                this.columndat_zmena.AllowDBNull = false;
                this.columnzmenu_prov.AllowDBNull = false;
                this.columnzmenu_prov.MaxLength = 12;
                // uea_vaz and ueb_vaz carry the same 3- and 4-character limits as uea_reg and
                // ueb_reg, but they are not part of the key.
                this.columnuea_vaz.AllowDBNull = false;
                this.columnuea_vaz.MaxLength = 3;
                this.columnueb_vaz.AllowDBNull = false;
                this.columnueb_vaz.MaxLength = 4;
            }
            
            /// <summary>
            /// Creates a detached row with this table's columns. The row is not in the table until
            /// it is added with AddSeznamRow(row).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow NewSeznamRow() {
                return ((SeznamRow)(this.NewRow()));
            }
            
            /// <summary>
            /// The base table calls this whenever it creates a row. Every row of this table,
            /// whether made by NewRow, Merge or deserialization, is therefore a SeznamRow, which
            /// the casts elsewhere rely on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamRow(builder);
            }
            
            /// <summary>
            /// The base handler runs first, so untyped RowChanged subscribers are notified before
            /// typed ones. The typed event is raised only when it has subscribers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamRowChanged != null)) {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Changing is raised before the change is applied, right after the untyped RowChanging
            /// event, with the same row and action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null)) {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Deleted fires after the row has been marked deleted, so a typed handler that reads
            /// the row's current values may get an exception instead of data.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null)) {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Deleting fires before the row's state changes, so typed handlers can still read the
            /// row's values here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamRowDeleting != null)) {
                    this.SeznamRowDeleting(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row through the typed Rows wrapper, the same path the add methods use.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamRow(SeznamRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Schema provider for the table type. It builds a sequence of any number of elements
            /// from the XML Schema namespace followed by at least one diffgram element, both
            /// processed laxly, plus fixed namespace and tableTypeName attributes. It also adds the
            /// dataset XSD to the set unless an identical schema is already there.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GUctsregDataSet ds = new GUctsregDataSet();
                // First particle: optional, repeatable elements from the XML Schema namespace.
                // MinOccurs 0 and MaxOccurs decimal.MaxValue mark it as unbounded.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // The second particle requires at least one element from the diffgram namespace.
                // MaxOccurs keeps its default of 1.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // The namespace attribute is fixed to the dataset's namespace, read from the
                // freshly created ds.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                // tableTypeName is fixed to this class's name, which ties the schema type to the
                // Seznam table class.
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SeznamDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The schema registered here is the whole dataset's XSD from a new instance, not a
                // schema for this table alone.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Same duplicate check as in GetTypedDataSetSchema: equal length first, then
                // matching bytes, before the schema is added.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema current = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            current.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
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
                xs.Add(dsSchema);
                return type;
            }

            #region Generated DataTable
            #region ROWS
            /// <summary>
            /// (Read only) Strongly typed collection of all rows.
            /// </summary>
            public GDataRowCollection<SeznamRow> Rows {
                // Wraps base.Rows in a new GDataRowCollection on every access; the wrapper is not
                // cached. Each read therefore returns a different wrapper over the same underlying
                // rows.
                get {
                    return new GDataRowCollection<SeznamRow>(base.Rows);
                }
            }
            /// <summary>
            /// Add new strongly typed row to the collection.
            /// </summary>
            [DebuggerNonUserCode]
            public SeznamRow AddSeznamRow(GString ico, GString ucs, GString uus, GString nks, GString uea_reg, GString ueb_reg, GString uex_reg, GString ixp, GInt16 typ_ag, GInt16 aktivita, GDateTime dat_zmena, GString zmenu_prov, GInt16 ktg_ueab, GDecimal c0, GDecimal c1, GDecimal c0c1, GInt32 s_prep, GString zkr_ag, GString uea_vaz, GString ueb_vaz, GDecimal vc0, GDecimal vc1, GDecimal vc0c1) {
                // Creates a row, fills all 23 columns at once through ItemArray, then adds it. The
                // parameters and the array both follow the InitClass column order.
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                // A null wrapper argument becomes a null array slot. ItemArray treats null as no
                // value supplied, so that column takes its default value, which is DBNull here
                // because no defaults are declared.
                object[] columnValuesArray = new object[] {
                        (ico == null ? null : ico.DbValue),
                        (ucs == null ? null : ucs.DbValue),
                        (uus == null ? null : uus.DbValue),
                        (nks == null ? null : nks.DbValue),
                        (uea_reg == null ? null : uea_reg.DbValue),
                        (ueb_reg == null ? null : ueb_reg.DbValue),
                        (uex_reg == null ? null : uex_reg.DbValue),
                        (ixp == null ? null : ixp.DbValue),
                        (typ_ag == null ? null : typ_ag.DbValue),
                        (aktivita == null ? null : aktivita.DbValue),
                        (dat_zmena == null ? null : dat_zmena.DbValue),
                        (zmenu_prov == null ? null : zmenu_prov.DbValue),
                        (ktg_ueab == null ? null : ktg_ueab.DbValue),
                        (c0 == null ? null : c0.DbValue),
                        (c1 == null ? null : c1.DbValue),
                        (c0c1 == null ? null : c0c1.DbValue),
                        (s_prep == null ? null : s_prep.DbValue),
                        (zkr_ag == null ? null : zkr_ag.DbValue),
                        (uea_vaz == null ? null : uea_vaz.DbValue),
                        (ueb_vaz == null ? null : ueb_vaz.DbValue),
                        (vc0 == null ? null : vc0.DbValue),
                        (vc1 == null ? null : vc1.DbValue),
                        (vc0c1 == null ? null : vc0c1.DbValue)};
                // The array positions must match the column order: for example, position 0 is ico,
                // 8 is typ_ag, 10 is dat_zmena and 22 is vc0c1. Swapping two arguments of the same
                // type would silently store values in the wrong columns.
                rowSeznamRow.ItemArray = columnValuesArray;
                // The row is added only after all values are set, so the add raises its change
                // events for the complete row.
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }
            /// <summary>
            /// Add new empty row to collection (without values).
            /// !Because of strict typing some of its values may be invalid!
            /// </summary>
            [DebuggerNonUserCode]
            public SeznamRow AddSeznamRow() {
                // The row is added with whatever NewRow produced, which is DBNull in every column
                // here, including the non-null key columns.
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }
            /// <summary>
            /// Strongly typed GetEnumerator method that enumerates table's rows.
            /// </summary>
            public virtual System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
                // Typed enumeration delegates to the wrapper. foreach over the table binds to this
                // public method and yields SeznamRow items without casts.
                return this.Rows.GetEnumerator();
            }
            #endregion
            #endregion
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class HodnotyDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478 , System.Collections.Generic.IEnumerable<HodnotyRow> {
            
            /// <summary>
            /// Thirteen column fields, bound the same way as in SeznamDataTable: InitClass creates
            /// them and InitVars re-reads them by name.
            /// </summary>
            private global::System.Data.DataColumn columnico;
            
            private global::System.Data.DataColumn columnucs;
            
            private global::System.Data.DataColumn columnuea_reg;
            
            private global::System.Data.DataColumn columnueb_reg;
            
            private global::System.Data.DataColumn columnuex_reg;
            
            private global::System.Data.DataColumn columnixs_sud;
            
            private global::System.Data.DataColumn columnsud_num;
            
            private global::System.Data.DataColumn columnsud_text;
            
            private global::System.Data.DataColumn columnsud_date;
            
            private global::System.Data.DataColumn columnsud_dec;
            
            private global::System.Data.DataColumn columnaktivita;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnzmenu_prov;
            
            /// <summary>
            /// Accessors that HodnotyRow properties use as column indexers into the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn icoColumn {
                get {
                    return this.columnico;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ucsColumn {
                get {
                    return this.columnucs;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uea_regColumn {
                get {
                    return this.columnuea_reg;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ueb_regColumn {
                get {
                    return this.columnueb_reg;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uex_regColumn {
                get {
                    return this.columnuex_reg;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_sudColumn {
                get {
                    return this.columnixs_sud;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sud_numColumn {
                get {
                    return this.columnsud_num;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sud_textColumn {
                get {
                    return this.columnsud_text;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sud_dateColumn {
                get {
                    return this.columnsud_date;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sud_decColumn {
                get {
                    return this.columnsud_dec;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zmenu_provColumn {
                get {
                    return this.columnzmenu_prov;
                }
            }

            /// <summary>
            /// Counts through a freshly built typed wrapper, like SeznamDataTable.Count.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// The cast holds because NewRowFromBuilder creates only HodnotyRow instances for this
            /// table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HodnotyRow this[int index] {
                get {
                    return ((HodnotyRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed row events, raised by the On overrides below right after the base events.
            /// </summary>
            public event HodnotyRowChangeEventHandler HodnotyRowChanging;
            
            public event HodnotyRowChangeEventHandler HodnotyRowChanged;
            
            public event HodnotyRowChangeEventHandler HodnotyRowDeleting;
            
            public event HodnotyRowChangeEventHandler HodnotyRowDeleted;
            
            /// <summary>
            /// The name is set before InitClass, so the 13 columns join a table already named
            /// Hodnoty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HodnotyDataTable() {
                this.TableName = "Hodnoty";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies only table-level settings from a schema-loaded table. Merge adds the 13
            /// columns afterwards; until then this table has no columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal HodnotyDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // Setting is copied only when it differs from the source dataset's, so inherited
                // values stay inherited.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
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
            /// The base class restores columns and rows from the binary stream before InitVars
            /// binds the fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected HodnotyDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddHodnotyRow(HodnotyRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Six-part key: the five columns shared with Seznam plus ixs_sud, passed in constraint
            /// order. Two rows that agree on the first five values but differ in ixs_sud are
            /// different keys, and each is found separately.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HodnotyRow FindByicoucsuea_regueb_reguex_regixs_sud(string ico, string ucs, string uea_reg, string ueb_reg, string uex_reg, string ixs_sud) {
                return ((HodnotyRow)(this.Rows.Find(new object[] {
                            ico,
                            ucs,
                            uea_reg,
                            ueb_reg,
                            uex_reg,
                            ixs_sud})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// InitVars binds the clone's fields to its own columns after base.Clone has copied the
            /// schema.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                HodnotyDataTable cln = ((HodnotyDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Makes base operations such as Clone create a HodnotyDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new HodnotyDataTable();
            }
            
            /// <summary>
            /// Names must stay in step with InitClass; a mismatch leaves that field null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnico = base.Columns["ico"];
                this.columnucs = base.Columns["ucs"];
                this.columnuea_reg = base.Columns["uea_reg"];
                this.columnueb_reg = base.Columns["ueb_reg"];
                this.columnuex_reg = base.Columns["uex_reg"];
                this.columnixs_sud = base.Columns["ixs_sud"];
                this.columnsud_num = base.Columns["sud_num"];
                this.columnsud_text = base.Columns["sud_text"];
                this.columnsud_date = base.Columns["sud_date"];
                this.columnsud_dec = base.Columns["sud_dec"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
            }
            
            /// <summary>
            /// Column order ico, ucs, uea_reg, ueb_reg, uex_reg, ixs_sud, sud_num, sud_text,
            /// sud_date, sud_dec, aktivita, dat_zmena, zmenu_prov. AddHodnotyRow writes its 13-slot
            /// array in this order, and ColHodnoty follows it too.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnico = new global::System.Data.DataColumn("ico", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnico);
                this.columnucs = new global::System.Data.DataColumn("ucs", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnucs);
                this.columnuea_reg = new global::System.Data.DataColumn("uea_reg", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuea_reg);
                this.columnueb_reg = new global::System.Data.DataColumn("ueb_reg", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnueb_reg);
                this.columnuex_reg = new global::System.Data.DataColumn("uex_reg", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuex_reg);
                this.columnixs_sud = new global::System.Data.DataColumn("ixs_sud", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_sud);
                // sud_num, sud_text, sud_date and sud_dec hold values of four different types, and
                // all four accept null.
                this.columnsud_num = new global::System.Data.DataColumn("sud_num", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsud_num);
                this.columnsud_text = new global::System.Data.DataColumn("sud_text", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsud_text);
                this.columnsud_date = new global::System.Data.DataColumn("sud_date", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsud_date);
                this.columnsud_dec = new global::System.Data.DataColumn("sud_dec", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsud_dec);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                // The true argument makes these six columns the PrimaryKey that
                // FindByicoucsuea_regueb_reguex_regixs_sud searches. As with Seznam, duplicates go
                // unchecked while the dataset leaves EnforceConstraints false.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimaryKey_Hodnoty", new global::System.Data.DataColumn[] {
                                this.columnico,
                                this.columnucs,
                                this.columnuea_reg,
                                this.columnueb_reg,
                                this.columnuex_reg,
                                this.columnixs_sud}, true));
                // Nine columns are non-null: the six key columns plus aktivita, dat_zmena and
                // zmenu_prov. ucs gets no length limit.
                this.columnico.AllowDBNull = false;
                this.columnico.MaxLength = 10;
                this.columnucs.AllowDBNull = false;
                this.columnuea_reg.AllowDBNull = false;
                this.columnuea_reg.MaxLength = 3;
                this.columnueb_reg.AllowDBNull = false;
                this.columnueb_reg.MaxLength = 4;
                this.columnuex_reg.AllowDBNull = false;
                this.columnuex_reg.MaxLength = 60;
                // ixs_sud shares the 12-character limit used by ixp in Seznam and by sud_rep in
                // AutHodnoty.
                this.columnixs_sud.AllowDBNull = false;
                this.columnixs_sud.MaxLength = 12;
                // sud_text is limited to 254 characters, the same limit as sud_text in AutHodnoty.
                this.columnsud_text.MaxLength = 254;
                this.columnaktivita.AllowDBNull = false;
                this.columndat_zmena.AllowDBNull = false;
                this.columnzmenu_prov.AllowDBNull = false;
                this.columnzmenu_prov.MaxLength = 12;
            }
            
            /// <summary>
            /// Detached row; it joins the table only through AddHodnotyRow(row).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HodnotyRow NewHodnotyRow() {
                return ((HodnotyRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Every row this table creates is a HodnotyRow, which the casts in the indexer and
            /// event overrides rely on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new HodnotyRow(builder);
            }
            
            /// <summary>
            /// Base event first, then the typed event, and only when it has subscribers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.HodnotyRowChanged != null)) {
                    this.HodnotyRowChanged(this, new HodnotyRowChangeEvent(((HodnotyRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before the change is applied, with the same row and action as the base event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.HodnotyRowChanging != null)) {
                    this.HodnotyRowChanging(this, new HodnotyRowChangeEvent(((HodnotyRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// The row is already marked deleted when this fires.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.HodnotyRowDeleted != null)) {
                    this.HodnotyRowDeleted(this, new HodnotyRowChangeEvent(((HodnotyRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Values are still readable, because the row's state has not yet changed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.HodnotyRowDeleting != null)) {
                    this.HodnotyRowDeleting(this, new HodnotyRowChangeEvent(((HodnotyRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removal goes through the typed Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveHodnotyRow(HodnotyRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Same schema-provider shape as SeznamDataTable.GetTypedTableSchema; only the
            /// tableTypeName value differs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GUctsregDataSet ds = new GUctsregDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "HodnotyDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The registered schema is the whole dataset's XSD, taken from the new instance.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Checks existing schemas for this namespace before adding ours, so the same
                // schema is not added twice.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema current = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            current.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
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
                xs.Add(dsSchema);
                return type;
            }

            #region Generated DataTable
            #region ROWS
            /// <summary>
            /// (Read only) Strongly typed collection of all rows.
            /// </summary>
            public GDataRowCollection<HodnotyRow> Rows {
                // A new wrapper over base.Rows on each access.
                get {
                    return new GDataRowCollection<HodnotyRow>(base.Rows);
                }
            }
            /// <summary>
            /// Add new strongly typed row to the collection.
            /// </summary>
            [DebuggerNonUserCode]
            public HodnotyRow AddHodnotyRow(GString ico, GString ucs, GString uea_reg, GString ueb_reg, GString uex_reg, GString ixs_sud, GInt32 sud_num, GString sud_text, GDateTime sud_date, GDecimal sud_dec, GInt16 aktivita, GDateTime dat_zmena, GString zmenu_prov) {
                // Builds the value array by index instead of with an initializer. A slot left
                // untouched stays null, which ItemArray treats the same way as the null branch in
                // AddSeznamRow.
                HodnotyRow rowHodnotyRow = ((HodnotyRow)(this.NewRow()));
                // Thirteen slots, one per column. For example, index 5 is ixs_sud, index 9 is
                // sud_dec and index 12 is zmenu_prov, matching the InitClass order.
                object[] columnValuesArray = new object[13];
                if (ico != null) {
                    columnValuesArray[0] = ico.DbValue;
                }
                if (ucs != null) {
                    columnValuesArray[1] = ucs.DbValue;
                }
                if (uea_reg != null) {
                    columnValuesArray[2] = uea_reg.DbValue;
                }
                if (ueb_reg != null) {
                    columnValuesArray[3] = ueb_reg.DbValue;
                }
                if (uex_reg != null) {
                    columnValuesArray[4] = uex_reg.DbValue;
                }
                if (ixs_sud != null) {
                    columnValuesArray[5] = ixs_sud.DbValue;
                }
                if (sud_num != null) {
                    columnValuesArray[6] = sud_num.DbValue;
                }
                if (sud_text != null) {
                    columnValuesArray[7] = sud_text.DbValue;
                }
                if (sud_date != null) {
                    columnValuesArray[8] = sud_date.DbValue;
                }
                if (sud_dec != null) {
                    columnValuesArray[9] = sud_dec.DbValue;
                }
                if (aktivita != null) {
                    columnValuesArray[10] = aktivita.DbValue;
                }
                if (dat_zmena != null) {
                    columnValuesArray[11] = dat_zmena.DbValue;
                }
                if (zmenu_prov != null) {
                    columnValuesArray[12] = zmenu_prov.DbValue;
                }
                // Every column is assigned in one step while the row is still detached.
                rowHodnotyRow.ItemArray = columnValuesArray;
                // Added after all values are in place, so change events see the complete row.
                this.Rows.Add(rowHodnotyRow);
                return rowHodnotyRow;
            }
            /// <summary>
            /// Add new empty row to collection (without values).
            /// !Because of strict typing some of its values may be invalid!
            /// </summary>
            [DebuggerNonUserCode]
            public HodnotyRow AddHodnotyRow() {
                // Every column is DBNull, including the six non-null key columns.
                HodnotyRow rowHodnotyRow = ((HodnotyRow)(this.NewRow()));
                this.Rows.Add(rowHodnotyRow);
                return rowHodnotyRow;
            }
            /// <summary>
            /// Strongly typed GetEnumerator method that enumerates table's rows.
            /// </summary>
            public virtual System.Collections.Generic.IEnumerator<HodnotyRow> GetEnumerator() {
                // Typed enumeration over the wrapper, used by foreach.
                return this.Rows.GetEnumerator();
            }
            #endregion
            #endregion
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class AutHodnotyDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478 , System.Collections.Generic.IEnumerable<AutHodnotyRow> {
            
            /// <summary>
            /// Two column fields. sud_rep is also this table's single-column key.
            /// </summary>
            private global::System.Data.DataColumn columnsud_rep;
            
            private global::System.Data.DataColumn columnsud_text;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sud_repColumn {
                get {
                    return this.columnsud_rep;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sud_textColumn {
                get {
                    return this.columnsud_text;
                }
            }

            /// <summary>
            /// Count through a new typed wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// The cast relies on NewRowFromBuilder creating only AutHodnotyRow instances.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutHodnotyRow this[int index] {
                get {
                    return ((AutHodnotyRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed row events, raised after the base events.
            /// </summary>
            public event AutHodnotyRowChangeEventHandler AutHodnotyRowChanging;
            
            public event AutHodnotyRowChangeEventHandler AutHodnotyRowChanged;
            
            public event AutHodnotyRowChangeEventHandler AutHodnotyRowDeleting;
            
            public event AutHodnotyRowChangeEventHandler AutHodnotyRowDeleted;
            
            /// <summary>
            /// The name is set before InitClass adds the two columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutHodnotyDataTable() {
                this.TableName = "AutHodnoty";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Table-level settings only; Merge supplies the columns later.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AutHodnotyDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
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
            /// The base class restores columns and rows before InitVars binds the two fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected AutHodnotyDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddAutHodnotyRow(AutHodnotyRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Single-column lookup on sud_rep. The one-element array still has to be wrapped,
            /// because Find takes a key array.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutHodnotyRow FindBysud_rep(string sud_rep) {
                return ((AutHodnotyRow)(this.Rows.Find(new object[] {
                            sud_rep})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Rebinds the clone's two column fields after base.Clone.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                AutHodnotyDataTable cln = ((AutHodnotyDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new AutHodnotyDataTable();
            }
            
            /// <summary>
            /// Both names must match the ones InitClass uses.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnsud_rep = base.Columns["sud_rep"];
                this.columnsud_text = base.Columns["sud_text"];
            }
            
            /// <summary>
            /// Declares sud_rep and sud_text, then the key and the limits. This order matches
            /// AddAutHodnotyRow's two-slot array and ColAutHodnoty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnsud_rep = new global::System.Data.DataColumn("sud_rep", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsud_rep);
                this.columnsud_text = new global::System.Data.DataColumn("sud_text", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsud_text);
                // Unlike the other two tables, the key constraint here is named Constraint1. The
                // true argument still makes sud_rep the table's PrimaryKey.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnsud_rep}, true));
                // sud_rep is non-null; sud_text may be null.
                this.columnsud_rep.AllowDBNull = false;
                // Marks the column itself as unique, on a column the primary key constraint
                // already covers.
                this.columnsud_rep.Unique = true;
                // The 12-character limit that AutHodnotyRow.sud_rep passes to GString.Parse.
                this.columnsud_rep.MaxLength = 12;
                this.columnsud_text.MaxLength = 254;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutHodnotyRow NewAutHodnotyRow() {
                return ((AutHodnotyRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AutHodnotyRow(builder);
            }
            
            /// <summary>
            /// Base event first, then the typed event when subscribed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.AutHodnotyRowChanged != null)) {
                    this.AutHodnotyRowChanged(this, new AutHodnotyRowChangeEvent(((AutHodnotyRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before the change is applied.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.AutHodnotyRowChanging != null)) {
                    this.AutHodnotyRowChanging(this, new AutHodnotyRowChangeEvent(((AutHodnotyRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// The row is already marked deleted when this fires.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.AutHodnotyRowDeleted != null)) {
                    this.AutHodnotyRowDeleted(this, new AutHodnotyRowChangeEvent(((AutHodnotyRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Fires while the row is still readable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.AutHodnotyRowDeleting != null)) {
                    this.AutHodnotyRowDeleting(this, new AutHodnotyRowChangeEvent(((AutHodnotyRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removal through the typed wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveAutHodnotyRow(AutHodnotyRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Same provider shape as the other two tables; tableTypeName is AutHodnotyDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GUctsregDataSet ds = new GUctsregDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "AutHodnotyDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Avoids adding an identical schema twice for this namespace.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema current = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            current.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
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
                xs.Add(dsSchema);
                return type;
            }

            #region Generated DataTable
            #region ROWS
            /// <summary>
            /// (Read only) Strongly typed collection of all rows.
            /// </summary>
            public GDataRowCollection<AutHodnotyRow> Rows {
                // A new wrapper over base.Rows on each access.
                get {
                    return new GDataRowCollection<AutHodnotyRow>(base.Rows);
                }
            }
            /// <summary>
            /// Add new strongly typed row to the collection.
            /// </summary>
            [DebuggerNonUserCode]
            public AutHodnotyRow AddAutHodnotyRow(GString sud_rep, GString sud_text) {
                // Two-slot array in column order, sud_rep then sud_text. A null argument leaves
                // that column at its DBNull default.
                AutHodnotyRow rowAutHodnotyRow = ((AutHodnotyRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        (sud_rep == null ? null : sud_rep.DbValue),
                        (sud_text == null ? null : sud_text.DbValue)};
                rowAutHodnotyRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowAutHodnotyRow);
                return rowAutHodnotyRow;
            }
            /// <summary>
            /// Add new empty row to collection (without values).
            /// !Because of strict typing some of its values may be invalid!
            /// </summary>
            [DebuggerNonUserCode]
            public AutHodnotyRow AddAutHodnotyRow() {
                // sud_rep starts as DBNull although the column is declared non-null.
                AutHodnotyRow rowAutHodnotyRow = ((AutHodnotyRow)(this.NewRow()));
                this.Rows.Add(rowAutHodnotyRow);
                return rowAutHodnotyRow;
            }
            /// <summary>
            /// Strongly typed GetEnumerator method that enumerates table's rows.
            /// </summary>
            public virtual System.Collections.Generic.IEnumerator<AutHodnotyRow> GetEnumerator() {
                // Typed enumeration over the wrapper.
                return this.Rows.GetEnumerator();
            }
            #endregion
            #endregion
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class SeznamRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// The owning table, cached once from this.Table in the constructor so each property
            /// reaches its column without a cast. A DataRow belongs to a single table, so the
            /// reference stays valid for the row's lifetime.
            /// </summary>
            private SeznamDataTable tableSeznam;

            /// <summary>
            /// Only the table's NewRowFromBuilder calls this, through the DataRowBuilder. The cast
            /// depends on that builder coming from a SeznamDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }

            #region Generated DataRow
            /// <summary>
            /// The [GLength(10, 0)] attribute repeats the column's MaxLength of 10. The getter
            /// reads the raw column value, which may be DBNull, and passes it with that limit to
            /// GString.Parse.
            /// </summary>
            [DebuggerNonUserCode]
            [GLength(10, 0)]
            public GString ico {
                get {
                    return GString.Parse(this[this.tableSeznam.icoColumn], (ushort)this.tableSeznam.icoColumn.MaxLength, true);
                }
                // The setter writes only when the stored value would actually change. This avoids
                // an assignment and the column and row change events it would raise.
                set {
                    object v = this[this.tableSeznam.icoColumn];
                    // A null wrapper and a wrapper whose IsNull is true both mean "clear the
                    // column". DBNull is written only if the column does not already hold it, so
                    // clearing an empty column is a no-op.
                    if (value == null || value.IsNull) {
                        if (v != System.DBNull.Value) {
                            this[this.tableSeznam.icoColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        // BaseValue supplies the plain value that is stored in the column.
                        var newValue = value.BaseValue;
                        // The type test runs first and the || short-circuits, so when the column
                        // holds DBNull the cast of v is never attempted and the new value is
                        // written. Otherwise string equality compares contents, so setting the
                        // same text again skips the write.
                        if (v.GetType() != typeof(string) || ((string)newValue != (string)v)) {
                            this[this.tableSeznam.icoColumn] = newValue;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode]
            public GString ucs {
                get {
                    // ucs has no MaxLength, so the column reports -1, and the cast to ushort in
                    // the default unchecked context gives 65535. GString.Parse therefore receives
                    // 65535 instead of a small limit; the same holds for uus, nks and zkr_ag.
                    return GString.Parse(this[this.tableSeznam.ucsColumn], (ushort)this.tableSeznam.ucsColumn.MaxLength, true);
                }
                set {
                    object v = this[this.tableSeznam.ucsColumn];
                    if (value == null || value.IsNull) {
                        if (v != System.DBNull.Value) {
                            this[this.tableSeznam.ucsColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        var newValue = value.BaseValue;
                        if (v.GetType() != typeof(string) || ((string)newValue != (string)v)) {
                            this[this.tableSeznam.ucsColumn] = newValue;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode]
            public GString uus {
                get {
                    // uus is non-null and not part of the key, and it has no length limit, so the
                    // getter passes 65535.
                    return GString.Parse(this[this.tableSeznam.uusColumn], (ushort)this.tableSeznam.uusColumn.MaxLength, true);
                }
                set {
                    object v = this[this.tableSeznam.uusColumn];
                    if (value == null || value.IsNull) {
                        if (v != System.DBNull.Value) {
                            this[this.tableSeznam.uusColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        var newValue = value.BaseValue;
                        if (v.GetType() != typeof(string) || ((string)newValue != (string)v)) {
                            this[this.tableSeznam.uusColumn] = newValue;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode]
            public GString nks {
                get {
                    // nks has no length limit either, so the getter passes 65535, as for uus.
                    return GString.Parse(this[this.tableSeznam.nksColumn], (ushort)this.tableSeznam.nksColumn.MaxLength, true);
                }
                set {
                    object v = this[this.tableSeznam.nksColumn];
                    if (value == null || value.IsNull) {
                        if (v != System.DBNull.Value) {
                            this[this.tableSeznam.nksColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        var newValue = value.BaseValue;
                        if (v.GetType() != typeof(string) || ((string)newValue != (string)v)) {
                            this[this.tableSeznam.nksColumn] = newValue;
                        }
                    }
                }
            }

            [DebuggerNonUserCode]
            [GLength(3, 0)]
            public GString uea_reg {
                get {
                    // Passes the 3-character limit declared for uea_reg in InitClass.
                    return GString.Parse(this[this.tableSeznam.uea_regColumn], (ushort)this.tableSeznam.uea_regColumn.MaxLength, true);
                }
                set {
                    object v = this[this.tableSeznam.uea_regColumn];
                    if (value == null || value.IsNull) {
                        if (v != System.DBNull.Value) {
                            this[this.tableSeznam.uea_regColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        var newValue = value.BaseValue;
                        if (v.GetType() != typeof(string) || ((string)newValue != (string)v)) {
                            this[this.tableSeznam.uea_regColumn] = newValue;
                        }
                    }
                }
            }

            [DebuggerNonUserCode]
            [GLength(4, 0)]
            public GString ueb_reg {
                get {
                    // Passes the 4-character limit declared for ueb_reg.
                    return GString.Parse(this[this.tableSeznam.ueb_regColumn], (ushort)this.tableSeznam.ueb_regColumn.MaxLength, true);
                }
                set {
                    object v = this[this.tableSeznam.ueb_regColumn];
                    if (value == null || value.IsNull) {
                        if (v != System.DBNull.Value) {
                            this[this.tableSeznam.ueb_regColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        var newValue = value.BaseValue;
                        if (v.GetType() != typeof(string) || ((string)newValue != (string)v)) {
                            this[this.tableSeznam.ueb_regColumn] = newValue;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode]
            [GLength(60, 0)]
            public GString uex_reg {
                get {
                    // Passes the 60-character limit of uex_reg, the longest limit in this table.
                    return GString.Parse(this[this.tableSeznam.uex_regColumn], (ushort)this.tableSeznam.uex_regColumn.MaxLength, true);
                }
                set {
                    object v = this[this.tableSeznam.uex_regColumn];
                    if (value == null || value.IsNull) {
                        if (v != System.DBNull.Value) {
                            this[this.tableSeznam.uex_regColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        var newValue = value.BaseValue;
                        if (v.GetType() != typeof(string) || ((string)newValue != (string)v)) {
                            this[this.tableSeznam.uex_regColumn] = newValue;
                        }
                    }
                }
            }

            [DebuggerNonUserCode]
            [GLength(12, 0)]
            public GString ixp {
                get {
                    // ixp is nullable, so the getter can hand DBNull to GString.Parse along with
                    // the limit of 12.
                    return GString.Parse(this[this.tableSeznam.ixpColumn], (ushort)this.tableSeznam.ixpColumn.MaxLength, true);
                }
                set {
                    object v = this[this.tableSeznam.ixpColumn];
                    if (value == null || value.IsNull) {
                        if (v != System.DBNull.Value) {
                            this[this.tableSeznam.ixpColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        var newValue = value.BaseValue;
                        if (v.GetType() != typeof(string) || ((string)newValue != (string)v)) {
                            this[this.tableSeznam.ixpColumn] = newValue;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode]
            public GInt16 typ_ag {
                get {
                    // Numeric getters call Parse without a length argument. The value read may be
                    // DBNull only where the column allows null.
                    return GInt16.Parse(this[this.tableSeznam.typ_agColumn]);
                }
                set {
                    object v = this[this.tableSeznam.typ_agColumn];
                    if (value == null || value.IsNull) {
                        if (v != System.DBNull.Value) {
                            this[this.tableSeznam.typ_agColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        var newValue = value.BaseValue;
                        // The unbox to short is guarded by the type test. A stored DBNull fails
                        // that test and forces the write, while a stored 3 and a new 3 compare
                        // equal and skip it.
                        if (v.GetType() != typeof(short) || ((short)newValue != (short)v)) {
                            this[this.tableSeznam.typ_agColumn] = newValue;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode]
            public GInt16 aktivita {
                get {
                    // aktivita is non-null, so a successfully added row never hands DBNull to this
                    // Parse.
                    return GInt16.Parse(this[this.tableSeznam.aktivitaColumn]);
                }
                set {
                    object v = this[this.tableSeznam.aktivitaColumn];
                    if (value == null || value.IsNull) {
                        if (v != System.DBNull.Value) {
                            this[this.tableSeznam.aktivitaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        var newValue = value.BaseValue;
                        if (v.GetType() != typeof(short) || ((short)newValue != (short)v)) {
                            this[this.tableSeznam.aktivitaColumn] = newValue;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode]
            public GDateTime dat_zmena {
                get {
                    // dat_zmena is the non-null DateTime column, read through GDateTime.Parse.
                    return GDateTime.Parse(this[this.tableSeznam.dat_zmenaColumn]);
                }
                set {
                    object v = this[this.tableSeznam.dat_zmenaColumn];
                    if (value == null || value.IsNull) {
                        if (v != System.DBNull.Value) {
                            this[this.tableSeznam.dat_zmenaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        var newValue = value.BaseValue;
                        // DateTime inequality compares ticks only, so a new value that differs
                        // from the stored one only in DateTimeKind counts as equal and is not
                        // written.
                        if (v.GetType() != typeof(System.DateTime) || ((System.DateTime)newValue != (System.DateTime)v)) {
                            this[this.tableSeznam.dat_zmenaColumn] = newValue;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode]
            [GLength(12, 0)]
            public GString zmenu_prov {
                get {
                    // zmenu_prov passes its 12-character limit.
                    return GString.Parse(this[this.tableSeznam.zmenu_provColumn], (ushort)this.tableSeznam.zmenu_provColumn.MaxLength, true);
                }
                set {
                    object v = this[this.tableSeznam.zmenu_provColumn];
                    if (value == null || value.IsNull) {
                        if (v != System.DBNull.Value) {
                            this[this.tableSeznam.zmenu_provColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        var newValue = value.BaseValue;
                        if (v.GetType() != typeof(string) || ((string)newValue != (string)v)) {
                            this[this.tableSeznam.zmenu_provColumn] = newValue;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode]
            public GInt16 ktg_ueab {
                get {
                    // ktg_ueab is a nullable short, unlike typ_ag and aktivita.
                    return GInt16.Parse(this[this.tableSeznam.ktg_ueabColumn]);
                }
                set {
                    object v = this[this.tableSeznam.ktg_ueabColumn];
                    if (value == null || value.IsNull) {
                        if (v != System.DBNull.Value) {
                            this[this.tableSeznam.ktg_ueabColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        var newValue = value.BaseValue;
                        if (v.GetType() != typeof(short) || ((short)newValue != (short)v)) {
                            this[this.tableSeznam.ktg_ueabColumn] = newValue;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode]
            public GDecimal c0 {
                get {
                    // c0 is nullable, so DBNull can reach GDecimal.Parse.
                    return GDecimal.Parse(this[this.tableSeznam.c0Column]);
                }
                set {
                    object v = this[this.tableSeznam.c0Column];
                    if (value == null || value.IsNull) {
                        if (v != System.DBNull.Value) {
                            this[this.tableSeznam.c0Column] = System.DBNull.Value;
                        }
                    }
                    else {
                        var newValue = value.BaseValue;
                        // Decimals compare by numeric value. Replacing a stored 1.0 with 1.00 is
                        // therefore treated as unchanged, and the stored scale stays as it was.
                        if (v.GetType() != typeof(decimal) || ((decimal)newValue != (decimal)v)) {
                            this[this.tableSeznam.c0Column] = newValue;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode]
            public GDecimal c1 {
                get {
                    // Nullable decimal, read the same way as c0.
                    return GDecimal.Parse(this[this.tableSeznam.c1Column]);
                }
                set {
                    object v = this[this.tableSeznam.c1Column];
                    if (value == null || value.IsNull) {
                        if (v != System.DBNull.Value) {
                            this[this.tableSeznam.c1Column] = System.DBNull.Value;
                        }
                    }
                    else {
                        var newValue = value.BaseValue;
                        if (v.GetType() != typeof(decimal) || ((decimal)newValue != (decimal)v)) {
                            this[this.tableSeznam.c1Column] = newValue;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode]
            public GDecimal c0c1 {
                get {
                    // Nullable decimal, read the same way as c0.
                    return GDecimal.Parse(this[this.tableSeznam.c0c1Column]);
                }
                set {
                    object v = this[this.tableSeznam.c0c1Column];
                    if (value == null || value.IsNull) {
                        if (v != System.DBNull.Value) {
                            this[this.tableSeznam.c0c1Column] = System.DBNull.Value;
                        }
                    }
                    else {
                        var newValue = value.BaseValue;
                        if (v.GetType() != typeof(decimal) || ((decimal)newValue != (decimal)v)) {
                            this[this.tableSeznam.c0c1Column] = newValue;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode]
            public GInt32 s_prep {
                get {
                    // s_prep is a nullable int, read through GInt32.Parse.
                    return GInt32.Parse(this[this.tableSeznam.s_prepColumn]);
                }
                set {
                    object v = this[this.tableSeznam.s_prepColumn];
                    if (value == null || value.IsNull) {
                        if (v != System.DBNull.Value) {
                            this[this.tableSeznam.s_prepColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        var newValue = value.BaseValue;
                        // Compares as int after the same type guard used for the short columns.
                        if (v.GetType() != typeof(int) || ((int)newValue != (int)v)) {
                            this[this.tableSeznam.s_prepColumn] = newValue;
                        }
                    }
                }
            }

            [DebuggerNonUserCode]
            public GString zkr_ag {
                get {
                    // zkr_ag is nullable and has no length limit, so 65535 is passed, as for ucs.
                    return GString.Parse(this[this.tableSeznam.zkr_agColumn], (ushort)this.tableSeznam.zkr_agColumn.MaxLength, true);
                }
                set {
                    object v = this[this.tableSeznam.zkr_agColumn];
                    if (value == null || value.IsNull) {
                        if (v != System.DBNull.Value) {
                            this[this.tableSeznam.zkr_agColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        var newValue = value.BaseValue;
                        if (v.GetType() != typeof(string) || ((string)newValue != (string)v)) {
                            this[this.tableSeznam.zkr_agColumn] = newValue;
                        }
                    }
                }
            }

            [DebuggerNonUserCode]
            [GLength(3, 0)]
            public GString uea_vaz {
                get {
                    // Passes the same 3-character limit as uea_reg, although uea_vaz is not a key
                    // column.
                    return GString.Parse(this[this.tableSeznam.uea_vazColumn], (ushort)this.tableSeznam.uea_vazColumn.MaxLength, true);
                }
                set {
                    object v = this[this.tableSeznam.uea_vazColumn];
                    if (value == null || value.IsNull) {
                        if (v != System.DBNull.Value) {
                            this[this.tableSeznam.uea_vazColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        var newValue = value.BaseValue;
                        if (v.GetType() != typeof(string) || ((string)newValue != (string)v)) {
                            this[this.tableSeznam.uea_vazColumn] = newValue;
                        }
                    }
                }
            }

            [DebuggerNonUserCode]
            [GLength(4, 0)]
            public GString ueb_vaz {
                get {
                    // Passes the 4-character limit, matching ueb_reg.
                    return GString.Parse(this[this.tableSeznam.ueb_vazColumn], (ushort)this.tableSeznam.ueb_vazColumn.MaxLength, true);
                }
                set {
                    object v = this[this.tableSeznam.ueb_vazColumn];
                    if (value == null || value.IsNull) {
                        if (v != System.DBNull.Value) {
                            this[this.tableSeznam.ueb_vazColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        var newValue = value.BaseValue;
                        if (v.GetType() != typeof(string) || ((string)newValue != (string)v)) {
                            this[this.tableSeznam.ueb_vazColumn] = newValue;
                        }
                    }
                }
            }

            [DebuggerNonUserCode]
            public GDecimal vc0 {
                get {
                    // vc0, vc1 and vc0c1 are nullable decimals handled exactly like c0, c1 and
                    // c0c1.
                    return GDecimal.Parse(this[this.tableSeznam.vc0Column]);
                }
                set {
                    object v = this[this.tableSeznam.vc0Column];
                    if (value == null || value.IsNull) {
                        if (v != System.DBNull.Value) {
                            this[this.tableSeznam.vc0Column] = System.DBNull.Value;
                        }
                    }
                    else {
                        var newValue = value.BaseValue;
                        if (v.GetType() != typeof(decimal) || ((decimal)newValue != (decimal)v)) {
                            this[this.tableSeznam.vc0Column] = newValue;
                        }
                    }
                }
            }

            [DebuggerNonUserCode]
            public GDecimal vc1 {
                get {
                    return GDecimal.Parse(this[this.tableSeznam.vc1Column]);
                }
                set {
                    object v = this[this.tableSeznam.vc1Column];
                    if (value == null || value.IsNull) {
                        if (v != System.DBNull.Value) {
                            this[this.tableSeznam.vc1Column] = System.DBNull.Value;
                        }
                    }
                    else {
                        var newValue = value.BaseValue;
                        if (v.GetType() != typeof(decimal) || ((decimal)newValue != (decimal)v)) {
                            this[this.tableSeznam.vc1Column] = newValue;
                        }
                    }
                }
            }

            [DebuggerNonUserCode]
            public GDecimal vc0c1 {
                get {
                    return GDecimal.Parse(this[this.tableSeznam.vc0c1Column]);
                }
                set {
                    object v = this[this.tableSeznam.vc0c1Column];
                    if (value == null || value.IsNull) {
                        if (v != System.DBNull.Value) {
                            this[this.tableSeznam.vc0c1Column] = System.DBNull.Value;
                        }
                    }
                    else {
                        var newValue = value.BaseValue;
                        if (v.GetType() != typeof(decimal) || ((decimal)newValue != (decimal)v)) {
                            this[this.tableSeznam.vc0c1Column] = newValue;
                        }
                    }
                }
            }
            #endregion
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class HodnotyRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// The owning Hodnoty table, cached in the constructor so properties reach its column
            /// fields directly.
            /// </summary>
            private HodnotyDataTable tableHodnoty;

            /// <summary>
            /// Only HodnotyDataTable.NewRowFromBuilder creates these rows, so the cast of
            /// this.Table holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal HodnotyRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableHodnoty = ((HodnotyDataTable)(this.Table));
            }

            #region Generated DataRow
            [DebuggerNonUserCode]
            [GLength(10, 0)]
            public GString ico {
                get {
                    // Passes the 10-character limit of ico in Hodnoty, the same as in Seznam.
                    return GString.Parse(this[this.tableHodnoty.icoColumn], (ushort)this.tableHodnoty.icoColumn.MaxLength, true);
                } 
                set {
                    object v = this[this.tableHodnoty.icoColumn];
                    if (value == null || value.IsNull) {
                        if (v != System.DBNull.Value) {
                            this[this.tableHodnoty.icoColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        var newValue = value.BaseValue;
                        if (v.GetType() != typeof(string) || ((string)newValue != (string)v)) {
                            this[this.tableHodnoty.icoColumn] = newValue;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode]
            public GString ucs {
                get {
                    // ucs has no MaxLength here either, so the cast yields 65535.
                    return GString.Parse(this[this.tableHodnoty.ucsColumn], (ushort)this.tableHodnoty.ucsColumn.MaxLength, true);
                } 
                set {
                    object v = this[this.tableHodnoty.ucsColumn];
                    if (value == null || value.IsNull) {
                        if (v != System.DBNull.Value) {
                            this[this.tableHodnoty.ucsColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        var newValue = value.BaseValue;
                        if (v.GetType() != typeof(string) || ((string)newValue != (string)v)) {
                            this[this.tableHodnoty.ucsColumn] = newValue;
                        }
                    }
                }
            }

            [DebuggerNonUserCode]
            [GLength(3, 0)]
            public GString uea_reg {
                get {
                    return GString.Parse(this[this.tableHodnoty.uea_regColumn], (ushort)this.tableHodnoty.uea_regColumn.MaxLength, true);
                } 
                set {
                    object v = this[this.tableHodnoty.uea_regColumn];
                    if (value == null || value.IsNull) {
                        if (v != System.DBNull.Value) {
                            this[this.tableHodnoty.uea_regColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        var newValue = value.BaseValue;
                        if (v.GetType() != typeof(string) || ((string)newValue != (string)v)) {
                            this[this.tableHodnoty.uea_regColumn] = newValue;
                        }
                    }
                }
            }

            [DebuggerNonUserCode]
            [GLength(4, 0)]
            public GString ueb_reg {
                get {
                    return GString.Parse(this[this.tableHodnoty.ueb_regColumn], (ushort)this.tableHodnoty.ueb_regColumn.MaxLength, true);
                } 
                set {
                    object v = this[this.tableHodnoty.ueb_regColumn];
                    if (value == null || value.IsNull) {
                        if (v != System.DBNull.Value) {
                            this[this.tableHodnoty.ueb_regColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        var newValue = value.BaseValue;
                        if (v.GetType() != typeof(string) || ((string)newValue != (string)v)) {
                            this[this.tableHodnoty.ueb_regColumn] = newValue;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode]
            [GLength(60, 0)]
            public GString uex_reg {
                get {
                    return GString.Parse(this[this.tableHodnoty.uex_regColumn], (ushort)this.tableHodnoty.uex_regColumn.MaxLength, true);
                } 
                set {
                    object v = this[this.tableHodnoty.uex_regColumn];
                    if (value == null || value.IsNull) {
                        if (v != System.DBNull.Value) {
                            this[this.tableHodnoty.uex_regColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        var newValue = value.BaseValue;
                        if (v.GetType() != typeof(string) || ((string)newValue != (string)v)) {
                            this[this.tableHodnoty.uex_regColumn] = newValue;
                        }
                    }
                }
            }

            [DebuggerNonUserCode]
            [GLength(12, 0)]
            public GString ixs_sud {
                get {
                    // ixs_sud, the sixth key column, passes its 12-character limit.
                    return GString.Parse(this[this.tableHodnoty.ixs_sudColumn], (ushort)this.tableHodnoty.ixs_sudColumn.MaxLength, true);
                } 
                set {
                    object v = this[this.tableHodnoty.ixs_sudColumn];
                    if (value == null || value.IsNull) {
                        if (v != System.DBNull.Value) {
                            this[this.tableHodnoty.ixs_sudColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        var newValue = value.BaseValue;
                        if (v.GetType() != typeof(string) || ((string)newValue != (string)v)) {
                            this[this.tableHodnoty.ixs_sudColumn] = newValue;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode]
            public GInt32 sud_num {
                get {
                    // sud_num is a nullable int, so DBNull can reach GInt32.Parse.
                    return GInt32.Parse(this[this.tableHodnoty.sud_numColumn]);
                } 
                set {
                    object v = this[this.tableHodnoty.sud_numColumn];
                    if (value == null || value.IsNull) {
                        if (v != System.DBNull.Value) {
                            this[this.tableHodnoty.sud_numColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        var newValue = value.BaseValue;
                        // An int unbox guarded by the type test; a stored DBNull forces the write.
                        if (v.GetType() != typeof(int) || ((int)newValue != (int)v)) {
                            this[this.tableHodnoty.sud_numColumn] = newValue;
                        }
                    }
                }
            }

            [DebuggerNonUserCode]
            [GLength(254, 0)]
            public GString sud_text {
                get {
                    // Passes the 254-character limit of sud_text.
                    return GString.Parse(this[this.tableHodnoty.sud_textColumn], (ushort)this.tableHodnoty.sud_textColumn.MaxLength, true);
                } 
                set {
                    object v = this[this.tableHodnoty.sud_textColumn];
                    if (value == null || value.IsNull) {
                        if (v != System.DBNull.Value) {
                            this[this.tableHodnoty.sud_textColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        var newValue = value.BaseValue;
                        if (v.GetType() != typeof(string) || ((string)newValue != (string)v)) {
                            this[this.tableHodnoty.sud_textColumn] = newValue;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode]
            public GDateTime sud_date {
                get {
                    // sud_date is nullable, unlike dat_zmena.
                    return GDateTime.Parse(this[this.tableHodnoty.sud_dateColumn]);
                } 
                set {
                    object v = this[this.tableHodnoty.sud_dateColumn];
                    if (value == null || value.IsNull) {
                        if (v != System.DBNull.Value) {
                            this[this.tableHodnoty.sud_dateColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        var newValue = value.BaseValue;
                        // Tick comparison: values that differ only in DateTimeKind are treated as
                        // equal and not written.
                        if (v.GetType() != typeof(System.DateTime) || ((System.DateTime)newValue != (System.DateTime)v)) {
                            this[this.tableHodnoty.sud_dateColumn] = newValue;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode]
            public GDecimal sud_dec {
                get {
                    // sud_dec is a nullable decimal.
                    return GDecimal.Parse(this[this.tableHodnoty.sud_decColumn]);
                } 
                set {
                    object v = this[this.tableHodnoty.sud_decColumn];
                    if (value == null || value.IsNull) {
                        if (v != System.DBNull.Value) {
                            this[this.tableHodnoty.sud_decColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        var newValue = value.BaseValue;
                        // Numeric comparison: a change of scale alone is not written.
                        if (v.GetType() != typeof(decimal) || ((decimal)newValue != (decimal)v)) {
                            this[this.tableHodnoty.sud_decColumn] = newValue;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode]
            public GInt16 aktivita {
                get {
                    // aktivita is non-null in Hodnoty as in Seznam.
                    return GInt16.Parse(this[this.tableHodnoty.aktivitaColumn]);
                } 
                set {
                    object v = this[this.tableHodnoty.aktivitaColumn];
                    if (value == null || value.IsNull) {
                        if (v != System.DBNull.Value) {
                            this[this.tableHodnoty.aktivitaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        var newValue = value.BaseValue;
                        if (v.GetType() != typeof(short) || ((short)newValue != (short)v)) {
                            this[this.tableHodnoty.aktivitaColumn] = newValue;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode]
            public GDateTime dat_zmena {
                get {
                    // Non-null DateTime column.
                    return GDateTime.Parse(this[this.tableHodnoty.dat_zmenaColumn]);
                } 
                set {
                    object v = this[this.tableHodnoty.dat_zmenaColumn];
                    if (value == null || value.IsNull) {
                        if (v != System.DBNull.Value) {
                            this[this.tableHodnoty.dat_zmenaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        var newValue = value.BaseValue;
                        if (v.GetType() != typeof(System.DateTime) || ((System.DateTime)newValue != (System.DateTime)v)) {
                            this[this.tableHodnoty.dat_zmenaColumn] = newValue;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode]
            [GLength(12, 0)]
            public GString zmenu_prov {
                get {
                    // Passes the 12-character limit.
                    return GString.Parse(this[this.tableHodnoty.zmenu_provColumn], (ushort)this.tableHodnoty.zmenu_provColumn.MaxLength, true);
                } 
                set {
                    object v = this[this.tableHodnoty.zmenu_provColumn];
                    if (value == null || value.IsNull) {
                        if (v != System.DBNull.Value) {
                            this[this.tableHodnoty.zmenu_provColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        var newValue = value.BaseValue;
                        if (v.GetType() != typeof(string) || ((string)newValue != (string)v)) {
                            this[this.tableHodnoty.zmenu_provColumn] = newValue;
                        }
                    }
                }
            }
            #endregion
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class AutHodnotyRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// The owning AutHodnoty table, cached once in the constructor.
            /// </summary>
            private AutHodnotyDataTable tableAutHodnoty;

            #region Generated DataRow
            [DebuggerNonUserCode]
            internal AutHodnotyRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast holds because AutHodnotyDataTable.NewRowFromBuilder is the only caller.
                this.tableAutHodnoty = ((AutHodnotyDataTable)(this.Table));
            }

            [DebuggerNonUserCode]
            [GLength(12, 0)]
            public GString sud_rep {
                get {
                    // Passes the 12-character limit of the key column sud_rep.
                    return GString.Parse(this[this.tableAutHodnoty.sud_repColumn], (ushort)this.tableAutHodnoty.sud_repColumn.MaxLength, true);
                } 
                set {
                    object v = this[this.tableAutHodnoty.sud_repColumn];
                    if (value == null || value.IsNull) {
                        if (v != System.DBNull.Value) {
                            this[this.tableAutHodnoty.sud_repColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        var newValue = value.BaseValue;
                        // A changed sud_rep alters the row's primary key value, so a later
                        // FindBysud_rep has to use the new text.
                        if (v.GetType() != typeof(string) || ((string)newValue != (string)v)) {
                            this[this.tableAutHodnoty.sud_repColumn] = newValue;
                        }
                    }
                }
            }

            [DebuggerNonUserCode]
            [GLength(254, 0)]
            public GString sud_text {
                get {
                    // Passes the 254-character limit. sud_text is nullable, so DBNull can reach
                    // Parse.
                    return GString.Parse(this[this.tableAutHodnoty.sud_textColumn], (ushort)this.tableAutHodnoty.sud_textColumn.MaxLength, true);
                } 
                set {
                    object v = this[this.tableAutHodnoty.sud_textColumn];
                    if (value == null || value.IsNull) {
                        if (v != System.DBNull.Value) {
                            this[this.tableAutHodnoty.sud_textColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        var newValue = value.BaseValue;
                        if (v.GetType() != typeof(string) || ((string)newValue != (string)v)) {
                            this[this.tableAutHodnoty.sud_textColumn] = newValue;
                        }
                    }
                }
            }
            #endregion
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class SeznamRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// The row the event concerns. It is set once in the constructor and read-only
            /// afterwards.
            /// </summary>
            private SeznamRow eventRow;
            
            /// <summary>
            /// The DataRowAction from the base event arguments, passed through unchanged by the On
            /// overrides.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Built by SeznamDataTable's On overrides from the base event's row, cast to
            /// SeznamRow, and the base event's action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRowChangeEvent(SeznamRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class HodnotyRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// The HodnotyRow taken from the base event arguments.
            /// </summary>
            private HodnotyRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Built by HodnotyDataTable's On overrides with the base event's row and action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HodnotyRowChangeEvent(HodnotyRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HodnotyRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class AutHodnotyRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// The AutHodnotyRow taken from the base event arguments.
            /// </summary>
            private AutHodnotyRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Built by AutHodnotyDataTable's On overrides with the base event's row and action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutHodnotyRowChangeEvent(AutHodnotyRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutHodnotyRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        /// The ordinals follow AutHodnotyDataTable.InitClass: sud_rep is 0 and sud_text is 1.
        /// </summary>
        public enum ColAutHodnoty {
            
            sud_rep,
            
            sud_text,
        }

        /// <summary>
        /// The ordinals follow the HodnotyDataTable.InitClass order. For example,
        /// (int)ColHodnoty.ixs_sud is 5, the same index AddHodnotyRow writes ixs_sud to.
        /// </summary>
        public enum ColHodnoty {
            
            ico,
            
            ucs,
            
            uea_reg,
            
            ueb_reg,
            
            uex_reg,
            
            ixs_sud,
            
            sud_num,
            
            sud_text,
            
            sud_date,
            
            sud_dec,
            
            aktivita,
            
            dat_zmena,
            
            zmenu_prov,
        }

        /// <summary>
        /// The ordinals follow the SeznamDataTable.InitClass order. For example,
        /// (int)ColSeznam.typ_ag is 8, its position in InitClass and in AddSeznamRow's value array,
        /// so a column inserted in one place but not the other breaks this correspondence.
        /// </summary>
        public enum ColSeznam {
            
            ico,
            
            ucs,
            
            uus,
            
            nks,
            
            uea_reg,
            
            ueb_reg,
            
            uex_reg,
            
            ixp,
            
            typ_ag,
            
            aktivita,
            
            dat_zmena,
            
            zmenu_prov,
            
            ktg_ueab,
            
            c0,
            
            c1,
            
            c0c1,
            
            s_prep,
            
            zkr_ag,
            
            uea_vaz,
            
            ueb_vaz,
            
            vc0,
            
            vc1,
            
            vc0c1,
        }
        
        /// <summary>
        ///Represents the method that will handle the <see cref="HodnotyDataTable.HodnotyRowChanging"/> event.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public delegate void HodnotyRowChangeEventHandler(object sender, HodnotyRowChangeEvent e);

        /// <summary>
        ///Represents the method that will handle the <see cref="AutHodnotyDataTable.AutHodnotyRowChanging"/> event.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public delegate void AutHodnotyRowChangeEventHandler(object sender, AutHodnotyRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that will handle the <see cref="SeznamDataTable.SeznamRowChanging"/> event.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
    }
}
