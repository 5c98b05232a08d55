/*
 * Holds four related in-memory tables, Ginsgrf, Gindgrf, Gindgrt and Ginsgrt, in one DataSet
 * subclass, each with its own typed row class, typed event-argument class and column-ordinal enum.
 * The public constructor builds the whole schema in code through InitClass. The deserialization
 * paths, Clone and table removal instead let the base class produce the tables and then call
 * InitVars to re-read the cached table and column fields by name. Rows reach their columns through
 * the table they were created in, and their properties convert between stored CLR values and
 * G-prefixed wrapper types, writing only when the value changes.
 */
#pragma warning disable 1591

namespace Telvovio.Gin.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0"), 
     global::System.Serializable(), 
     global::System.ComponentModel.DesignerCategoryAttribute("code"), 
     global::System.ComponentModel.ToolboxItem(true), 
     global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema"), 
     global::System.Xml.Serialization.XmlRootAttribute("GGrafyDS"), 
     global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public class GGrafyDS : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        /// Cached reference to the table named Ginsgrf. InitClass assigns it when the set is built,
        /// and InitVars re-reads it from base.Tables after deserialization, Clone or a removal. The
        /// Ginsgrf property returns this field without any lookup, so it is null when the
        /// collection has no table of that name, and it keeps pointing at a removed table until
        /// InitVars runs again.
        /// </summary>
        private GinsgrfDataTable tableGinsgrf;
        
        /// <summary>
        /// Cached Gindgrf table, kept in step with base.Tables by the same InitClass and InitVars
        /// pair. A table of this name that is not a GindgrfDataTable makes the cast in InitVars
        /// throw InvalidCastException.
        /// </summary>
        private GindgrfDataTable tableGindgrf;
        
        /// <summary>
        /// Cached Gindgrt table. InitClass adds it third, so in a freshly built set it sits at
        /// base.Tables index 2.
        /// </summary>
        private GindgrtDataTable tableGindgrt;
        
        /// <summary>
        /// Cached Ginsgrt table, the last of the four added by InitClass, at index 3 in a freshly
        /// built set.
        /// </summary>
        private GinsgrtDataTable tableGinsgrt;
        
        /// <summary>
        /// Backing store for the SchemaSerializationMode override. It starts as IncludeSchema and
        /// InitClass sets the same value again. Clone copies it to the clone by hand, because it
        /// lives in a field of this class and is not part of what the base Clone copies.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        /// <summary>
        /// Handler signature for the four typed Ginsgrf events. GinsgrfDataTable raises them from
        /// its OnRowChanging, OnRowChanged, OnRowDeleting and OnRowDeleted overrides with the row
        /// already cast to GinsgrfRow, so handlers need no cast of their own.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void GinsgrfRowChangeEventHandler(object sender, GinsgrfRowChangeEvent e);
        
        /// <summary>
        /// Handler type for the Gindgrf events. The argument carries a GindgrfRow and the
        /// DataRowAction copied from the base event arguments.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void GindgrfRowChangeEventHandler(object sender, GindgrfRowChangeEvent e);
        
        /// <summary>
        /// Handler type for the Gindgrt events, built the same way around GindgrtRow.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void GindgrtRowChangeEventHandler(object sender, GindgrtRowChangeEvent e);
        
        /// <summary>
        /// Handler type for the Ginsgrt events, built the same way around GinsgrtRow.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void GinsgrtRowChangeEventHandler(object sender, GinsgrtRowChangeEvent e);
        
        /// <summary>
        /// Typed access to the Ginsgrf table. It returns the cached field rather than
        /// base.Tables["Ginsgrf"]. If code adds or replaces tables by hand, the two can differ
        /// until InitVars runs, because only Remove actions rebind automatically through
        /// SchemaChanged. Browsable(false) keeps the property out of property grids.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public GinsgrfDataTable Ginsgrf {
            get {
                return this.tableGinsgrf;
            }
        }
        
        /// <summary>
        /// Returns the cached Gindgrf field. The same staleness rule as for Ginsgrf applies: only a
        /// Remove on Tables or Relations triggers a rebind.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public GindgrfDataTable Gindgrf {
            get {
                return this.tableGindgrf;
            }
        }
        
        /// <summary>
        /// Returns the cached Gindgrt field. It stays null when deserialized data carried no table
        /// of that name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public GindgrtDataTable Gindgrt {
            get {
                return this.tableGindgrt;
            }
        }
        
        /// <summary>
        /// Returns the cached Ginsgrt field. ShouldSerializeGinsgrt returns false, so designers
        /// emit no code for this property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public GinsgrtDataTable Ginsgrt {
            get {
                return this.tableGinsgrt;
            }
        }
        
        /// <summary>
        /// Overrides the base property with a plain field. The value set here is what Clone copies
        /// and what the base reads when writing this set. When reading, the deserialization
        /// constructor and ReadXmlSerializable do not use this property; they ask
        /// DetermineSchemaSerializationMode what the incoming data declares.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                // No validation: any enum value is stored as given.
                this._schemaSerializationMode = value;
            }
        }
        
        /// <summary>
        /// Builds an empty set with all four tables, their columns and their keys, then starts
        /// listening for schema changes. Each instance created this way gets fresh table instances;
        /// nothing is shared between sets.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GGrafyDS() {
            // BeginInit and EndInit bracket InitClass as ISupportInitialize expects, so the
            // property settings and table additions inside it count as one initialization.
            this.BeginInit();
            this.InitClass();
            // The handler is attached only after InitClass has added the tables, so the four Add
            // calls there never reach SchemaChanged. One delegate instance serves both
            // collections.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            // Relations are watched as well. Removing a relation also runs InitVars, which
            // re-reads the table fields even though InitClass creates no relations.
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Rebuilds the set from a SerializationInfo. Passing false as the third base argument
        /// tells the base not to construct the schema itself. This constructor then picks the
        /// binary or the XML form and builds the schema for that form before any data is loaded.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GGrafyDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // Binary form: InitVars(false) re-reads the four table fields from Tables but skips
            // the tables' own InitVars. The schema handler is then attached and the constructor
            // returns without touching the XML schema string.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // XML form: the schema travels as a string stored under the key XmlSchema. It is read
            // before the mode is checked because both branches below need it.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // Embedded-schema case: the incoming schema decides the columns, so the typed tables
            // are rebuilt from it rather than from the columns hard-coded in InitClass.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // A plain DataSet parses the schema first, giving named tables whose settings can
                // be copied.
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // Only the four known names are wrapped in typed tables. The internal table
                // constructor copies the name, prefix, capacity and any differing case, locale or
                // namespace setting, but no columns. Other tables in the schema are not added
                // here; the Merge below brings them in as plain DataTables because
                // MissingSchemaAction.Add accepts them.
                if ((ds.Tables["Ginsgrf"] != null)) {
                    base.Tables.Add(new GinsgrfDataTable(ds.Tables["Ginsgrf"]));
                }
                if ((ds.Tables["Gindgrf"] != null)) {
                    base.Tables.Add(new GindgrfDataTable(ds.Tables["Gindgrf"]));
                }
                if ((ds.Tables["Gindgrt"] != null)) {
                    base.Tables.Add(new GindgrtDataTable(ds.Tables["Gindgrt"]));
                }
                if ((ds.Tables["Ginsgrt"] != null)) {
                    base.Tables.Add(new GinsgrtDataTable(ds.Tables["Ginsgrt"]));
                }
                // Set-level name, prefix, namespace, locale, case rule and constraint switch are
                // copied before Merge, so Merge runs against the source's settings.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with MissingSchemaAction.Add fills the still-empty typed tables with the
                // columns and constraints of the same-named source tables. The source was only
                // given a schema, so no rows arrive at this point; preserveChanges is false.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // InitVars must run after Merge, because only now do the typed tables have columns
                // for their cached column fields to bind to.
                this.InitVars();
            }
            else {
                // Schema excluded from the serialized form: the string is read straight into this
                // set with ReadXmlSchema, without the typed-table rebuild above.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Row data is read last, once the schema it has to fit is in place.
            this.GetSerializationData(info, context);
            // Attached after all schema work, so nothing above reaches SchemaChanged.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Hook that the DataSet base calls when it needs the derived set's own schema. It runs
        /// InitClass inside BeginInit and EndInit, like the public constructor, but attaches no
        /// SchemaChanged handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Copies the schema without data. The base Clone produces the copy's tables, so the copy's
        /// cached table fields are re-read by name with InitVars. The schema mode is copied
        /// separately because it is stored in a field of this class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            GGrafyDS cln = ((GGrafyDS)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false keeps designer serialization from writing the Tables collection;
        /// InitClass rebuilds it anyway.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Same for Relations, of which InitClass creates none.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// Reads this set from XML when it is deserialized through IXmlSerializable. Like the
        /// deserialization constructor, it either rebuilds the typed tables from an embedded schema
        /// or reads straight into the tables already present.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset first removes the tables that InitClass created. Without it, adding a
                // second table named Ginsgrf below would throw DuplicateNameException.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // ReadXml loads both the inline schema and any rows into the scratch set. Unlike
                // the constructor path, where only a schema was parsed, the Merge below therefore
                // carries rows too.
                ds.ReadXml(reader);
                // Same four-name check as in the constructor: a table missing from the XML stays
                // absent, and its field becomes null in InitVars.
                if ((ds.Tables["Ginsgrf"] != null)) {
                    base.Tables.Add(new GinsgrfDataTable(ds.Tables["Ginsgrf"]));
                }
                if ((ds.Tables["Gindgrf"] != null)) {
                    base.Tables.Add(new GindgrfDataTable(ds.Tables["Gindgrf"]));
                }
                if ((ds.Tables["Gindgrt"] != null)) {
                    base.Tables.Add(new GindgrtDataTable(ds.Tables["Gindgrt"]));
                }
                if ((ds.Tables["Ginsgrt"] != null)) {
                    base.Tables.Add(new GinsgrtDataTable(ds.Tables["Ginsgrt"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge copies columns, constraints and rows into this set. With preserveChanges
                // false, incoming values would replace rows with matching keys, though after Reset
                // there are none.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Schema not embedded: data is read into the tables InitClass already made, and
                // InitVars then re-reads the cached fields from whatever tables the read left in
                // place.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Produces this set's schema as an XmlSchema object by writing it to memory and parsing it
        /// back. Both schema-provider methods in this file call it. The XmlTextWriter gets a null
        /// encoding, which makes it write UTF-8.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Rewinds the stream. Without this, XmlSchema.Read would start at the end of what was
            // just written and find no content.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        /// <summary>
        /// Full rebind: the table fields and, for each table found, its column fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Re-reads the four table fields from base.Tables by name. When initTable is true, each
        /// table that is present also re-reads its own column fields; the binary deserialization
        /// path passes false. The method is virtual, so a subclass can bind further fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            // A missing table yields null. A table with this name that is not a GinsgrfDataTable
            // makes the cast throw InvalidCastException.
            this.tableGinsgrf = ((GinsgrfDataTable)(base.Tables["Ginsgrf"]));
            if ((initTable == true)) {
                // The null check lets a set that lacks Ginsgrf still bind the other three tables.
                if ((this.tableGinsgrf != null)) {
                    this.tableGinsgrf.InitVars();
                }
            }
            this.tableGindgrf = ((GindgrfDataTable)(base.Tables["Gindgrf"]));
            if ((initTable == true)) {
                if ((this.tableGindgrf != null)) {
                    this.tableGindgrf.InitVars();
                }
            }
            // Same pattern for Gindgrt; the four blocks are independent, so one missing table does
            // not affect the others.
            this.tableGindgrt = ((GindgrtDataTable)(base.Tables["Gindgrt"]));
            if ((initTable == true)) {
                if ((this.tableGindgrt != null)) {
                    this.tableGindgrt.InitVars();
                }
            }
            this.tableGinsgrt = ((GinsgrtDataTable)(base.Tables["Ginsgrt"]));
            if ((initTable == true)) {
                if ((this.tableGinsgrt != null)) {
                    this.tableGinsgrt.InitVars();
                }
            }
            // Called once, after all four fields are current.
            this.UpdateFromNamespace(true);
        }
        
        /// <summary>
        /// Builds the schema in code: set-level names first, then the four tables in a fixed order,
        /// each building its own columns and key in its constructor. No relations or foreign keys
        /// are defined, so the set does not check matching ixs_grt or ixs_grf values across tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "GGrafyDS";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Telvovio.Gin.Interface.Popisy/1.0";
            // With EnforceConstraints true, the key constraint and null rules each table defines
            // are checked as rows are added or changed rather than deferred.
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // The order of the Add calls fixes the table indices: Ginsgrf 0, Gindgrf 1, Gindgrt 2,
            // Ginsgrt 3. Each field is assigned before its Add, so the field and the collection
            // entry are the same instance.
            this.tableGinsgrf = new GinsgrfDataTable();
            base.Tables.Add(this.tableGinsgrf);
            this.tableGindgrf = new GindgrfDataTable();
            base.Tables.Add(this.tableGindgrf);
            this.tableGindgrt = new GindgrtDataTable();
            base.Tables.Add(this.tableGindgrt);
            this.tableGinsgrt = new GinsgrtDataTable();
            base.Tables.Add(this.tableGinsgrt);
            // Fills three members of the GDataSet base class; nothing in this class reads them
            // back.
            this.m_ixsxme = "Telvovio.Gin.Interface.Popisy";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }
        
        /// <summary>
        /// Designer serialization hook for the Ginsgrf property. Returning false here, and in the
        /// three methods below, means the designer never writes code for the table properties.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeGinsgrf() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeGindgrf() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeGindgrt() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeGinsgrt() {
            return false;
        }
        
        /// <summary>
        /// Rebinds the cached fields when a table or relation is removed. Add and Refresh actions
        /// are ignored, so a table added by hand later is reachable only through Tables until
        /// InitVars runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// XML schema provider named in the class attribute. It describes the set to XmlSerializer
        /// as a sequence holding any element from the set's namespace. It also adds the set's full
        /// schema to xs unless the comparison below finds it already registered.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A throwaway instance supplies the namespace and schema. Its constructor runs
            // InitClass, so each call builds all four tables.
            GGrafyDS ds = new GGrafyDS();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            // The wildcard accepts any element from the namespace set in InitClass, leaving the
            // exact shape to the schema placed in xs.
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // The comparison runs only when xs already holds a schema for the same target
            // namespace; otherwise dsSchema is added directly.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    dsSchema.Write(s1);
                    // Each schema already registered for that namespace is serialized into s2 and
                    // compared with s1, which holds this set's schema.
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        global::System.Xml.Schema.XmlSchema current = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // SetLength(0) empties s2 before each candidate, so bytes from an earlier,
                        // longer schema cannot linger.
                        s2.SetLength(0);
                        current.Write(s2);
                        // A candidate of a different length is ruled out without reading any
                        // bytes.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Reads one byte from each stream in step. The loop stops at the end
                            // of s1 or right after the first pair of bytes that differ; ReadByte
                            // has already advanced Position when the comparison is made.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // The candidate counts as already present when s1.Position has reached
                            // s1.Length, and the type is returned without adding dsSchema again.
                            // Example: two matching 400-byte streams leave Position at 400 and
                            // return here.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // Both streams are closed whether a match returned early or the loop ended.
                    // The null checks always pass, because both streams were assigned before the
                    // try.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // No candidate matched: dsSchema is added, so a later call finds it through the
            // comparison above.
            xs.Add(dsSchema);
            return type;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }

        /// <summary>
        /// Typed table for Ginsgrf rows: 29 columns keyed by ixs_grf. InitClass creates the columns
        /// and caches them in fields that InitVars can re-read by name. Rows are GinsgrfRow
        /// instances from NewRowFromBuilder, and the row-change overrides re-raise each base event
        /// as a typed one.
        /// </summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class GinsgrfDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<GinsgrfRow> {
            
            /// <summary>
            /// Primary-key column: a string of at most 12 characters, non-null and unique.
            /// </summary>
            private global::System.Data.DataColumn columnixs_grf;
            
            /// <summary>
            /// ixs_grt: required string of up to 12 characters. InitClass gives it no uniqueness or
            /// reference constraint.
            /// </summary>
            private global::System.Data.DataColumn columnixs_grt;
            
            /// <summary>
            /// nazev: required string of up to 100 characters.
            /// </summary>
            private global::System.Data.DataColumn columnnazev;
            
            /// <summary>
            /// dat_od is a DateTime column with no null restriction; dat_do below is set up the
            /// same way.
            /// </summary>
            private global::System.Data.DataColumn columndat_od;
            
            private global::System.Data.DataColumn columndat_do;
            
            private global::System.Data.DataColumn columnsxs_prim;
            
            private global::System.Data.DataColumn columntyp_obj_prim;
            
            private global::System.Data.DataColumn columnpopis_prim;
            
            private global::System.Data.DataColumn columnsxs_sec;
            
            private global::System.Data.DataColumn columntyp_obj_sec;
            
            private global::System.Data.DataColumn columnpopis_sec;
            
            private global::System.Data.DataColumn columnpopis_count;
            
            private global::System.Data.DataColumn columnpopis_sum;
            
            private global::System.Data.DataColumn columnaktivita;
            
            private global::System.Data.DataColumn columnpoznamka;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnzmenu_prov;
            
            private global::System.Data.DataColumn columnpopis_grf1;
            
            private global::System.Data.DataColumn columnpopis_grf2;
            
            /// <summary>
            /// meritko_count and meritko_sum are the table's two decimal columns; both accept
            /// DBNull.
            /// </summary>
            private global::System.Data.DataColumn columnmeritko_count;
            
            private global::System.Data.DataColumn columnmeritko_sum;
            
            private global::System.Data.DataColumn columnjednotky_count;
            
            private global::System.Data.DataColumn columnjednotky_sum;
            
            /// <summary>
            /// sql_sel_sum allows up to 2000 characters, the longest limit in the set;
            /// sql_sel_count has the same limit.
            /// </summary>
            private global::System.Data.DataColumn columnsql_sel_sum;
            
            private global::System.Data.DataColumn columnsql_sel_count;
            
            /// <summary>
            /// sql_sp_sum and sql_sp_count are limited to 50 characters.
            /// </summary>
            private global::System.Data.DataColumn columnsql_sp_sum;
            
            private global::System.Data.DataColumn columnsql_sp_count;
            
            /// <summary>
            /// ixs_grf_nad is a string of up to 12 characters, like ixs_grf, but nullable and tied
            /// to ixs_grf by no constraint.
            /// </summary>
            private global::System.Data.DataColumn columnixs_grf_nad;
            
            /// <summary>
            /// typ_grf: required short column, the last of the 29.
            /// </summary>
            private global::System.Data.DataColumn columntyp_grf;
            
            /// <summary>
            /// Exposes the ixs_grf column object for expressions, lookups or bindings. Like every
            /// column property below, it returns the cached field, which is null if InitVars ran on
            /// a table lacking that column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_grfColumn {
                get {
                    return this.columnixs_grf;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_grtColumn {
                get {
                    return this.columnixs_grt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_odColumn {
                get {
                    return this.columndat_od;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_doColumn {
                get {
                    return this.columndat_do;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sxs_primColumn {
                get {
                    return this.columnsxs_prim;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_obj_primColumn {
                get {
                    return this.columntyp_obj_prim;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn popis_primColumn {
                get {
                    return this.columnpopis_prim;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sxs_secColumn {
                get {
                    return this.columnsxs_sec;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_obj_secColumn {
                get {
                    return this.columntyp_obj_sec;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn popis_secColumn {
                get {
                    return this.columnpopis_sec;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn popis_countColumn {
                get {
                    return this.columnpopis_count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn popis_sumColumn {
                get {
                    return this.columnpopis_sum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poznamkaColumn {
                get {
                    return this.columnpoznamka;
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
            public global::System.Data.DataColumn popis_grf1Column {
                get {
                    return this.columnpopis_grf1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn popis_grf2Column {
                get {
                    return this.columnpopis_grf2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn meritko_countColumn {
                get {
                    return this.columnmeritko_count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn meritko_sumColumn {
                get {
                    return this.columnmeritko_sum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn jednotky_countColumn {
                get {
                    return this.columnjednotky_count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn jednotky_sumColumn {
                get {
                    return this.columnjednotky_sum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sql_sel_sumColumn {
                get {
                    return this.columnsql_sel_sum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sql_sel_countColumn {
                get {
                    return this.columnsql_sel_count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sql_sp_sumColumn {
                get {
                    return this.columnsql_sp_sum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sql_sp_countColumn {
                get {
                    return this.columnsql_sp_count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_grf_nadColumn {
                get {
                    return this.columnixs_grf_nad;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_grfColumn {
                get {
                    return this.columntyp_grf;
                }
            }
            
            /// <summary>
            /// Row count taken from the typed Rows wrapper, which is created over base.Rows on each
            /// call.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Positional access cast to GinsgrfRow. The cast holds for rows built by
            /// NewRowFromBuilder, which NewRow uses.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GinsgrfRow this[int index] {
                get {
                    return ((GinsgrfRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed counterparts of the base RowChanging, RowChanged, RowDeleting and RowDeleted
            /// events, raised right after the base event for the same change.
            /// </summary>
            public event GinsgrfRowChangeEventHandler GinsgrfRowChanging;
            
            public event GinsgrfRowChangeEventHandler GinsgrfRowChanged;
            
            public event GinsgrfRowChangeEventHandler GinsgrfRowDeleting;
            
            public event GinsgrfRowChangeEventHandler GinsgrfRowDeleted;
            
            /// <summary>
            /// Builds a stand-alone table with its full column set and key. TableName is set before
            /// InitClass, so the name is already in place when the columns and the constraint are
            /// added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GinsgrfDataTable() {
                this.TableName = "Ginsgrf";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Settings-only copy used by the XML deserialization paths of the set. It copies
            /// table-level settings from a table parsed out of a schema but adds no columns; those
            /// come from the later Merge. table.DataSet is read without a null check, so the source
            /// must belong to a DataSet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GinsgrfDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are copied only when the source table
                // differs from its own set, so otherwise this table goes on inheriting from the
                // set it joins. Locales are compared by their string names.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied unconditionally.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// Serialization constructor for a single table: the base restores it from the
            /// SerializationInfo, then InitVars binds the column fields by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected GinsgrfDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Adds an already-built row, normally one from NewGinsgrfRow, through the typed Rows
            /// wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddGinsgrfRow(GinsgrfRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Looks up a row by primary key. The key array holds one value, matching the
            /// single-column PrimaryKey from InitClass, and the Find result of the wrapper is cast
            /// to GinsgrfRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GinsgrfRow FindByixs_grf(string ixs_grf) {
                return ((GinsgrfRow)(this.Rows.Find(new object[] {
                            ixs_grf})));
            }
            
            /// <summary>
            /// Non-generic enumeration over the rows through the Rows wrapper. The public
            /// GetEnumerator at the end of the class provides the typed version.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Copies the schema without rows. base.Clone obtains the new instance from
            /// CreateInstance and fills it with copies of this table's columns, so InitVars
            /// re-reads the column fields to point at the columns the copy really holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                GinsgrfDataTable cln = ((GinsgrfDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Factory the base uses when it needs a new instance, as in Clone. Returning the typed
            /// class keeps copies typed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new GinsgrfDataTable();
            }
            
            /// <summary>
            /// Re-reads every column field by name. A name missing from Columns leaves that field
            /// null. It must run after anything that replaces the columns, such as Clone or
            /// deserialization.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixs_grf = base.Columns["ixs_grf"];
                this.columnixs_grt = base.Columns["ixs_grt"];
                this.columnnazev = base.Columns["nazev"];
                this.columndat_od = base.Columns["dat_od"];
                this.columndat_do = base.Columns["dat_do"];
                this.columnsxs_prim = base.Columns["sxs_prim"];
                this.columntyp_obj_prim = base.Columns["typ_obj_prim"];
                this.columnpopis_prim = base.Columns["popis_prim"];
                this.columnsxs_sec = base.Columns["sxs_sec"];
                this.columntyp_obj_sec = base.Columns["typ_obj_sec"];
                this.columnpopis_sec = base.Columns["popis_sec"];
                this.columnpopis_count = base.Columns["popis_count"];
                this.columnpopis_sum = base.Columns["popis_sum"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnpopis_grf1 = base.Columns["popis_grf1"];
                this.columnpopis_grf2 = base.Columns["popis_grf2"];
                this.columnmeritko_count = base.Columns["meritko_count"];
                this.columnmeritko_sum = base.Columns["meritko_sum"];
                this.columnjednotky_count = base.Columns["jednotky_count"];
                this.columnjednotky_sum = base.Columns["jednotky_sum"];
                this.columnsql_sel_sum = base.Columns["sql_sel_sum"];
                this.columnsql_sel_count = base.Columns["sql_sel_count"];
                this.columnsql_sp_sum = base.Columns["sql_sp_sum"];
                this.columnsql_sp_count = base.Columns["sql_sp_count"];
                this.columnixs_grf_nad = base.Columns["ixs_grf_nad"];
                this.columntyp_grf = base.Columns["typ_grf"];
            }
            
            /// <summary>
            /// Creates the 29 columns in the order that the ColGinsgrf enum and the parameter list
            /// of AddGinsgrfRow follow, then adds the key and the per-column limits.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Every column is an element-mapped column with no expression. String columns
                // store string, and date columns store DateTime.
                this.columnixs_grf = new global::System.Data.DataColumn("ixs_grf", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_grf);
                this.columnixs_grt = new global::System.Data.DataColumn("ixs_grt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_grt);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columndat_od = new global::System.Data.DataColumn("dat_od", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_od);
                this.columndat_do = new global::System.Data.DataColumn("dat_do", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_do);
                this.columnsxs_prim = new global::System.Data.DataColumn("sxs_prim", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsxs_prim);
                // typ_obj_prim is a short column; its row property exposes it as GInt16.
                this.columntyp_obj_prim = new global::System.Data.DataColumn("typ_obj_prim", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_obj_prim);
                this.columnpopis_prim = new global::System.Data.DataColumn("popis_prim", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpopis_prim);
                this.columnsxs_sec = new global::System.Data.DataColumn("sxs_sec", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsxs_sec);
                this.columntyp_obj_sec = new global::System.Data.DataColumn("typ_obj_sec", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_obj_sec);
                this.columnpopis_sec = new global::System.Data.DataColumn("popis_sec", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpopis_sec);
                this.columnpopis_count = new global::System.Data.DataColumn("popis_count", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpopis_count);
                this.columnpopis_sum = new global::System.Data.DataColumn("popis_sum", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpopis_sum);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columnpoznamka = new global::System.Data.DataColumn("poznamka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnpopis_grf1 = new global::System.Data.DataColumn("popis_grf1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpopis_grf1);
                this.columnpopis_grf2 = new global::System.Data.DataColumn("popis_grf2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpopis_grf2);
                // meritko_count is a decimal column; its row property uses GDecimal.
                this.columnmeritko_count = new global::System.Data.DataColumn("meritko_count", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmeritko_count);
                this.columnmeritko_sum = new global::System.Data.DataColumn("meritko_sum", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmeritko_sum);
                this.columnjednotky_count = new global::System.Data.DataColumn("jednotky_count", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnjednotky_count);
                this.columnjednotky_sum = new global::System.Data.DataColumn("jednotky_sum", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnjednotky_sum);
                this.columnsql_sel_sum = new global::System.Data.DataColumn("sql_sel_sum", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsql_sel_sum);
                this.columnsql_sel_count = new global::System.Data.DataColumn("sql_sel_count", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsql_sel_count);
                this.columnsql_sp_sum = new global::System.Data.DataColumn("sql_sp_sum", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsql_sp_sum);
                this.columnsql_sp_count = new global::System.Data.DataColumn("sql_sp_count", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsql_sp_count);
                this.columnixs_grf_nad = new global::System.Data.DataColumn("ixs_grf_nad", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_grf_nad);
                this.columntyp_grf = new global::System.Data.DataColumn("typ_grf", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_grf);
                // PrimaryKey constraint on ixs_grf. Passing true for isPrimaryKey makes it the
                // table's PrimaryKey, which the key lookup in FindByixs_grf depends on.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimaryKey", new global::System.Data.DataColumn[] {
                                this.columnixs_grf}, true));
                this.columnixs_grf.AllowDBNull = false;
                // Unique is also set on the column itself; together with the single-column key,
                // both state that no two rows share an ixs_grf.
                this.columnixs_grf.Unique = true;
                // MaxLength makes the column reject longer strings: assigning a 13-character
                // ixs_grf throws ArgumentException. The row getters also pass this limit to
                // GString.Parse.
                this.columnixs_grf.MaxLength = 12;
                this.columnixs_grt.AllowDBNull = false;
                this.columnixs_grt.MaxLength = 12;
                this.columnnazev.AllowDBNull = false;
                this.columnnazev.MaxLength = 100;
                this.columnsxs_prim.MaxLength = 50;
                this.columnpopis_prim.MaxLength = 254;
                this.columnsxs_sec.MaxLength = 50;
                this.columnpopis_sec.MaxLength = 254;
                this.columnpopis_count.MaxLength = 254;
                this.columnpopis_sum.MaxLength = 254;
                // aktivita must hold a value. Short, decimal and DateTime columns without such a
                // line accept DBNull.
                this.columnaktivita.AllowDBNull = false;
                this.columnpoznamka.MaxLength = 254;
                this.columndat_zmena.AllowDBNull = false;
                this.columnzmenu_prov.AllowDBNull = false;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnpopis_grf1.MaxLength = 254;
                this.columnpopis_grf2.MaxLength = 254;
                this.columnjednotky_count.MaxLength = 254;
                this.columnjednotky_sum.MaxLength = 254;
                // At 2000 this is the largest limit in the set, and it still fits the ushort cast
                // in the row getters (maximum 65535).
                this.columnsql_sel_sum.MaxLength = 2000;
                this.columnsql_sel_count.MaxLength = 2000;
                this.columnsql_sp_sum.MaxLength = 50;
                this.columnsql_sp_count.MaxLength = 50;
                this.columnixs_grf_nad.MaxLength = 12;
                // typ_grf is the last required column. In all, seven columns of this table reject
                // nulls: ixs_grf, ixs_grt, nazev, aktivita, dat_zmena, zmenu_prov and typ_grf.
                this.columntyp_grf.AllowDBNull = false;
            }
            
            /// <summary>
            /// Creates a detached typed row with this table's schema; it is not part of the table
            /// until it is added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GinsgrfRow NewGinsgrfRow() {
                return ((GinsgrfRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Row factory called by the base from NewRow; rows of this table are built as
            /// GinsgrfRow here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new GinsgrfRow(builder);
            }
            
            /// <summary>
            /// The base event is raised first, then the typed event with the same row and action. A
            /// typed handler therefore runs after all handlers of the plain RowChanged event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.GinsgrfRowChanged != null)) {
                    this.GinsgrfRowChanged(this, new GinsgrfRowChangeEvent(((GinsgrfRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same ordering for RowChanging: plain handlers first, then the typed
            /// GinsgrfRowChanging handlers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.GinsgrfRowChanging != null)) {
                    this.GinsgrfRowChanging(this, new GinsgrfRowChangeEvent(((GinsgrfRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Typed RowDeleted notification raised after the base one. The action comes from the
            /// base arguments.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.GinsgrfRowDeleted != null)) {
                    this.GinsgrfRowDeleted(this, new GinsgrfRowChangeEvent(((GinsgrfRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Typed RowDeleting notification, raised after the base RowDeleting handlers have run.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.GinsgrfRowDeleting != null)) {
                    this.GinsgrfRowDeleting(this, new GinsgrfRowChangeEvent(((GinsgrfRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row through the typed Rows wrapper rather than through base.Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveGinsgrfRow(GinsgrfRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// XML schema provider for this table alone: a sequence of any XML Schema elements,
            /// zero to unbounded, followed by one diffgram element, plus fixed namespace and
            /// tableTypeName attributes. The set's full schema is added to xs unless a matching one
            /// is already there.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GGrafyDS ds = new GGrafyDS();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                // First wildcard: elements from the XML Schema namespace, zero or more, with lax
                // validation, so an inline schema may come before the data.
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                // Second wildcard: the diffgram element with minOccurs 1. MaxOccurs is not set, so
                // it keeps its default of 1.
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // The namespace attribute is fixed to the set's namespace, taken from the new
                // GGrafyDS instance.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                // The tableTypeName attribute is fixed to the typed class name, GinsgrfDataTable.
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "GinsgrfDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // From here the body matches GetTypedDataSetSchema: a byte comparison against the
                // schemas already in xs for the namespace, and an add when none matches.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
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

            /// <summary>
            /// Typed view over base.Rows. A new GDataRowCollection is created on every access, so
            /// Count, the indexer, Find, Add, Remove and enumeration in this class each go through
            /// a fresh wrapper.
            /// </summary>
            public new global::Telvovio.General.GDataRowCollection<GinsgrfRow> Rows {
                get {
                    return new global::Telvovio.General.GDataRowCollection<GinsgrfRow>(base.Rows);
                }
            }

            /// <summary>
            /// Creates and adds a row from one wrapper value per column, in column order. Each
            /// non-null wrapper contributes its DbValue, and a null argument stays null in the
            /// array.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GinsgrfRow AddGinsgrfRow(global::Telvovio.General.GString ixs_grf, global::Telvovio.General.GString ixs_grt, global::Telvovio.General.GString nazev, global::Telvovio.General.GDateTime dat_od, global::Telvovio.General.GDateTime dat_do, global::Telvovio.General.GString sxs_prim, global::Telvovio.General.GInt16 typ_obj_prim, global::Telvovio.General.GString popis_prim, global::Telvovio.General.GString sxs_sec, global::Telvovio.General.GInt16 typ_obj_sec, global::Telvovio.General.GString popis_sec, global::Telvovio.General.GString popis_count, global::Telvovio.General.GString popis_sum, global::Telvovio.General.GInt16 aktivita, global::Telvovio.General.GString poznamka, global::Telvovio.General.GDateTime dat_zmena, global::Telvovio.General.GString zmenu_prov, global::Telvovio.General.GString popis_grf1, global::Telvovio.General.GString popis_grf2, global::Telvovio.General.GDecimal meritko_count, global::Telvovio.General.GDecimal meritko_sum, global::Telvovio.General.GString jednotky_count, global::Telvovio.General.GString jednotky_sum, global::Telvovio.General.GString sql_sel_sum, global::Telvovio.General.GString sql_sel_count, global::Telvovio.General.GString sql_sp_sum, global::Telvovio.General.GString sql_sp_count, global::Telvovio.General.GString ixs_grf_nad, global::Telvovio.General.GInt16 typ_grf) {
                GinsgrfRow rowGinsgrfRow = ((GinsgrfRow)(this.NewRow()));
                // The array starts out holding the wrapper objects themselves, index for index
                // with the columns created in InitClass. Each slot is overwritten below unless its
                // argument is null.
                object[] columnValuesArray = new object[] {
                        ixs_grf,
                        ixs_grt,
                        nazev,
                        dat_od,
                        dat_do,
                        sxs_prim,
                        typ_obj_prim,
                        popis_prim,
                        sxs_sec,
                        typ_obj_sec,
                        popis_sec,
                        popis_count,
                        popis_sum,
                        aktivita,
                        poznamka,
                        dat_zmena,
                        zmenu_prov,
                        popis_grf1,
                        popis_grf2,
                        meritko_count,
                        meritko_sum,
                        jednotky_count,
                        jednotky_sum,
                        sql_sel_sum,
                        sql_sel_count,
                        sql_sp_sum,
                        sql_sp_count,
                        ixs_grf_nad,
                        typ_grf};
                // Each argument is cast to GDbType to read DbValue. It is done column by column
                // because the parameters have different wrapper types.
                if ((ixs_grf != null)) {
                    columnValuesArray[0] = ((global::Telvovio.General.GDbType)ixs_grf).DbValue;
                }

                if ((ixs_grt != null)) {
                    columnValuesArray[1] = ((global::Telvovio.General.GDbType)ixs_grt).DbValue;
                }

                if ((nazev != null)) {
                    columnValuesArray[2] = ((global::Telvovio.General.GDbType)nazev).DbValue;
                }

                if ((dat_od != null)) {
                    columnValuesArray[3] = ((global::Telvovio.General.GDbType)dat_od).DbValue;
                }

                if ((dat_do != null)) {
                    columnValuesArray[4] = ((global::Telvovio.General.GDbType)dat_do).DbValue;
                }

                if ((sxs_prim != null)) {
                    columnValuesArray[5] = ((global::Telvovio.General.GDbType)sxs_prim).DbValue;
                }

                if ((typ_obj_prim != null)) {
                    columnValuesArray[6] = ((global::Telvovio.General.GDbType)typ_obj_prim).DbValue;
                }

                if ((popis_prim != null)) {
                    columnValuesArray[7] = ((global::Telvovio.General.GDbType)popis_prim).DbValue;
                }

                if ((sxs_sec != null)) {
                    columnValuesArray[8] = ((global::Telvovio.General.GDbType)sxs_sec).DbValue;
                }

                if ((typ_obj_sec != null)) {
                    columnValuesArray[9] = ((global::Telvovio.General.GDbType)typ_obj_sec).DbValue;
                }

                if ((popis_sec != null)) {
                    columnValuesArray[10] = ((global::Telvovio.General.GDbType)popis_sec).DbValue;
                }

                if ((popis_count != null)) {
                    columnValuesArray[11] = ((global::Telvovio.General.GDbType)popis_count).DbValue;
                }

                if ((popis_sum != null)) {
                    columnValuesArray[12] = ((global::Telvovio.General.GDbType)popis_sum).DbValue;
                }

                if ((aktivita != null)) {
                    columnValuesArray[13] = ((global::Telvovio.General.GDbType)aktivita).DbValue;
                }

                if ((poznamka != null)) {
                    columnValuesArray[14] = ((global::Telvovio.General.GDbType)poznamka).DbValue;
                }

                if ((dat_zmena != null)) {
                    columnValuesArray[15] = ((global::Telvovio.General.GDbType)dat_zmena).DbValue;
                }

                if ((zmenu_prov != null)) {
                    columnValuesArray[16] = ((global::Telvovio.General.GDbType)zmenu_prov).DbValue;
                }

                if ((popis_grf1 != null)) {
                    columnValuesArray[17] = ((global::Telvovio.General.GDbType)popis_grf1).DbValue;
                }

                if ((popis_grf2 != null)) {
                    columnValuesArray[18] = ((global::Telvovio.General.GDbType)popis_grf2).DbValue;
                }

                if ((meritko_count != null)) {
                    columnValuesArray[19] = ((global::Telvovio.General.GDbType)meritko_count).DbValue;
                }

                if ((meritko_sum != null)) {
                    columnValuesArray[20] = ((global::Telvovio.General.GDbType)meritko_sum).DbValue;
                }

                if ((jednotky_count != null)) {
                    columnValuesArray[21] = ((global::Telvovio.General.GDbType)jednotky_count).DbValue;
                }

                if ((jednotky_sum != null)) {
                    columnValuesArray[22] = ((global::Telvovio.General.GDbType)jednotky_sum).DbValue;
                }

                if ((sql_sel_sum != null)) {
                    columnValuesArray[23] = ((global::Telvovio.General.GDbType)sql_sel_sum).DbValue;
                }

                if ((sql_sel_count != null)) {
                    columnValuesArray[24] = ((global::Telvovio.General.GDbType)sql_sel_count).DbValue;
                }

                if ((sql_sp_sum != null)) {
                    columnValuesArray[25] = ((global::Telvovio.General.GDbType)sql_sp_sum).DbValue;
                }


                if ((sql_sp_count != null)) {
                    columnValuesArray[26] = ((global::Telvovio.General.GDbType)sql_sp_count).DbValue;
                }

                if ((ixs_grf_nad != null)) {
                    columnValuesArray[27] = ((global::Telvovio.General.GDbType)ixs_grf_nad).DbValue;
                }

                if ((typ_grf != null)) {
                    columnValuesArray[28] = ((global::Telvovio.General.GDbType)typ_grf).DbValue;
                }

                // Setting ItemArray assigns every column at once. A null slot leaves that column
                // at its default, which is DBNull here because InitClass gives no column a
                // DefaultValue. Example: passing null for ixs_grf leaves the key column as DBNull.
                rowGinsgrfRow.ItemArray = columnValuesArray;
                // The row is added only after all values are set, so key and null checks see the
                // complete row.
                this.Rows.Add(rowGinsgrfRow);
                return rowGinsgrfRow;
            }

            /// <summary>
            /// Adds a row with no values assigned. Every column starts as DBNull, including
            /// required ones such as ixs_grf.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GinsgrfRow AddGinsgrfRow(
            ) {
                GinsgrfRow rowGinsgrfRow = ((GinsgrfRow)(this.NewRow()));
                this.Rows.Add(rowGinsgrfRow);
                return rowGinsgrfRow;
            }
			
            /// <summary>
            /// Typed enumeration, taken from the Rows wrapper. foreach over the table binds to this
            /// method and yields GinsgrfRow without casts.
            /// </summary>
            public virtual new System.Collections.Generic.IEnumerator<GinsgrfRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        /// Typed table for Gindgrf: six columns with a three-part key of ixs_grf, ixs_grt and
        /// grt_por_cislo. Its structure, events and schema provider follow GinsgrfDataTable; the
        /// differences are the composite key and the int and decimal columns.
        /// </summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class GindgrfDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<GindgrfRow> {
            
            private global::System.Data.DataColumn columnixs_grf;
            
            private global::System.Data.DataColumn columnixs_grt;
            
            /// <summary>
            /// grt_por_cislo is an int key part; grf_count is also int, and grf_sum is decimal.
            /// </summary>
            private global::System.Data.DataColumn columngrt_por_cislo;
            
            private global::System.Data.DataColumn columngrf_count;
            
            private global::System.Data.DataColumn columngrf_sum;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_grfColumn {
                get {
                    return this.columnixs_grf;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_grtColumn {
                get {
                    return this.columnixs_grt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn grt_por_cisloColumn {
                get {
                    return this.columngrt_por_cislo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn grf_countColumn {
                get {
                    return this.columngrf_count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn grf_sumColumn {
                get {
                    return this.columngrf_sum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            /// <summary>
            /// Count goes through a fresh Rows wrapper, as in GinsgrfDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GindgrfRow this[int index] {
                get {
                    return ((GindgrfRow)(this.Rows[index]));
                }
            }
            
            public event GindgrfRowChangeEventHandler GindgrfRowChanging;
            
            public event GindgrfRowChangeEventHandler GindgrfRowChanged;
            
            public event GindgrfRowChangeEventHandler GindgrfRowDeleting;
            
            public event GindgrfRowChangeEventHandler GindgrfRowDeleted;
            
            /// <summary>
            /// The TableName Gindgrf must match the name that InitVars and the deserialization code
            /// of the set look for.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GindgrfDataTable() {
                this.TableName = "Gindgrf";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Same settings-only copy as for Ginsgrf: no columns are created, and the later Merge
            /// supplies them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GindgrfDataTable(global::System.Data.DataTable table) {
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected GindgrfDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddGindgrfRow(GindgrfRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Key values are passed in the order of the constraint's columns: ixs_grf, ixs_grt,
            /// grt_por_cislo. Swapping the two strings searches for a different key; grt_por_cislo
            /// is boxed as int, which matches the column type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GindgrfRow FindByixs_grfixs_grtgrt_por_cislo(string ixs_grf, string ixs_grt, int grt_por_cislo) {
                return ((GindgrfRow)(this.Rows.Find(new object[] {
                            ixs_grf,
                            ixs_grt,
                            grt_por_cislo})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Clone rebinds the six column fields of the copy with InitVars, for the same reason
            /// as in GinsgrfDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                GindgrfDataTable cln = ((GindgrfDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new GindgrfDataTable();
            }
            
            /// <summary>
            /// Binds the six column fields by name; a missing column leaves its field null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixs_grf = base.Columns["ixs_grf"];
                this.columnixs_grt = base.Columns["ixs_grt"];
                this.columngrt_por_cislo = base.Columns["grt_por_cislo"];
                this.columngrf_count = base.Columns["grf_count"];
                this.columngrf_sum = base.Columns["grf_sum"];
                this.columndat_zmena = base.Columns["dat_zmena"];
            }
            
            /// <summary>
            /// Creates ixs_grf, ixs_grt, grt_por_cislo, grf_count, grf_sum and dat_zmena in that
            /// order, the same order as ColGindgrf.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixs_grf = new global::System.Data.DataColumn("ixs_grf", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_grf);
                this.columnixs_grt = new global::System.Data.DataColumn("ixs_grt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_grt);
                this.columngrt_por_cislo = new global::System.Data.DataColumn("grt_por_cislo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngrt_por_cislo);
                this.columngrf_count = new global::System.Data.DataColumn("grf_count", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngrf_count);
                this.columngrf_sum = new global::System.Data.DataColumn("grf_sum", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngrf_sum);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                // Composite PrimaryKey: uniqueness applies to the triple only. Rows ("A","B",1)
                // and ("A","B",2) can coexist, while a second ("A","B",1) violates the constraint.
                // No column here sets Unique on its own.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimaryKey", new global::System.Data.DataColumn[] {
                                this.columnixs_grf,
                                this.columnixs_grt,
                                this.columngrt_por_cislo}, true));
                // All three key columns reject nulls, as does dat_zmena; grf_count and grf_sum may
                // stay empty.
                this.columnixs_grf.AllowDBNull = false;
                this.columnixs_grf.MaxLength = 12;
                this.columnixs_grt.AllowDBNull = false;
                this.columnixs_grt.MaxLength = 12;
                this.columngrt_por_cislo.AllowDBNull = false;
                this.columndat_zmena.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GindgrfRow NewGindgrfRow() {
                return ((GindgrfRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new GindgrfRow(builder);
            }
            
            /// <summary>
            /// Raises the base RowChanged handlers, then GindgrfRowChanged with the row cast to
            /// GindgrfRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.GindgrfRowChanged != null)) {
                    this.GindgrfRowChanged(this, new GindgrfRowChangeEvent(((GindgrfRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.GindgrfRowChanging != null)) {
                    this.GindgrfRowChanging(this, new GindgrfRowChangeEvent(((GindgrfRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.GindgrfRowDeleted != null)) {
                    this.GindgrfRowDeleted(this, new GindgrfRowChangeEvent(((GindgrfRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.GindgrfRowDeleting != null)) {
                    this.GindgrfRowDeleting(this, new GindgrfRowChangeEvent(((GindgrfRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveGindgrfRow(GindgrfRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Same schema-provider shape as in GinsgrfDataTable, with tableTypeName fixed to
            /// GindgrfDataTable. It also creates a full GGrafyDS to obtain the namespace and the
            /// set schema.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GGrafyDS ds = new GGrafyDS();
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
                attribute2.FixedValue = "GindgrfDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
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

            /// <summary>
            /// A new wrapper over base.Rows on every access, as in the other tables.
            /// </summary>
            public new global::Telvovio.General.GDataRowCollection<GindgrfRow> Rows {
                get {
                    return new global::Telvovio.General.GDataRowCollection<GindgrfRow>(base.Rows);
                }
            }

            /// <summary>
            /// Six wrapper arguments in column order; slots 0 to 5 below match ColGindgrf, with
            /// grt_por_cislo at 2 and grf_sum at 4.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GindgrfRow AddGindgrfRow(global::Telvovio.General.GString ixs_grf, global::Telvovio.General.GString ixs_grt, global::Telvovio.General.GInt32 grt_por_cislo, global::Telvovio.General.GInt32 grf_count, global::Telvovio.General.GDecimal grf_sum, global::Telvovio.General.GDateTime dat_zmena) {
                GindgrfRow rowGindgrfRow = ((GindgrfRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ixs_grf,
                        ixs_grt,
                        grt_por_cislo,
                        grf_count,
                        grf_sum,
                        dat_zmena};
                if ((ixs_grf != null)) {
                    columnValuesArray[0] = ((global::Telvovio.General.GDbType)ixs_grf).DbValue;
                }

                if ((ixs_grt != null)) {
                    columnValuesArray[1] = ((global::Telvovio.General.GDbType)ixs_grt).DbValue;
                }

                if ((grt_por_cislo != null)) {
                    columnValuesArray[2] = ((global::Telvovio.General.GDbType)grt_por_cislo).DbValue;
                }

                if ((grf_count != null)) {
                    columnValuesArray[3] = ((global::Telvovio.General.GDbType)grf_count).DbValue;
                }

                if ((grf_sum != null)) {
                    columnValuesArray[4] = ((global::Telvovio.General.GDbType)grf_sum).DbValue;
                }

                if ((dat_zmena != null)) {
                    columnValuesArray[5] = ((global::Telvovio.General.GDbType)dat_zmena).DbValue;
                }

                // A null key argument leaves that key part as DBNull, since ItemArray keeps the
                // column default for null slots.
                rowGindgrfRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowGindgrfRow);
                return rowGindgrfRow;
            }

            /// <summary>
            /// Adds an empty row; all three key parts start as DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GindgrfRow AddGindgrfRow(
            ) {
                GindgrfRow rowGindgrfRow = ((GindgrfRow)(this.NewRow()));
                this.Rows.Add(rowGindgrfRow);
                return rowGindgrfRow;
            }
			
            /// <summary>
            /// Typed enumeration over GindgrfRow from the Rows wrapper.
            /// </summary>
            public virtual new System.Collections.Generic.IEnumerator<GindgrfRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        /// Typed table for Gindgrt: twelve columns keyed by ixs_grt plus grt_por_cislo. Only the
        /// two key columns are required; the date parts and the two short strings may be null.
        /// </summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class GindgrtDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<GindgrtRow> {
            
            private global::System.Data.DataColumn columnixs_grt;
            
            private global::System.Data.DataColumn columngrt_por_cislo;
            
            private global::System.Data.DataColumn columndat_od;
            
            private global::System.Data.DataColumn columndat_do;
            
            /// <summary>
            /// rok, mesic, tyden, den, den_tydne and hodina are all short columns, and no value
            /// range is enforced on them.
            /// </summary>
            private global::System.Data.DataColumn columnrok;
            
            private global::System.Data.DataColumn columnmesic;
            
            private global::System.Data.DataColumn columntyden;
            
            private global::System.Data.DataColumn columnden;
            
            private global::System.Data.DataColumn columnden_tydne;
            
            private global::System.Data.DataColumn columnhodina;
            
            /// <summary>
            /// rokmes is limited to 6 characters and rokmesden to 8.
            /// </summary>
            private global::System.Data.DataColumn columnrokmes;
            
            private global::System.Data.DataColumn columnrokmesden;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_grtColumn {
                get {
                    return this.columnixs_grt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn grt_por_cisloColumn {
                get {
                    return this.columngrt_por_cislo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_odColumn {
                get {
                    return this.columndat_od;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_doColumn {
                get {
                    return this.columndat_do;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rokColumn {
                get {
                    return this.columnrok;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mesicColumn {
                get {
                    return this.columnmesic;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tydenColumn {
                get {
                    return this.columntyden;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn denColumn {
                get {
                    return this.columnden;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn den_tydneColumn {
                get {
                    return this.columnden_tydne;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn hodinaColumn {
                get {
                    return this.columnhodina;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rokmesColumn {
                get {
                    return this.columnrokmes;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rokmesdenColumn {
                get {
                    return this.columnrokmesden;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GindgrtRow this[int index] {
                get {
                    return ((GindgrtRow)(this.Rows[index]));
                }
            }
            
            public event GindgrtRowChangeEventHandler GindgrtRowChanging;
            
            public event GindgrtRowChangeEventHandler GindgrtRowChanged;
            
            public event GindgrtRowChangeEventHandler GindgrtRowDeleting;
            
            public event GindgrtRowChangeEventHandler GindgrtRowDeleted;
            
            /// <summary>
            /// The constructor sets the name Gindgrt, then builds the columns and the two-part key
            /// inside BeginInit and EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GindgrtDataTable() {
                this.TableName = "Gindgrt";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GindgrtDataTable(global::System.Data.DataTable table) {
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected GindgrtDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddGindgrtRow(GindgrtRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Key order is ixs_grt, then grt_por_cislo, matching the PrimaryKey built in
            /// InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GindgrtRow FindByixs_grtgrt_por_cislo(string ixs_grt, int grt_por_cislo) {
                return ((GindgrtRow)(this.Rows.Find(new object[] {
                            ixs_grt,
                            grt_por_cislo})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Clone rebinds the twelve column fields of the copy.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                GindgrtDataTable cln = ((GindgrtDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new GindgrtDataTable();
            }
            
            /// <summary>
            /// Binds the twelve column fields by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixs_grt = base.Columns["ixs_grt"];
                this.columngrt_por_cislo = base.Columns["grt_por_cislo"];
                this.columndat_od = base.Columns["dat_od"];
                this.columndat_do = base.Columns["dat_do"];
                this.columnrok = base.Columns["rok"];
                this.columnmesic = base.Columns["mesic"];
                this.columntyden = base.Columns["tyden"];
                this.columnden = base.Columns["den"];
                this.columnden_tydne = base.Columns["den_tydne"];
                this.columnhodina = base.Columns["hodina"];
                this.columnrokmes = base.Columns["rokmes"];
                this.columnrokmesden = base.Columns["rokmesden"];
            }
            
            /// <summary>
            /// Columns are created in ColGindgrt order: the key, two dates, six short parts and two
            /// strings.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixs_grt = new global::System.Data.DataColumn("ixs_grt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_grt);
                this.columngrt_por_cislo = new global::System.Data.DataColumn("grt_por_cislo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngrt_por_cislo);
                this.columndat_od = new global::System.Data.DataColumn("dat_od", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_od);
                this.columndat_do = new global::System.Data.DataColumn("dat_do", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_do);
                this.columnrok = new global::System.Data.DataColumn("rok", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok);
                this.columnmesic = new global::System.Data.DataColumn("mesic", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmesic);
                this.columntyden = new global::System.Data.DataColumn("tyden", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyden);
                this.columnden = new global::System.Data.DataColumn("den", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnden);
                this.columnden_tydne = new global::System.Data.DataColumn("den_tydne", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnden_tydne);
                this.columnhodina = new global::System.Data.DataColumn("hodina", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhodina);
                this.columnrokmes = new global::System.Data.DataColumn("rokmes", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrokmes);
                this.columnrokmesden = new global::System.Data.DataColumn("rokmesden", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrokmesden);
                // Two-part key: the same ixs_grt may appear with different grt_por_cislo values,
                // for example ("X",1) and ("X",2), but not twice with the same pair.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimaryKey", new global::System.Data.DataColumn[] {
                                this.columnixs_grt,
                                this.columngrt_por_cislo}, true));
                this.columnixs_grt.AllowDBNull = false;
                this.columnixs_grt.MaxLength = 12;
                this.columngrt_por_cislo.AllowDBNull = false;
                // Worked limit: assigning a 7-character rokmes or a 9-character rokmesden throws
                // ArgumentException.
                this.columnrokmes.MaxLength = 6;
                this.columnrokmesden.MaxLength = 8;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GindgrtRow NewGindgrtRow() {
                return ((GindgrtRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new GindgrtRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.GindgrtRowChanged != null)) {
                    this.GindgrtRowChanged(this, new GindgrtRowChangeEvent(((GindgrtRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.GindgrtRowChanging != null)) {
                    this.GindgrtRowChanging(this, new GindgrtRowChangeEvent(((GindgrtRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.GindgrtRowDeleted != null)) {
                    this.GindgrtRowDeleted(this, new GindgrtRowChangeEvent(((GindgrtRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.GindgrtRowDeleting != null)) {
                    this.GindgrtRowDeleting(this, new GindgrtRowChangeEvent(((GindgrtRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveGindgrtRow(GindgrtRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Schema provider with tableTypeName fixed to GindgrtDataTable; otherwise the same as
            /// the other tables.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GGrafyDS ds = new GGrafyDS();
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
                attribute2.FixedValue = "GindgrtDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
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

            /// <summary>
            /// A fresh wrapper over base.Rows on every access.
            /// </summary>
            public new global::Telvovio.General.GDataRowCollection<GindgrtRow> Rows {
                get {
                    return new global::Telvovio.General.GDataRowCollection<GindgrtRow>(base.Rows);
                }
            }

            /// <summary>
            /// Twelve arguments in column order; slot 4 is rok and slot 11 is rokmesden, matching
            /// ColGindgrt.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GindgrtRow AddGindgrtRow(global::Telvovio.General.GString ixs_grt, global::Telvovio.General.GInt32 grt_por_cislo, global::Telvovio.General.GDateTime dat_od, global::Telvovio.General.GDateTime dat_do, global::Telvovio.General.GInt16 rok, global::Telvovio.General.GInt16 mesic, global::Telvovio.General.GInt16 tyden, global::Telvovio.General.GInt16 den, global::Telvovio.General.GInt16 den_tydne, global::Telvovio.General.GInt16 hodina, global::Telvovio.General.GString rokmes, global::Telvovio.General.GString rokmesden) {
                GindgrtRow rowGindgrtRow = ((GindgrtRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ixs_grt,
                        grt_por_cislo,
                        dat_od,
                        dat_do,
                        rok,
                        mesic,
                        tyden,
                        den,
                        den_tydne,
                        hodina,
                        rokmes,
                        rokmesden};
                if ((ixs_grt != null)) {
                    columnValuesArray[0] = ((global::Telvovio.General.GDbType)ixs_grt).DbValue;
                }

                if ((grt_por_cislo != null)) {
                    columnValuesArray[1] = ((global::Telvovio.General.GDbType)grt_por_cislo).DbValue;
                }

                if ((dat_od != null)) {
                    columnValuesArray[2] = ((global::Telvovio.General.GDbType)dat_od).DbValue;
                }

                if ((dat_do != null)) {
                    columnValuesArray[3] = ((global::Telvovio.General.GDbType)dat_do).DbValue;
                }

                if ((rok != null)) {
                    columnValuesArray[4] = ((global::Telvovio.General.GDbType)rok).DbValue;
                }

                if ((mesic != null)) {
                    columnValuesArray[5] = ((global::Telvovio.General.GDbType)mesic).DbValue;
                }

                if ((tyden != null)) {
                    columnValuesArray[6] = ((global::Telvovio.General.GDbType)tyden).DbValue;
                }

                if ((den != null)) {
                    columnValuesArray[7] = ((global::Telvovio.General.GDbType)den).DbValue;
                }

                if ((den_tydne != null)) {
                    columnValuesArray[8] = ((global::Telvovio.General.GDbType)den_tydne).DbValue;
                }

                if ((hodina != null)) {
                    columnValuesArray[9] = ((global::Telvovio.General.GDbType)hodina).DbValue;
                }

                if ((rokmes != null)) {
                    columnValuesArray[10] = ((global::Telvovio.General.GDbType)rokmes).DbValue;
                }

                if ((rokmesden != null)) {
                    columnValuesArray[11] = ((global::Telvovio.General.GDbType)rokmesden).DbValue;
                }

                // Nulls among the arguments leave those columns as DBNull, which all but the two
                // key columns accept.
                rowGindgrtRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowGindgrtRow);
                return rowGindgrtRow;
            }

            /// <summary>
            /// Adds an empty row with both key parts DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GindgrtRow AddGindgrtRow(
            ) {
                GindgrtRow rowGindgrtRow = ((GindgrtRow)(this.NewRow()));
                this.Rows.Add(rowGindgrtRow);
                return rowGindgrtRow;
            }
			
            /// <summary>
            /// Typed enumeration over GindgrtRow.
            /// </summary>
            public virtual new System.Collections.Generic.IEnumerator<GindgrtRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        /// Typed table for Ginsgrt: ten columns keyed by ixs_grt alone, seven of them required.
        /// </summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class GinsgrtDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<GinsgrtRow> {
            
            private global::System.Data.DataColumn columnixs_grt;
            
            private global::System.Data.DataColumn columnnazev;
            
            private global::System.Data.DataColumn columndat_od;
            
            private global::System.Data.DataColumn columndat_do;
            
            /// <summary>
            /// grt_jednotka and grt_krok are int columns, and both are required.
            /// </summary>
            private global::System.Data.DataColumn columngrt_jednotka;
            
            private global::System.Data.DataColumn columngrt_krok;
            
            private global::System.Data.DataColumn columnaktivita;
            
            private global::System.Data.DataColumn columnpoznamka;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnzmenu_prov;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_grtColumn {
                get {
                    return this.columnixs_grt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_odColumn {
                get {
                    return this.columndat_od;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_doColumn {
                get {
                    return this.columndat_do;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn grt_jednotkaColumn {
                get {
                    return this.columngrt_jednotka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn grt_krokColumn {
                get {
                    return this.columngrt_krok;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poznamkaColumn {
                get {
                    return this.columnpoznamka;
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
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GinsgrtRow this[int index] {
                get {
                    return ((GinsgrtRow)(this.Rows[index]));
                }
            }
            
            public event GinsgrtRowChangeEventHandler GinsgrtRowChanging;
            
            public event GinsgrtRowChangeEventHandler GinsgrtRowChanged;
            
            public event GinsgrtRowChangeEventHandler GinsgrtRowDeleting;

            public event GinsgrtRowChangeEventHandler GinsgrtRowDeleted;
            
            /// <summary>
            /// The constructor sets the name Ginsgrt and builds ten columns with a single-column
            /// key.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GinsgrtDataTable() {
                this.TableName = "Ginsgrt";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Settings-only copy for the deserialization paths; columns arrive later through
            /// Merge.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GinsgrtDataTable(global::System.Data.DataTable table) {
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected GinsgrtDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddGinsgrtRow(GinsgrtRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Single-value key lookup on ixs_grt, matching the one-column PrimaryKey.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GinsgrtRow FindByixs_grt(string ixs_grt) {
                return ((GinsgrtRow)(this.Rows.Find(new object[] {
                            ixs_grt})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Clone rebinds the ten column fields of the copy.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                GinsgrtDataTable cln = ((GinsgrtDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new GinsgrtDataTable();
            }
            
            /// <summary>
            /// Binds the ten column fields by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixs_grt = base.Columns["ixs_grt"];
                this.columnnazev = base.Columns["nazev"];
                this.columndat_od = base.Columns["dat_od"];
                this.columndat_do = base.Columns["dat_do"];
                this.columngrt_jednotka = base.Columns["grt_jednotka"];
                this.columngrt_krok = base.Columns["grt_krok"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
            }
            
            /// <summary>
            /// Columns are created in ColGinsgrt order, from ixs_grt to zmenu_prov.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixs_grt = new global::System.Data.DataColumn("ixs_grt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_grt);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columndat_od = new global::System.Data.DataColumn("dat_od", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_od);
                this.columndat_do = new global::System.Data.DataColumn("dat_do", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_do);
                this.columngrt_jednotka = new global::System.Data.DataColumn("grt_jednotka", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngrt_jednotka);
                this.columngrt_krok = new global::System.Data.DataColumn("grt_krok", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngrt_krok);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columnpoznamka = new global::System.Data.DataColumn("poznamka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                // PrimaryKey on ixs_grt; Unique is set on the column as well, so no two rows may
                // share an ixs_grt.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimaryKey", new global::System.Data.DataColumn[] {
                                this.columnixs_grt}, true));
                this.columnixs_grt.AllowDBNull = false;
                this.columnixs_grt.Unique = true;
                this.columnixs_grt.MaxLength = 12;
                this.columnnazev.AllowDBNull = false;
                this.columnnazev.MaxLength = 100;
                // Required besides the key: nazev, grt_jednotka, grt_krok, aktivita, dat_zmena and
                // zmenu_prov. dat_od, dat_do and poznamka may be null.
                this.columngrt_jednotka.AllowDBNull = false;
                this.columngrt_krok.AllowDBNull = false;
                this.columnaktivita.AllowDBNull = false;
                this.columnpoznamka.MaxLength = 254;
                this.columndat_zmena.AllowDBNull = false;
                this.columnzmenu_prov.AllowDBNull = false;
                this.columnzmenu_prov.MaxLength = 12;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GinsgrtRow NewGinsgrtRow() {
                return ((GinsgrtRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new GinsgrtRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.GinsgrtRowChanged != null)) {
                    this.GinsgrtRowChanged(this, new GinsgrtRowChangeEvent(((GinsgrtRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.GinsgrtRowChanging != null)) {
                    this.GinsgrtRowChanging(this, new GinsgrtRowChangeEvent(((GinsgrtRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.GinsgrtRowDeleted != null)) {
                    this.GinsgrtRowDeleted(this, new GinsgrtRowChangeEvent(((GinsgrtRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.GinsgrtRowDeleting != null)) {
                    this.GinsgrtRowDeleting(this, new GinsgrtRowChangeEvent(((GinsgrtRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveGinsgrtRow(GinsgrtRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Schema provider with tableTypeName fixed to GinsgrtDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GGrafyDS ds = new GGrafyDS();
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
                attribute2.FixedValue = "GinsgrtDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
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

            /// <summary>
            /// A fresh wrapper over base.Rows on every access.
            /// </summary>
            public new global::Telvovio.General.GDataRowCollection<GinsgrtRow> Rows {
                get {
                    return new global::Telvovio.General.GDataRowCollection<GinsgrtRow>(base.Rows);
                }
            }

            /// <summary>
            /// Ten arguments in column order; slot 4 is grt_jednotka and slot 9 is zmenu_prov,
            /// matching ColGinsgrt.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GinsgrtRow AddGinsgrtRow(global::Telvovio.General.GString ixs_grt, global::Telvovio.General.GString nazev, global::Telvovio.General.GDateTime dat_od, global::Telvovio.General.GDateTime dat_do, global::Telvovio.General.GInt32 grt_jednotka, global::Telvovio.General.GInt32 grt_krok, global::Telvovio.General.GInt16 aktivita, global::Telvovio.General.GString poznamka, global::Telvovio.General.GDateTime dat_zmena, global::Telvovio.General.GString zmenu_prov) {
                GinsgrtRow rowGinsgrtRow = ((GinsgrtRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ixs_grt,
                        nazev,
                        dat_od,
                        dat_do,
                        grt_jednotka,
                        grt_krok,
                        aktivita,
                        poznamka,
                        dat_zmena,
                        zmenu_prov};
                if ((ixs_grt != null)) {
                    columnValuesArray[0] = ((global::Telvovio.General.GDbType)ixs_grt).DbValue;
                }

                if ((nazev != null)) {
                    columnValuesArray[1] = ((global::Telvovio.General.GDbType)nazev).DbValue;
                }

                if ((dat_od != null)) {
                    columnValuesArray[2] = ((global::Telvovio.General.GDbType)dat_od).DbValue;
                }

                if ((dat_do != null)) {
                    columnValuesArray[3] = ((global::Telvovio.General.GDbType)dat_do).DbValue;
                }

                if ((grt_jednotka != null)) {
                    columnValuesArray[4] = ((global::Telvovio.General.GDbType)grt_jednotka).DbValue;
                }

                if ((grt_krok != null)) {
                    columnValuesArray[5] = ((global::Telvovio.General.GDbType)grt_krok).DbValue;
                }

                if ((aktivita != null)) {
                    columnValuesArray[6] = ((global::Telvovio.General.GDbType)aktivita).DbValue;
                }

                if ((poznamka != null)) {
                    columnValuesArray[7] = ((global::Telvovio.General.GDbType)poznamka).DbValue;
                }

                if ((dat_zmena != null)) {
                    columnValuesArray[8] = ((global::Telvovio.General.GDbType)dat_zmena).DbValue;
                }

                if ((zmenu_prov != null)) {
                    columnValuesArray[9] = ((global::Telvovio.General.GDbType)zmenu_prov).DbValue;
                }

                rowGinsgrtRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowGinsgrtRow);
                return rowGinsgrtRow;
            }

            /// <summary>
            /// Adds an empty row; ixs_grt and the other required columns start as DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GinsgrtRow AddGinsgrtRow(
            ) {
                GinsgrtRow rowGinsgrtRow = ((GinsgrtRow)(this.NewRow()));
                this.Rows.Add(rowGinsgrtRow);
                return rowGinsgrtRow;
            }


            /// <summary>
            /// Typed enumeration over GinsgrtRow.
            /// </summary>
            public virtual new System.Collections.Generic.IEnumerator<GinsgrtRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }

        /// <summary>
        /// Typed row for Ginsgrf. Each property converts between the CLR value stored in a column
        /// and a wrapper type: GString, GDateTime, GInt16 or GDecimal. The row reaches its columns
        /// through the table it was built for, which the constructor caches.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class GinsgrfRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Owning table, captured at construction. Every property reads its column object from
            /// this table's cached column fields.
            /// </summary>
            private GinsgrfDataTable tableGinsgrf;
            
            /// <summary>
            /// Called from NewRowFromBuilder. The base constructor has already set this.Table, so
            /// the cast yields the table that created the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GinsgrfRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableGinsgrf = ((GinsgrfDataTable)(this.Table));
            }
            
            /// <summary>
            /// Key column property. The getter passes the stored object, DBNull included, to
            /// GString.Parse along with the column's MaxLength, narrowed to ushort (12 here), and
            /// true. The setter writes only when the value changes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString ixs_grf {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableGinsgrf.ixs_grfColumn], (ushort)(this.tableGinsgrf.ixs_grfColumn.MaxLength), true);
                }
                set {
                    // The current stored value is read once and used for both the null test and
                    // the change test.
                    object tmpValue = this[this.tableGinsgrf.ixs_grfColumn];
                    // A null wrapper and a wrapper whose IsNull is true both mean DBNull. The
                    // write is skipped when the column already holds DBNull, so no change events
                    // fire and an Unchanged row stays Unchanged.
                    if ((value == null)||(value.IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableGinsgrf.ixs_grfColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        // BaseValue supplies the plain string to store.
                        string tmpBaseValue = value.BaseValue;
                        // Writes when the stored value is not a string, for example DBNull, or
                        // differs from the new value. Example: with "AB" stored, setting "AB"
                        // skips the write; with DBNull stored, setting "AB" writes.
                        if (((tmpValue.GetType() != typeof(string)) 
                                    || (tmpBaseValue != ((string)(tmpValue))))) {
                            this[this.tableGinsgrf.ixs_grfColumn] = tmpBaseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString ixs_grt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableGinsgrf.ixs_grtColumn], (ushort)(this.tableGinsgrf.ixs_grtColumn.MaxLength), true);
                }
                set {
                    object tmpValue = this[this.tableGinsgrf.ixs_grtColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableGinsgrf.ixs_grtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string tmpBaseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(string)) 
                                    || (tmpBaseValue != ((string)(tmpValue))))) {
                            this[this.tableGinsgrf.ixs_grtColumn] = tmpBaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// nazev follows the same pattern with limit 100. The column is required, so writing
            /// DBNull to a row already in the table is rejected.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::Telvovio.General.GLength(100, 0)]
            public global::Telvovio.General.GString nazev {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableGinsgrf.nazevColumn], (ushort)(this.tableGinsgrf.nazevColumn.MaxLength), true);
                }
                set {
                    object tmpValue = this[this.tableGinsgrf.nazevColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableGinsgrf.nazevColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string tmpBaseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(string)) 
                                    || (tmpBaseValue != ((string)(tmpValue))))) {
                            this[this.tableGinsgrf.nazevColumn] = tmpBaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// DateTime property. The getter uses GDateTime.Parse and passes no length.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_od {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableGinsgrf.dat_odColumn]);
                }
                set {
                    object tmpValue = this[this.tableGinsgrf.dat_odColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableGinsgrf.dat_odColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime tmpBaseValue = value.BaseValue;
                        // DateTime != compares ticks only, so a new value with equal ticks but a
                        // different Kind is not written and the stored Kind remains.
                        if (((tmpValue.GetType() != typeof(System.DateTime)) 
                                    || (tmpBaseValue != ((System.DateTime)(tmpValue))))) {
                            this[this.tableGinsgrf.dat_odColumn] = tmpBaseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_do {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableGinsgrf.dat_doColumn]);
                }
                set {
                    object tmpValue = this[this.tableGinsgrf.dat_doColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableGinsgrf.dat_doColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime tmpBaseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(System.DateTime)) 
                                    || (tmpBaseValue != ((System.DateTime)(tmpValue))))) {
                            this[this.tableGinsgrf.dat_doColumn] = tmpBaseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::Telvovio.General.GLength(50, 0)]
            public global::Telvovio.General.GString sxs_prim {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableGinsgrf.sxs_primColumn], (ushort)(this.tableGinsgrf.sxs_primColumn.MaxLength), true);
                }
                set {
                    object tmpValue = this[this.tableGinsgrf.sxs_primColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableGinsgrf.sxs_primColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string tmpBaseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(string)) 
                                    || (tmpBaseValue != ((string)(tmpValue))))) {
                            this[this.tableGinsgrf.sxs_primColumn] = tmpBaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short column exposed as GInt16. The setter compares against the unboxed short after
            /// checking the stored type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 typ_obj_prim {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableGinsgrf.typ_obj_primColumn]);
                }
                set {
                    object tmpValue = this[this.tableGinsgrf.typ_obj_primColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableGinsgrf.typ_obj_primColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short tmpBaseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(short)) 
                                    || (tmpBaseValue != ((short)(tmpValue))))) {
                            this[this.tableGinsgrf.typ_obj_primColumn] = tmpBaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// popis_prim: optional string of up to 254 characters; the getter passes 254 to
            /// GString.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::Telvovio.General.GLength(254, 0)]
            public global::Telvovio.General.GString popis_prim {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableGinsgrf.popis_primColumn], (ushort)(this.tableGinsgrf.popis_primColumn.MaxLength), true);
                }
                set {
                    object tmpValue = this[this.tableGinsgrf.popis_primColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableGinsgrf.popis_primColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string tmpBaseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(string)) 
                                    || (tmpBaseValue != ((string)(tmpValue))))) {
                            this[this.tableGinsgrf.popis_primColumn] = tmpBaseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::Telvovio.General.GLength(50, 0)]
            public global::Telvovio.General.GString sxs_sec {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableGinsgrf.sxs_secColumn], (ushort)(this.tableGinsgrf.sxs_secColumn.MaxLength), true);
                }
                set {
                    object tmpValue = this[this.tableGinsgrf.sxs_secColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableGinsgrf.sxs_secColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string tmpBaseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(string)) 
                                    || (tmpBaseValue != ((string)(tmpValue))))) {
                            this[this.tableGinsgrf.sxs_secColumn] = tmpBaseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 typ_obj_sec {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableGinsgrf.typ_obj_secColumn]);
                }
                set {
                    object tmpValue = this[this.tableGinsgrf.typ_obj_secColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableGinsgrf.typ_obj_secColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short tmpBaseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(short)) 
                                    || (tmpBaseValue != ((short)(tmpValue))))) {
                            this[this.tableGinsgrf.typ_obj_secColumn] = tmpBaseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::Telvovio.General.GLength(254, 0)]
            public global::Telvovio.General.GString popis_sec {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableGinsgrf.popis_secColumn], (ushort)(this.tableGinsgrf.popis_secColumn.MaxLength), true);
                }
                set {
                    object tmpValue = this[this.tableGinsgrf.popis_secColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableGinsgrf.popis_secColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string tmpBaseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(string)) 
                                    || (tmpBaseValue != ((string)(tmpValue))))) {
                            this[this.tableGinsgrf.popis_secColumn] = tmpBaseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::Telvovio.General.GLength(254, 0)]
            public global::Telvovio.General.GString popis_count {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableGinsgrf.popis_countColumn], (ushort)(this.tableGinsgrf.popis_countColumn.MaxLength), true);
                }
                set {
                    object tmpValue = this[this.tableGinsgrf.popis_countColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableGinsgrf.popis_countColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string tmpBaseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(string)) 
                                    || (tmpBaseValue != ((string)(tmpValue))))) {
                            this[this.tableGinsgrf.popis_countColumn] = tmpBaseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::Telvovio.General.GLength(254, 0)]
            public global::Telvovio.General.GString popis_sum {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableGinsgrf.popis_sumColumn], (ushort)(this.tableGinsgrf.popis_sumColumn.MaxLength), true);
                }
                set {
                    object tmpValue = this[this.tableGinsgrf.popis_sumColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableGinsgrf.popis_sumColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string tmpBaseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(string)) 
                                    || (tmpBaseValue != ((string)(tmpValue))))) {
                            this[this.tableGinsgrf.popis_sumColumn] = tmpBaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// aktivita is required. A null wrapper makes the setter write DBNull, which the
            /// column's AllowDBNull false rejects once the row belongs to the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 aktivita {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableGinsgrf.aktivitaColumn]);
                }
                set {
                    object tmpValue = this[this.tableGinsgrf.aktivitaColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableGinsgrf.aktivitaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short tmpBaseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(short)) 
                                    || (tmpBaseValue != ((short)(tmpValue))))) {
                            this[this.tableGinsgrf.aktivitaColumn] = tmpBaseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::Telvovio.General.GLength(254, 0)]
            public global::Telvovio.General.GString poznamka {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableGinsgrf.poznamkaColumn], (ushort)(this.tableGinsgrf.poznamkaColumn.MaxLength), true);
                }
                set {
                    object tmpValue = this[this.tableGinsgrf.poznamkaColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableGinsgrf.poznamkaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string tmpBaseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(string)) 
                                    || (tmpBaseValue != ((string)(tmpValue))))) {
                            this[this.tableGinsgrf.poznamkaColumn] = tmpBaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// dat_zmena is a required DateTime column; the setter's change test works as for
            /// dat_od.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_zmena {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableGinsgrf.dat_zmenaColumn]);
                }
                set {
                    object tmpValue = this[this.tableGinsgrf.dat_zmenaColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableGinsgrf.dat_zmenaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime tmpBaseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(System.DateTime)) 
                                    || (tmpBaseValue != ((System.DateTime)(tmpValue))))) {
                            this[this.tableGinsgrf.dat_zmenaColumn] = tmpBaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// zmenu_prov: required string of up to 12 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString zmenu_prov {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableGinsgrf.zmenu_provColumn], (ushort)(this.tableGinsgrf.zmenu_provColumn.MaxLength), true);
                }
                set {
                    object tmpValue = this[this.tableGinsgrf.zmenu_provColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableGinsgrf.zmenu_provColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string tmpBaseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(string)) 
                                    || (tmpBaseValue != ((string)(tmpValue))))) {
                            this[this.tableGinsgrf.zmenu_provColumn] = tmpBaseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::Telvovio.General.GLength(254, 0)]
            public global::Telvovio.General.GString popis_grf1 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableGinsgrf.popis_grf1Column], (ushort)(this.tableGinsgrf.popis_grf1Column.MaxLength), true);
                }
                set {
                    object tmpValue = this[this.tableGinsgrf.popis_grf1Column];
                    if ((value == null)||(value.IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableGinsgrf.popis_grf1Column] = System.DBNull.Value;
                        }
                    }
                    else {
                        string tmpBaseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(string)) 
                                    || (tmpBaseValue != ((string)(tmpValue))))) {
                            this[this.tableGinsgrf.popis_grf1Column] = tmpBaseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::Telvovio.General.GLength(254, 0)]
            public global::Telvovio.General.GString popis_grf2 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableGinsgrf.popis_grf2Column], (ushort)(this.tableGinsgrf.popis_grf2Column.MaxLength), true);
                }
                set {
                    object tmpValue = this[this.tableGinsgrf.popis_grf2Column];
                    if ((value == null)||(value.IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableGinsgrf.popis_grf2Column] = System.DBNull.Value;
                        }
                    }
                    else {
                        string tmpBaseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(string)) 
                                    || (tmpBaseValue != ((string)(tmpValue))))) {
                            this[this.tableGinsgrf.popis_grf2Column] = tmpBaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Decimal equality ignores scale: with 1.0 stored, setting 1.00 compares equal and
            /// nothing is written, so the stored value keeps scale 1.0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDecimal meritko_count {
                get {
                    return global::Telvovio.General.GDecimal.Parse(this[this.tableGinsgrf.meritko_countColumn]);
                }
                set {
                    object tmpValue = this[this.tableGinsgrf.meritko_countColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableGinsgrf.meritko_countColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        // BaseValue gives the plain decimal, compared with the stored value only
                        // when that value is itself a decimal.
                        decimal tmpBaseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(decimal)) 
                                    || (tmpBaseValue != ((decimal)(tmpValue))))) {
                            this[this.tableGinsgrf.meritko_countColumn] = tmpBaseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDecimal meritko_sum {
                get {
                    return global::Telvovio.General.GDecimal.Parse(this[this.tableGinsgrf.meritko_sumColumn]);
                }
                set {
                    object tmpValue = this[this.tableGinsgrf.meritko_sumColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableGinsgrf.meritko_sumColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        decimal tmpBaseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(decimal)) 
                                    || (tmpBaseValue != ((decimal)(tmpValue))))) {
                            this[this.tableGinsgrf.meritko_sumColumn] = tmpBaseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::Telvovio.General.GLength(254, 0)]
            public global::Telvovio.General.GString jednotky_count {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableGinsgrf.jednotky_countColumn], (ushort)(this.tableGinsgrf.jednotky_countColumn.MaxLength), true);
                }
                set {
                    object tmpValue = this[this.tableGinsgrf.jednotky_countColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableGinsgrf.jednotky_countColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string tmpBaseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(string)) 
                                    || (tmpBaseValue != ((string)(tmpValue))))) {
                            this[this.tableGinsgrf.jednotky_countColumn] = tmpBaseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::Telvovio.General.GLength(254, 0)]
            public global::Telvovio.General.GString jednotky_sum {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableGinsgrf.jednotky_sumColumn], (ushort)(this.tableGinsgrf.jednotky_sumColumn.MaxLength), true);
                }
                set {
                    object tmpValue = this[this.tableGinsgrf.jednotky_sumColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableGinsgrf.jednotky_sumColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string tmpBaseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(string)) 
                                    || (tmpBaseValue != ((string)(tmpValue))))) {
                            this[this.tableGinsgrf.jednotky_sumColumn] = tmpBaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// MaxLength 2000 reaches GString.Parse as ushort 2000; the GLength attribute on the
            /// property carries the same 2000.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::Telvovio.General.GLength(2000, 0)]
            public global::Telvovio.General.GString sql_sel_sum {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableGinsgrf.sql_sel_sumColumn], (ushort)(this.tableGinsgrf.sql_sel_sumColumn.MaxLength), true);
                }
                set {
                    object tmpValue = this[this.tableGinsgrf.sql_sel_sumColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableGinsgrf.sql_sel_sumColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string tmpBaseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(string)) 
                                    || (tmpBaseValue != ((string)(tmpValue))))) {
                            this[this.tableGinsgrf.sql_sel_sumColumn] = tmpBaseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::Telvovio.General.GLength(2000, 0)]
            public global::Telvovio.General.GString sql_sel_count {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableGinsgrf.sql_sel_countColumn], (ushort)(this.tableGinsgrf.sql_sel_countColumn.MaxLength), true);
                }
                set {
                    object tmpValue = this[this.tableGinsgrf.sql_sel_countColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableGinsgrf.sql_sel_countColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string tmpBaseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(string)) 
                                    || (tmpBaseValue != ((string)(tmpValue))))) {
                            this[this.tableGinsgrf.sql_sel_countColumn] = tmpBaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// sql_sp_sum uses limit 50, as the GLength attribute and the column's MaxLength both
            /// state.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::Telvovio.General.GLength(50, 0)]
            public global::Telvovio.General.GString sql_sp_sum {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableGinsgrf.sql_sp_sumColumn], (ushort)(this.tableGinsgrf.sql_sp_sumColumn.MaxLength), true);
                }
                set {
                    object tmpValue = this[this.tableGinsgrf.sql_sp_sumColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableGinsgrf.sql_sp_sumColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string tmpBaseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(string)) 
                                    || (tmpBaseValue != ((string)(tmpValue))))) {
                            this[this.tableGinsgrf.sql_sp_sumColumn] = tmpBaseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::Telvovio.General.GLength(50, 0)]
            public global::Telvovio.General.GString sql_sp_count {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableGinsgrf.sql_sp_countColumn], (ushort)(this.tableGinsgrf.sql_sp_countColumn.MaxLength), true);
                }
                set {
                    object tmpValue = this[this.tableGinsgrf.sql_sp_countColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableGinsgrf.sql_sp_countColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string tmpBaseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(string)) 
                                    || (tmpBaseValue != ((string)(tmpValue))))) {
                            this[this.tableGinsgrf.sql_sp_countColumn] = tmpBaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ixs_grf_nad: optional 12-character string. Setting it does not check it against any
            /// ixs_grf in the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString ixs_grf_nad {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableGinsgrf.ixs_grf_nadColumn], (ushort)(this.tableGinsgrf.ixs_grf_nadColumn.MaxLength), true);
                }
                set {
                    object tmpValue = this[this.tableGinsgrf.ixs_grf_nadColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableGinsgrf.ixs_grf_nadColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string tmpBaseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(string)) 
                                    || (tmpBaseValue != ((string)(tmpValue))))) {
                            this[this.tableGinsgrf.ixs_grf_nadColumn] = tmpBaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// typ_grf: required short, the last property, matching column index 28.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 typ_grf {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableGinsgrf.typ_grfColumn]);
                }
                set {
                    object tmpValue = this[this.tableGinsgrf.typ_grfColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableGinsgrf.typ_grfColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short tmpBaseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(short)) 
                                    || (tmpBaseValue != ((short)(tmpValue))))) {
                            this[this.tableGinsgrf.typ_grfColumn] = tmpBaseValue;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Typed row for Gindgrf, with six properties over the composite-key table. Changing a key
        /// part through a setter is checked against the three-column key like any other write.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class GindgrfRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Owning table captured in the constructor; the properties read their column fields
            /// from it.
            /// </summary>
            private GindgrfDataTable tableGindgrf;
            
            /// <summary>
            /// Receives the builder from GindgrfDataTable.NewRowFromBuilder, so the cast to
            /// GindgrfDataTable succeeds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GindgrfRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableGindgrf = ((GindgrfDataTable)(this.Table));
            }
            
            /// <summary>
            /// Key part ixs_grf, limit 12. Writing a value that already exists with the same
            /// ixs_grt and grt_por_cislo in another row breaks the PrimaryKey.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString ixs_grf {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableGindgrf.ixs_grfColumn], (ushort)(this.tableGindgrf.ixs_grfColumn.MaxLength), true);
                }
                set {
                    object tmpValue = this[this.tableGindgrf.ixs_grfColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableGindgrf.ixs_grfColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string tmpBaseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(string)) 
                                    || (tmpBaseValue != ((string)(tmpValue))))) {
                            this[this.tableGindgrf.ixs_grfColumn] = tmpBaseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString ixs_grt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableGindgrf.ixs_grtColumn], (ushort)(this.tableGindgrf.ixs_grtColumn.MaxLength), true);
                }
                set {
                    object tmpValue = this[this.tableGindgrf.ixs_grtColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableGindgrf.ixs_grtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string tmpBaseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(string)) 
                                    || (tmpBaseValue != ((string)(tmpValue))))) {
                            this[this.tableGindgrf.ixs_grtColumn] = tmpBaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// int key part exposed as GInt32. Example: with 3 stored, setting 3 writes nothing;
            /// setting 4 writes, and the key triple is checked again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 grt_por_cislo {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableGindgrf.grt_por_cisloColumn]);
                }
                set {
                    object tmpValue = this[this.tableGindgrf.grt_por_cisloColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableGindgrf.grt_por_cisloColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        // BaseValue gives the plain int; the stored object is unboxed only after
                        // its type is confirmed as int.
                        int tmpBaseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(int)) 
                                    || (tmpBaseValue != ((int)(tmpValue))))) {
                            this[this.tableGindgrf.grt_por_cisloColumn] = tmpBaseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 grf_count {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableGindgrf.grf_countColumn]);
                }
                set {
                    object tmpValue = this[this.tableGindgrf.grf_countColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableGindgrf.grf_countColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int tmpBaseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(int)) 
                                    || (tmpBaseValue != ((int)(tmpValue))))) {
                            this[this.tableGindgrf.grf_countColumn] = tmpBaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// grf_sum: decimal, compared by value without regard to scale, as in the Ginsgrf
            /// decimal properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDecimal grf_sum {
                get {
                    return global::Telvovio.General.GDecimal.Parse(this[this.tableGindgrf.grf_sumColumn]);
                }
                set {
                    object tmpValue = this[this.tableGindgrf.grf_sumColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableGindgrf.grf_sumColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        decimal tmpBaseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(decimal)) 
                                    || (tmpBaseValue != ((decimal)(tmpValue))))) {
                            this[this.tableGindgrf.grf_sumColumn] = tmpBaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Required DateTime; a null wrapper produces a DBNull write that the column rejects.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_zmena {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableGindgrf.dat_zmenaColumn]);
                }
                set {
                    object tmpValue = this[this.tableGindgrf.dat_zmenaColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableGindgrf.dat_zmenaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime tmpBaseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(System.DateTime)) 
                                    || (tmpBaseValue != ((System.DateTime)(tmpValue))))) {
                            this[this.tableGindgrf.dat_zmenaColumn] = tmpBaseValue;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Typed row for Gindgrt, with twelve properties: two key parts, two dates, six shorts and
        /// two short strings.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class GindgrtRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Owning table cached at construction.
            /// </summary>
            private GindgrtDataTable tableGindgrt;
            
            /// <summary>
            /// The cast to GindgrtDataTable holds for rows created by that table's
            /// NewRowFromBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GindgrtRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableGindgrt = ((GindgrtDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString ixs_grt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableGindgrt.ixs_grtColumn], (ushort)(this.tableGindgrt.ixs_grtColumn.MaxLength), true);
                }
                set {
                    object tmpValue = this[this.tableGindgrt.ixs_grtColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableGindgrt.ixs_grtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string tmpBaseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(string)) 
                                    || (tmpBaseValue != ((string)(tmpValue))))) {
                            this[this.tableGindgrt.ixs_grtColumn] = tmpBaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Second key part, int, exposed as GInt32.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 grt_por_cislo {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableGindgrt.grt_por_cisloColumn]);
                }
                set {
                    object tmpValue = this[this.tableGindgrt.grt_por_cisloColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableGindgrt.grt_por_cisloColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int tmpBaseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(int)) 
                                    || (tmpBaseValue != ((int)(tmpValue))))) {
                            this[this.tableGindgrt.grt_por_cisloColumn] = tmpBaseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_od {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableGindgrt.dat_odColumn]);
                }
                set {
                    object tmpValue = this[this.tableGindgrt.dat_odColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableGindgrt.dat_odColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime tmpBaseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(System.DateTime)) 
                                    || (tmpBaseValue != ((System.DateTime)(tmpValue))))) {
                            this[this.tableGindgrt.dat_odColumn] = tmpBaseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_do {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableGindgrt.dat_doColumn]);
                }
                set {
                    object tmpValue = this[this.tableGindgrt.dat_doColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableGindgrt.dat_doColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime tmpBaseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(System.DateTime)) 
                                    || (tmpBaseValue != ((System.DateTime)(tmpValue))))) {
                            this[this.tableGindgrt.dat_doColumn] = tmpBaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// rok: short column exposed as GInt16; the setter writes only when the short value
            /// changes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 rok {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableGindgrt.rokColumn]);
                }
                set {
                    object tmpValue = this[this.tableGindgrt.rokColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableGindgrt.rokColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short tmpBaseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(short)) 
                                    || (tmpBaseValue != ((short)(tmpValue))))) {
                            this[this.tableGindgrt.rokColumn] = tmpBaseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 mesic {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableGindgrt.mesicColumn]);
                }
                set {
                    object tmpValue = this[this.tableGindgrt.mesicColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableGindgrt.mesicColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short tmpBaseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(short)) 
                                    || (tmpBaseValue != ((short)(tmpValue))))) {
                            this[this.tableGindgrt.mesicColumn] = tmpBaseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 tyden {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableGindgrt.tydenColumn]);
                }
                set {
                    object tmpValue = this[this.tableGindgrt.tydenColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableGindgrt.tydenColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short tmpBaseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(short)) 
                                    || (tmpBaseValue != ((short)(tmpValue))))) {
                            this[this.tableGindgrt.tydenColumn] = tmpBaseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 den {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableGindgrt.denColumn]);
                }
                set {
                    object tmpValue = this[this.tableGindgrt.denColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableGindgrt.denColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short tmpBaseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(short)) 
                                    || (tmpBaseValue != ((short)(tmpValue))))) {
                            this[this.tableGindgrt.denColumn] = tmpBaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// den_tydne: optional short, stored without range checks.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 den_tydne {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableGindgrt.den_tydneColumn]);
                }
                set {
                    object tmpValue = this[this.tableGindgrt.den_tydneColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableGindgrt.den_tydneColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short tmpBaseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(short)) 
                                    || (tmpBaseValue != ((short)(tmpValue))))) {
                            this[this.tableGindgrt.den_tydneColumn] = tmpBaseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 hodina {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableGindgrt.hodinaColumn]);
                }
                set {
                    object tmpValue = this[this.tableGindgrt.hodinaColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableGindgrt.hodinaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short tmpBaseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(short)) 
                                    || (tmpBaseValue != ((short)(tmpValue))))) {
                            this[this.tableGindgrt.hodinaColumn] = tmpBaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// rokmes: limit 6, so a 7-character value is rejected when written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::Telvovio.General.GLength(6, 0)]
            public global::Telvovio.General.GString rokmes {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableGindgrt.rokmesColumn], (ushort)(this.tableGindgrt.rokmesColumn.MaxLength), true);
                }
                set {
                    object tmpValue = this[this.tableGindgrt.rokmesColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableGindgrt.rokmesColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string tmpBaseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(string)) 
                                    || (tmpBaseValue != ((string)(tmpValue))))) {
                            this[this.tableGindgrt.rokmesColumn] = tmpBaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// rokmesden: limit 8, passed to GString.Parse as ushort 8.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::Telvovio.General.GLength(8, 0)]
            public global::Telvovio.General.GString rokmesden {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableGindgrt.rokmesdenColumn], (ushort)(this.tableGindgrt.rokmesdenColumn.MaxLength), true);
                }
                set {
                    object tmpValue = this[this.tableGindgrt.rokmesdenColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableGindgrt.rokmesdenColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string tmpBaseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(string)) 
                                    || (tmpBaseValue != ((string)(tmpValue))))) {
                            this[this.tableGindgrt.rokmesdenColumn] = tmpBaseValue;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Typed row for Ginsgrt, with ten properties over the single-key table.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class GinsgrtRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Owning table cached at construction.
            /// </summary>
            private GinsgrtDataTable tableGinsgrt;
            
            /// <summary>
            /// The cast to GinsgrtDataTable holds for rows created by that table's
            /// NewRowFromBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GinsgrtRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableGinsgrt = ((GinsgrtDataTable)(this.Table));
            }
            
            /// <summary>
            /// Key property with limit 12. A value already used by another row violates both the
            /// Unique setting and the key.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString ixs_grt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableGinsgrt.ixs_grtColumn], (ushort)(this.tableGinsgrt.ixs_grtColumn.MaxLength), true);
                }
                set {
                    object tmpValue = this[this.tableGinsgrt.ixs_grtColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableGinsgrt.ixs_grtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string tmpBaseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(string)) 
                                    || (tmpBaseValue != ((string)(tmpValue))))) {
                            this[this.tableGinsgrt.ixs_grtColumn] = tmpBaseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::Telvovio.General.GLength(100, 0)]
            public global::Telvovio.General.GString nazev {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableGinsgrt.nazevColumn], (ushort)(this.tableGinsgrt.nazevColumn.MaxLength), true);
                }
                set {
                    object tmpValue = this[this.tableGinsgrt.nazevColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableGinsgrt.nazevColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string tmpBaseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(string)) 
                                    || (tmpBaseValue != ((string)(tmpValue))))) {
                            this[this.tableGinsgrt.nazevColumn] = tmpBaseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_od {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableGinsgrt.dat_odColumn]);
                }
                set {
                    object tmpValue = this[this.tableGinsgrt.dat_odColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableGinsgrt.dat_odColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime tmpBaseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(System.DateTime)) 
                                    || (tmpBaseValue != ((System.DateTime)(tmpValue))))) {
                            this[this.tableGinsgrt.dat_odColumn] = tmpBaseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_do {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableGinsgrt.dat_doColumn]);
                }
                set {
                    object tmpValue = this[this.tableGinsgrt.dat_doColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableGinsgrt.dat_doColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime tmpBaseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(System.DateTime)) 
                                    || (tmpBaseValue != ((System.DateTime)(tmpValue))))) {
                            this[this.tableGinsgrt.dat_doColumn] = tmpBaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Required int exposed as GInt32. Example: with 5 stored, setting 5 writes nothing;
            /// setting null writes DBNull, which the column rejects.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 grt_jednotka {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableGinsgrt.grt_jednotkaColumn]);
                }
                set {
                    object tmpValue = this[this.tableGinsgrt.grt_jednotkaColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableGinsgrt.grt_jednotkaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int tmpBaseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(int)) 
                                    || (tmpBaseValue != ((int)(tmpValue))))) {
                            this[this.tableGinsgrt.grt_jednotkaColumn] = tmpBaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// grt_krok: required int, handled the same way as grt_jednotka.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 grt_krok {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableGinsgrt.grt_krokColumn]);
                }
                set {
                    object tmpValue = this[this.tableGinsgrt.grt_krokColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableGinsgrt.grt_krokColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int tmpBaseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(int)) 
                                    || (tmpBaseValue != ((int)(tmpValue))))) {
                            this[this.tableGinsgrt.grt_krokColumn] = tmpBaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// aktivita: required short, as in the Ginsgrf row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 aktivita {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableGinsgrt.aktivitaColumn]);
                }
                set {
                    object tmpValue = this[this.tableGinsgrt.aktivitaColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableGinsgrt.aktivitaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short tmpBaseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(short)) 
                                    || (tmpBaseValue != ((short)(tmpValue))))) {
                            this[this.tableGinsgrt.aktivitaColumn] = tmpBaseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::Telvovio.General.GLength(254, 0)]
            public global::Telvovio.General.GString poznamka {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableGinsgrt.poznamkaColumn], (ushort)(this.tableGinsgrt.poznamkaColumn.MaxLength), true);
                }
                set {
                    object tmpValue = this[this.tableGinsgrt.poznamkaColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableGinsgrt.poznamkaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string tmpBaseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(string)) 
                                    || (tmpBaseValue != ((string)(tmpValue))))) {
                            this[this.tableGinsgrt.poznamkaColumn] = tmpBaseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_zmena {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableGinsgrt.dat_zmenaColumn]);
                }
                set {
                    object tmpValue = this[this.tableGinsgrt.dat_zmenaColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableGinsgrt.dat_zmenaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime tmpBaseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(System.DateTime)) 
                                    || (tmpBaseValue != ((System.DateTime)(tmpValue))))) {
                            this[this.tableGinsgrt.dat_zmenaColumn] = tmpBaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// zmenu_prov: required 12-character string, the last property of this row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString zmenu_prov {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableGinsgrt.zmenu_provColumn], (ushort)(this.tableGinsgrt.zmenu_provColumn.MaxLength), true);
                }
                set {
                    object tmpValue = this[this.tableGinsgrt.zmenu_provColumn];
                    if ((value == null)||(value.IsNull)) {
                        if ((tmpValue != System.DBNull.Value)) {
                            this[this.tableGinsgrt.zmenu_provColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string tmpBaseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(string)) 
                                    || (tmpBaseValue != ((string)(tmpValue))))) {
                            this[this.tableGinsgrt.zmenu_provColumn] = tmpBaseValue;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Event arguments for the typed Ginsgrf row events: the row the base event referred to,
        /// already cast, and the action copied from it.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class GinsgrfRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// The row is stored as passed; no copy is made.
            /// </summary>
            private GinsgrfRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Built by the GinsgrfDataTable overrides for each typed event raised.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GinsgrfRowChangeEvent(GinsgrfRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// The row the change or deletion refers to.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GinsgrfRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// The DataRowAction from the base event arguments, unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        /// Event arguments for Gindgrf, holding a GindgrfRow and its action.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class GindgrfRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private GindgrfRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GindgrfRowChangeEvent(GindgrfRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GindgrfRow Row {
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
        /// Event arguments for Gindgrt, holding a GindgrtRow and its action.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class GindgrtRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private GindgrtRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GindgrtRowChangeEvent(GindgrtRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GindgrtRow Row {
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
        /// Event arguments for Ginsgrt, holding a GinsgrtRow and its action.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class GinsgrtRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private GinsgrtRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GinsgrtRowChangeEvent(GinsgrtRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GinsgrtRow Row {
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
        /// Column ordinals for Gindgrf, numbered from 0 in the order InitClass creates the columns:
        /// ixs_grf is 0 and dat_zmena is 5. The order must follow the column order in InitClass and
        /// in AddGindgrfRow.
        /// </summary>
        public enum ColGindgrf {
            
            ixs_grf,
            
            ixs_grt,
            
            grt_por_cislo,
            
            grf_count,
            
            grf_sum,
            
            dat_zmena,
        }
        /// <summary>
        /// Column ordinals for Gindgrt: ixs_grt is 0, rok is 4 and rokmesden is 11, matching the
        /// AddGindgrtRow array slots.
        /// </summary>
        public enum ColGindgrt {
            
            ixs_grt,
            
            grt_por_cislo,
            
            dat_od,
            
            dat_do,
            
            rok,
            
            mesic,
            
            tyden,
            
            den,
            
            den_tydne,
            
            hodina,
            
            rokmes,
            
            rokmesden,
        }
        
        /// <summary>
        /// Column ordinals for Ginsgrf: ixs_grf is 0 and typ_grf is 28, the same indices the
        /// AddGinsgrfRow array uses.
        /// </summary>
        public enum ColGinsgrf {
            
            ixs_grf,
            
            ixs_grt,
            
            nazev,
            
            dat_od,
            
            dat_do,
            
            sxs_prim,
            
            typ_obj_prim,
            
            popis_prim,
            
            sxs_sec,
            
            typ_obj_sec,
            
            popis_sec,
            
            popis_count,
            
            popis_sum,
            
            aktivita,
            
            poznamka,
            
            dat_zmena,
            
            zmenu_prov,
            
            popis_grf1,
            
            popis_grf2,
            
            meritko_count,
            
            meritko_sum,
            
            jednotky_count,
            
            jednotky_sum,
            
            sql_sel_sum,
            
            sql_sel_count,
            
            sql_sp_sum,
            
            sql_sp_count,
            
            ixs_grf_nad,
            
            typ_grf,
        }
        /// <summary>
        /// Column ordinals for Ginsgrt: ixs_grt is 0 and zmenu_prov is 9, in InitClass order.
        /// </summary>
        public enum ColGinsgrt {
            
            ixs_grt,
            
            nazev,
            
            dat_od,
            
            dat_do,
            
            grt_jednotka,
            
            grt_krok,
            
            aktivita,
            
            poznamka,
            
            dat_zmena,
            
            zmenu_prov,
        }
    }
}

#pragma warning restore 1591
