/*
 * Typed DataSet with one table, "Seznam", of three columns: nazev and ixs as length-limited
 * strings and typ as a short. It keeps its typed table and column references current across binary
 * serialization, XML serialization with or without an embedded schema, cloning and XML schema
 * export. Every such path ends in InitVars, which re-fetches the Seznam table by name into
 * tableSeznam and, through the table's own InitVars, re-fetches the three column references that
 * SeznamRow's properties index by. SeznamRow caches its table when created and writes a column
 * only when the value really changes. The table re-raises DataTable's row events as typed
 * SeznamRowChangeEvent events, and both set and table supply the schema callbacks named in their
 * XmlSchemaProvider attributes.
 */
namespace Telvovio.Wfl.Interface {
    // The list of user columns (ginsvla) that IGAdminUzivSloupcu and UzivSloupceSeznamuDto name; written
    // like ControlsLogic's GBarsverDataSet (same generator, one table "Seznam"): nazev, ixs, typ.
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("UzivSloupceSeznamuDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.20.0.0")]
    public   class UzivSloupceSeznamuDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        /// <summary>
        /// Values equal the column ordinals InitClass creates (nazev, then ixs, then typ) and the
        /// slots AddSeznamRow fills, so the three must stay in the same order.
        /// </summary>
        public enum ColSeznam {
            nazev = 0,
            ixs = 1,
            typ = 2,
        }
        
        /// <summary>
        /// Not readonly: InitVars re-points it after deserialization, cloning, XML reads and table
        /// removal, and it is null whenever no table named Seznam is present.
        /// </summary>
        private SeznamDataTable tableSeznam;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamDataTable Seznam {
            get {
                return this.tableSeznam;
            }
        }
        
        /// <summary>
        /// Backed by this class's own field rather than the base property; InitClass sets it and
        /// Clone copies it by hand.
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
        /// Starts as IncludeSchema, so the serialized form carries its schema unless a caller
        /// changes the mode.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// InitClass runs between BeginInit and EndInit. The SchemaChanged handler is attached only
        /// afterwards, and it reacts only to removals, so building the table never triggers it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public UzivSloupceSeznamuDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }

        /// <summary>
        /// base(info, context, false) tells DataSet not to build the schema itself, so each branch
        /// below restores it explicitly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected UzivSloupceSeznamuDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // In binary form the table already came back through SeznamDataTable's serialization
            // constructor, which ran its own InitVars, so InitVars(false) only re-binds
            // tableSeznam.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // The non-binary path carries the schema as a string under the XmlSchema key.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // The schema is read into a plain DataSet, and its Seznam table is wrapped in a typed
            // SeznamDataTable, which copies only the name and settings. The set's properties are
            // copied, and Merge with MissingSchemaAction.Add supplies the columns; InitVars then
            // binds the typed fields to them. If the schema has no Seznam table, only the set
            // properties are copied and tableSeznam ends up null.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["Seznam"] != null)) {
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
                // With ExcludeSchema the schema string is read straight into this set.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Rows are loaded only once the schema is in place; the SchemaChanged handler is
            // attached last, after the schema is settled.
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        /// <summary>
        /// Rebuilds the same typed schema as the default constructor; DataSet calls this hook when
        /// it has to construct a derived set's schema itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// base.Clone builds a fresh instance and copies the schema into it, so InitVars is needed
        /// to point tableSeznam and the column fields at the copied table. The serialization mode
        /// lives in this class's field and is carried over by hand.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            UzivSloupceSeznamuDataSet cln = ((UzivSloupceSeznamuDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false keeps designer code serialization from writing out the Tables
        /// collection; ShouldSerializeRelations below does the same for relations.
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
        /// Read side of XML serialization. With an embedded schema the set is Reset, the document
        /// is read into a plain DataSet, and the typed table and columns are rebuilt by the same
        /// wrap, copy and Merge steps as the serialization constructor. Otherwise the XML is read
        /// directly into the existing typed schema. Both branches end in InitVars so the typed
        /// fields match the tables now present.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["Seznam"] != null)) {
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
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Produces the set's schema as an XmlSchema by writing it with WriteXmlSchema into a
        /// memory stream, rewinding to position 0 and parsing it back; without the rewind
        /// XmlSchema.Read would start at the end of the stream.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Shorthand that also re-binds the table's column fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// initTable false skips the table's InitVars, for the case where the table has already
        /// bound its own columns. GDataSet's UpdateFromNamespace(true) runs last, after tableSeznam
        /// is set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            this.tableSeznam = ((SeznamDataTable)(base.Tables["Seznam"]));
            if ((initTable == true)) {
                if ((this.tableSeznam != null)) {
                    this.tableSeznam.InitVars();
                }
            }
            this.UpdateFromNamespace(true);
        }
        
        /// <summary>
        /// Fixes the set's identity and schema in order: name, empty prefix and namespace, an en-US
        /// Locale so sorting and string comparison in the set do not depend on the thread's
        /// culture, constraints off and schema included in serialized form. It then adds the Seznam
        /// table and finally sets GDataSet's m_ixsxme, m_xmeta_ver and m_xmeta_subver.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "UzivSloupceSeznamuDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Wfl.UzivSloupceSeznamu/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
            m_ixsxme = "Wfl.UzivSloupceSeznamu";
            m_xmeta_ver = 1;
            m_xmeta_subver = 0;
        }
        
        /// <summary>
        /// Keeps designer serialization from writing the Seznam property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznam() {
            return false;
        }

        /// <summary>
        /// Only a removal re-runs InitVars. For example, after Tables.Remove("Seznam"),
        /// Tables["Seznam"] is null, so tableSeznam becomes null and the Seznam property returns
        /// null. Paths that add the table set the field themselves.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Callback named by the XmlSchemaProvider attribute: returns a complex type whose content
        /// is any element from the set's namespace, and makes sure the set's own schema is in xs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            UzivSloupceSeznamuDataSet ds = new UzivSloupceSeznamuDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // If xs already holds schemas for this target namespace, each is written out and
            // compared with this set's schema, first by length and then byte by byte; a match
            // returns without adding, so the same schema is not registered twice.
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
                            // Empty body: the condition reads one byte from each stream per pass
                            // and stops at the end of s1 or at the first differing pair, and
                            // reaching the end of s1 counts as a match below.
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
                    // Both streams are closed whether the loop returns early or runs to the end.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when xs had no schema for the namespace or none compared equal.
            xs.Add(dsSchema);
            return type;
        }
        
        /// <summary>
        /// Re-exposes base.Tables with designer serialization hidden; Relations below does the same
        /// for base.Relations.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        /// <summary>
        /// Typed table for Seznam. Its column fields are set by InitClass for a new table and by
        /// InitVars when the columns arrive some other way (deserialization, cloning, Merge), and
        /// SeznamRow indexes by those fields.
        /// </summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.20.0.0")]
        public class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamRow> {
            /// <summary>
            /// Raised by the On overrides below after the base DataTable event, with the row
            /// already cast to SeznamRow.
            /// </summary>
            public event SeznamRowChangeEventHandler SeznamRowChanging;

            public event SeznamRowChangeEventHandler SeznamRowChanged;

            public event SeznamRowChangeEventHandler SeznamRowDeleting;

            public event SeznamRowChangeEventHandler SeznamRowDeleted;

            /// <summary>
            /// Null while no column named nazev exists, which is the state of a table made by the
            /// copy constructor until Merge adds the columns and InitVars runs.
            /// </summary>
            private global::System.Data.DataColumn columnnazev;

            private global::System.Data.DataColumn columnixs;

            private global::System.Data.DataColumn columntyp;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixsColumn {
                get {
                    return this.columnixs;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typColumn {
                get {
                    return this.columntyp;
                }
            }
            
            
            
            
            
            
            
            
            
            
            
            
            
            
            
            /// <summary>
            /// Counts through the Rows property defined below, since this.Rows in this class
            /// resolves to that wrapper rather than DataTable.Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Like Count, indexes through the Rows wrapper and casts the result.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow this[int index] {
                get {
                    return ((SeznamRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// TableName is set before BeginInit and InitClass, so the columns are created in a
            /// table that already has its final name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamDataTable() {
                this.TableName = "Seznam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies the name, prefix and capacity, but CaseSensitive, Locale and Namespace only
            /// where they differ from the source's DataSet, so values the source merely inherited
            /// stay inherited in the new set. No columns are copied; the callers rely on Merge to
            /// add them. The source table must belong to a DataSet, because its DataSet properties
            /// are read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamDataTable(global::System.Data.DataTable table) {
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
            /// base(info, context) restores the columns, then InitVars binds the column fields to
            /// them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }
            

            /// <summary>
            /// Non-generic enumeration goes through the Rows wrapper's enumerator.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// base.Clone starts from CreateInstance and copies the schema in, so InitVars
            /// re-fetches the column fields from the clone's own columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Lets DataTable's Clone and Copy create a SeznamDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamDataTable();
            }
            
            /// <summary>
            /// Looks the three columns up by name; a missing column leaves its field null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnnazev = base.Columns["nazev"];
                this.columnixs = base.Columns["ixs"];
                this.columntyp = base.Columns["typ"];
            }
            
            /// <summary>
            /// The order of adding sets the ordinals that ColSeznam and AddSeznamRow's array rely
            /// on. MaxLength limits nazev to 50 and ixs to 12 characters, and the row getters pass
            /// these limits to GString.Parse; typ is a short column with no length limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnixs = new global::System.Data.DataColumn("ixs", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs);
                this.columntyp = new global::System.Data.DataColumn("typ", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp);
                this.columnnazev.MaxLength = 50;
                this.columnixs.MaxLength = 12;
            }
            
            /// <summary>
            /// Returns a detached SeznamRow; add it with AddSeznamRow(row).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow NewSeznamRow() {
                return ((SeznamRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamRow(builder);
            }
            
            /// <summary>
            /// Base handlers run first, then the typed event follows if anyone subscribed, with
            /// e.Row cast to SeznamRow and the same action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamRowChanged != null)) {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same pattern for the changing phase, which runs before the change is committed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null)) {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same pattern after a row has been deleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null)) {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same pattern before a row is deleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamRowDeleting != null)) {
                    this.SeznamRowDeleting(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes through the Rows wrapper, like AddSeznamRow(row) adds through it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamRow(SeznamRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Callback named by the table's XmlSchemaProvider attribute. It returns a type whose
            /// content is any number of XML Schema elements followed by at least one element from
            /// the DataSet diffgram namespace, both processed laxly. Fixed namespace and
            /// tableTypeName attributes carry this set's namespace and the SeznamDataTable name. It
            /// then registers the whole set's schema in xs under the same duplicate check as
            /// GetTypedDataSetSchema.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                UzivSloupceSeznamuDataSet ds = new UzivSloupceSeznamuDataSet();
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
                attribute2.FixedValue = "SeznamDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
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
            /// Shadows DataTable.Rows for code that sees a SeznamDataTable, including every
            /// this.Rows in this class. A new GDataRowCollection over base.Rows is made on each
            /// access, while code holding a plain DataTable reference still gets the untyped base
            /// collection.
            /// </summary>
            public global::Telvovio.General.GDataRowCollection<SeznamRow> Rows {
                get {
                    return new global::Telvovio.General.GDataRowCollection<SeznamRow>(base.Rows);
                }
            }
            
            /// <summary>
            /// Fills an object array in column order (0 nazev, 1 ixs, 2 typ) from each argument's
            /// DbValue and assigns it as ItemArray before adding the row. A null argument leaves
            /// its slot null, while an argument whose IsNull is set still contributes its DbValue.
            /// Example: AddSeznamRow(n, null, t) gives [n.DbValue, null, t.DbValue].
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow(global::Telvovio.General.GString nazev, global::Telvovio.General.GString ixs, global::Telvovio.General.GInt16 typ) {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                object[] columnValuesArray = new object[3];
                if ((nazev != null)) {
                    columnValuesArray[0] = ((global::Telvovio.General.GDbType)(nazev)).DbValue;
                }
                if ((ixs != null)) {
                    columnValuesArray[1] = ((global::Telvovio.General.GDbType)(ixs)).DbValue;
                }
                if ((typ != null)) {
                    columnValuesArray[2] = ((global::Telvovio.General.GDbType)(typ)).DbValue;
                }
                rowSeznamRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }
            
            /// <summary>
            /// Adds a row with every column at its default, DBNull here because no defaults are
            /// set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow() {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }
            
            /// <summary>
            /// Virtual, so a subclass may enumerate differently; this version delegates to the Rows
            /// wrapper.
            /// </summary>
            public virtual global::System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        /// Typed row whose properties index by the table's column fields rather than by name.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.20.0.0")]
        public class SeznamRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            /// <summary>
            /// Cached once from Table at construction, because a row stays with the table that
            /// created it.
            /// </summary>
            private SeznamDataTable tableSeznam;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }
            
            /// <summary>
            /// The getter passes nazev's MaxLength, 50 from InitClass, as a ushort together with
            /// true to GString.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString nazev {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.nazevColumn], ((ushort)(this.tableSeznam.nazevColumn.MaxLength)), true);
                }
                // Writes only on a real change. A null or IsNull value clears the column only if
                // it is not already DBNull, and a text value is written when the stored value is
                // not a string (for example DBNull) or differs from it. This avoids raising row
                // events for an unchanged value. Example: stored "abc", new "abc" leaves the row
                // untouched; stored DBNull, new "abc" writes.
                set {
                    object fieldValue = this[this.tableSeznam.nazevColumn];
                    if ((((value == null) 
                                || value.IsNull))) {
                        if ((fieldValue != ((object)(global::System.DBNull.Value)))) {
                            this[this.tableSeznam.nazevColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmpValue = value.BaseValue;
                        if (((fieldValue.GetType() != typeof(string)) 
                                    || (tmpValue != ((string)(fieldValue))))) {
                            this[this.tableSeznam.nazevColumn] = tmpValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixs {
                get {
                    // Passes ixs's MaxLength, 12 from InitClass, to GString.Parse.
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixsColumn], ((ushort)(this.tableSeznam.ixsColumn.MaxLength)), true);
                }
                // Same no-op check as the nazev setter, applied to the ixs column.
                set {
                    object fieldValue = this[this.tableSeznam.ixsColumn];
                    if ((((value == null) 
                                || value.IsNull))) {
                        if ((fieldValue != ((object)(global::System.DBNull.Value)))) {
                            this[this.tableSeznam.ixsColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmpValue = value.BaseValue;
                        if (((fieldValue.GetType() != typeof(string)) 
                                    || (tmpValue != ((string)(fieldValue))))) {
                            this[this.tableSeznam.ixsColumn] = tmpValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 typ {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.typColumn]);
                }
                // Same rule, comparing as short: stored DBNull with new value 3 writes; stored 3
                // with new value 3 leaves the row untouched.
                set {
                    object fieldValue = this[this.tableSeznam.typColumn];
                    if ((((value == null) 
                                || value.IsNull))) {
                        if ((fieldValue != ((object)(global::System.DBNull.Value)))) {
                            this[this.tableSeznam.typColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short tmpValue = value.BaseValue;
                        if (((fieldValue.GetType() != typeof(short)) 
                                    || (tmpValue != ((short)(fieldValue))))) {
                            this[this.tableSeznam.typColumn] = tmpValue;
                        }
                    }
                }
            }
            
        }
        
        /// <summary>
        /// Event data for the typed row events: the row, already cast, and the DataRowAction of the
        /// base event.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.20.0.0")]
        public class SeznamRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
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
        /// Signature shared by the four typed row events of SeznamDataTable.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.20.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e) ;
    }
}
