/*
 * Keeps four lists of rows in one XML-serializable DataSet. SeznamAktOpr has eighteen columns,
 * SeznamPidPravidla and SeznamTypPravidla share the same sixteen, and SeznamAktOprHist has
 * twenty-three. Each list has a typed table class that builds and names its columns, and a typed
 * row class that converts between stored cell values and Telvovio.General wrapper types. An
 * event-argument class, a delegate and a column-position enum complete each list. Construction
 * builds everything through InitClass, while cloning, table removal and the deserialization paths
 * that rebuild tables call InitVars to rebind the cached table and column fields by name.
 */
namespace Telvovio.Wfl.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GWflRizenyPristupDs")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.30.0.0")]
    public class GWflRizenyPristupDs : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        /// Cached reference to the SeznamAktOpr entry of base.Tables. InitClass assigns it when the
        /// set is built in code, and InitVars reads it again by name after cloning, deserialization
        /// or a removal. The typed property returns this field, not a fresh lookup, so it is null
        /// whenever the last rebinding found no table of that name.
        /// </summary>
        private SeznamAktOprDataTable tableSeznamAktOpr;
        
        /// <summary>
        /// Cached reference to the SeznamPidPravidla table, kept by the same rules. Its sixteen
        /// column names match those of SeznamTypPravidla, but the two are separate tables with
        /// separate typed classes, and each typed add method accepts only its own row class.
        /// </summary>
        private SeznamPidPravidlaDataTable tableSeznamPidPravidla;
        
        /// <summary>
        /// Cached reference to the SeznamTypPravidla table. It is filled by InitClass and refreshed
        /// by InitVars, and reads null after a rebinding that found no table of that name.
        /// </summary>
        private SeznamTypPravidlaDataTable tableSeznamTypPravidla;
        
        /// <summary>
        /// Cached reference to the SeznamAktOprHist table, the only one of the four with an Int32
        /// column and with the change-tracking columns such as dat_zmena, zmenu_prov and typ_zmena.
        /// </summary>
        private SeznamAktOprHistDataTable tableSeznamAktOprHist;

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamAktOprDataTable SeznamAktOpr {
            // Returns the cached field without a lookup. A table added later under this name stays
            // invisible here until something calls InitVars, because SchemaChanged rebinds only on
            // removals.
            get {
                return this.tableSeznamAktOpr;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamPidPravidlaDataTable SeznamPidPravidla {
            // Same cached-field rule as SeznamAktOpr. After an XML read whose schema lacked
            // SeznamPidPravidla, this returns null instead of an empty table.
            get {
                return this.tableSeznamPidPravidla;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamTypPravidlaDataTable SeznamTypPravidla {
            // Returns the field bound by InitClass or the last InitVars run, which may be null
            // after a deserialization that brought no SeznamTypPravidla table.
            get {
                return this.tableSeznamTypPravidla;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamAktOprHistDataTable SeznamAktOprHist {
            // Returns the cached SeznamAktOprHist field. Callers that deserialize foreign XML
            // should test for null before using it.
            get {
                return this.tableSeznamAktOprHist;
            }
        }
        
        /// <summary>
        /// Unlike the table properties, this one is browsable and visible to designer
        /// serialization. Its value lives only in _schemaSerializationMode, and the base property's
        /// storage is never written here, so Clone copies the value to the new instance explicitly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            // Stores any enum value without checks. The value only matters when this instance is
            // itself serialized later.
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        /// <summary>
        /// Starts as IncludeSchema. InitClass assigns the same value again through the property, so
        /// a new instance reports IncludeSchema until a caller changes it.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        /// <summary>
        /// Builds the full schema in code between BeginInit and EndInit, then subscribes
        /// SchemaChanged to both the table and the relation collections. The subscription comes
        /// after InitClass, so the four tables added during construction never reach the handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GWflRizenyPristupDs() {
            this.BeginInit();
            this.InitClass();
            // One delegate instance serves both collections. SchemaChanged looks only at the
            // action, so it does not matter which collection raised the event.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            // Closes the initialization bracket opened before InitClass. Deferred work that
            // DataSet.EndInit finishes therefore runs with all four tables in place.
            this.EndInit();
        }
        
        /// <summary>
        /// Deserialization constructor. The base call passes false so the base DataSet does not
        /// construct the schema from the stream by itself. The body then takes one of three paths:
        /// binary data that returns early after rebinding, XML with an embedded schema that is
        /// rebuilt into typed tables, or XML whose schema is read straight into this instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GWflRizenyPristupDs(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // In the binary path the tables come from the serialized data, and each typed table's
            // own serialization constructor already calls its InitVars. InitVars(false) therefore
            // rebinds only the four table fields and skips the per-table column rebinding.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                // The handler is attached here too, because this path returns before the shared
                // subscription at the end of the constructor.
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // Both XML paths need the schema text stored under the XmlSchema key.
            // SerializationInfo.GetValue throws a SerializationException when that entry is
            // missing.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema the stream's own schema decides the layout. It is loaded into a
            // scratch DataSet, and only tables whose names match the four known ones are wrapped
            // in typed classes.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // The scratch set supplies table-level properties to the typed copies and the
                // columns that Merge adds to them afterwards. Because only schema is read into it,
                // it holds no rows.
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // Each typed table is created through the internal copying constructor, which
                // takes properties but no columns. A name absent from the incoming schema leaves
                // that table out, and its field ends up null after InitVars.
                if ((ds.Tables["SeznamAktOpr"] != null)) {
                    base.Tables.Add(new SeznamAktOprDataTable(ds.Tables["SeznamAktOpr"]));
                }
                // Same wrapping for SeznamPidPravidla. A table under this name in the stream
                // becomes a SeznamPidPravidlaDataTable regardless of which columns it declares.
                if ((ds.Tables["SeznamPidPravidla"] != null)) {
                    base.Tables.Add(new SeznamPidPravidlaDataTable(ds.Tables["SeznamPidPravidla"]));
                }
                // Same wrapping for SeznamTypPravidla. Its columns are added by the Merge below,
                // not by InitClass.
                if ((ds.Tables["SeznamTypPravidla"] != null)) {
                    base.Tables.Add(new SeznamTypPravidlaDataTable(ds.Tables["SeznamTypPravidla"]));
                }
                // Same wrapping for SeznamAktOprHist. After all four checks the set contains only
                // the typed tables whose names were found.
                if ((ds.Tables["SeznamAktOprHist"] != null)) {
                    base.Tables.Add(new SeznamAktOprHistDataTable(ds.Tables["SeznamAktOprHist"]));
                }
                // Set-level settings come from the stream's schema, not from InitClass. A schema
                // written with another DataSetName or Namespace keeps its own values on this
                // instance.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                // EnforceConstraints is copied before Merge, so the merge and later data loading
                // run with the stream's setting instead of the true that InitClass would set.
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with preserveChanges false and MissingSchemaAction.Add copies the scratch
                // set's columns into the still-empty typed tables. Any table not wrapped above is
                // added as a plain DataTable. Since the scratch set holds schema only, no rows
                // move here.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // InitVars(true) binds the table fields and, through each table's InitVars, the
                // column fields to the columns Merge has just created.
                this.InitVars();
            }
            else {
                // Without an embedded schema, the schema text is read directly into this instance,
                // with no scratch set and no explicit wrapping.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Loads the serialized rows into whatever tables the chosen path prepared. It must
            // follow the schema steps, since rows need their columns to exist.
            this.GetSerializationData(info, context);
            // SchemaChanged is attached only after all loading, so tables added during
            // deserialization never reach it; it sees only later changes.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Override the base DataSet calls to build the typed schema from code instead of from
        /// serialized schema text. It reruns the same InitClass as the public constructor inside an
        /// init bracket, but attaches no SchemaChanged handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// base.Clone returns an instance of this class with the source's structure but no rows.
        /// InitVars then points the clone's cached table and column fields at the clone's own
        /// objects instead of the source's. The mode is copied by hand because it lives in a field
        /// of this class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            // The cast holds because the base clone is created from the runtime type of this
            // instance.
            GWflRizenyPristupDs cln = ((GWflRizenyPristupDs)(base.Clone()));
            cln.InitVars();
            // Without this line, a source set to ExcludeSchema would yield a clone reporting
            // IncludeSchema, the value every new instance starts with.
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false keeps designer code serialization from writing out the Tables
        /// collection, since the constructor already builds every table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Same for Relations. InitClass creates no relations, so there is nothing here that code
        /// serialization would need to restore.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// Read side of IXmlSerializable. The base decides from the reader whether the incoming XML
        /// carries a schema, and the two branches then either rebuild the tables from that schema
        /// or read into the existing ones.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset drops the tables InitClass built. Without it, adding a second table named
                // SeznamAktOpr below would throw a DuplicateNameException.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // Unlike the serialization constructor, the scratch set here reads schema and data
                // together, so the Merge below brings rows as well as columns.
                ds.ReadXml(reader);
                // A table is wrapped only if its name appears in the incoming XML. A missing one
                // leaves its field null after InitVars.
                if ((ds.Tables["SeznamAktOpr"] != null)) {
                    base.Tables.Add(new SeznamAktOprDataTable(ds.Tables["SeznamAktOpr"]));
                }
                // Same wrapping for SeznamPidPravidla, using the copying constructor that takes no
                // columns from the source.
                if ((ds.Tables["SeznamPidPravidla"] != null)) {
                    base.Tables.Add(new SeznamPidPravidlaDataTable(ds.Tables["SeznamPidPravidla"]));
                }
                // Same wrapping for SeznamTypPravidla.
                if ((ds.Tables["SeznamTypPravidla"] != null)) {
                    base.Tables.Add(new SeznamTypPravidlaDataTable(ds.Tables["SeznamTypPravidla"]));
                }
                // Same wrapping for SeznamAktOprHist, the last of the four names looked up.
                if ((ds.Tables["SeznamAktOprHist"] != null)) {
                    base.Tables.Add(new SeznamAktOprHistDataTable(ds.Tables["SeznamAktOprHist"]));
                }
                // The set-level settings, including EnforceConstraints, are taken from the scratch
                // set before the merge, as in the deserialization constructor.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Copies columns and rows from the scratch set, with preserveChanges false and
                // unknown tables added. The rows arrive in the typed tables, where the typed row
                // classes expose them.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Rebinds all table and column fields to the objects that now exist after Reset
                // and Merge.
                this.InitVars();
            }
            else {
                // Without a schema, ReadXml fills the tables InitClass already built. InitVars
                // follows in case the read changed the set of tables.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Produces an XmlSchema object by writing this set's schema as XML into memory and parsing
        /// it back. Both schema-provider methods rely on it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            // XmlTextWriter with a null encoding writes UTF-8. The schema written reflects the
            // current tables, so it may differ from the code-defined one after an XML read.
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Rewinds the stream. Without it the reader would start at the end and find no schema
            // to read.
            stream.Position = 0;
            // With a null validation handler, XmlSchema.Read throws on schema errors instead of
            // reporting them through a callback.
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Full rebinding: the four table fields plus every present table's column fields. Clone,
        /// both XML read paths, SchemaChanged and the embedded-schema deserialization path use this
        /// form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }

        /// <summary>
        /// Rebinds each table field by a name lookup in base.Tables. A missing name yields null,
        /// which leaves the field null and skips that table's column rebinding. A table with the
        /// right name but a plain DataTable class makes the cast throw InvalidCastException.
        /// Passing false limits the work to the four table fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            // The name lookup uses the set's case-sensitivity rules. The typed property then
            // returns whatever this line stored.
            this.tableSeznamAktOpr = ((SeznamAktOprDataTable)(base.Tables["SeznamAktOpr"]));
            // Column rebinding is needed whenever column objects may have been replaced, as after
            // Merge or Clone.
            if ((initTable == true)) {
                if ((this.tableSeznamAktOpr != null)) {
                    this.tableSeznamAktOpr.InitVars();
                }
            }
            // Same rebinding for SeznamPidPravidla; a null result skips its column step.
            this.tableSeznamPidPravidla = ((SeznamPidPravidlaDataTable)(base.Tables["SeznamPidPravidla"]));
            if ((initTable == true)) {
                if ((this.tableSeznamPidPravidla != null)) {
                    this.tableSeznamPidPravidla.InitVars();
                }
            }
            // Same rebinding for SeznamTypPravidla.
            this.tableSeznamTypPravidla = ((SeznamTypPravidlaDataTable)(base.Tables["SeznamTypPravidla"]));
            if ((initTable == true)) {
                if ((this.tableSeznamTypPravidla != null)) {
                    this.tableSeznamTypPravidla.InitVars();
                }
            }
            // Same rebinding for SeznamAktOprHist; it is the last table handled before the
            // namespace update.
            this.tableSeznamAktOprHist = ((SeznamAktOprHistDataTable)(base.Tables["SeznamAktOprHist"]));
            if ((initTable == true)) {
                if ((this.tableSeznamAktOprHist != null)) {
                    this.tableSeznamAktOprHist.InitVars();
                }
            }
            // UpdateFromNamespace(true) runs only after all four table fields hold their final
            // values.
            this.UpdateFromNamespace(true);
        }
        
        /// <summary>
        /// Defines the schema of a new instance: set-level settings first, then the four tables in
        /// a fixed order, then three base-class fields. The order fixes the tables' positions in
        /// base.Tables at 0 to 3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // The set name written into XML; the deserialization paths may later overwrite it with
            // the stream's name.
            this.DataSetName = "GWflRizenyPristupDs";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Wfl.GWflRizenyPristupDs/1.0";
            // Constraint checks are on, but none of the four tables defines keys or unique
            // constraints, so there is nothing to enforce until some are added.
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // Each table's public constructor has already built its columns, so every table is
            // complete before it joins the set.
            this.tableSeznamAktOpr = new SeznamAktOprDataTable();
            base.Tables.Add(this.tableSeznamAktOpr);
            // Second table. It is added after SeznamAktOpr, so it sits at position 1 in
            // base.Tables.
            this.tableSeznamPidPravidla = new SeznamPidPravidlaDataTable();
            base.Tables.Add(this.tableSeznamPidPravidla);
            // Third table, position 2. It is created with the same sixteen columns as
            // SeznamPidPravidla.
            this.tableSeznamTypPravidla = new SeznamTypPravidlaDataTable();
            base.Tables.Add(this.tableSeznamTypPravidla);
            // Fourth table, position 3, with the twenty-three history columns.
            this.tableSeznamAktOprHist = new SeznamAktOprHistDataTable();
            base.Tables.Add(this.tableSeznamAktOprHist);
            // These three fields belong to the base class and receive a name string and the
            // numbers 1 and 0, stored as given.
            this.m_ixsxme = "Wfl.GWflRizenyPristupDs";
            this.m_xmeta_ver = ((int)(1));
            this.m_xmeta_subver = ((int)(0));
        }
        
        /// <summary>
        /// The designer finds this private method by its ShouldSerialize name and does not persist
        /// the SeznamAktOpr property's contents when it returns false.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznamAktOpr() {
            return false;
        }
        
        /// <summary>
        /// Same designer rule for the SeznamPidPravidla property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznamPidPravidla() {
            return false;
        }
        
        /// <summary>
        /// Same designer rule for the SeznamTypPravidla property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznamTypPravidla() {
            return false;
        }
        
        /// <summary>
        /// Same designer rule for the SeznamAktOprHist property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznamAktOprHist() {
            return false;
        }

        /// <summary>
        /// Handles CollectionChanged from both the table and the relation collections. Only Remove
        /// triggers a rebinding, so after a table is removed its field becomes null instead of
        /// pointing at a table outside the set. Removing a relation also rebinds, since the action
        /// alone is tested. Add and Refresh are ignored.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Schema provider named by XmlSchemaProviderAttribute; XmlSerializer calls it with its
        /// schema set. It returns a complex type whose content is a single wildcard element in this
        /// set's namespace. It also registers the full set schema in xs unless the comparison below
        /// matches one already registered.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A throwaway instance supplies the namespace and the schema. Constructing it runs
            // InitClass, so the schema used is the one defined in code.
            GWflRizenyPristupDs ds = new GWflRizenyPristupDs();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            // The wildcard makes the element's content any element from the set's namespace,
            // leaving the exact layout to the registered schema.
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            // The full schema of the throwaway instance, written and parsed through
            // GetSchemaSerializable.
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // A comparison is needed only if xs already holds schemas for this target namespace;
            // otherwise the schema is added directly.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                // s1 keeps the bytes of this set's schema; s2 is reused for each candidate found
                // in xs.
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    // This set's schema is serialized once, before the loop, and compared against
                    // every candidate.
                    dsSchema.Write(s1);
                    // Walks every schema xs holds for the same target namespace. The loop ends
                    // without a match when none of them passes the comparison.
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // SetLength(0) clears the previous candidate's bytes, so each comparison
                        // starts from an empty s2.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Candidates of a different length are skipped without reading a single
                        // byte.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Reads both streams one byte at a time while s1 has bytes left and
                            // the bytes read agree. The empty body is deliberate, since the
                            // condition does all the work.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // Reaching the end of s1 counts as a match, and the type is returned
                            // without adding the schema again. For example, two 4,000-byte
                            // serializations that agree throughout leave s1.Position at 4,000 and
                            // return here.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // The finally block closes both memory streams on every exit, including the
                    // early return inside the loop.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // No candidate matched, or there were none, so this set's schema joins xs before the
            // type is returned.
            xs.Add(dsSchema);
            return type;
        }
        
        /// <summary>
        /// The new modifier hides the inherited property only to mark it hidden from designer
        /// serialization. The collection returned is the base one, unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        /// <summary>
        /// Same hiding for Relations. The collection stays empty unless callers add relations
        /// themselves.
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.30.0.0")]
        public class SeznamAktOprDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamAktOprRow> {
            /// <summary>
            /// SeznamAktOprDataTable holds eighteen columns, and each column field below is filled
            /// in one of two ways. InitClass creates the column in the public constructor, or
            /// InitVars binds it by name after cloning, merging or deserialization. Accessors and
            /// the row class read these fields, so a column missing after a rebinding leaves its
            /// field null.
            /// </summary>
            private global::System.Data.DataColumn columnixp;
            private global::System.Data.DataColumn columnixs;
            /// <summary>
            /// ix in this table is capped at 3 characters, while the history table allows 12 under
            /// the same name.
            /// </summary>
            private global::System.Data.DataColumn columnix;
            private global::System.Data.DataColumn columnduvod_prist;
            /// <summary>
            /// aktivita is an Int16 column here and in all three other tables.
            /// </summary>
            private global::System.Data.DataColumn columnaktivita;
            private global::System.Data.DataColumn columnnazev;
            private global::System.Data.DataColumn columnuroven_prist;
            private global::System.Data.DataColumn columnpriznak;
            private global::System.Data.DataColumn columnzmenu_prov_txt;
            private global::System.Data.DataColumn columnduvod_txt;
            private global::System.Data.DataColumn columnduvod_prist_txt;
            private global::System.Data.DataColumn columnuroven_prist_txt;
            private global::System.Data.DataColumn columntyp_subjektu;
            /// <summary>
            /// dat_od, dat_do and dat_ref are DateTime columns with no default, so they start as
            /// DBNull in every new row.
            /// </summary>
            private global::System.Data.DataColumn columndat_od;
            private global::System.Data.DataColumn columndat_do;
            private global::System.Data.DataColumn columndat_ref;
            /// <summary>
            /// status is the only column in this table with a default value, 0.
            /// </summary>
            private global::System.Data.DataColumn columnstatus;
            /// <summary>
            /// aktivita_irp_txt is the only string column in this table left without a MaxLength.
            /// </summary>
            private global::System.Data.DataColumn columnaktivita_irp_txt;

            /// <summary>
            /// The column accessors return the cached fields. The row class passes them to the
            /// DataRow indexer, so a null field makes property access on a row throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixpColumn {
                get {
                    return this.columnixp;
                }
            }
            
            /// <summary>
            /// String column limited to 12 characters, matching the GLengthAttribute on the row's
            /// ixs property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixsColumn {
                get {
                    return this.columnixs;
                }
            }
            
            /// <summary>
            /// String column limited to 3 characters; longer values are refused when written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixColumn {
                get {
                    return this.columnix;
                }
            }
            
            /// <summary>
            /// Int16 column, so values range from -32768 to 32767. The row exposes it as GInt16.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn duvod_pristColumn {
                get {
                    return this.columnduvod_prist;
                }
            }
            
            /// <summary>
            /// Int16 column accessor; used by the row's aktivita property for both reading and
            /// writing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }
            
            /// <summary>
            /// String column with a 200-character limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            /// <summary>
            /// Int16 column whose text counterpart is uroven_prist_txt.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uroven_pristColumn {
                get {
                    return this.columnuroven_prist;
                }
            }
            
            /// <summary>
            /// Int16 column accessor; priznak exists in this table and the two rule tables, but not
            /// in the history table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priznakColumn {
                get {
                    return this.columnpriznak;
                }
            }
            
            /// <summary>
            /// String column with a 200-character limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zmenu_prov_txtColumn {
                get {
                    return this.columnzmenu_prov_txt;
                }
            }
            
            /// <summary>
            /// String column limited to 255 characters in this table, against 254 in the other
            /// three.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn duvod_txtColumn {
                get {
                    return this.columnduvod_txt;
                }
            }
            
            /// <summary>
            /// String column limited to 50 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn duvod_prist_txtColumn {
                get {
                    return this.columnduvod_prist_txt;
                }
            }
            
            /// <summary>
            /// String column limited to 100 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uroven_prist_txtColumn {
                get {
                    return this.columnuroven_prist_txt;
                }
            }
            
            /// <summary>
            /// String column limited to 50 characters, present in all four tables.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_subjektuColumn {
                get {
                    return this.columntyp_subjektu;
                }
            }
            
            /// <summary>
            /// DateTime column; its position here is 13, while the two rule tables place dat_od at
            /// 10.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_odColumn {
                get {
                    return this.columndat_od;
                }
            }
            
            /// <summary>
            /// DateTime column accessor, next to dat_od in column order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_doColumn {
                get {
                    return this.columndat_do;
                }
            }
            
            /// <summary>
            /// DateTime column found only here and in the history table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_refColumn {
                get {
                    return this.columndat_ref;
                }
            }
            
            /// <summary>
            /// Int16 column whose default of 0 is set in InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn statusColumn {
                get {
                    return this.columnstatus;
                }
            }
            
            /// <summary>
            /// String column with no MaxLength, so DataColumn's default of -1 remains in force and
            /// no length is enforced.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivita_irp_txtColumn {
                get {
                    return this.columnaktivita_irp_txt;
                }
            }
            
            /// <summary>
            /// Counts through the typed Rows property, which builds a new wrapper over base.Rows on
            /// every call.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Position-based access through the same wrapper, with the result cast to the typed
            /// row class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamAktOprRow this[int index] {
                get {
                    return ((SeznamAktOprRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed counterpart of DataTable.RowChanging. OnRowChanging raises it after the base
            /// event, and only when a handler is attached.
            /// </summary>
            public event SeznamAktOprRowChangeEventHandler SeznamAktOprRowChanging;
            
            /// <summary>
            /// Typed counterpart of RowChanged, raised with the same action value the base event
            /// carried.
            /// </summary>
            public event SeznamAktOprRowChangeEventHandler SeznamAktOprRowChanged;
            
            /// <summary>
            /// Typed counterpart of RowDeleting, raised while the row has not yet been marked
            /// deleted.
            /// </summary>
            public event SeznamAktOprRowChangeEventHandler SeznamAktOprRowDeleting;
            
            /// <summary>
            /// Typed counterpart of RowDeleted, raised after the row is marked deleted.
            /// </summary>
            public event SeznamAktOprRowChangeEventHandler SeznamAktOprRowDeleted;

            /// <summary>
            /// The table name is set before BeginInit, so the columns InitClass adds are created
            /// inside a table that already has its final name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamAktOprDataTable() {
                this.TableName = "SeznamAktOpr";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copying constructor used by the set's XML read paths. It takes name-level properties
            /// from a table of a scratch DataSet but builds no columns; those arrive through the
            /// later Merge. It reads table.DataSet, so the source must belong to a set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamAktOprDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // A property is set explicitly only where the source table differs from its own
                // set. Otherwise this table keeps inheriting from the set it joins. For example, a
                // case-sensitive table inside a case-insensitive set gets CaseSensitive true here,
                // while two false values set nothing.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared through ToString, which gives the culture names, so two
                // cultures with the same name count as equal.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                // The namespace is copied only when the source table overrides its set's
                // namespace.
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied without comparison.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// Binary deserialization constructor. The base restores columns and rows, and InitVars
            /// then binds the column fields to the restored columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamAktOprDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Adds a row created by NewSeznamAktOprRow. The parameter type keeps rows of the other
            /// three tables out at compile time.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamAktOprRow(SeznamAktOprRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Non-generic enumeration, routed through the typed Rows wrapper like the generic one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone yields a structure-only copy of this table, and InitVars moves the
            /// clone's column fields off the source's columns onto its own.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SeznamAktOprDataTable cln = ((SeznamAktOprDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// DataTable calls this when it needs a blank table of the same class, as in Clone, so
            /// copies stay typed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamAktOprDataTable();
            }

            /// <summary>
            /// Binds each column field by name. A missing column leaves its field null instead of
            /// throwing, so later row access fails only for that column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixp = base.Columns["ixp"];
                this.columnixs = base.Columns["ixs"];
                this.columnix = base.Columns["ix"];
                this.columnduvod_prist = base.Columns["duvod_prist"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columnnazev = base.Columns["nazev"];
                this.columnuroven_prist = base.Columns["uroven_prist"];
                this.columnpriznak = base.Columns["priznak"];
                this.columnzmenu_prov_txt = base.Columns["zmenu_prov_txt"];
                this.columnduvod_txt = base.Columns["duvod_txt"];
                this.columnduvod_prist_txt = base.Columns["duvod_prist_txt"];
                this.columnuroven_prist_txt = base.Columns["uroven_prist_txt"];
                this.columntyp_subjektu = base.Columns["typ_subjektu"];
                this.columndat_od = base.Columns["dat_od"];
                this.columndat_do = base.Columns["dat_do"];
                this.columndat_ref = base.Columns["dat_ref"];
                this.columnstatus = base.Columns["status"];
                this.columnaktivita_irp_txt = base.Columns["aktivita_irp_txt"];
            }
            
            /// <summary>
            /// Creates all eighteen columns as element-mapped columns without expressions. Their
            /// order must match the parameterised AddSeznamAktOprRow and ColSeznamAktOpr, because
            /// both work by position. Length limits and the one default are applied afterwards.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixp = new global::System.Data.DataColumn("ixp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columnixs = new global::System.Data.DataColumn("ixs", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs);
                this.columnix = new global::System.Data.DataColumn("ix", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnix);
                // duvod_prist is the first Int16 column, at position 3.
                this.columnduvod_prist = new global::System.Data.DataColumn("duvod_prist", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnduvod_prist);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnuroven_prist = new global::System.Data.DataColumn("uroven_prist", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuroven_prist);
                this.columnpriznak = new global::System.Data.DataColumn("priznak", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriznak);
                this.columnzmenu_prov_txt = new global::System.Data.DataColumn("zmenu_prov_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov_txt);
                this.columnduvod_txt = new global::System.Data.DataColumn("duvod_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnduvod_txt);
                this.columnduvod_prist_txt = new global::System.Data.DataColumn("duvod_prist_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnduvod_prist_txt);
                this.columnuroven_prist_txt = new global::System.Data.DataColumn("uroven_prist_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuroven_prist_txt);
                this.columntyp_subjektu = new global::System.Data.DataColumn("typ_subjektu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_subjektu);
                // dat_od is the first DateTime column, at position 13.
                this.columndat_od = new global::System.Data.DataColumn("dat_od", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_od);
                this.columndat_do = new global::System.Data.DataColumn("dat_do", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_do);
                this.columndat_ref = new global::System.Data.DataColumn("dat_ref", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_ref);
                this.columnstatus = new global::System.Data.DataColumn("status", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstatus);
                // The last column created, at position 17, which is also the last value in
                // ColSeznamAktOpr.
                this.columnaktivita_irp_txt = new global::System.Data.DataColumn("aktivita_irp_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita_irp_txt);
                // MaxLength makes the column reject longer strings with an ArgumentException. A
                // 13-character ixp, for instance, cannot be stored, while 12 characters can.
                this.columnixp.MaxLength = 12;
                this.columnixs.MaxLength = 12;
                this.columnix.MaxLength = 3;
                this.columnnazev.MaxLength = 200;
                this.columnzmenu_prov_txt.MaxLength = 200;
                // 255 here, while the other three tables cap duvod_txt at 254.
                this.columnduvod_txt.MaxLength = 255;
                this.columnduvod_prist_txt.MaxLength = 50;
                this.columnuroven_prist_txt.MaxLength = 100;
                this.columntyp_subjektu.MaxLength = 50;
                // status defaults to 0, so a new row holds 0 there instead of DBNull. Every other
                // column of a new row starts as DBNull.
                this.columnstatus.DefaultValue = ((short)(0));
            }
            
            /// <summary>
            /// Creates a detached row through NewRow, which calls NewRowFromBuilder. The row enters
            /// the table only when passed to an Add method.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamAktOprRow NewSeznamAktOprRow() {
                return ((SeznamAktOprRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Makes NewRow and the data-loading paths produce SeznamAktOprRow objects instead of
            /// plain DataRow objects.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamAktOprRow(builder);
            }
            
            /// <summary>
            /// The base call comes first, so ordinary DataTable handlers run before the typed ones.
            /// The cast holds because NewRowFromBuilder creates every row of this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamAktOprRowChanged != null)) {
                    this.SeznamAktOprRowChanged(this, new SeznamAktOprRowChangeEvent(((SeznamAktOprRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same order for the changing notification: base RowChanging first, typed event
            /// second.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamAktOprRowChanging != null)) {
                    this.SeznamAktOprRowChanging(this, new SeznamAktOprRowChangeEvent(((SeznamAktOprRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Deleted notification, wrapped with the action taken from the base arguments.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamAktOprRowDeleted != null)) {
                    this.SeznamAktOprRowDeleted(this, new SeznamAktOprRowChangeEvent(((SeznamAktOprRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Deleting notification, raised before the deletion takes effect.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamAktOprRowDeleting != null)) {
                    this.SeznamAktOprRowDeleting(this, new SeznamAktOprRowChangeEvent(((SeznamAktOprRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Delegates to the Remove method of the typed Rows wrapper built over base.Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamAktOprRow(SeznamAktOprRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Schema provider for this table class on its own. The returned type describes an
            /// element holding any number of XML Schema elements followed by at least one DiffGram
            /// element, both processed laxly, plus two fixed attributes naming the set namespace
            /// and this table class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A full set is constructed to obtain the namespace and schema, and the whole
                // set's schema, not a table-only one, is what gets registered.
                GWflRizenyPristupDs ds = new GWflRizenyPristupDs();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                // decimal.MaxValue is how XmlSchemaParticle expresses an unbounded maxOccurs.
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // MinOccurs 1 makes the DiffGram part required, while the schema part may be
                // absent.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // Fixed attribute values pin an instance document to this set's namespace and to
                // the table class named next.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SeznamAktOprDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // From here on the registration logic matches GetTypedDataSetSchema: compare the
                // serialized bytes with each schema already held for the namespace, return early
                // on a match, add otherwise.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        // Each candidate for the target namespace is written into s2 afresh after
                        // the stream is cleared.
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // The byte loop has an empty body; the condition advances both
                                // streams.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // A run that reaches the end of s1 is treated as a match, and the
                                // type is returned without touching xs.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // Closes both streams on every exit, including the early return from
                        // inside the loop.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when no registered schema matched, so the set schema is added to xs.
                xs.Add(dsSchema);
                return type;
            }
            
            /// <summary>
            /// Hides DataTable.Rows with a typed wrapper. A new wrapper object is created on every
            /// read, including the reads made by Count, the indexer and the Add and Remove methods.
            /// </summary>
            public new global::Telvovio.General.GDataRowCollection<SeznamAktOprRow> Rows {
                get {
                    return new global::Telvovio.General.GDataRowCollection<SeznamAktOprRow>(base.Rows);
                }
            }
            
            /// <summary>
            /// Builds and adds a row in one call. Each wrapper argument contributes its DbValue,
            /// and a null argument contributes null. The array order must stay aligned with the
            /// column order in InitClass, because ItemArray assigns by position.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamAktOprRow AddSeznamAktOprRow(global::Telvovio.General.GString ixp, global::Telvovio.General.GString ixs, global::Telvovio.General.GString ix, global::Telvovio.General.GInt16 duvod_prist, global::Telvovio.General.GInt16 aktivita, global::Telvovio.General.GString nazev, global::Telvovio.General.GInt16 uroven_prist, global::Telvovio.General.GInt16 priznak, global::Telvovio.General.GString zmenu_prov_txt, global::Telvovio.General.GString duvod_txt, global::Telvovio.General.GString duvod_prist_txt, global::Telvovio.General.GString uroven_prist_txt, global::Telvovio.General.GString typ_subjektu, global::Telvovio.General.GDateTime dat_od, global::Telvovio.General.GDateTime dat_do, global::Telvovio.General.GDateTime dat_ref, global::Telvovio.General.GInt16 status, global::Telvovio.General.GString aktivita_irp_txt) {
                SeznamAktOprRow rowSeznamAktOprRow = ((SeznamAktOprRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((ixp == null) 
                                    ? null : ixp.DbValue),
                        ((ixs == null) 
                                    ? null : ixs.DbValue),
                        ((ix == null) 
                                    ? null : ix.DbValue),
                        ((duvod_prist == null) 
                                    ? null : duvod_prist.DbValue),
                        ((aktivita == null) 
                                    ? null : aktivita.DbValue),
                        ((nazev == null) 
                                    ? null : nazev.DbValue),
                        ((uroven_prist == null) 
                                    ? null : uroven_prist.DbValue),
                        ((priznak == null) 
                                    ? null : priznak.DbValue),
                        ((zmenu_prov_txt == null) 
                                    ? null : zmenu_prov_txt.DbValue),
                        ((duvod_txt == null) 
                                    ? null : duvod_txt.DbValue),
                        ((duvod_prist_txt == null) 
                                    ? null : duvod_prist_txt.DbValue),
                        ((uroven_prist_txt == null) 
                                    ? null : uroven_prist_txt.DbValue),
                        ((typ_subjektu == null) 
                                    ? null : typ_subjektu.DbValue),
                        ((dat_od == null) 
                                    ? null : dat_od.DbValue),
                        ((dat_do == null) 
                                    ? null : dat_do.DbValue),
                        ((dat_ref == null) 
                                    ? null : dat_ref.DbValue),
                        ((status == null) 
                                    ? null : status.DbValue),
                        ((aktivita_irp_txt == null) 
                                    ? null : aktivita_irp_txt.DbValue)};
                // The values go in before the row is added, so the row joins the table already
                // filled.
                rowSeznamAktOprRow.ItemArray = columnValuesArray;
                // Adding fires the table's row-change notifications, including the typed
                // SeznamAktOprRowChanged if a handler is attached.
                this.Rows.Add(rowSeznamAktOprRow);
                return rowSeznamAktOprRow;
            }
            
            /// <summary>
            /// Adds a row at once with status 0 and every other column DBNull. Values set
            /// afterwards are edits of a row already in the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamAktOprRow AddSeznamAktOprRow() {
                SeznamAktOprRow rowSeznamAktOprRow = ((SeznamAktOprRow)(this.NewRow()));
                this.Rows.Add(rowSeznamAktOprRow);
                return rowSeznamAktOprRow;
            }

            /// <summary>
            /// Generic enumeration through the typed wrapper. It is virtual so a subclass can
            /// change how the rows are walked.
            /// </summary>
            public virtual global::System.Collections.Generic.IEnumerator<SeznamAktOprRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.30.0.0")]
        public class SeznamPidPravidlaDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamPidPravidlaRow> {
            /// <summary>
            /// SeznamPidPravidlaDataTable holds sixteen columns. They are bound and rebound by the
            /// same InitClass and InitVars pair as the other tables, and a null field after
            /// rebinding means its column was not found by name.
            /// </summary>
            private global::System.Data.DataColumn columnixp;
            private global::System.Data.DataColumn columnixs;
            private global::System.Data.DataColumn columnix;
            /// <summary>
            /// Int16 column; the row maps it to GInt16.
            /// </summary>
            private global::System.Data.DataColumn columnduvod_prist;
            private global::System.Data.DataColumn columnaktivita;
            private global::System.Data.DataColumn columnnazev;
            private global::System.Data.DataColumn columnuroven_prist;
            private global::System.Data.DataColumn columnpriznak;
            private global::System.Data.DataColumn columnzmenu_prov_txt;
            private global::System.Data.DataColumn columnduvod_txt;
            /// <summary>
            /// dat_od and dat_do come right after duvod_txt here, at positions 10 and 11, unlike in
            /// SeznamAktOpr.
            /// </summary>
            private global::System.Data.DataColumn columndat_od;
            private global::System.Data.DataColumn columndat_do;
            private global::System.Data.DataColumn columnduvod_prist_txt;
            private global::System.Data.DataColumn columnuroven_prist_txt;
            private global::System.Data.DataColumn columntyp_subjektu;
            /// <summary>
            /// status is the last column and the only one with a default.
            /// </summary>
            private global::System.Data.DataColumn columnstatus;

            /// <summary>
            /// Returns the field bound by InitClass or InitVars; the row class indexes with it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixpColumn {
                get {
                    return this.columnixp;
                }
            }

            /// <summary>
            /// String column limited to 12 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixsColumn {
                get {
                    return this.columnixs;
                }
            }

            /// <summary>
            /// String column limited to 3 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixColumn {
                get {
                    return this.columnix;
                }
            }

            /// <summary>
            /// Int16 column accessor for duvod_prist.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn duvod_pristColumn {
                get {
                    return this.columnduvod_prist;
                }
            }

            /// <summary>
            /// Int16 column accessor for aktivita.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }

            /// <summary>
            /// String column limited to 200 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }

            /// <summary>
            /// Int16 column accessor for uroven_prist.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uroven_pristColumn {
                get {
                    return this.columnuroven_prist;
                }
            }

            /// <summary>
            /// Int16 column accessor for priznak.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priznakColumn {
                get {
                    return this.columnpriznak;
                }
            }

            /// <summary>
            /// String column limited to 200 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zmenu_prov_txtColumn {
                get {
                    return this.columnzmenu_prov_txt;
                }
            }

            /// <summary>
            /// String column limited to 254 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn duvod_txtColumn {
                get {
                    return this.columnduvod_txt;
                }
            }

            /// <summary>
            /// DateTime column at position 10.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_odColumn {
                get {
                    return this.columndat_od;
                }
            }

            /// <summary>
            /// DateTime column at position 11.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_doColumn {
                get {
                    return this.columndat_do;
                }
            }

            /// <summary>
            /// String column limited to 50 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn duvod_prist_txtColumn {
                get {
                    return this.columnduvod_prist_txt;
                }
            }
            
            /// <summary>
            /// String column limited to 100 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uroven_prist_txtColumn {
                get {
                    return this.columnuroven_prist_txt;
                }
            }
            
            /// <summary>
            /// String column limited to 50 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_subjektuColumn {
                get {
                    return this.columntyp_subjektu;
                }
            }
            
            /// <summary>
            /// Int16 column defaulting to 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn statusColumn {
                get {
                    return this.columnstatus;
                }
            }
            
            /// <summary>
            /// Row count read through a new Rows wrapper on each call.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Indexed access cast to SeznamPidPravidlaRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPidPravidlaRow this[int index] {
                get {
                    return ((SeznamPidPravidlaRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Raised by OnRowChanging after the base RowChanging event, only when subscribed.
            /// </summary>
            public event SeznamPidPravidlaRowChangeEventHandler SeznamPidPravidlaRowChanging;
            
            /// <summary>
            /// Raised by OnRowChanged after the base event.
            /// </summary>
            public event SeznamPidPravidlaRowChangeEventHandler SeznamPidPravidlaRowChanged;
            
            /// <summary>
            /// Raised by OnRowDeleting before the row is marked deleted.
            /// </summary>
            public event SeznamPidPravidlaRowChangeEventHandler SeznamPidPravidlaRowDeleting;
            
            /// <summary>
            /// Raised by OnRowDeleted after the row is marked deleted.
            /// </summary>
            public event SeznamPidPravidlaRowChangeEventHandler SeznamPidPravidlaRowDeleted;

            /// <summary>
            /// Sets the table name, then builds the sixteen columns inside an init bracket.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPidPravidlaDataTable() {
                this.TableName = "SeznamPidPravidla";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copying constructor for the XML read paths. It copies properties from a scratch
            /// table but creates no columns, leaving them to Merge.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamPidPravidlaDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // Case sensitivity is set only when the source table differs from its set, so an
                // inherited value stays inherited.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locale is compared by culture name and copied only on a difference.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                // The namespace is copied only when the source table overrides the set's
                // namespace.
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are taken as they are.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// After the base restores the columns, InitVars binds the column fields to them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamPidPravidlaDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Typed add; the parameter type accepts only SeznamPidPravidlaRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamPidPravidlaRow(SeznamPidPravidlaRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Non-generic enumerator from the typed wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// The clone's column fields are rebound to its own columns before it is returned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SeznamPidPravidlaDataTable cln = ((SeznamPidPravidlaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Ensures that cloning and copying produce this typed class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamPidPravidlaDataTable();
            }
            
            /// <summary>
            /// Name-based rebinding of all sixteen column fields; a missing name leaves a null
            /// field.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixp = base.Columns["ixp"];
                this.columnixs = base.Columns["ixs"];
                this.columnix = base.Columns["ix"];
                this.columnduvod_prist = base.Columns["duvod_prist"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columnnazev = base.Columns["nazev"];
                this.columnuroven_prist = base.Columns["uroven_prist"];
                this.columnpriznak = base.Columns["priznak"];
                this.columnzmenu_prov_txt = base.Columns["zmenu_prov_txt"];
                this.columnduvod_txt = base.Columns["duvod_txt"];
                this.columndat_od = base.Columns["dat_od"];
                this.columndat_do = base.Columns["dat_do"];
                this.columnduvod_prist_txt = base.Columns["duvod_prist_txt"];
                this.columnuroven_prist_txt = base.Columns["uroven_prist_txt"];
                this.columntyp_subjektu = base.Columns["typ_subjektu"];
                this.columnstatus = base.Columns["status"];
            }
            
            /// <summary>
            /// Creates the sixteen columns in the order the parameterised add method and
            /// ColSeznamPidPravidla depend on, then sets length limits and the status default.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixp = new global::System.Data.DataColumn("ixp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columnixs = new global::System.Data.DataColumn("ixs", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs);
                this.columnix = new global::System.Data.DataColumn("ix", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnix);
                this.columnduvod_prist = new global::System.Data.DataColumn("duvod_prist", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnduvod_prist);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnuroven_prist = new global::System.Data.DataColumn("uroven_prist", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuroven_prist);
                this.columnpriznak = new global::System.Data.DataColumn("priznak", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriznak);
                this.columnzmenu_prov_txt = new global::System.Data.DataColumn("zmenu_prov_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov_txt);
                this.columnduvod_txt = new global::System.Data.DataColumn("duvod_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnduvod_txt);
                // The DateTime columns are created here, between the text columns, which is what
                // puts them at positions 10 and 11.
                this.columndat_od = new global::System.Data.DataColumn("dat_od", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_od);
                this.columndat_do = new global::System.Data.DataColumn("dat_do", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_do);
                this.columnduvod_prist_txt = new global::System.Data.DataColumn("duvod_prist_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnduvod_prist_txt);
                this.columnuroven_prist_txt = new global::System.Data.DataColumn("uroven_prist_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuroven_prist_txt);
                this.columntyp_subjektu = new global::System.Data.DataColumn("typ_subjektu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_subjektu);
                // status is created last, at position 15.
                this.columnstatus = new global::System.Data.DataColumn("status", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstatus);
                // The length limits make the columns refuse longer strings. For example, a
                // 4-character ix is rejected while a 3-character one is stored.
                this.columnixp.MaxLength = 12;
                this.columnixs.MaxLength = 12;
                this.columnix.MaxLength = 3;
                this.columnnazev.MaxLength = 200;
                this.columnzmenu_prov_txt.MaxLength = 200;
                // duvod_txt is capped at 254 characters in this table.
                this.columnduvod_txt.MaxLength = 254;
                this.columnduvod_prist_txt.MaxLength = 50;
                this.columnuroven_prist_txt.MaxLength = 100;
                this.columntyp_subjektu.MaxLength = 50;
                // New rows receive 0 in status and DBNull elsewhere.
                this.columnstatus.DefaultValue = ((short)(0));
            }
            
            /// <summary>
            /// Detached typed row from NewRow; it is not in the table until added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPidPravidlaRow NewSeznamPidPravidlaRow() {
                return ((SeznamPidPravidlaRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Hook that makes every row of this table a SeznamPidPravidlaRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamPidPravidlaRow(builder);
            }
            
            /// <summary>
            /// Base RowChanged handlers run first, then the typed event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamPidPravidlaRowChanged != null)) {
                    this.SeznamPidPravidlaRowChanged(this, new SeznamPidPravidlaRowChangeEvent(((SeznamPidPravidlaRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Base RowChanging first, then the typed event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamPidPravidlaRowChanging != null)) {
                    this.SeznamPidPravidlaRowChanging(this, new SeznamPidPravidlaRowChangeEvent(((SeznamPidPravidlaRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Base RowDeleted first, then the typed event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamPidPravidlaRowDeleted != null)) {
                    this.SeznamPidPravidlaRowDeleted(this, new SeznamPidPravidlaRowChangeEvent(((SeznamPidPravidlaRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Base RowDeleting first, then the typed event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamPidPravidlaRowDeleting != null)) {
                    this.SeznamPidPravidlaRowDeleting(this, new SeznamPidPravidlaRowChangeEvent(((SeznamPidPravidlaRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes through the typed Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamPidPravidlaRow(SeznamPidPravidlaRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Table-level schema provider with the same wildcard layout as the other tables. Only
            /// the fixed tableTypeName value differs, naming this class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // Builds a full set to obtain the namespace and the complete set schema.
                GWflRizenyPristupDs ds = new GWflRizenyPristupDs();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                // An unbounded maxOccurs, expressed as decimal.MaxValue.
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // Exactly one DiffGram element is the minimum required.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                // The fixed type name identifies this table class in the produced type.
                attribute2.FixedValue = "SeznamPidPravidlaDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Compares against already registered schemas only when the namespace is present
                // in xs.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Empty-bodied byte loop; the condition reads and compares both
                                // streams.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // Reaching the end of s1 counts as a match and returns without
                                // registering.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // Both streams are closed on all exits.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Registers the schema when no candidate matched.
                xs.Add(dsSchema);
                return type;
            }
            
            /// <summary>
            /// New typed wrapper over base.Rows on every read.
            /// </summary>
            public new global::Telvovio.General.GDataRowCollection<SeznamPidPravidlaRow> Rows {
                get {
                    return new global::Telvovio.General.GDataRowCollection<SeznamPidPravidlaRow>(base.Rows);
                }
            }
            
            /// <summary>
            /// One-call row creation. Null arguments give null entries, and the others give their
            /// DbValue in InitClass column order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPidPravidlaRow AddSeznamPidPravidlaRow(global::Telvovio.General.GString ixp, global::Telvovio.General.GString ixs, global::Telvovio.General.GString ix, global::Telvovio.General.GInt16 duvod_prist, global::Telvovio.General.GInt16 aktivita, global::Telvovio.General.GString nazev, global::Telvovio.General.GInt16 uroven_prist, global::Telvovio.General.GInt16 priznak, global::Telvovio.General.GString zmenu_prov_txt, global::Telvovio.General.GString duvod_txt, global::Telvovio.General.GDateTime dat_od, global::Telvovio.General.GDateTime dat_do, global::Telvovio.General.GString duvod_prist_txt, global::Telvovio.General.GString uroven_prist_txt, global::Telvovio.General.GString typ_subjektu, global::Telvovio.General.GInt16 status) {
                SeznamPidPravidlaRow rowSeznamPidPravidlaRow = ((SeznamPidPravidlaRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((ixp == null) 
                                    ? null : ixp.DbValue),
                        ((ixs == null) 
                                    ? null : ixs.DbValue),
                        ((ix == null) 
                                    ? null : ix.DbValue),
                        ((duvod_prist == null) 
                                    ? null : duvod_prist.DbValue),
                        ((aktivita == null) 
                                    ? null : aktivita.DbValue),
                        ((nazev == null) 
                                    ? null : nazev.DbValue),
                        ((uroven_prist == null) 
                                    ? null : uroven_prist.DbValue),
                        ((priznak == null) 
                                    ? null : priznak.DbValue),
                        ((zmenu_prov_txt == null) 
                                    ? null : zmenu_prov_txt.DbValue),
                        ((duvod_txt == null) 
                                    ? null : duvod_txt.DbValue),
                        ((dat_od == null) 
                                    ? null : dat_od.DbValue),
                        ((dat_do == null) 
                                    ? null : dat_do.DbValue),
                        ((duvod_prist_txt == null) 
                                    ? null : duvod_prist_txt.DbValue),
                        ((uroven_prist_txt == null) 
                                    ? null : uroven_prist_txt.DbValue),
                        ((typ_subjektu == null) 
                                    ? null : typ_subjektu.DbValue),
                        ((status == null) 
                                    ? null : status.DbValue)};
                // The whole array is assigned before the row is added.
                rowSeznamPidPravidlaRow.ItemArray = columnValuesArray;
                // The add raises the change notifications for the filled row.
                this.Rows.Add(rowSeznamPidPravidlaRow);
                return rowSeznamPidPravidlaRow;
            }
            
            /// <summary>
            /// Adds an empty row with status 0 straight away.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPidPravidlaRow AddSeznamPidPravidlaRow() {
                SeznamPidPravidlaRow rowSeznamPidPravidlaRow = ((SeznamPidPravidlaRow)(this.NewRow()));
                this.Rows.Add(rowSeznamPidPravidlaRow);
                return rowSeznamPidPravidlaRow;
            }

            /// <summary>
            /// Generic enumeration through the typed wrapper; virtual for subclasses.
            /// </summary>
            public virtual global::System.Collections.Generic.IEnumerator<SeznamPidPravidlaRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.30.0.0")]
        public class SeznamTypPravidlaDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamTypPravidlaRow> {
            /// <summary>
            /// SeznamTypPravidlaDataTable has the same sixteen columns, types, limits and order as
            /// SeznamPidPravidlaDataTable. The two only differ in table name, class names and
            /// events, so a change to one column set usually needs the same change in the other.
            /// </summary>
            private global::System.Data.DataColumn columnixp;
            private global::System.Data.DataColumn columnixs;
            private global::System.Data.DataColumn columnix;
            /// <summary>
            /// Int16 column, mapped to GInt16 by the row class.
            /// </summary>
            private global::System.Data.DataColumn columnduvod_prist;
            private global::System.Data.DataColumn columnaktivita;
            private global::System.Data.DataColumn columnnazev;
            private global::System.Data.DataColumn columnuroven_prist;
            private global::System.Data.DataColumn columnpriznak;
            private global::System.Data.DataColumn columnzmenu_prov_txt;
            private global::System.Data.DataColumn columnduvod_txt;
            /// <summary>
            /// DateTime column at position 10, as in SeznamPidPravidla.
            /// </summary>
            private global::System.Data.DataColumn columndat_od;
            private global::System.Data.DataColumn columndat_do;
            private global::System.Data.DataColumn columnduvod_prist_txt;
            private global::System.Data.DataColumn columnuroven_prist_txt;
            private global::System.Data.DataColumn columntyp_subjektu;
            /// <summary>
            /// Int16 column with default 0.
            /// </summary>
            private global::System.Data.DataColumn columnstatus;

            /// <summary>
            /// Cached column accessor, used by every ixp read and write on a row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixpColumn {
                get {
                    return this.columnixp;
                }
            }

            /// <summary>
            /// String column limited to 12 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixsColumn {
                get {
                    return this.columnixs;
                }
            }

            /// <summary>
            /// String column limited to 3 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixColumn {
                get {
                    return this.columnix;
                }
            }

            /// <summary>
            /// Int16 column accessor for duvod_prist.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn duvod_pristColumn {
                get {
                    return this.columnduvod_prist;
                }
            }

            /// <summary>
            /// Int16 column accessor for aktivita.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }

            /// <summary>
            /// String column limited to 200 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }

            /// <summary>
            /// Int16 column accessor for uroven_prist.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uroven_pristColumn {
                get {
                    return this.columnuroven_prist;
                }
            }

            /// <summary>
            /// Int16 column accessor for priznak.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priznakColumn {
                get {
                    return this.columnpriznak;
                }
            }

            /// <summary>
            /// String column limited to 200 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zmenu_prov_txtColumn {
                get {
                    return this.columnzmenu_prov_txt;
                }
            }

            /// <summary>
            /// String column limited to 254 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn duvod_txtColumn {
                get {
                    return this.columnduvod_txt;
                }
            }

            /// <summary>
            /// DateTime column accessor for dat_od.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_odColumn {
                get {
                    return this.columndat_od;
                }
            }

            /// <summary>
            /// DateTime column accessor for dat_do.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_doColumn {
                get {
                    return this.columndat_do;
                }
            }

            /// <summary>
            /// String column limited to 50 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn duvod_prist_txtColumn {
                get {
                    return this.columnduvod_prist_txt;
                }
            }
            
            /// <summary>
            /// String column limited to 100 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uroven_prist_txtColumn {
                get {
                    return this.columnuroven_prist_txt;
                }
            }
            
            /// <summary>
            /// String column limited to 50 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_subjektuColumn {
                get {
                    return this.columntyp_subjektu;
                }
            }
            
            /// <summary>
            /// Int16 column whose default is 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn statusColumn {
                get {
                    return this.columnstatus;
                }
            }
            
            /// <summary>
            /// Row count through a fresh Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Positional access returning SeznamTypPravidlaRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamTypPravidlaRow this[int index] {
                get {
                    return ((SeznamTypPravidlaRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed changing event, raised only when a handler is attached.
            /// </summary>
            public event SeznamTypPravidlaRowChangeEventHandler SeznamTypPravidlaRowChanging;
            
            /// <summary>
            /// Typed changed event.
            /// </summary>
            public event SeznamTypPravidlaRowChangeEventHandler SeznamTypPravidlaRowChanged;
            
            /// <summary>
            /// Typed deleting event.
            /// </summary>
            public event SeznamTypPravidlaRowChangeEventHandler SeznamTypPravidlaRowDeleting;
            
            /// <summary>
            /// Typed deleted event.
            /// </summary>
            public event SeznamTypPravidlaRowChangeEventHandler SeznamTypPravidlaRowDeleted;

            /// <summary>
            /// Name first, then the columns built between BeginInit and EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamTypPravidlaDataTable() {
                this.TableName = "SeznamTypPravidla";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Property-only copy of a scratch table for the XML read paths; the columns come from
            /// Merge later.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamTypPravidlaDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // Explicit case sensitivity only when it differs from the source's set.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locale copied only when its culture name differs.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                // Namespace copied only when the source overrides its set's.
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// Binds the column fields once the base has restored the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamTypPravidlaDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Typed add restricted to SeznamTypPravidlaRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamTypPravidlaRow(SeznamTypPravidlaRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// The clone gets its own column bindings through InitVars.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SeznamTypPravidlaDataTable cln = ((SeznamTypPravidlaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Keeps clones and copies typed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamTypPravidlaDataTable();
            }
            
            /// <summary>
            /// Rebinds the sixteen column fields by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixp = base.Columns["ixp"];
                this.columnixs = base.Columns["ixs"];
                this.columnix = base.Columns["ix"];
                this.columnduvod_prist = base.Columns["duvod_prist"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columnnazev = base.Columns["nazev"];
                this.columnuroven_prist = base.Columns["uroven_prist"];
                this.columnpriznak = base.Columns["priznak"];
                this.columnzmenu_prov_txt = base.Columns["zmenu_prov_txt"];
                this.columnduvod_txt = base.Columns["duvod_txt"];
                this.columndat_od = base.Columns["dat_od"];
                this.columndat_do = base.Columns["dat_do"];
                this.columnduvod_prist_txt = base.Columns["duvod_prist_txt"];
                this.columnuroven_prist_txt = base.Columns["uroven_prist_txt"];
                this.columntyp_subjektu = base.Columns["typ_subjektu"];
                this.columnstatus = base.Columns["status"];
            }
            
            /// <summary>
            /// Column order here is what AddSeznamTypPravidlaRow and ColSeznamTypPravidla rely on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixp = new global::System.Data.DataColumn("ixp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columnixs = new global::System.Data.DataColumn("ixs", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs);
                this.columnix = new global::System.Data.DataColumn("ix", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnix);
                this.columnduvod_prist = new global::System.Data.DataColumn("duvod_prist", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnduvod_prist);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnuroven_prist = new global::System.Data.DataColumn("uroven_prist", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuroven_prist);
                this.columnpriznak = new global::System.Data.DataColumn("priznak", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriznak);
                this.columnzmenu_prov_txt = new global::System.Data.DataColumn("zmenu_prov_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov_txt);
                this.columnduvod_txt = new global::System.Data.DataColumn("duvod_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnduvod_txt);
                this.columndat_od = new global::System.Data.DataColumn("dat_od", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_od);
                this.columndat_do = new global::System.Data.DataColumn("dat_do", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_do);
                this.columnduvod_prist_txt = new global::System.Data.DataColumn("duvod_prist_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnduvod_prist_txt);
                this.columnuroven_prist_txt = new global::System.Data.DataColumn("uroven_prist_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuroven_prist_txt);
                this.columntyp_subjektu = new global::System.Data.DataColumn("typ_subjektu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_subjektu);
                this.columnstatus = new global::System.Data.DataColumn("status", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstatus);
                // Length limits mirror the GLengthAttribute values on the row properties.
                this.columnixp.MaxLength = 12;
                this.columnixs.MaxLength = 12;
                this.columnix.MaxLength = 3;
                this.columnnazev.MaxLength = 200;
                this.columnzmenu_prov_txt.MaxLength = 200;
                this.columnduvod_txt.MaxLength = 254;
                this.columnduvod_prist_txt.MaxLength = 50;
                this.columnuroven_prist_txt.MaxLength = 100;
                this.columntyp_subjektu.MaxLength = 50;
                // Default 0 for status; the other columns start as DBNull.
                this.columnstatus.DefaultValue = ((short)(0));
            }
            
            /// <summary>
            /// Creates a detached SeznamTypPravidlaRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamTypPravidlaRow NewSeznamTypPravidlaRow() {
                return ((SeznamTypPravidlaRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Makes this table's rows SeznamTypPravidlaRow objects.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamTypPravidlaRow(builder);
            }
            
            /// <summary>
            /// Base notification first, typed event second.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamTypPravidlaRowChanged != null)) {
                    this.SeznamTypPravidlaRowChanged(this, new SeznamTypPravidlaRowChangeEvent(((SeznamTypPravidlaRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamTypPravidlaRowChanging != null)) {
                    this.SeznamTypPravidlaRowChanging(this, new SeznamTypPravidlaRowChangeEvent(((SeznamTypPravidlaRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamTypPravidlaRowDeleted != null)) {
                    this.SeznamTypPravidlaRowDeleted(this, new SeznamTypPravidlaRowChangeEvent(((SeznamTypPravidlaRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamTypPravidlaRowDeleting != null)) {
                    this.SeznamTypPravidlaRowDeleting(this, new SeznamTypPravidlaRowChangeEvent(((SeznamTypPravidlaRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes through the typed Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamTypPravidlaRow(SeznamTypPravidlaRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Schema provider for this table class; the fixed tableTypeName names it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GWflRizenyPristupDs ds = new GWflRizenyPristupDs();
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
                attribute2.FixedValue = "SeznamTypPravidlaDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Skips the comparison when xs has no schema for the namespace.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Byte-by-byte comparison loop with an empty body.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // Reaching the end of s1 counts as a match and returns early.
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
                // No match found, so the set schema is registered.
                xs.Add(dsSchema);
                return type;
            }
            
            /// <summary>
            /// Typed wrapper rebuilt on each read.
            /// </summary>
            public new global::Telvovio.General.GDataRowCollection<SeznamTypPravidlaRow> Rows {
                get {
                    return new global::Telvovio.General.GDataRowCollection<SeznamTypPravidlaRow>(base.Rows);
                }
            }
            
            /// <summary>
            /// Positional one-call add. Parameter order equals column order, so a reordered
            /// InitClass would put values into the wrong columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamTypPravidlaRow AddSeznamTypPravidlaRow(global::Telvovio.General.GString ixp, global::Telvovio.General.GString ixs, global::Telvovio.General.GString ix, global::Telvovio.General.GInt16 duvod_prist, global::Telvovio.General.GInt16 aktivita, global::Telvovio.General.GString nazev, global::Telvovio.General.GInt16 uroven_prist, global::Telvovio.General.GInt16 priznak, global::Telvovio.General.GString zmenu_prov_txt, global::Telvovio.General.GString duvod_txt, global::Telvovio.General.GDateTime dat_od, global::Telvovio.General.GDateTime dat_do, global::Telvovio.General.GString duvod_prist_txt, global::Telvovio.General.GString uroven_prist_txt, global::Telvovio.General.GString typ_subjektu, global::Telvovio.General.GInt16 status) {
                SeznamTypPravidlaRow rowSeznamTypPravidlaRow = ((SeznamTypPravidlaRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((ixp == null) 
                                    ? null : ixp.DbValue),
                        ((ixs == null) 
                                    ? null : ixs.DbValue),
                        ((ix == null) 
                                    ? null : ix.DbValue),
                        ((duvod_prist == null) 
                                    ? null : duvod_prist.DbValue),
                        ((aktivita == null) 
                                    ? null : aktivita.DbValue),
                        ((nazev == null) 
                                    ? null : nazev.DbValue),
                        ((uroven_prist == null) 
                                    ? null : uroven_prist.DbValue),
                        ((priznak == null) 
                                    ? null : priznak.DbValue),
                        ((zmenu_prov_txt == null) 
                                    ? null : zmenu_prov_txt.DbValue),
                        ((duvod_txt == null) 
                                    ? null : duvod_txt.DbValue),
                        ((dat_od == null) 
                                    ? null : dat_od.DbValue),
                        ((dat_do == null) 
                                    ? null : dat_do.DbValue),
                        ((duvod_prist_txt == null) 
                                    ? null : duvod_prist_txt.DbValue),
                        ((uroven_prist_txt == null) 
                                    ? null : uroven_prist_txt.DbValue),
                        ((typ_subjektu == null) 
                                    ? null : typ_subjektu.DbValue),
                        ((status == null) 
                                    ? null : status.DbValue)};
                // The values are set on the detached row first.
                rowSeznamTypPravidlaRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSeznamTypPravidlaRow);
                return rowSeznamTypPravidlaRow;
            }
            
            /// <summary>
            /// Empty-row add with status defaulted to 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamTypPravidlaRow AddSeznamTypPravidlaRow() {
                SeznamTypPravidlaRow rowSeznamTypPravidlaRow = ((SeznamTypPravidlaRow)(this.NewRow()));
                this.Rows.Add(rowSeznamTypPravidlaRow);
                return rowSeznamTypPravidlaRow;
            }

            /// <summary>
            /// Generic enumerator over the typed wrapper.
            /// </summary>
            public virtual global::System.Collections.Generic.IEnumerator<SeznamTypPravidlaRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.30.0.0")]
        public class SeznamAktOprHistDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamAktOprHistRow> {
            /// <summary>
            /// SeznamAktOprHistDataTable holds twenty-three columns, starting with the only Int32
            /// column of the set, iud_por. Shared names such as ixp therefore sit one position
            /// later here than in SeznamAktOpr. Its fields follow the same InitClass and InitVars
            /// binding rules as the other tables.
            /// </summary>
            private global::System.Data.DataColumn columniud_por;
            private global::System.Data.DataColumn columnixp;
            /// <summary>
            /// ixs here keeps the 12-character limit of the other tables.
            /// </summary>
            private global::System.Data.DataColumn columnixs;
            /// <summary>
            /// ix here allows 12 characters, not 3.
            /// </summary>
            private global::System.Data.DataColumn columnix;
            private global::System.Data.DataColumn columntyp_subjektu;
            private global::System.Data.DataColumn columnnazev;
            private global::System.Data.DataColumn columnduvod_prist;
            private global::System.Data.DataColumn columnduvod_prist_txt;
            private global::System.Data.DataColumn columnuroven_prist;
            private global::System.Data.DataColumn columnuroven_prist_txt;
            private global::System.Data.DataColumn columnduvod_txt;
            private global::System.Data.DataColumn columnaktivita;
            /// <summary>
            /// dat_zmena and dat_zmena_fix are DateTime columns found only in this table.
            /// </summary>
            private global::System.Data.DataColumn columndat_zmena;
            private global::System.Data.DataColumn columndat_zmena_fix;
            /// <summary>
            /// zmenu_prov is a 12-character string here, while the other tables carry only
            /// zmenu_prov_txt.
            /// </summary>
            private global::System.Data.DataColumn columnzmenu_prov;
            private global::System.Data.DataColumn columnzmenu_prov_txt;
            /// <summary>
            /// iud is limited to a single character.
            /// </summary>
            private global::System.Data.DataColumn columniud;
            private global::System.Data.DataColumn columntyp_zmena;
            private global::System.Data.DataColumn columnixs_lpc;
            private global::System.Data.DataColumn columndat_od;
            private global::System.Data.DataColumn columndat_do;
            private global::System.Data.DataColumn columndat_ref;
            /// <summary>
            /// show is the last column and the only one in this table with a default value.
            /// </summary>
            private global::System.Data.DataColumn columnshow;

            /// <summary>
            /// Int32 column accessor; the row exposes it as GInt32.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn iud_porColumn {
                get {
                    return this.columniud_por;
                }
            }

            /// <summary>
            /// String column limited to 12 characters, at position 1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixpColumn {
                get {
                    return this.columnixp;
                }
            }

            /// <summary>
            /// String column limited to 12 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixsColumn {
                get {
                    return this.columnixs;
                }
            }

            /// <summary>
            /// String column limited to 12 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixColumn {
                get {
                    return this.columnix;
                }
            }

            /// <summary>
            /// String column limited to 50 characters, at position 4.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_subjektuColumn {
                get {
                    return this.columntyp_subjektu;
                }
            }

            /// <summary>
            /// String column limited to 200 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }

            /// <summary>
            /// Int16 column accessor for duvod_prist.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn duvod_pristColumn {
                get {
                    return this.columnduvod_prist;
                }
            }

            /// <summary>
            /// String column limited to 50 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn duvod_prist_txtColumn {
                get {
                    return this.columnduvod_prist_txt;
                }
            }

            /// <summary>
            /// Int16 column accessor for uroven_prist.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uroven_pristColumn {
                get {
                    return this.columnuroven_prist;
                }
            }

            /// <summary>
            /// String column limited to 100 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uroven_prist_txtColumn {
                get {
                    return this.columnuroven_prist_txt;
                }
            }

            /// <summary>
            /// String column limited to 254 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn duvod_txtColumn {
                get {
                    return this.columnduvod_txt;
                }
            }

            /// <summary>
            /// Int16 column accessor for aktivita.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }

            /// <summary>
            /// DateTime column accessor for dat_zmena.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }

            /// <summary>
            /// DateTime column accessor for dat_zmena_fix.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_zmena_fixColumn {
                get {
                    return this.columndat_zmena_fix;
                }
            }

            /// <summary>
            /// String column limited to 12 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zmenu_provColumn {
                get {
                    return this.columnzmenu_prov;
                }
            }

            /// <summary>
            /// String column limited to 200 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zmenu_prov_txtColumn {
                get {
                    return this.columnzmenu_prov_txt;
                }
            }

            /// <summary>
            /// Single-character string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn iudColumn {
                get {
                    return this.columniud;
                }
            }

            /// <summary>
            /// String column limited to 20 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_zmenaColumn {
                get {
                    return this.columntyp_zmena;
                }
            }

            /// <summary>
            /// String column limited to 12 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_lpcColumn {
                get {
                    return this.columnixs_lpc;
                }
            }

            /// <summary>
            /// DateTime column at position 19.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_odColumn {
                get {
                    return this.columndat_od;
                }
            }

            /// <summary>
            /// DateTime column at position 20.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_doColumn {
                get {
                    return this.columndat_do;
                }
            }

            /// <summary>
            /// DateTime column at position 21.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_refColumn {
                get {
                    return this.columndat_ref;
                }
            }

            /// <summary>
            /// Int16 column defaulting to 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn showColumn {
                get {
                    return this.columnshow;
                }
            }
            
            /// <summary>
            /// Row count through a new typed wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Positional access returning SeznamAktOprHistRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamAktOprHistRow this[int index] {
                get {
                    return ((SeznamAktOprHistRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed changing event, raised only when subscribed.
            /// </summary>
            public event SeznamAktOprHistRowChangeEventHandler SeznamAktOprHistRowChanging;
            
            /// <summary>
            /// Typed changed event.
            /// </summary>
            public event SeznamAktOprHistRowChangeEventHandler SeznamAktOprHistRowChanged;
            
            /// <summary>
            /// Typed deleting event.
            /// </summary>
            public event SeznamAktOprHistRowChangeEventHandler SeznamAktOprHistRowDeleting;
            
            /// <summary>
            /// Typed deleted event.
            /// </summary>
            public event SeznamAktOprHistRowChangeEventHandler SeznamAktOprHistRowDeleted;

            /// <summary>
            /// Sets the table name, then builds the twenty-three columns within the init bracket.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamAktOprHistDataTable() {
                this.TableName = "SeznamAktOprHist";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies name-level properties from a scratch table; Merge supplies the columns
            /// afterwards.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamAktOprHistDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // Case sensitivity is made explicit only when it differs from the source's set.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locale is compared by culture name before copying.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                // Namespace copied only when overridden on the source table.
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied as they are.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// Column fields are bound after the base restores the columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamAktOprHistDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Typed add that accepts only SeznamAktOprHistRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamAktOprHistRow(SeznamAktOprHistRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// The clone's fields are rebound to its own columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SeznamAktOprHistDataTable cln = ((SeznamAktOprHistDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Keeps cloning and copying within this typed class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamAktOprHistDataTable();
            }

            /// <summary>
            /// Name-based rebinding of all twenty-three column fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columniud_por = base.Columns["iud_por"];
                this.columnixp = base.Columns["ixp"];
                this.columnixs = base.Columns["ixs"];
                this.columnix = base.Columns["ix"];
                this.columntyp_subjektu = base.Columns["typ_subjektu"];
                this.columnnazev = base.Columns["nazev"];
                this.columnduvod_prist = base.Columns["duvod_prist"];
                this.columnduvod_prist_txt = base.Columns["duvod_prist_txt"];
                this.columnuroven_prist = base.Columns["uroven_prist"];
                this.columnuroven_prist_txt = base.Columns["uroven_prist_txt"];
                this.columnduvod_txt = base.Columns["duvod_txt"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columndat_zmena_fix = base.Columns["dat_zmena_fix"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnzmenu_prov_txt = base.Columns["zmenu_prov_txt"];
                this.columniud = base.Columns["iud"];
                this.columntyp_zmena = base.Columns["typ_zmena"];
                this.columnixs_lpc = base.Columns["ixs_lpc"];
                this.columndat_od = base.Columns["dat_od"];
                this.columndat_do = base.Columns["dat_do"];
                this.columndat_ref = base.Columns["dat_ref"];
                this.columnshow = base.Columns["show"];
            }
            
            /// <summary>
            /// Creates the columns with iud_por first, in the order the parameterised add method
            /// and ColSeznamAktOprHist assume.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // iud_por is the only Int32 column in the set.
                this.columniud_por = new global::System.Data.DataColumn("iud_por", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columniud_por);
                this.columnixp = new global::System.Data.DataColumn("ixp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columnixs = new global::System.Data.DataColumn("ixs", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs);
                this.columnix = new global::System.Data.DataColumn("ix", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnix);
                this.columntyp_subjektu = new global::System.Data.DataColumn("typ_subjektu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_subjektu);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnduvod_prist = new global::System.Data.DataColumn("duvod_prist", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnduvod_prist);
                this.columnduvod_prist_txt = new global::System.Data.DataColumn("duvod_prist_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnduvod_prist_txt);
                this.columnuroven_prist = new global::System.Data.DataColumn("uroven_prist", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuroven_prist);
                this.columnuroven_prist_txt = new global::System.Data.DataColumn("uroven_prist_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuroven_prist_txt);
                this.columnduvod_txt = new global::System.Data.DataColumn("duvod_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnduvod_txt);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columndat_zmena_fix = new global::System.Data.DataColumn("dat_zmena_fix", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena_fix);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnzmenu_prov_txt = new global::System.Data.DataColumn("zmenu_prov_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov_txt);
                this.columniud = new global::System.Data.DataColumn("iud", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columniud);
                this.columntyp_zmena = new global::System.Data.DataColumn("typ_zmena", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_zmena);
                this.columnixs_lpc = new global::System.Data.DataColumn("ixs_lpc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_lpc);
                this.columndat_od = new global::System.Data.DataColumn("dat_od", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_od);
                this.columndat_do = new global::System.Data.DataColumn("dat_do", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_do);
                this.columndat_ref = new global::System.Data.DataColumn("dat_ref", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_ref);
                this.columnshow = new global::System.Data.DataColumn("show", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshow);
                // Length limits for the thirteen string columns. A 2-character iud or a
                // 21-character typ_zmena, for example, is rejected on write.
                this.columnixp.MaxLength = 12;
                this.columnixs.MaxLength = 12;
                // 12 here, against 3 for ix in the other three tables.
                this.columnix.MaxLength = 12;
                this.columntyp_subjektu.MaxLength = 50;
                this.columnnazev.MaxLength = 200;
                this.columnduvod_prist_txt.MaxLength = 50;
                this.columnuroven_prist_txt.MaxLength = 100;
                this.columnduvod_txt.MaxLength = 254;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnzmenu_prov_txt.MaxLength = 200;
                // A single character is the most iud can hold.
                this.columniud.MaxLength = 1;
                this.columntyp_zmena.MaxLength = 20;
                this.columnixs_lpc.MaxLength = 12;
                // show defaults to 0; every other column starts as DBNull.
                this.columnshow.DefaultValue = ((short)(0));
            }
            
            /// <summary>
            /// Detached history row, not in the table until added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamAktOprHistRow NewSeznamAktOprHistRow() {
                return ((SeznamAktOprHistRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Makes every row of this table a SeznamAktOprHistRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamAktOprHistRow(builder);
            }
            
            /// <summary>
            /// Base handlers first, then the typed changed event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamAktOprHistRowChanged != null)) {
                    this.SeznamAktOprHistRowChanged(this, new SeznamAktOprHistRowChangeEvent(((SeznamAktOprHistRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Base handlers first, then the typed changing event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamAktOprHistRowChanging != null)) {
                    this.SeznamAktOprHistRowChanging(this, new SeznamAktOprHistRowChangeEvent(((SeznamAktOprHistRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Base handlers first, then the typed deleted event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamAktOprHistRowDeleted != null)) {
                    this.SeznamAktOprHistRowDeleted(this, new SeznamAktOprHistRowChangeEvent(((SeznamAktOprHistRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Base handlers first, then the typed deleting event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamAktOprHistRowDeleting != null)) {
                    this.SeznamAktOprHistRowDeleting(this, new SeznamAktOprHistRowChangeEvent(((SeznamAktOprHistRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes through the typed Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamAktOprHistRow(SeznamAktOprHistRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Schema provider for the history table class, with the same wildcard layout and this
            /// class's name as the fixed type attribute.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // Full-set instance supplying the namespace and schema.
                GWflRizenyPristupDs ds = new GWflRizenyPristupDs();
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
                // The fixed attribute names SeznamAktOprHistDataTable.
                attribute2.FixedValue = "SeznamAktOprHistDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // The comparison runs only when xs already knows the namespace.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Empty-bodied loop comparing one byte per step.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // Reaching the end of s1 counts as a match and returns early.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // Both streams are closed on every exit.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Adds the schema when nothing matched.
                xs.Add(dsSchema);
                return type;
            }
            
            /// <summary>
            /// Typed wrapper created anew on each read.
            /// </summary>
            public new global::Telvovio.General.GDataRowCollection<SeznamAktOprHistRow> Rows {
                get {
                    return new global::Telvovio.General.GDataRowCollection<SeznamAktOprHistRow>(base.Rows);
                }
            }
            
            /// <summary>
            /// Twenty-three arguments matched to the columns by position. iud_por comes first and
            /// show last, exactly as InitClass creates them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamAktOprHistRow AddSeznamAktOprHistRow(global::Telvovio.General.GInt32 iud_por, global::Telvovio.General.GString ixp, global::Telvovio.General.GString ixs, global::Telvovio.General.GString ix, global::Telvovio.General.GString typ_subjektu, global::Telvovio.General.GString nazev, global::Telvovio.General.GInt16 duvod_prist, global::Telvovio.General.GString duvod_prist_txt, global::Telvovio.General.GInt16 uroven_prist, global::Telvovio.General.GString uroven_prist_txt, global::Telvovio.General.GString duvod_txt, global::Telvovio.General.GInt16 aktivita, global::Telvovio.General.GDateTime dat_zmena, global::Telvovio.General.GDateTime dat_zmena_fix, global::Telvovio.General.GString zmenu_prov, global::Telvovio.General.GString zmenu_prov_txt, global::Telvovio.General.GString iud, global::Telvovio.General.GString typ_zmena, global::Telvovio.General.GString ixs_lpc, global::Telvovio.General.GDateTime dat_od, global::Telvovio.General.GDateTime dat_do, global::Telvovio.General.GDateTime dat_ref, global::Telvovio.General.GInt16 show) {
                SeznamAktOprHistRow rowSeznamAktOprHistRow = ((SeznamAktOprHistRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((iud_por == null) 
                                    ? null : iud_por.DbValue),
                        ((ixp == null) 
                                    ? null : ixp.DbValue),
                        ((ixs == null) 
                                    ? null : ixs.DbValue),
                        ((ix == null) 
                                    ? null : ix.DbValue),
                        ((typ_subjektu == null) 
                                    ? null : typ_subjektu.DbValue),
                        ((nazev == null) 
                                    ? null : nazev.DbValue),
                        ((duvod_prist == null) 
                                    ? null : duvod_prist.DbValue),
                        ((duvod_prist_txt == null) 
                                    ? null : duvod_prist_txt.DbValue),
                        ((uroven_prist == null) 
                                    ? null : uroven_prist.DbValue),
                        ((uroven_prist_txt == null) 
                                    ? null : uroven_prist_txt.DbValue),
                        ((duvod_txt == null) 
                                    ? null : duvod_txt.DbValue),
                        ((aktivita == null) 
                                    ? null : aktivita.DbValue),
                        ((dat_zmena == null) 
                                    ? null : dat_zmena.DbValue),
                        ((dat_zmena_fix == null) 
                                    ? null : dat_zmena_fix.DbValue),
                        ((zmenu_prov == null) 
                                    ? null : zmenu_prov.DbValue),
                        ((zmenu_prov_txt == null) 
                                    ? null : zmenu_prov_txt.DbValue),
                        ((iud == null) 
                                    ? null : iud.DbValue),
                        ((typ_zmena == null) 
                                    ? null : typ_zmena.DbValue),
                        ((ixs_lpc == null) 
                                    ? null : ixs_lpc.DbValue),
                        ((dat_od == null) 
                                    ? null : dat_od.DbValue),
                        ((dat_do == null) 
                                    ? null : dat_do.DbValue),
                        ((dat_ref == null) 
                                    ? null : dat_ref.DbValue),
                        ((show == null) 
                                    ? null : show.DbValue)};
                // The array is assigned to the detached row before it is added.
                rowSeznamAktOprHistRow.ItemArray = columnValuesArray;
                // Adding triggers the change events for the filled row.
                this.Rows.Add(rowSeznamAktOprHistRow);
                return rowSeznamAktOprHistRow;
            }
            
            /// <summary>
            /// Empty-row add with show defaulted to 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamAktOprHistRow AddSeznamAktOprHistRow() {
                SeznamAktOprHistRow rowSeznamAktOprHistRow = ((SeznamAktOprHistRow)(this.NewRow()));
                this.Rows.Add(rowSeznamAktOprHistRow);
                return rowSeznamAktOprHistRow;
            }

            /// <summary>
            /// Virtual generic enumerator over the typed wrapper.
            /// </summary>
            public virtual global::System.Collections.Generic.IEnumerator<SeznamAktOprHistRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.30.0.0")]
        public class SeznamAktOprRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// SeznamAktOprRow gives typed access to one SeznamAktOpr row. Getters hand the raw
            /// stored cell to a Parse method of a Telvovio.General wrapper. Setters store DBNull
            /// for a null or IsNull value, otherwise the unwrapped BaseValue, and in both cases
            /// only when the stored cell differs. This field caches the owning table so every
            /// property reaches its column through the typed accessors.
            /// </summary>
            private SeznamAktOprDataTable tableSeznamAktOpr;

            /// <summary>
            /// Caches the owning table cast to its typed class; rows made by
            /// SeznamAktOprDataTable.NewRowFromBuilder pass this cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamAktOprRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznamAktOpr = ((SeznamAktOprDataTable)(this.Table));
            }

            /// <summary>
            /// GLengthAttribute(12, 0) states the same limit as the column's MaxLength. The getter
            /// passes that limit as a ushort, with true, to GString.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixp {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamAktOpr.ixpColumn], ((ushort)(this.tableSeznamAktOpr.ixpColumn.MaxLength)), true);
                }
                // A null or IsNull value clears the cell, but only if it is not DBNull already, so
                // a repeated clear writes nothing and raises no column events.
                set {
                    object objAux = this[this.tableSeznamAktOpr.ixpColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamAktOpr.ixpColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        string val = value.BaseValue;
                        // The type test comes first because the stored value may be DBNull, and
                        // only a stored string is cast and compared ordinally. Example: stored
                        // "ABC" and new "ABC" write nothing; stored DBNull and new "ABC" write.
                        if (objAux.GetType()!=typeof(string) || val != (string)objAux)
                            this[this.tableSeznamAktOpr.ixpColumn] = val;
                    }
                }
            }

            /// <summary>
            /// 12-character ixs, read through GString.Parse with the column's limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixs {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamAktOpr.ixsColumn], ((ushort)(this.tableSeznamAktOpr.ixsColumn.MaxLength)), true);
                }
                // Same skip-if-unchanged setter; a value over 12 characters is refused by the
                // column when written.
                set {
                    object objAux = this[this.tableSeznamAktOpr.ixsColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamAktOpr.ixsColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        string val = value.BaseValue;
                        if (objAux.GetType()!=typeof(string) || val != (string)objAux)
                            this[this.tableSeznamAktOpr.ixsColumn] = val;
                    }
                }
            }

            /// <summary>
            /// ix is limited to 3 characters in this table, and the attribute says the same.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(3, 0)]
            public global::Telvovio.General.GString ix {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamAktOpr.ixColumn], ((ushort)(this.tableSeznamAktOpr.ixColumn.MaxLength)), true);
                }
                // Setter writes only on an actual change; a value longer than 3 characters makes
                // the column throw.
                set {
                    object objAux = this[this.tableSeznamAktOpr.ixColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamAktOpr.ixColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        string val = value.BaseValue;
                        if (objAux.GetType()!=typeof(string) || val != (string)objAux)
                            this[this.tableSeznamAktOpr.ixColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// Int16 property with no length attribute; GInt16.Parse receives the raw cell, DBNull
            /// included.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 duvod_prist {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamAktOpr.duvod_pristColumn]);
                }
                // For a non-null value, the boxed stored short is compared after a type check. A
                // stored 5 and a new 5 skip the write.
                set {
                    object objAux = this[this.tableSeznamAktOpr.duvod_pristColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamAktOpr.duvod_pristColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        short val = value.BaseValue;
                        if (objAux.GetType()!=typeof(short) || val != (short)objAux)
                            this[this.tableSeznamAktOpr.duvod_pristColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// Int16 aktivita, read and written by the same pattern as duvod_prist.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 aktivita {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamAktOpr.aktivitaColumn]);
                }
                // Clearing writes DBNull only when the cell holds a value.
                set {
                    object objAux = this[this.tableSeznamAktOpr.aktivitaColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamAktOpr.aktivitaColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        short val = value.BaseValue;
                        if (objAux.GetType()!=typeof(short) || val != (short)objAux)
                            this[this.tableSeznamAktOpr.aktivitaColumn] = val;
                    }
                }
            }

            /// <summary>
            /// 200-character nazev, length passed to GString.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(200, 0)]
            public global::Telvovio.General.GString nazev {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamAktOpr.nazevColumn], ((ushort)(this.tableSeznamAktOpr.nazevColumn.MaxLength)), true);
                }
                // An unchanged name is not written again, so no edit is recorded for it.
                set {
                    object objAux = this[this.tableSeznamAktOpr.nazevColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamAktOpr.nazevColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        string val = value.BaseValue;
                        if (objAux.GetType()!=typeof(string) || val != (string)objAux)
                            this[this.tableSeznamAktOpr.nazevColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// Int16 uroven_prist.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 uroven_prist {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamAktOpr.uroven_pristColumn]);
                }
                // Unchanged values are skipped by comparing the stored short after a type check.
                set {
                    object objAux = this[this.tableSeznamAktOpr.uroven_pristColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamAktOpr.uroven_pristColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        short val = value.BaseValue;
                        if (objAux.GetType()!=typeof(short) || val != (short)objAux)
                            this[this.tableSeznamAktOpr.uroven_pristColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// Int16 priznak.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priznak {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamAktOpr.priznakColumn]);
                }
                // Same null and equality handling as the other Int16 setters.
                set {
                    object objAux = this[this.tableSeznamAktOpr.priznakColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamAktOpr.priznakColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        short val = value.BaseValue;
                        if (objAux.GetType()!=typeof(short) || val != (short)objAux)
                            this[this.tableSeznamAktOpr.priznakColumn] = val;
                    }
                }
            }

            /// <summary>
            /// 200-character zmenu_prov_txt.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(200, 0)]
            public global::Telvovio.General.GString zmenu_prov_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamAktOpr.zmenu_prov_txtColumn], ((ushort)(this.tableSeznamAktOpr.zmenu_prov_txtColumn.MaxLength)), true);
                }
                // A value longer than 200 characters is refused by the column on write.
                set {
                    object objAux = this[this.tableSeznamAktOpr.zmenu_prov_txtColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamAktOpr.zmenu_prov_txtColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        string val = value.BaseValue;
                        if (objAux.GetType()!=typeof(string) || val != (string)objAux)
                            this[this.tableSeznamAktOpr.zmenu_prov_txtColumn] = val;
                    }
                }
            }

            /// <summary>
            /// duvod_txt with the 255-character limit of this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(255, 0)]
            public global::Telvovio.General.GString duvod_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamAktOpr.duvod_txtColumn], ((ushort)(this.tableSeznamAktOpr.duvod_txtColumn.MaxLength)), true);
                }
                // The stored text is replaced only if the new text differs ordinally.
                set {
                    object objAux = this[this.tableSeznamAktOpr.duvod_txtColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamAktOpr.duvod_txtColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        string val = value.BaseValue;
                        if (objAux.GetType()!=typeof(string) || val != (string)objAux)
                            this[this.tableSeznamAktOpr.duvod_txtColumn] = val;
                    }
                }
            }

            /// <summary>
            /// 50-character duvod_prist_txt.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(50, 0)]
            public global::Telvovio.General.GString duvod_prist_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamAktOpr.duvod_prist_txtColumn], ((ushort)(this.tableSeznamAktOpr.duvod_prist_txtColumn.MaxLength)), true);
                }
                // Skip-if-unchanged setter for the text counterpart of duvod_prist.
                set {
                    object objAux = this[this.tableSeznamAktOpr.duvod_prist_txtColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamAktOpr.duvod_prist_txtColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        string val = value.BaseValue;
                        if (objAux.GetType()!=typeof(string) || val != (string)objAux)
                            this[this.tableSeznamAktOpr.duvod_prist_txtColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// 100-character uroven_prist_txt.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(100, 0)]
            public global::Telvovio.General.GString uroven_prist_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamAktOpr.uroven_prist_txtColumn], ((ushort)(this.tableSeznamAktOpr.uroven_prist_txtColumn.MaxLength)), true);
                }
                // Writes happen only for an actual change or a transition to or from DBNull.
                set {
                    object objAux = this[this.tableSeznamAktOpr.uroven_prist_txtColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamAktOpr.uroven_prist_txtColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        string val = value.BaseValue;
                        if (objAux.GetType()!=typeof(string) || val != (string)objAux)
                            this[this.tableSeznamAktOpr.uroven_prist_txtColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// 50-character typ_subjektu.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(50, 0)]
            public global::Telvovio.General.GString typ_subjektu {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamAktOpr.typ_subjektuColumn], ((ushort)(this.tableSeznamAktOpr.typ_subjektuColumn.MaxLength)), true);
                }
                // Same string setter pattern, limited to 50 characters by the column.
                set {
                    object objAux = this[this.tableSeznamAktOpr.typ_subjektuColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamAktOpr.typ_subjektuColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        string val = value.BaseValue;
                        if (objAux.GetType()!=typeof(string) || val != (string)objAux)
                            this[this.tableSeznamAktOpr.typ_subjektuColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// DateTime property read through GDateTime.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_od {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznamAktOpr.dat_odColumn]);
                }
                // DateTime != compares ticks only, so two values with the same ticks but different
                // Kind count as equal and no write happens.
                set {
                    object objAux = this[this.tableSeznamAktOpr.dat_odColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamAktOpr.dat_odColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        System.DateTime val = value.BaseValue;
                        if (objAux.GetType()!=typeof(System.DateTime) || val != (System.DateTime)objAux)
                            this[this.tableSeznamAktOpr.dat_odColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// DateTime dat_do, same parsing as dat_od.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_do {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznamAktOpr.dat_doColumn]);
                }
                // Same tick-based equality check before writing.
                set {
                    object objAux = this[this.tableSeznamAktOpr.dat_doColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamAktOpr.dat_doColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        System.DateTime val = value.BaseValue;
                        if (objAux.GetType()!=typeof(System.DateTime) || val != (System.DateTime)objAux)
                            this[this.tableSeznamAktOpr.dat_doColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// DateTime dat_ref, present here and in the history row only.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_ref {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznamAktOpr.dat_refColumn]);
                }
                // Clears to DBNull or writes a changed DateTime.
                set {
                    object objAux = this[this.tableSeznamAktOpr.dat_refColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamAktOpr.dat_refColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        System.DateTime val = value.BaseValue;
                        if (objAux.GetType()!=typeof(System.DateTime) || val != (System.DateTime)objAux)
                            this[this.tableSeznamAktOpr.dat_refColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// On a new row this reads the column default 0 through GInt16.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 status {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamAktOpr.statusColumn]);
                }
                // Assigning 0 to a new row's status writes nothing, because the stored default
                // already equals 0.
                set {
                    object objAux = this[this.tableSeznamAktOpr.statusColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamAktOpr.statusColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        short val = value.BaseValue;
                        if (objAux.GetType()!=typeof(short) || val != (short)objAux)
                            this[this.tableSeznamAktOpr.statusColumn] = val;
                    }
                }
            }

            /// <summary>
            /// No GLengthAttribute here. The column keeps DataColumn's default MaxLength of -1,
            /// which the cast turns into 65535 before it reaches GString.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString aktivita_irp_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamAktOpr.aktivita_irp_txtColumn], ((ushort)(this.tableSeznamAktOpr.aktivita_irp_txtColumn.MaxLength)), true);
                }
                // Same skip-if-unchanged pattern; the column itself sets no length limit.
                set {
                    object objAux = this[this.tableSeznamAktOpr.aktivita_irp_txtColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamAktOpr.aktivita_irp_txtColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        string val = value.BaseValue;
                        if (objAux.GetType()!=typeof(string) || val != (string)objAux)
                            this[this.tableSeznamAktOpr.aktivita_irp_txtColumn] = val;
                    }
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.30.0.0")]
        public class SeznamPidPravidlaRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// SeznamPidPravidlaRow gives typed access to one SeznamPidPravidla row, with the same
            /// parse-on-read and write-only-on-change rules as SeznamAktOprRow. This field holds
            /// the owning table for column lookups.
            /// </summary>
            private SeznamPidPravidlaDataTable tableSeznamPidPravidla;

            /// <summary>
            /// Caches the owning table cast to SeznamPidPravidlaDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamPidPravidlaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznamPidPravidla = ((SeznamPidPravidlaDataTable)(this.Table));
            }

            /// <summary>
            /// 12-character ixp passed to GString.Parse with the column limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixp {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPidPravidla.ixpColumn], ((ushort)(this.tableSeznamPidPravidla.ixpColumn.MaxLength)), true);
                }
                // Clears or writes only on an actual change.
                set {
                    object objAux = this[this.tableSeznamPidPravidla.ixpColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamPidPravidla.ixpColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        string val = value.BaseValue;
                        if (objAux.GetType()!=typeof(string) || val != (string)objAux)
                            this[this.tableSeznamPidPravidla.ixpColumn] = val;
                    }
                }
            }

            /// <summary>
            /// 12-character ixs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixs {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPidPravidla.ixsColumn], ((ushort)(this.tableSeznamPidPravidla.ixsColumn.MaxLength)), true);
                }
                // Same setter pattern; the column enforces the 12-character limit.
                set {
                    object objAux = this[this.tableSeznamPidPravidla.ixsColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamPidPravidla.ixsColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        string val = value.BaseValue;
                        if (objAux.GetType()!=typeof(string) || val != (string)objAux)
                            this[this.tableSeznamPidPravidla.ixsColumn] = val;
                    }
                }
            }

            /// <summary>
            /// 3-character ix.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(3, 0)]
            public global::Telvovio.General.GString ix {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPidPravidla.ixColumn], ((ushort)(this.tableSeznamPidPravidla.ixColumn.MaxLength)), true);
                }
                // Writes a new ix only when it differs; longer values make the column throw.
                set {
                    object objAux = this[this.tableSeznamPidPravidla.ixColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamPidPravidla.ixColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        string val = value.BaseValue;
                        if (objAux.GetType()!=typeof(string) || val != (string)objAux)
                            this[this.tableSeznamPidPravidla.ixColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// Int16 duvod_prist via GInt16.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 duvod_prist {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPidPravidla.duvod_pristColumn]);
                }
                // Type check before the short comparison, since the stored value may be DBNull.
                set {
                    object objAux = this[this.tableSeznamPidPravidla.duvod_pristColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamPidPravidla.duvod_pristColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        short val = value.BaseValue;
                        if (objAux.GetType()!=typeof(short) || val != (short)objAux)
                            this[this.tableSeznamPidPravidla.duvod_pristColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// Int16 aktivita.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 aktivita {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPidPravidla.aktivitaColumn]);
                }
                // Skips the write when the stored short already equals the new one.
                set {
                    object objAux = this[this.tableSeznamPidPravidla.aktivitaColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamPidPravidla.aktivitaColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        short val = value.BaseValue;
                        if (objAux.GetType()!=typeof(short) || val != (short)objAux)
                            this[this.tableSeznamPidPravidla.aktivitaColumn] = val;
                    }
                }
            }

            /// <summary>
            /// 200-character nazev.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(200, 0)]
            public global::Telvovio.General.GString nazev {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPidPravidla.nazevColumn], ((ushort)(this.tableSeznamPidPravidla.nazevColumn.MaxLength)), true);
                }
                // Equal strings are not written again.
                set {
                    object objAux = this[this.tableSeznamPidPravidla.nazevColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamPidPravidla.nazevColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        string val = value.BaseValue;
                        if (objAux.GetType()!=typeof(string) || val != (string)objAux)
                            this[this.tableSeznamPidPravidla.nazevColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// Int16 uroven_prist.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 uroven_prist {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPidPravidla.uroven_pristColumn]);
                }
                // Same Int16 setter pattern.
                set {
                    object objAux = this[this.tableSeznamPidPravidla.uroven_pristColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamPidPravidla.uroven_pristColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        short val = value.BaseValue;
                        if (objAux.GetType()!=typeof(short) || val != (short)objAux)
                            this[this.tableSeznamPidPravidla.uroven_pristColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// Int16 priznak.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priznak {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPidPravidla.priznakColumn]);
                }
                // Same Int16 setter pattern.
                set {
                    object objAux = this[this.tableSeznamPidPravidla.priznakColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamPidPravidla.priznakColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        short val = value.BaseValue;
                        if (objAux.GetType()!=typeof(short) || val != (short)objAux)
                            this[this.tableSeznamPidPravidla.priznakColumn] = val;
                    }
                }
            }

            /// <summary>
            /// 200-character zmenu_prov_txt.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(200, 0)]
            public global::Telvovio.General.GString zmenu_prov_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPidPravidla.zmenu_prov_txtColumn], ((ushort)(this.tableSeznamPidPravidla.zmenu_prov_txtColumn.MaxLength)), true);
                }
                // Same string setter pattern.
                set {
                    object objAux = this[this.tableSeznamPidPravidla.zmenu_prov_txtColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamPidPravidla.zmenu_prov_txtColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        string val = value.BaseValue;
                        if (objAux.GetType()!=typeof(string) || val != (string)objAux)
                            this[this.tableSeznamPidPravidla.zmenu_prov_txtColumn] = val;
                    }
                }
            }

            /// <summary>
            /// duvod_txt with this table's 254-character limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public global::Telvovio.General.GString duvod_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPidPravidla.duvod_txtColumn], ((ushort)(this.tableSeznamPidPravidla.duvod_txtColumn.MaxLength)), true);
                }
                // A 255-character value is refused here, although SeznamAktOpr would accept it.
                set {
                    object objAux = this[this.tableSeznamPidPravidla.duvod_txtColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamPidPravidla.duvod_txtColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        string val = value.BaseValue;
                        if (objAux.GetType()!=typeof(string) || val != (string)objAux)
                            this[this.tableSeznamPidPravidla.duvod_txtColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// DateTime dat_od through GDateTime.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_od {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznamPidPravidla.dat_odColumn]);
                }
                // Compares ticks before writing a new DateTime.
                set {
                    object objAux = this[this.tableSeznamPidPravidla.dat_odColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamPidPravidla.dat_odColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        System.DateTime val = value.BaseValue;
                        if (objAux.GetType()!=typeof(System.DateTime) || val != (System.DateTime)objAux)
                            this[this.tableSeznamPidPravidla.dat_odColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// DateTime dat_do.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_do {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznamPidPravidla.dat_doColumn]);
                }
                // Same DateTime setter pattern.
                set {
                    object objAux = this[this.tableSeznamPidPravidla.dat_doColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamPidPravidla.dat_doColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        System.DateTime val = value.BaseValue;
                        if (objAux.GetType()!=typeof(System.DateTime) || val != (System.DateTime)objAux)
                            this[this.tableSeznamPidPravidla.dat_doColumn] = val;
                    }
                }
            }

            /// <summary>
            /// 50-character duvod_prist_txt.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(50, 0)]
            public global::Telvovio.General.GString duvod_prist_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPidPravidla.duvod_prist_txtColumn], ((ushort)(this.tableSeznamPidPravidla.duvod_prist_txtColumn.MaxLength)), true);
                }
                // Same string setter pattern.
                set {
                    object objAux = this[this.tableSeznamPidPravidla.duvod_prist_txtColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamPidPravidla.duvod_prist_txtColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        string val = value.BaseValue;
                        if (objAux.GetType()!=typeof(string) || val != (string)objAux)
                            this[this.tableSeznamPidPravidla.duvod_prist_txtColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// 100-character uroven_prist_txt.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(100, 0)]
            public global::Telvovio.General.GString uroven_prist_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPidPravidla.uroven_prist_txtColumn], ((ushort)(this.tableSeznamPidPravidla.uroven_prist_txtColumn.MaxLength)), true);
                }
                // Same string setter pattern.
                set {
                    object objAux = this[this.tableSeznamPidPravidla.uroven_prist_txtColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamPidPravidla.uroven_prist_txtColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        string val = value.BaseValue;
                        if (objAux.GetType()!=typeof(string) || val != (string)objAux)
                            this[this.tableSeznamPidPravidla.uroven_prist_txtColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// 50-character typ_subjektu.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(50, 0)]
            public global::Telvovio.General.GString typ_subjektu {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPidPravidla.typ_subjektuColumn], ((ushort)(this.tableSeznamPidPravidla.typ_subjektuColumn.MaxLength)), true);
                }
                // Same string setter pattern.
                set {
                    object objAux = this[this.tableSeznamPidPravidla.typ_subjektuColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamPidPravidla.typ_subjektuColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        string val = value.BaseValue;
                        if (objAux.GetType()!=typeof(string) || val != (string)objAux)
                            this[this.tableSeznamPidPravidla.typ_subjektuColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// Int16 status; reads 0 on a fresh row because of the column default.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 status {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPidPravidla.statusColumn]);
                }
                // Writing the default value back to a new row does not touch the cell.
                set {
                    object objAux = this[this.tableSeznamPidPravidla.statusColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamPidPravidla.statusColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        short val = value.BaseValue;
                        if (objAux.GetType()!=typeof(short) || val != (short)objAux)
                            this[this.tableSeznamPidPravidla.statusColumn] = val;
                    }
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.30.0.0")]
        public class SeznamTypPravidlaRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            /// <summary>
            /// SeznamTypPravidlaRow gives typed access to one SeznamTypPravidla row. Its properties
            /// match SeznamPidPravidlaRow in name, type and limits. This field holds the owning
            /// table for column lookups.
            /// </summary>
            private SeznamTypPravidlaDataTable tableSeznamTypPravidla;

            /// <summary>
            /// Caches the owning table cast to SeznamTypPravidlaDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamTypPravidlaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznamTypPravidla = ((SeznamTypPravidlaDataTable)(this.Table));
            }

            /// <summary>
            /// 12-character ixp.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixp {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamTypPravidla.ixpColumn], ((ushort)(this.tableSeznamTypPravidla.ixpColumn.MaxLength)), true);
                }
                // Clears or writes only when the stored value differs.
                set {
                    object objAux = this[this.tableSeznamTypPravidla.ixpColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamTypPravidla.ixpColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        string val = value.BaseValue;
                        if (objAux.GetType()!=typeof(string) || val != (string)objAux)
                            this[this.tableSeznamTypPravidla.ixpColumn] = val;
                    }
                }
            }

            /// <summary>
            /// 12-character ixs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixs {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamTypPravidla.ixsColumn], ((ushort)(this.tableSeznamTypPravidla.ixsColumn.MaxLength)), true);
                }
                // Same string setter pattern.
                set {
                    object objAux = this[this.tableSeznamTypPravidla.ixsColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamTypPravidla.ixsColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        string val = value.BaseValue;
                        if (objAux.GetType()!=typeof(string) || val != (string)objAux)
                            this[this.tableSeznamTypPravidla.ixsColumn] = val;
                    }
                }
            }

            /// <summary>
            /// 3-character ix.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(3, 0)]
            public global::Telvovio.General.GString ix {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamTypPravidla.ixColumn], ((ushort)(this.tableSeznamTypPravidla.ixColumn.MaxLength)), true);
                }
                // Same string setter pattern with a 3-character limit.
                set {
                    object objAux = this[this.tableSeznamTypPravidla.ixColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamTypPravidla.ixColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        string val = value.BaseValue;
                        if (objAux.GetType()!=typeof(string) || val != (string)objAux)
                            this[this.tableSeznamTypPravidla.ixColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// Int16 duvod_prist.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 duvod_prist {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamTypPravidla.duvod_pristColumn]);
                }
                // Type check, then a short comparison, before any write.
                set {
                    object objAux = this[this.tableSeznamTypPravidla.duvod_pristColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamTypPravidla.duvod_pristColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        short val = value.BaseValue;
                        if (objAux.GetType()!=typeof(short) || val != (short)objAux)
                            this[this.tableSeznamTypPravidla.duvod_pristColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// Int16 aktivita.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 aktivita {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamTypPravidla.aktivitaColumn]);
                }
                // Same Int16 setter pattern.
                set {
                    object objAux = this[this.tableSeznamTypPravidla.aktivitaColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamTypPravidla.aktivitaColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        short val = value.BaseValue;
                        if (objAux.GetType()!=typeof(short) || val != (short)objAux)
                            this[this.tableSeznamTypPravidla.aktivitaColumn] = val;
                    }
                }
            }

            /// <summary>
            /// 200-character nazev.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(200, 0)]
            public global::Telvovio.General.GString nazev {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamTypPravidla.nazevColumn], ((ushort)(this.tableSeznamTypPravidla.nazevColumn.MaxLength)), true);
                }
                // Same string setter pattern.
                set {
                    object objAux = this[this.tableSeznamTypPravidla.nazevColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamTypPravidla.nazevColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        string val = value.BaseValue;
                        if (objAux.GetType()!=typeof(string) || val != (string)objAux)
                            this[this.tableSeznamTypPravidla.nazevColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// Int16 uroven_prist.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 uroven_prist {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamTypPravidla.uroven_pristColumn]);
                }
                // Same Int16 setter pattern.
                set {
                    object objAux = this[this.tableSeznamTypPravidla.uroven_pristColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamTypPravidla.uroven_pristColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        short val = value.BaseValue;
                        if (objAux.GetType()!=typeof(short) || val != (short)objAux)
                            this[this.tableSeznamTypPravidla.uroven_pristColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// Int16 priznak.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priznak {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamTypPravidla.priznakColumn]);
                }
                // Same Int16 setter pattern.
                set {
                    object objAux = this[this.tableSeznamTypPravidla.priznakColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamTypPravidla.priznakColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        short val = value.BaseValue;
                        if (objAux.GetType()!=typeof(short) || val != (short)objAux)
                            this[this.tableSeznamTypPravidla.priznakColumn] = val;
                    }
                }
            }

            /// <summary>
            /// 200-character zmenu_prov_txt.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(200, 0)]
            public global::Telvovio.General.GString zmenu_prov_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamTypPravidla.zmenu_prov_txtColumn], ((ushort)(this.tableSeznamTypPravidla.zmenu_prov_txtColumn.MaxLength)), true);
                }
                // Same string setter pattern.
                set {
                    object objAux = this[this.tableSeznamTypPravidla.zmenu_prov_txtColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamTypPravidla.zmenu_prov_txtColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        string val = value.BaseValue;
                        if (objAux.GetType()!=typeof(string) || val != (string)objAux)
                            this[this.tableSeznamTypPravidla.zmenu_prov_txtColumn] = val;
                    }
                }
            }

            /// <summary>
            /// 254-character duvod_txt.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public global::Telvovio.General.GString duvod_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamTypPravidla.duvod_txtColumn], ((ushort)(this.tableSeznamTypPravidla.duvod_txtColumn.MaxLength)), true);
                }
                // Same string setter pattern.
                set {
                    object objAux = this[this.tableSeznamTypPravidla.duvod_txtColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamTypPravidla.duvod_txtColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        string val = value.BaseValue;
                        if (objAux.GetType()!=typeof(string) || val != (string)objAux)
                            this[this.tableSeznamTypPravidla.duvod_txtColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// DateTime dat_od.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_od {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznamTypPravidla.dat_odColumn]);
                }
                // Tick comparison before writing.
                set {
                    object objAux = this[this.tableSeznamTypPravidla.dat_odColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamTypPravidla.dat_odColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        System.DateTime val = value.BaseValue;
                        if (objAux.GetType()!=typeof(System.DateTime) || val != (System.DateTime)objAux)
                            this[this.tableSeznamTypPravidla.dat_odColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// DateTime dat_do.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_do {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznamTypPravidla.dat_doColumn]);
                }
                // Same DateTime setter pattern.
                set {
                    object objAux = this[this.tableSeznamTypPravidla.dat_doColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamTypPravidla.dat_doColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        System.DateTime val = value.BaseValue;
                        if (objAux.GetType()!=typeof(System.DateTime) || val != (System.DateTime)objAux)
                            this[this.tableSeznamTypPravidla.dat_doColumn] = val;
                    }
                }
            }

            /// <summary>
            /// 50-character duvod_prist_txt.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(50, 0)]
            public global::Telvovio.General.GString duvod_prist_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamTypPravidla.duvod_prist_txtColumn], ((ushort)(this.tableSeznamTypPravidla.duvod_prist_txtColumn.MaxLength)), true);
                }
                // Same string setter pattern.
                set {
                    object objAux = this[this.tableSeznamTypPravidla.duvod_prist_txtColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamTypPravidla.duvod_prist_txtColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        string val = value.BaseValue;
                        if (objAux.GetType()!=typeof(string) || val != (string)objAux)
                            this[this.tableSeznamTypPravidla.duvod_prist_txtColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// 100-character uroven_prist_txt.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(100, 0)]
            public global::Telvovio.General.GString uroven_prist_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamTypPravidla.uroven_prist_txtColumn], ((ushort)(this.tableSeznamTypPravidla.uroven_prist_txtColumn.MaxLength)), true);
                }
                // Same string setter pattern.
                set {
                    object objAux = this[this.tableSeznamTypPravidla.uroven_prist_txtColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamTypPravidla.uroven_prist_txtColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        string val = value.BaseValue;
                        if (objAux.GetType()!=typeof(string) || val != (string)objAux)
                            this[this.tableSeznamTypPravidla.uroven_prist_txtColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// 50-character typ_subjektu.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(50, 0)]
            public global::Telvovio.General.GString typ_subjektu {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamTypPravidla.typ_subjektuColumn], ((ushort)(this.tableSeznamTypPravidla.typ_subjektuColumn.MaxLength)), true);
                }
                // Same string setter pattern.
                set {
                    object objAux = this[this.tableSeznamTypPravidla.typ_subjektuColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamTypPravidla.typ_subjektuColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        string val = value.BaseValue;
                        if (objAux.GetType()!=typeof(string) || val != (string)objAux)
                            this[this.tableSeznamTypPravidla.typ_subjektuColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// Int16 status defaulting to 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 status {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamTypPravidla.statusColumn]);
                }
                // An equal short leaves the cell untouched.
                set {
                    object objAux = this[this.tableSeznamTypPravidla.statusColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamTypPravidla.statusColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        short val = value.BaseValue;
                        if (objAux.GetType()!=typeof(short) || val != (short)objAux)
                            this[this.tableSeznamTypPravidla.statusColumn] = val;
                    }
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.30.0.0")]
        public class SeznamAktOprHistRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// SeznamAktOprHistRow gives typed access to one history row, with the same
            /// parse-on-read and write-only-on-change rules. It adds an Int32 property and the
            /// change-tracking columns. This field holds the owning table for column lookups.
            /// </summary>
            private SeznamAktOprHistDataTable tableSeznamAktOprHist;

            /// <summary>
            /// Caches the owning table cast to SeznamAktOprHistDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamAktOprHistRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznamAktOprHist = ((SeznamAktOprHistDataTable)(this.Table));
            }

            /// <summary>
            /// Int32 property read through GInt32.Parse, the only Int32 accessor in the set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 iud_por {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznamAktOprHist.iud_porColumn]);
                }
                // Stored as int after a type check, so an equal int skips the write.
                set {
                    object objAux = this[this.tableSeznamAktOprHist.iud_porColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamAktOprHist.iud_porColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        int val = value.BaseValue;
                        if (objAux.GetType()!=typeof(int) || val != (int)objAux)
                            this[this.tableSeznamAktOprHist.iud_porColumn] = val;
                    }
                }
            }

            /// <summary>
            /// 12-character ixp.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixp {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamAktOprHist.ixpColumn], ((ushort)(this.tableSeznamAktOprHist.ixpColumn.MaxLength)), true);
                }
                // Same string setter pattern.
                set {
                    object objAux = this[this.tableSeznamAktOprHist.ixpColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamAktOprHist.ixpColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        string val = value.BaseValue;
                        if (objAux.GetType()!=typeof(string) || val != (string)objAux)
                            this[this.tableSeznamAktOprHist.ixpColumn] = val;
                    }
                }
            }

            /// <summary>
            /// 12-character ixs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixs {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamAktOprHist.ixsColumn], ((ushort)(this.tableSeznamAktOprHist.ixsColumn.MaxLength)), true);
                }
                // Same string setter pattern.
                set {
                    object objAux = this[this.tableSeznamAktOprHist.ixsColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamAktOprHist.ixsColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        string val = value.BaseValue;
                        if (objAux.GetType()!=typeof(string) || val != (string)objAux)
                            this[this.tableSeznamAktOprHist.ixsColumn] = val;
                    }
                }
            }

            /// <summary>
            /// ix here carries GLengthAttribute(12, 0), matching this table's 12-character column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ix {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamAktOprHist.ixColumn], ((ushort)(this.tableSeznamAktOprHist.ixColumn.MaxLength)), true);
                }
                // A value of up to 12 characters is accepted here, unlike in the other rows.
                set {
                    object objAux = this[this.tableSeznamAktOprHist.ixColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamAktOprHist.ixColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        string val = value.BaseValue;
                        if (objAux.GetType()!=typeof(string) || val != (string)objAux)
                            this[this.tableSeznamAktOprHist.ixColumn] = val;
                    }
                }
            }

            /// <summary>
            /// 50-character typ_subjektu.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(50, 0)]
            public global::Telvovio.General.GString typ_subjektu {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamAktOprHist.typ_subjektuColumn], ((ushort)(this.tableSeznamAktOprHist.typ_subjektuColumn.MaxLength)), true);
                }
                // Same string setter pattern.
                set {
                    object objAux = this[this.tableSeznamAktOprHist.typ_subjektuColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamAktOprHist.typ_subjektuColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        string val = value.BaseValue;
                        if (objAux.GetType()!=typeof(string) || val != (string)objAux)
                            this[this.tableSeznamAktOprHist.typ_subjektuColumn] = val;
                    }
                }
            }

            /// <summary>
            /// 200-character nazev.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(200, 0)]
            public global::Telvovio.General.GString nazev {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamAktOprHist.nazevColumn], ((ushort)(this.tableSeznamAktOprHist.nazevColumn.MaxLength)), true);
                }
                // Same string setter pattern.
                set {
                    object objAux = this[this.tableSeznamAktOprHist.nazevColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamAktOprHist.nazevColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        string val = value.BaseValue;
                        if (objAux.GetType()!=typeof(string) || val != (string)objAux)
                            this[this.tableSeznamAktOprHist.nazevColumn] = val;
                    }
                }
            }

            /// <summary>
            /// Int16 duvod_prist.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 duvod_prist {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamAktOprHist.duvod_pristColumn]);
                }
                // Same Int16 setter pattern.
                set {
                    object objAux = this[this.tableSeznamAktOprHist.duvod_pristColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamAktOprHist.duvod_pristColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        short val = value.BaseValue;
                        if (objAux.GetType()!=typeof(short) || val != (short)objAux)
                            this[this.tableSeznamAktOprHist.duvod_pristColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// 50-character duvod_prist_txt.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(50, 0)]
            public global::Telvovio.General.GString duvod_prist_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamAktOprHist.duvod_prist_txtColumn], ((ushort)(this.tableSeznamAktOprHist.duvod_prist_txtColumn.MaxLength)), true);
                }
                // Same string setter pattern.
                set {
                    object objAux = this[this.tableSeznamAktOprHist.duvod_prist_txtColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamAktOprHist.duvod_prist_txtColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        string val = value.BaseValue;
                        if (objAux.GetType()!=typeof(string) || val != (string)objAux)
                            this[this.tableSeznamAktOprHist.duvod_prist_txtColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// Int16 uroven_prist.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 uroven_prist {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamAktOprHist.uroven_pristColumn]);
                }
                // Same Int16 setter pattern.
                set {
                    object objAux = this[this.tableSeznamAktOprHist.uroven_pristColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamAktOprHist.uroven_pristColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        short val = value.BaseValue;
                        if (objAux.GetType()!=typeof(short) || val != (short)objAux)
                            this[this.tableSeznamAktOprHist.uroven_pristColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// 100-character uroven_prist_txt.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(100, 0)]
            public global::Telvovio.General.GString uroven_prist_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamAktOprHist.uroven_prist_txtColumn], ((ushort)(this.tableSeznamAktOprHist.uroven_prist_txtColumn.MaxLength)), true);
                }
                // Same string setter pattern.
                set {
                    object objAux = this[this.tableSeznamAktOprHist.uroven_prist_txtColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamAktOprHist.uroven_prist_txtColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        string val = value.BaseValue;
                        if (objAux.GetType()!=typeof(string) || val != (string)objAux)
                            this[this.tableSeznamAktOprHist.uroven_prist_txtColumn] = val;
                    }
                }
            }

            /// <summary>
            /// 254-character duvod_txt.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public global::Telvovio.General.GString duvod_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamAktOprHist.duvod_txtColumn], ((ushort)(this.tableSeznamAktOprHist.duvod_txtColumn.MaxLength)), true);
                }
                // Same string setter pattern.
                set {
                    object objAux = this[this.tableSeznamAktOprHist.duvod_txtColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamAktOprHist.duvod_txtColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        string val = value.BaseValue;
                        if (objAux.GetType()!=typeof(string) || val != (string)objAux)
                            this[this.tableSeznamAktOprHist.duvod_txtColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// Int16 aktivita.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 aktivita {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamAktOprHist.aktivitaColumn]);
                }
                // Same Int16 setter pattern.
                set {
                    object objAux = this[this.tableSeznamAktOprHist.aktivitaColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamAktOprHist.aktivitaColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        short val = value.BaseValue;
                        if (objAux.GetType()!=typeof(short) || val != (short)objAux)
                            this[this.tableSeznamAktOprHist.aktivitaColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// DateTime dat_zmena through GDateTime.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_zmena {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznamAktOprHist.dat_zmenaColumn]);
                }
                // Tick-based equality decides whether to write.
                set {
                    object objAux = this[this.tableSeznamAktOprHist.dat_zmenaColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamAktOprHist.dat_zmenaColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        System.DateTime val = value.BaseValue;
                        if (objAux.GetType()!=typeof(System.DateTime) || val != (System.DateTime)objAux)
                            this[this.tableSeznamAktOprHist.dat_zmenaColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// DateTime dat_zmena_fix.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_zmena_fix {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznamAktOprHist.dat_zmena_fixColumn]);
                }
                // Same DateTime setter pattern.
                set {
                    object objAux = this[this.tableSeznamAktOprHist.dat_zmena_fixColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamAktOprHist.dat_zmena_fixColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        System.DateTime val = value.BaseValue;
                        if (objAux.GetType()!=typeof(System.DateTime) || val != (System.DateTime)objAux)
                            this[this.tableSeznamAktOprHist.dat_zmena_fixColumn] = val;
                    }
                }
            }

            /// <summary>
            /// 12-character zmenu_prov.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString zmenu_prov {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamAktOprHist.zmenu_provColumn], ((ushort)(this.tableSeznamAktOprHist.zmenu_provColumn.MaxLength)), true);
                }
                // Same string setter pattern.
                set {
                    object objAux = this[this.tableSeznamAktOprHist.zmenu_provColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamAktOprHist.zmenu_provColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        string val = value.BaseValue;
                        if (objAux.GetType()!=typeof(string) || val != (string)objAux)
                            this[this.tableSeznamAktOprHist.zmenu_provColumn] = val;
                    }
                }
            }

            /// <summary>
            /// 200-character zmenu_prov_txt.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(200, 0)]
            public global::Telvovio.General.GString zmenu_prov_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamAktOprHist.zmenu_prov_txtColumn], ((ushort)(this.tableSeznamAktOprHist.zmenu_prov_txtColumn.MaxLength)), true);
                }
                // Same string setter pattern.
                set {
                    object objAux = this[this.tableSeznamAktOprHist.zmenu_prov_txtColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamAktOprHist.zmenu_prov_txtColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        string val = value.BaseValue;
                        if (objAux.GetType()!=typeof(string) || val != (string)objAux)
                            this[this.tableSeznamAktOprHist.zmenu_prov_txtColumn] = val;
                    }
                }
            }

            /// <summary>
            /// Single-character iud.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(1, 0)]
            public global::Telvovio.General.GString iud {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamAktOprHist.iudColumn], ((ushort)(this.tableSeznamAktOprHist.iudColumn.MaxLength)), true);
                }
                // Any value longer than one character makes the column throw on write.
                set {
                    object objAux = this[this.tableSeznamAktOprHist.iudColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamAktOprHist.iudColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        string val = value.BaseValue;
                        if (objAux.GetType()!=typeof(string) || val != (string)objAux)
                            this[this.tableSeznamAktOprHist.iudColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// 20-character typ_zmena.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(20, 0)]
            public global::Telvovio.General.GString typ_zmena {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamAktOprHist.typ_zmenaColumn], ((ushort)(this.tableSeznamAktOprHist.typ_zmenaColumn.MaxLength)), true);
                }
                // Same string setter pattern.
                set {
                    object objAux = this[this.tableSeznamAktOprHist.typ_zmenaColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamAktOprHist.typ_zmenaColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        string val = value.BaseValue;
                        if (objAux.GetType()!=typeof(string) || val != (string)objAux)
                            this[this.tableSeznamAktOprHist.typ_zmenaColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// 12-character ixs_lpc.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixs_lpc {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamAktOprHist.ixs_lpcColumn], ((ushort)(this.tableSeznamAktOprHist.ixs_lpcColumn.MaxLength)), true);
                }
                // Same string setter pattern.
                set {
                    object objAux = this[this.tableSeznamAktOprHist.ixs_lpcColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamAktOprHist.ixs_lpcColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        string val = value.BaseValue;
                        if (objAux.GetType()!=typeof(string) || val != (string)objAux)
                            this[this.tableSeznamAktOprHist.ixs_lpcColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// DateTime dat_od.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_od {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznamAktOprHist.dat_odColumn]);
                }
                // Same DateTime setter pattern.
                set {
                    object objAux = this[this.tableSeznamAktOprHist.dat_odColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamAktOprHist.dat_odColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        System.DateTime val = value.BaseValue;
                        if (objAux.GetType()!=typeof(System.DateTime) || val != (System.DateTime)objAux)
                            this[this.tableSeznamAktOprHist.dat_odColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// DateTime dat_do.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_do {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznamAktOprHist.dat_doColumn]);
                }
                // Same DateTime setter pattern.
                set {
                    object objAux = this[this.tableSeznamAktOprHist.dat_doColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamAktOprHist.dat_doColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        System.DateTime val = value.BaseValue;
                        if (objAux.GetType()!=typeof(System.DateTime) || val != (System.DateTime)objAux)
                            this[this.tableSeznamAktOprHist.dat_doColumn] = val;
                    }
                }
            }

            /// <summary>
            /// DateTime dat_ref.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_ref {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznamAktOprHist.dat_refColumn]);
                }
                // Same DateTime setter pattern.
                set {
                    object objAux = this[this.tableSeznamAktOprHist.dat_refColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamAktOprHist.dat_refColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        System.DateTime val = value.BaseValue;
                        if (objAux.GetType()!=typeof(System.DateTime) || val != (System.DateTime)objAux)
                            this[this.tableSeznamAktOprHist.dat_refColumn] = val;
                    }
                }
            }

            /// <summary>
            /// Int16 show; a fresh row reads 0 because of the column default.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 show {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamAktOprHist.showColumn]);
                }
                // Writing 0 to a new row leaves the cell untouched.
                set {
                    object objAux = this[this.tableSeznamAktOprHist.showColumn];
                    if ((value == null || value.IsNull)) {
                        if (objAux != System.DBNull.Value)
                            this[this.tableSeznamAktOprHist.showColumn] = System.DBNull.Value;
                        return;
                    }
                    else {
                        short val = value.BaseValue;
                        if (objAux.GetType()!=typeof(short) || val != (short)objAux)
                            this[this.tableSeznamAktOprHist.showColumn] = val;
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.30.0.0")]
        public class SeznamAktOprRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Argument object built anew for each typed SeznamAktOpr row event. It carries the row
            /// cast from the base arguments and the DataRowAction taken from them.
            /// </summary>
            private SeznamAktOprRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Stores both values as given.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamAktOprRowChangeEvent(SeznamAktOprRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            /// <summary>
            /// The affected row, typed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamAktOprRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// The action the base event reported, such as Add, Change or Delete.
            /// </summary>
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.30.0.0")]
        public class SeznamPidPravidlaRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Argument object for SeznamPidPravidla row events, holding the typed row and its
            /// action.
            /// </summary>
            private SeznamPidPravidlaRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Stores both values as given.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPidPravidlaRowChangeEvent(SeznamPidPravidlaRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPidPravidlaRow Row {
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.30.0.0")]
        public class SeznamTypPravidlaRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Argument object for SeznamTypPravidla row events.
            /// </summary>
            private SeznamTypPravidlaRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Stores the row and the action unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamTypPravidlaRowChangeEvent(SeznamTypPravidlaRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamTypPravidlaRow Row {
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.30.0.0")]
        public class SeznamAktOprHistRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Argument object for SeznamAktOprHist row events.
            /// </summary>
            private SeznamAktOprHistRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Stores the row and the action unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamAktOprHistRowChangeEvent(SeznamAktOprHistRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamAktOprHistRow Row {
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
        /// Column positions of SeznamAktOpr. Each value equals the index at which InitClass adds
        /// that column, for example status = 16 and aktivita_irp_txt = 17.
        /// </summary>
        public enum ColSeznamAktOpr {
            
            ixp = 0,
            
            ixs = 1,
            
            ix = 2,
            
            duvod_prist = 3,
            
            aktivita = 4,
            
            nazev = 5,
            
            uroven_prist = 6,
            
            priznak = 7,
            
            zmenu_prov_txt = 8,
            
            duvod_txt = 9,
            
            duvod_prist_txt = 10,
            
            uroven_prist_txt = 11,
            
            typ_subjektu = 12,
            
            dat_od = 13,
            
            dat_do = 14,
            
            dat_ref = 15,
            
            status = 16,
            
            aktivita_irp_txt = 17,
        }
        
        /// <summary>
        /// Column positions of SeznamAktOprHist. Because iud_por takes position 0, shared names sit
        /// elsewhere than in the other enums, such as ixp = 1 here against 0 there.
        /// </summary>
        public enum ColSeznamAktOprHist {
            
            iud_por = 0,
            
            ixp = 1,
            
            ixs = 2,
            
            ix = 3,
            
            typ_subjektu = 4,
            
            nazev = 5,
            
            duvod_prist = 6,
            
            duvod_prist_txt = 7,
            
            uroven_prist = 8,
            
            uroven_prist_txt = 9,
            
            duvod_txt = 10,
            
            aktivita = 11,
            
            dat_zmena = 12,
            
            dat_zmena_fix = 13,
            
            zmenu_prov = 14,
            
            zmenu_prov_txt = 15,
            
            iud = 16,
            
            typ_zmena = 17,
            
            ixs_lpc = 18,
            
            dat_od = 19,
            
            dat_do = 20,
            
            dat_ref = 21,
            
            show = 22,
        }
        
        /// <summary>
        /// Column positions of SeznamPidPravidla. dat_od is 10 here but 13 in ColSeznamAktOpr, so
        /// these enums cannot be mixed.
        /// </summary>
        public enum ColSeznamPidPravidla {
            
            ixp = 0,
            
            ixs = 1,
            
            ix = 2,
            
            duvod_prist = 3,
            
            aktivita = 4,
            
            nazev = 5,
            
            uroven_prist = 6,
            
            priznak = 7,
            
            zmenu_prov_txt = 8,
            
            duvod_txt = 9,
            
            dat_od = 10,
            
            dat_do = 11,
            
            duvod_prist_txt = 12,
            
            uroven_prist_txt = 13,
            
            typ_subjektu = 14,
            
            status = 15,
        }
        
        /// <summary>
        /// Column positions of SeznamTypPravidla, identical value for value to
        /// ColSeznamPidPravidla.
        /// </summary>
        public enum ColSeznamTypPravidla {
            
            ixp = 0,
            
            ixs = 1,
            
            ix = 2,
            
            duvod_prist = 3,
            
            aktivita = 4,
            
            nazev = 5,
            
            uroven_prist = 6,
            
            priznak = 7,
            
            zmenu_prov_txt = 8,
            
            duvod_txt = 9,
            
            dat_od = 10,
            
            dat_do = 11,
            
            duvod_prist_txt = 12,
            
            uroven_prist_txt = 13,
            
            typ_subjektu = 14,
            
            status = 15,
        }
        
        /// <summary>
        /// Handler signature for the typed history row events; the table passes itself as sender.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.30.0.0")]
        public delegate void SeznamAktOprHistRowChangeEventHandler(object sender, SeznamAktOprHistRowChangeEvent e);
        
        /// <summary>
        /// Handler signature for the typed SeznamAktOpr row events.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.30.0.0")]
        public delegate void SeznamAktOprRowChangeEventHandler(object sender, SeznamAktOprRowChangeEvent e);
        
        /// <summary>
        /// Handler signature for the typed SeznamPidPravidla row events.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.30.0.0")]
        public delegate void SeznamPidPravidlaRowChangeEventHandler(object sender, SeznamPidPravidlaRowChangeEvent e);
        
        /// <summary>
        /// Handler signature for the typed SeznamTypPravidla row events.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.30.0.0")]
        public delegate void SeznamTypPravidlaRowChangeEventHandler(object sender, SeznamTypPravidlaRowChangeEvent e);
    }
}

#pragma warning restore 1591
