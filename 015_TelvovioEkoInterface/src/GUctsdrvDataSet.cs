/*
 * Defines a typed DataSet holding one table, Seznam, with 19 columns keyed by the pair uea and
 * ueb, and typed rows that convert between stored cell values and the GString, GInt16 and
 * GDateTime wrappers. The public constructor builds the schema through InitClass. Clone,
 * ReadXmlSerializable, table removal, and the binary and schema-included deserialization branches
 * rebind the cached table and column fields by name through InitVars. The table's
 * NewRowFromBuilder override makes it produce SeznamRow instances, and each row reaches its cells
 * through the table's cached DataColumn fields. Row changes are passed on through four typed
 * events, and two schema providers register the dataset's XML schema in an XmlSchemaSet unless a
 * matching copy is already there.
 */
namespace Telvovio.Eko.Interface {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GUctsdrvDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
    public class GUctsdrvDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        /// Cached reference to the Seznam table. InitClass sets it when the schema is built, and
        /// InitVars re-reads it from Tables by name, so it is null whenever no table named Seznam
        /// is present.
        /// </summary>
        private SeznamDataTable tableSeznam;

        /// <summary>
        /// Backing field for the SchemaSerializationMode override. It starts at IncludeSchema. It
        /// is private to each instance, so Clone copies it onto the copy explicitly.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// Returns the cached field rather than doing a fresh lookup, so it reflects the last
        /// InitClass or InitVars run. Browsable false keeps it out of property grids, and
        /// ShouldSerializeSeznam returning false keeps designer serialization from writing it out.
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
        /// The base DataSet consults this mode when serializing. IncludeSchema writes the XML
        /// schema alongside the data. The deserialization constructor and ReadXmlSerializable
        /// branch on the mode found in the incoming data to decide whether to rebuild the schema
        /// from it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode
        {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }

        /// <summary>
        /// Builds the schema inside BeginInit/EndInit, then subscribes SchemaChanged to both the
        /// table and relation collections. The subscription comes after InitClass, so adding Seznam
        /// during construction never reaches the handler. After construction, only removals cause a
        /// rebind.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GUctsdrvDataSet() : base() {
            BeginInit();
            InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            EndInit();
        }
        
        /// <summary>
        ///Constructor used during deserialization to restore the schema for type GUctsdrvDataSet.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GUctsdrvDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // With binary serialization the base constructor has already restored the tables, so
            // only the dataset-level field needs rebinding. InitVars(false) skips the table's own
            // rebind because the SeznamDataTable serialization constructor already ran its
            // InitVars. The early return still attaches the SchemaChanged handler first.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // For XML serialization the schema travels as a string under the XmlSchema key. It is
            // read before the mode check because both branches parse it.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // When the schema was included, it is first parsed into a plain DataSet. This lets the
            // typed SeznamDataTable take the place of the plain Seznam table before any rows are
            // merged in.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // The typed table added here has no columns yet. Its internal constructor copies
                // only table-level settings, and the Merge below supplies the columns. If the
                // parsed schema has no Seznam table, nothing is added and InitVars leaves
                // tableSeznam null.
                if ((ds.Tables["Seznam"] != null)) {
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                // Takes the dataset-level settings from the parsed schema instead of from
                // InitClass. Data written with a different name, namespace, locale or constraint
                // setting therefore keeps those values here.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // preserveChanges is false, and MissingSchemaAction.Add brings in the columns and
                // constraints the empty typed table lacks. InitVars then binds the column fields
                // to those merged columns.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Without an included schema, the string is read straight into this instance.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Row data is loaded only after the schema is in place. The same SchemaChanged handler
            // as in the public constructor is attached afterwards.
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        /// <summary>
        /// Hook the base DataSet calls to have the typed schema built. It runs InitClass the way
        /// the public constructor does, but subscribes no SchemaChanged handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            BeginInit();
            this.InitClass();
            EndInit();
        }
        
        /// <summary>
        /// base.Clone returns a GUctsdrvDataSet holding a copy of the schema. InitVars makes the
        /// copy's cached table and column fields refer to the objects the copy actually holds,
        /// rather than leaving them as they were when the copy was created.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            GUctsdrvDataSet cln = ((GUctsdrvDataSet)(base.Clone()));
            cln.InitVars();
            // The private mode field is not carried over by base.Clone, so it is copied here.
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false keeps designer serialization from emitting the Tables and Relations
        /// collections, since InitClass recreates their contents.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// Read side of XML serialization. In IncludeSchema mode the whole payload, schema and
        /// data, is read into a plain DataSet and merged into a freshly substituted typed table, as
        /// in the deserialization constructor. Otherwise the XML is read into the schema this
        /// instance already has.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset removes the existing tables. That removal fires SchemaChanged, which
                // leaves tableSeznam null until the InitVars call at the end of this branch.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["Seznam"] != null)) {
                    // The typed table is put in place before Merge, so the merged rows are created
                    // through SeznamDataTable.NewRowFromBuilder and are SeznamRow instances.
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // The existing typed table receives the data. InitVars then re-reads the table and
                // column references by name.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Produces the dataset's XSD as an XmlSchema object by writing it to an in-memory stream
        /// and parsing it back. Position is reset to 0 between the two steps; without that, the
        /// reader would start at the end of the written bytes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Overload that also rebinds the table's column fields. Clone, ReadXmlSerializable,
        /// SchemaChanged and the schema-included deserialization branch use this one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Finds the table by name, so it works equally for a table created by InitClass, by
        /// deserialization, or by the substitution before Merge. initTable false is used on the
        /// binary deserialization path, where the table has already rebound its own columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            this.tableSeznam = ((SeznamDataTable)(base.Tables["Seznam"]));
            if ((initTable == true)) {
                if ((this.tableSeznam != null)) {
                    this.tableSeznam.InitVars();
                }
            }
            // Base-class call, made only after the table field is current.
            this.UpdateFromNamespace(true);
        }
        
        /// <summary>
        /// Sets the dataset's name, namespace, culture and constraint mode. It then creates the
        /// table, whose own constructor adds the columns and key, and adds it to Tables. The public
        /// constructor and InitializeDerivedDataSet both run this inside BeginInit/EndInit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "GUctsdrvDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Eko.GEkoUctsdrv/1.0";
            // A fixed culture independent of the machine's, so string comparison and formatting
            // inside the dataset follow en-US rules.
            this.Locale = new System.Globalization.CultureInfo("en-US");
            // With EnforceConstraints false, the table's unique key on uea and ueb is not checked
            // while the table sits in this dataset. Duplicate pairs are reported only if
            // EnforceConstraints is later switched on.
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // The field is assigned directly rather than through InitVars, because the table's
            // constructor already bound its column fields.
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
            m_ixsxme = "Eko.GEkoUctsdrv";
            m_xmeta_ver = 1;
            m_xmeta_subver = 0;
        }
        
        /// <summary>
        /// Returning false stops designer serialization from writing the Seznam property, even
        /// though it is marked Content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznam() {
            return false;
        }
        
        /// <summary>
        /// Handles only Remove. Removing any table or relation, including through Reset, re-runs
        /// InitVars, so tableSeznam becomes null or points to whatever table named Seznam remains.
        /// Additions are ignored.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Schema provider named by the XmlSchemaProviderAttribute on the class. It returns a
        /// complex type whose content is any element from the dataset's namespace, and it makes
        /// sure xs contains the dataset schema that this type refers to.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A throwaway instance supplies the namespace and schema; its constructor runs
            // InitClass.
            GUctsdrvDataSet ds = new GUctsdrvDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // Candidates are compared only when xs already holds schemas for the same target
            // namespace. Otherwise the schema is added directly at the end.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    // The dataset schema is serialized once into s1. Each candidate is written
                    // into s2, which SetLength(0) empties before every candidate.
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Equal length is checked first as a cheap filter. For example, 1180 bytes
                        // against 1200 skips the candidate without reading either stream. For
                        // equal lengths, both streams are rewound and read byte by byte.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // The empty-bodied loop does all its work in the condition. Each pass
                            // advances both streams by one byte, and the loop stops at the end of
                            // s1 or at the first read pair that disagrees.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // When the scan reached the end of s1, the candidate counts as already
                            // present. The type is returned without adding a second copy to xs.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // Both buffers are closed on every exit, including the early return inside the
                    // loop.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when no candidate passed the comparison or the namespace was absent from xs.
            xs.Add(dsSchema);
            return type;
        }

        /// <summary>
        /// Hides the base property only to mark it Hidden for designer serialization. It returns
        /// the same collection as base.Tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        /// <summary>
        /// Same purpose as Tables: hidden from designer serialization, with the underlying
        /// collection unchanged.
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamRow> {
            /// <summary>
            /// Cached column objects, one per column. InitClass creates them, and InitVars re-reads
            /// them by name after cloning, merging or deserialization. SeznamRow's properties index
            /// cells through them.
            /// </summary>
            private global::System.Data.DataColumn columnuea;

            private global::System.Data.DataColumn columnueb;

            private global::System.Data.DataColumn columnktg_ueab;

            private global::System.Data.DataColumn columnuea_vaz;

            private global::System.Data.DataColumn columnuroven_num1;

            private global::System.Data.DataColumn columnuroven_num2;

            private global::System.Data.DataColumn columnuea_reg;

            private global::System.Data.DataColumn columnueb_reg;

            private global::System.Data.DataColumn columnaktivita;

            private global::System.Data.DataColumn columndat_zmena;

            private global::System.Data.DataColumn columnzmenu_prov;

            private global::System.Data.DataColumn columnuex_reg;

            private global::System.Data.DataColumn columnueb_vaz;

            private global::System.Data.DataColumn columnpriz_stav;

            private global::System.Data.DataColumn columnico;

            private global::System.Data.DataColumn columnucs;

            private global::System.Data.DataColumn columnrok_od;

            private global::System.Data.DataColumn columnrok_do;

            private global::System.Data.DataColumn columnpopis;

            /// <summary>
            /// Each ...Column property returns the cached field. It can be null if InitVars ran
            /// against a table that lacks that column name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ueaColumn {
                get {
                    return this.columnuea;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uebColumn {
                get {
                    return this.columnueb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ktg_ueabColumn {
                get {
                    return this.columnktg_ueab;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uea_vazColumn {
                get {
                    return this.columnuea_vaz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uroven_num1Column {
                get {
                    return this.columnuroven_num1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uroven_num2Column {
                get {
                    return this.columnuroven_num2;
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
            public global::System.Data.DataColumn uex_regColumn {
                get {
                    return this.columnuex_reg;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ueb_vazColumn {
                get {
                    return this.columnueb_vaz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_stavColumn {
                get {
                    return this.columnpriz_stav;
                }
            }
            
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
            public global::System.Data.DataColumn rok_odColumn {
                get {
                    return this.columnrok_od;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rok_doColumn {
                get {
                    return this.columnrok_do;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn popisColumn {
                get {
                    return this.columnpopis;
                }
            }

            /// <summary>
            /// Count and the indexer below both go through the Rows wrapper declared later in this
            /// class, not through DataTable.Rows directly. The indexer casts the entry to
            /// SeznamRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow this[int index] {
                get {
                    return ((SeznamRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// These four events are raised by the OnRow* overrides after the base DataTable
            /// handlers have run, and only when a subscriber is attached.
            /// </summary>
            public event SeznamRowChangeEventHandler SeznamRowChanging;
            
            public event SeznamRowChangeEventHandler SeznamRowChanged;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleting;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleted;

            /// <summary>
            /// TableName is set before InitClass. The columns and key are then created inside
            /// BeginInit/EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamDataTable() {
                this.TableName = "Seznam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Used when a plain table parsed from XML is replaced by this typed one. It copies
            /// table-level settings only, no columns or rows. table.DataSet is dereferenced, so the
            /// source table must belong to a DataSet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are copied only when the source differs from
                // its own DataSet. Otherwise the typed table inherits the value from the dataset
                // it is added to.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their ToString names. For example, en-US on both the
                // table and its DataSet means nothing is copied.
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
            /// The base constructor restores columns and rows. InitVars then binds the column
            /// fields to those restored columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            /// <summary>
            /// Adds through the Rows wrapper. Build the row with NewSeznamRow so it carries this
            /// table's columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Key values go in the order of the PrimaryKey constraint, uea first and ueb second.
            /// Swapping the arguments searches for a different pair.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow FindByueaueb(string uea, string ueb) {
                return ((SeznamRow)(this.Rows.Find(new object[] {
                            uea,
                            ueb})));
            }
            
            /// <summary>
            /// Non-generic enumeration also comes from the Rows wrapper, like the public generic
            /// GetEnumerator at the end of the class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone obtains the new table through CreateInstance, so the copy is a
            /// SeznamDataTable. InitVars then points the copy's column fields at the copy's own
            /// columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Base DataTable operations that create another table of the same kind, such as Clone,
            /// call this and so get the typed class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamDataTable();
            }
            
            /// <summary>
            /// Re-reads each column field by name from Columns. A name that is not present leaves
            /// its field null. Run this after anything that replaces the column objects.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnuea = base.Columns["uea"];
                this.columnueb = base.Columns["ueb"];
                this.columnktg_ueab = base.Columns["ktg_ueab"];
                this.columnuea_vaz = base.Columns["uea_vaz"];
                this.columnuroven_num1 = base.Columns["uroven_num1"];
                this.columnuroven_num2 = base.Columns["uroven_num2"];
                this.columnuea_reg = base.Columns["uea_reg"];
                this.columnueb_reg = base.Columns["ueb_reg"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnuex_reg = base.Columns["uex_reg"];
                this.columnueb_vaz = base.Columns["ueb_vaz"];
                this.columnpriz_stav = base.Columns["priz_stav"];
                this.columnico = base.Columns["ico"];
                this.columnucs = base.Columns["ucs"];
                this.columnrok_od = base.Columns["rok_od"];
                this.columnrok_do = base.Columns["rok_do"];
                this.columnpopis = base.Columns["popis"];
            }
            
            /// <summary>
            /// Adds 11 string, 7 short and 1 DateTime column in a fixed order. Both the value array
            /// in AddSeznamRow and the ColSeznam enum follow this order. Every column uses
            /// MappingType.Element, so each value is written as a child element in XML.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnuea = new global::System.Data.DataColumn("uea", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuea);
                this.columnueb = new global::System.Data.DataColumn("ueb", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnueb);
                this.columnktg_ueab = new global::System.Data.DataColumn("ktg_ueab", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnktg_ueab);
                this.columnuea_vaz = new global::System.Data.DataColumn("uea_vaz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuea_vaz);
                this.columnuroven_num1 = new global::System.Data.DataColumn("uroven_num1", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuroven_num1);
                this.columnuroven_num2 = new global::System.Data.DataColumn("uroven_num2", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuroven_num2);
                this.columnuea_reg = new global::System.Data.DataColumn("uea_reg", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuea_reg);
                this.columnueb_reg = new global::System.Data.DataColumn("ueb_reg", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnueb_reg);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                // The only DateTime column.
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnuex_reg = new global::System.Data.DataColumn("uex_reg", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuex_reg);
                this.columnueb_vaz = new global::System.Data.DataColumn("ueb_vaz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnueb_vaz);
                this.columnpriz_stav = new global::System.Data.DataColumn("priz_stav", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_stav);
                this.columnico = new global::System.Data.DataColumn("ico", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnico);
                this.columnucs = new global::System.Data.DataColumn("ucs", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnucs);
                this.columnrok_od = new global::System.Data.DataColumn("rok_od", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok_od);
                this.columnrok_do = new global::System.Data.DataColumn("rok_do", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok_do);
                this.columnpopis = new global::System.Data.DataColumn("popis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpopis);
                // A unique constraint on uea plus ueb with isPrimaryKey true. This also makes the
                // pair the table's PrimaryKey, which row lookup by key relies on. It is added
                // before the column limits below.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimaryKey", new global::System.Data.DataColumn[] {
                                this.columnuea,
                                this.columnueb}, true));
                // Nine columns are declared non-nullable: uea, ueb, ktg_ueab, uroven_num1,
                // uroven_num2, aktivita, dat_zmena, zmenu_prov and priz_stav. MaxLength is set
                // only on string columns. popis gets none and keeps DataColumn's default of -1.
                this.columnuea.AllowDBNull = false;
                this.columnuea.MaxLength = 3;
                this.columnueb.AllowDBNull = false;
                this.columnueb.MaxLength = 4;
                this.columnktg_ueab.AllowDBNull = false;
                this.columnuea_vaz.MaxLength = 3;
                this.columnuroven_num1.AllowDBNull = false;
                this.columnuroven_num2.AllowDBNull = false;
                this.columnuea_reg.MaxLength = 3;
                this.columnueb_reg.MaxLength = 4;
                this.columnaktivita.AllowDBNull = false;
                this.columndat_zmena.AllowDBNull = false;
                this.columnzmenu_prov.AllowDBNull = false;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnuex_reg.MaxLength = 32;
                this.columnueb_vaz.MaxLength = 4;
                this.columnpriz_stav.AllowDBNull = false;
                this.columnico.MaxLength = 10;
                this.columnucs.MaxLength = 10;
            }
            
            /// <summary>
            /// The cast holds because NewRowFromBuilder makes every NewRow call return a SeznamRow.
            /// The row stays detached until it is added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow NewSeznamRow() {
                return ((SeznamRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Every row the table creates passes through here, including rows made by NewRow,
            /// Merge or loading. This is what lets the SeznamRow casts elsewhere in the class
            /// succeed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamRow(builder);
            }
            
            /// <summary>
            /// The base handler runs first, so plain RowChanged subscribers see the change before
            /// SeznamRowChanged subscribers. e.Row is cast to SeznamRow, which holds for rows
            /// created through NewRowFromBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamRowChanged != null)) {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same ordering as OnRowChanged: base RowChanging first, then SeznamRowChanging with
            /// the same row and action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null)) {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Base RowDeleted first, then SeznamRowDeleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null)) {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Base RowDeleting first, then SeznamRowDeleting, before the deletion takes effect.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamRowDeleting != null)) {
                    this.SeznamRowDeleting(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Removes through the Rows wrapper, the same route AddSeznamRow uses.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamRow(SeznamRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Schema provider for the table type. Its content model is zero or more elements from
            /// the XML Schema namespace, followed by exactly one element from the diffgram
            /// namespace, both with lax processing. The fixed namespace and tableTypeName
            /// attributes carry the dataset namespace and the class name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GUctsdrvDataSet ds = new GUctsdrvDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                // decimal.MaxValue as MaxOccurs stands for an unbounded count. any2 keeps the
                // default MaxOccurs of 1.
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
                attribute2.FixedValue = "SeznamDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // Registers the dataset schema in xs using the same compare-then-add steps as
                // GetTypedDataSetSchema.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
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
            /// Hides DataTable.Rows for code typed as SeznamDataTable. Each access wraps base.Rows
            /// in a new GDataRowCollection, so a loop that reads Rows on every pass allocates a
            /// wrapper each time. Code holding the table as a plain DataTable still gets base.Rows.
            /// </summary>
            public Telvovio.General.GDataRowCollection<SeznamRow> Rows {
                get {
                    return new Telvovio.General.GDataRowCollection<SeznamRow>(base.Rows);
                }
            }

            /// <summary>
            /// Builds and adds a row in one call. Each wrapper is turned into its DbValue, and a
            /// null argument becomes a null array entry. Argument positions must match the column
            /// order set up in InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow(Telvovio.General.GString uea, Telvovio.General.GString ueb, Telvovio.General.GInt16 ktg_ueab, Telvovio.General.GString uea_vaz, Telvovio.General.GInt16 uroven_num1, Telvovio.General.GInt16 uroven_num2, Telvovio.General.GString uea_reg, Telvovio.General.GString ueb_reg, Telvovio.General.GInt16 aktivita, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString zmenu_prov, Telvovio.General.GString uex_reg, Telvovio.General.GString ueb_vaz, Telvovio.General.GInt16 priz_stav, Telvovio.General.GString ico, Telvovio.General.GString ucs, Telvovio.General.GInt16 rok_od, Telvovio.General.GInt16 rok_do, Telvovio.General.GString popis) {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                // ItemArray leaves a column at its current value when its entry is null. For a
                // fresh row that value is DBNull, since no column has a DefaultValue. For example,
                // passing null for uea_vaz leaves that cell DBNull.
                object[] columnValuesArray = new object[] {
                        ((uea != null) ? ((Telvovio.General.GDbType)uea).DbValue : null),
                        ((ueb != null) ? ((Telvovio.General.GDbType)ueb).DbValue : null),
                        ((ktg_ueab != null) ? ((Telvovio.General.GDbType)ktg_ueab).DbValue : null),
                        ((uea_vaz != null) ? ((Telvovio.General.GDbType)uea_vaz).DbValue : null),
                        ((uroven_num1 != null) ? ((Telvovio.General.GDbType)uroven_num1).DbValue : null),
                        ((uroven_num2 != null) ? ((Telvovio.General.GDbType)uroven_num2).DbValue : null),
                        ((uea_reg != null) ? ((Telvovio.General.GDbType)uea_reg).DbValue : null),
                        ((ueb_reg != null) ? ((Telvovio.General.GDbType)ueb_reg).DbValue : null),
                        ((aktivita != null) ? ((Telvovio.General.GDbType)aktivita).DbValue : null),
                        ((dat_zmena != null) ? ((Telvovio.General.GDbType)dat_zmena).DbValue : null),
                        ((zmenu_prov != null) ? ((Telvovio.General.GDbType)zmenu_prov).DbValue : null),
                        ((uex_reg != null) ? ((Telvovio.General.GDbType)uex_reg).DbValue : null),
                        ((ueb_vaz != null) ? ((Telvovio.General.GDbType)ueb_vaz).DbValue : null),
                        ((priz_stav != null) ? ((Telvovio.General.GDbType)priz_stav).DbValue : null),
                        ((ico != null) ? ((Telvovio.General.GDbType)ico).DbValue : null),
                        ((ucs != null) ? ((Telvovio.General.GDbType)ucs).DbValue : null),
                        ((rok_od != null) ? ((Telvovio.General.GDbType)rok_od).DbValue : null),
                        ((rok_do != null) ? ((Telvovio.General.GDbType)rok_do).DbValue : null),
                        ((popis != null) ? ((Telvovio.General.GDbType)popis).DbValue : null)};
                // All columns are assigned at once on the detached row. The row joins the table
                // only on the next line.
                rowSeznamRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow() {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }

            /// <summary>
            /// Virtual, so a subclass can change how foreach over the table walks its rows. The
            /// enumerator comes from the Rows wrapper.
            /// </summary>
            public virtual global::System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public class SeznamRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            /// <summary>
            /// The owning table, captured once at construction. Every getter and setter indexes
            /// through this table's cached column fields, so those fields must be bound by
            /// InitClass or InitVars before rows are used.
            /// </summary>
            private SeznamDataTable tableSeznam;

            /// <summary>
            /// Called from SeznamDataTable.NewRowFromBuilder. this.Table is already set by the base
            /// constructor, so the cast to the typed table happens here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }

            /// <summary>
            /// The getter parses the stored object, either a string or DBNull, with the column's
            /// MaxLength (3 here) cast to ushort. The setter pattern is shared by every property. A
            /// null wrapper, or one whose IsNull is true, writes DBNull unless the cell already
            /// holds it. Otherwise the value is written only when the cell's type or value differs.
            /// For example, DBNull against "AB" differs in type, so "AB" is stored; "AB" against
            /// "AB" matches, so nothing is written and no row change events fire.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(3, 0)]
            public Telvovio.General.GString uea {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ueaColumn], ((ushort)(this.tableSeznam.ueaColumn.MaxLength)), true);
                }
                set {
                    object var = this[this.tableSeznam.ueaColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((var != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ueaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if ((var.GetType() != typeof(string) || val != ((string)(var)))) {
                            this[this.tableSeznam.ueaColumn] = val;
                        }
                    }
                }
            }
            
            /// <summary>
            /// The second key column, limit 4. Changing it or uea changes the row's key, so the
            /// pair must stay unique among rows once constraints are enforced.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(4, 0)]
            public Telvovio.General.GString ueb {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.uebColumn], ((ushort)(this.tableSeznam.uebColumn.MaxLength)), true);
                }
                set {
                    object var = this[this.tableSeznam.uebColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((var != global::System.DBNull.Value)) {
                            this[this.tableSeznam.uebColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if ((var.GetType() != typeof(string) || val != ((string)(var)))) {
                            this[this.tableSeznam.uebColumn] = val;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Numeric setters compare shorts. The type check also catches a cell still holding
            /// DBNull: a boxed short 5 against value 5 skips the write, while DBNull against 5
            /// writes it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 ktg_ueab {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.ktg_ueabColumn]);
                }
                set {
                    object var = this[this.tableSeznam.ktg_ueabColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((var != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ktg_ueabColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short val = value.BaseValue;
                        if ((var.GetType() != typeof(short) || val != ((short)(var)))) {
                            this[this.tableSeznam.ktg_ueabColumn] = val;
                        }
                    }
                }
            }
            
            /// <summary>
            /// A nullable string column with limit 3. Assigning null or an IsNull wrapper stores
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(3, 0)]
            public Telvovio.General.GString uea_vaz {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.uea_vazColumn], ((ushort)(this.tableSeznam.uea_vazColumn.MaxLength)), true);
                }
                set {
                    object var = this[this.tableSeznam.uea_vazColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((var != global::System.DBNull.Value)) {
                            this[this.tableSeznam.uea_vazColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if ((var.GetType() != typeof(string) || val != ((string)(var)))) {
                            this[this.tableSeznam.uea_vazColumn] = val;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same null handling as the other setters. Whether DBNull is accepted is left to the
            /// column's AllowDBNull setting.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 uroven_num1 {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.uroven_num1Column]);
                }
                set {
                    object var = this[this.tableSeznam.uroven_num1Column];
                    if ((value == null) || (value.IsNull)) {
                        if ((var != global::System.DBNull.Value)) {
                            this[this.tableSeznam.uroven_num1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short val = value.BaseValue;
                        if ((var.GetType() != typeof(short) || val != ((short)(var)))) {
                            this[this.tableSeznam.uroven_num1Column] = val;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same pattern as uroven_num1, on its own column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 uroven_num2 {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.uroven_num2Column]);
                }
                set {
                    object var = this[this.tableSeznam.uroven_num2Column];
                    if ((value == null) || (value.IsNull)) {
                        if ((var != global::System.DBNull.Value)) {
                            this[this.tableSeznam.uroven_num2Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short val = value.BaseValue;
                        if ((var.GetType() != typeof(short) || val != ((short)(var)))) {
                            this[this.tableSeznam.uroven_num2Column] = val;
                        }
                    }
                }
            }
            
            /// <summary>
            /// The string comparison uses ==, which is ordinal, so a change only in letter case
            /// still counts as different and is written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(3, 0)]
            public Telvovio.General.GString uea_reg {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.uea_regColumn], ((ushort)(this.tableSeznam.uea_regColumn.MaxLength)), true);
                }
                set {
                    object var = this[this.tableSeznam.uea_regColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((var != global::System.DBNull.Value)) {
                            this[this.tableSeznam.uea_regColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if ((var.GetType() != typeof(string) || val != ((string)(var)))) {
                            this[this.tableSeznam.uea_regColumn] = val;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Limit 4, matching ueb.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(4, 0)]
            public Telvovio.General.GString ueb_reg {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ueb_regColumn], ((ushort)(this.tableSeznam.ueb_regColumn.MaxLength)), true);
                }
                set {
                    object var = this[this.tableSeznam.ueb_regColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((var != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ueb_regColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if ((var.GetType() != typeof(string) || val != ((string)(var)))) {
                            this[this.tableSeznam.ueb_regColumn] = val;
                        }
                    }
                }
            }
            
            /// <summary>
            /// A non-nullable short column using the shared setter pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 aktivita {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.aktivitaColumn]);
                }
                set {
                    object var = this[this.tableSeznam.aktivitaColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((var != global::System.DBNull.Value)) {
                            this[this.tableSeznam.aktivitaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short val = value.BaseValue;
                        if ((var.GetType() != typeof(short) || val != ((short)(var)))) {
                            this[this.tableSeznam.aktivitaColumn] = val;
                        }
                    }
                }
            }
            
            /// <summary>
            /// DateTime inequality compares Ticks only. A value that differs from the stored one
            /// only in Kind, such as Local against Utc with equal ticks, is treated as unchanged
            /// and is not written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_zmenaColumn]);
                }
                set {
                    object var = this[this.tableSeznam.dat_zmenaColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((var != global::System.DBNull.Value)) {
                            this[this.tableSeznam.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime val = value.BaseValue;
                        if ((var.GetType() != typeof(System.DateTime) || val != ((System.DateTime)(var)))) {
                            this[this.tableSeznam.dat_zmenaColumn] = val;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Limit 12 is passed to GString.Parse, and the column is non-nullable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString zmenu_prov {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.zmenu_provColumn], ((ushort)(this.tableSeznam.zmenu_provColumn.MaxLength)), true);
                }
                set {
                    object var = this[this.tableSeznam.zmenu_provColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((var != global::System.DBNull.Value)) {
                            this[this.tableSeznam.zmenu_provColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if ((var.GetType() != typeof(string) || val != ((string)(var)))) {
                            this[this.tableSeznam.zmenu_provColumn] = val;
                        }
                    }
                }
            }
            
            /// <summary>
            /// The widest limited string column, 32.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(32, 0)]
            public Telvovio.General.GString uex_reg {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.uex_regColumn], ((ushort)(this.tableSeznam.uex_regColumn.MaxLength)), true);
                }
                set {
                    object var = this[this.tableSeznam.uex_regColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((var != global::System.DBNull.Value)) {
                            this[this.tableSeznam.uex_regColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if ((var.GetType() != typeof(string) || val != ((string)(var)))) {
                            this[this.tableSeznam.uex_regColumn] = val;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Limit 4, matching ueb.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(4, 0)]
            public Telvovio.General.GString ueb_vaz {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ueb_vazColumn], ((ushort)(this.tableSeznam.ueb_vazColumn.MaxLength)), true);
                }
                set {
                    object var = this[this.tableSeznam.ueb_vazColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((var != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ueb_vazColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if ((var.GetType() != typeof(string) || val != ((string)(var)))) {
                            this[this.tableSeznam.ueb_vazColumn] = val;
                        }
                    }
                }
            }
            
            /// <summary>
            /// A non-nullable short column using the shared setter pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_stav {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_stavColumn]);
                }
                set {
                    object var = this[this.tableSeznam.priz_stavColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((var != global::System.DBNull.Value)) {
                            this[this.tableSeznam.priz_stavColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short val = value.BaseValue;
                        if ((var.GetType() != typeof(short) || val != ((short)(var)))) {
                            this[this.tableSeznam.priz_stavColumn] = val;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Limit 10.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(10, 0)]
            public Telvovio.General.GString ico {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.icoColumn], ((ushort)(this.tableSeznam.icoColumn.MaxLength)), true);
                }
                set {
                    object var = this[this.tableSeznam.icoColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((var != global::System.DBNull.Value)) {
                            this[this.tableSeznam.icoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if ((var.GetType() != typeof(string) || val != ((string)(var)))) {
                            this[this.tableSeznam.icoColumn] = val;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Limit 10, like ico.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(10, 0)]
            public Telvovio.General.GString ucs {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ucsColumn], ((ushort)(this.tableSeznam.ucsColumn.MaxLength)), true);
                }
                set {
                    object var = this[this.tableSeznam.ucsColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((var != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ucsColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if ((var.GetType() != typeof(string) || val != ((string)(var)))) {
                            this[this.tableSeznam.ucsColumn] = val;
                        }
                    }
                }
            }
            
            /// <summary>
            /// rok_od and rok_do are independent shorts. Nothing in this class checks one against
            /// the other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 rok_od {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.rok_odColumn]);
                }
                set {
                    object var = this[this.tableSeznam.rok_odColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((var != global::System.DBNull.Value)) {
                            this[this.tableSeznam.rok_odColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short val = value.BaseValue;
                        if ((var.GetType() != typeof(short) || val != ((short)(var)))) {
                            this[this.tableSeznam.rok_odColumn] = val;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same pattern as rok_od, on its own column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 rok_do {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.rok_doColumn]);
                }
                set {
                    object var = this[this.tableSeznam.rok_doColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((var != global::System.DBNull.Value)) {
                            this[this.tableSeznam.rok_doColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short val = value.BaseValue;
                        if ((var.GetType() != typeof(short) || val != ((short)(var)))) {
                            this[this.tableSeznam.rok_doColumn] = val;
                        }
                    }
                }
            }
            
            /// <summary>
            /// No MaxLength was set, so it is -1. The cast in the default unchecked context hands
            /// GString.Parse 65535. Unlike the other string properties, this one has no
            /// GLengthAttribute.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString popis {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.popisColumn], ((ushort)(this.tableSeznam.popisColumn.MaxLength)), true);
                }
                set {
                    object var = this[this.tableSeznam.popisColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((var != global::System.DBNull.Value)) {
                            this[this.tableSeznam.popisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if ((var.GetType() != typeof(string) || val != ((string)(var)))) {
                            this[this.tableSeznam.popisColumn] = val;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public class SeznamRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            /// <summary>
            /// Fixed pair of row and action passed to the four typed events. The action is the
            /// DataRowAction from the base event, for example Add, Change or Delete.
            /// </summary>
            private SeznamRow eventRow;

            private global::System.Data.DataRowAction eventAction;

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
        /// Members take the values 0 to 18 in the order InitClass adds the columns. For a table
        /// built by InitClass, each member's value equals that column's ordinal.
        /// </summary>
        public enum ColSeznam {
            
            uea,
            
            ueb,
            
            ktg_ueab,
            
            uea_vaz,
            
            uroven_num1,
            
            uroven_num2,
            
            uea_reg,
            
            ueb_reg,
            
            aktivita,
            
            dat_zmena,
            
            zmenu_prov,
            
            uex_reg,
            
            ueb_vaz,
            
            priz_stav,
            
            ico,
            
            ucs,
            
            rok_od,
            
            rok_do,
            
            popis,
        }
        
        /// <summary>
        /// Handler signature for SeznamRowChanging, SeznamRowChanged, SeznamRowDeleting and
        /// SeznamRowDeleted. The sender passed by the OnRow* overrides is the table.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
    }
}
