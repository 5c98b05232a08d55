/*
 * Keeps the rows of a single table, named Element, in a typed System.Data DataSet, and exposes
 * each of its 91 columns through properties that convert between raw cells and the GInt32, GInt16,
 * GString, GDecimal and GDateTime wrappers. GElementDataSet creates or restores the table,
 * ElementDataTable defines the columns and caches them in fields, and ElementRow reads and writes
 * cells through those cached fields. Because rows depend on the cached columns, each path that
 * rebuilds the schema (deserialization, Clone, XML reading) calls InitVars so the dataset's table
 * field and the table's column fields point at live objects.
 */
namespace Telvovio.Eko.Interface {
    using System;
    using System.Data;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Runtime.Serialization;
    using Telvovio.General;
    using Telvovio.General.GeneratedBy;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GElementDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
    public class GElementDataSet : Telvovio.General.GDataSet, GDataSetGenerator478 {
        
        /// <summary>
        /// The dataset's cached reference to its Element table. InitClass sets it for a new
        /// instance, and InitVars re-reads it by name after any rebuild. It is null whenever the
        /// Tables collection holds no table called Element.
        /// </summary>
        private ElementDataTable tableElement;

        /// <summary>
        /// Returns the cached field rather than looking the table up, so it reflects the last
        /// InitClass or InitVars call. After the Element table is removed, SchemaChanged rebinds
        /// the field and this returns null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ElementDataTable Element {
            get {
                return this.tableElement;
            }
        }

        /// <summary>
        /// Overridden so the mode lives in a private field of this class. Reading and writing it
        /// never consults the base DataSet.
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
        /// Field initializers run before any base constructor. The property therefore already reads
        /// IncludeSchema during base construction and in the serialization constructor, which never
        /// calls InitClass.
        /// </summary>
        private SchemaSerializationMode _schemaSerializationMode = SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// Builds a fresh dataset. InitClass creates the Element table between BeginInit and
        /// EndInit. SchemaChanged is then hooked to both collections, so a later removal refreshes
        /// the cached table field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GElementDataSet() {
            this.BeginInit();
            this.InitClass();
            // One handler instance serves both the Tables and the Relations events. It is attached
            // after InitClass, so adding the Element table above does not reach it.
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Restores the dataset from SerializationInfo in one of three ways: binary form, XML with
        /// the schema included, or XML schema only. The base constructor is called with false, and
        /// the branches below load the schema themselves.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GElementDataSet(SerializationInfo info, StreamingContext context) : 
                base(info, context, false) {
            // In the binary branch, InitVars(false) only rebinds tableElement and skips the
            // table's column binding. ElementDataTable's own serialization constructor already
            // calls its InitVars.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // The schema text comes from the entry named XmlSchema. SerializationInfo.GetValue
            // throws SerializationException if that entry is missing.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema, the schema is parsed into a scratch DataSet first. It is then
            // copied into this instance so that the table becomes an ElementDataTable instead of a
            // plain DataTable.
            if ((this.DetermineSchemaSerializationMode(info, context) == SchemaSerializationMode.IncludeSchema)) {
                System.Data.DataSet ds = new System.Data.DataSet();
                ds.ReadXmlSchema(new System.Xml.XmlTextReader(new System.IO.StringReader(strSchema)));
                if ((ds.Tables["Element"] != null)) {
                    // The copy constructor brings across only table-level settings and no columns.
                    // The Merge below supplies the columns. When the scratch schema has no Element
                    // table, none is added and tableElement stays null after InitVars.
                    base.Tables.Add(new ElementDataTable(ds.Tables["Element"]));
                }
                // Dataset settings are taken from the scratch DataSet so that this instance
                // carries the serialized values rather than defaults.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // preserveChanges is false, and MissingSchemaAction.Add adds every column the
                // typed table lacks. The scratch DataSet holds schema only, so no rows arrive at
                // this point.
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                // This must follow Merge. Before the merge the table has no columns, and InitVars
                // would leave every column field null.
                this.InitVars();
            }
            else {
                // With ExcludeSchema, the schema text is read straight into this instance.
                this.ReadXmlSchema(new System.Xml.XmlTextReader(new System.IO.StringReader(strSchema)));
            }
            // Rows are loaded last, after both branches have produced a schema for them to fit.
            this.GetSerializationData(info, context);
            // The handlers are hooked only after restoring finishes, so the schema work above
            // never runs SchemaChanged.
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Runs InitClass between BeginInit and EndInit. This is the same schema setup as the
        /// parameterless constructor, but it does not hook SchemaChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// DataSet.Clone copies the schema without rows into a new instance of the same derived
        /// type, so the cast holds. InitVars then makes the copy's table field and column fields
        /// refer to the copy's own table and columns. SchemaSerializationMode sits in a private
        /// field here, so it is copied by hand.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            GElementDataSet cln = ((GElementDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        /// <summary>
        /// Returning false keeps the Tables collection out of designer serialization. InitClass
        /// recreates the Element table anyway.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Returning false likewise keeps relations out of designer serialization. InitClass
        /// defines none.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// This is the read side of the dataset's IXmlSerializable support. The mode found in the
        /// XML picks one of two ways to load the schema and the rows together.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == SchemaSerializationMode.IncludeSchema)) {
                // Reset first empties this dataset, so adding an Element table again does not
                // collide with the existing one by name.
                this.Reset();
                System.Data.DataSet ds = new System.Data.DataSet();
                // ReadXml loads both the schema and the data into the scratch DataSet.
                ds.ReadXml(reader);
                if ((ds.Tables["Element"] != null)) {
                    base.Tables.Add(new ElementDataTable(ds.Tables["Element"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Unlike the serialization constructor, this Merge also carries over the rows that
                // ReadXml loaded above.
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Without an inline schema, the XML is read into the existing Element table. The
                // fields are then rebound in case reading changed the columns.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Writes this dataset's schema into memory and parses it back as an XmlSchema object. Both
        /// schema-provider methods use the result.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            // With a null encoding, XmlTextWriter writes UTF-8 and omits the encoding declaration.
            this.WriteXmlSchema(new System.Xml.XmlTextWriter(stream, null));
            // The stream must be rewound. Otherwise the reader would start at the end of what was
            // just written and find no schema.
            stream.Position = 0;
            return System.Xml.Schema.XmlSchema.Read(new System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Full rebinding of the table field and, through it, every column field of the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Virtual, so a subclass can bind further tables. Pass false only when the table has
        /// already bound its own columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            // The name lookup returns null when no table is called Element. The cast throws
            // InvalidCastException if a plain DataTable with that name has taken the typed one's
            // place.
            this.tableElement = ((ElementDataTable)(base.Tables["Element"]));
            // Column rebinding is skipped both for false and for a missing table. The null check
            // prevents a NullReferenceException after the table has been removed.
            if ((initTable == true)) {
                if ((this.tableElement != null)) {
                    this.tableElement.InitVars();
                }
            }
            // UpdateFromNamespace is a GDataSet member. It runs on every rebind, whichever flag
            // was passed.
            base.UpdateFromNamespace(true);
        }
        
        /// <summary>
        /// Sets the dataset's name, namespace, locale and constraint enforcement, and creates the
        /// single Element table. Only the parameterless constructor and InitializeDerivedDataSet
        /// call it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "GElementDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Uct.GUcrElement/1.0";
            // The locale is fixed to en-US instead of the thread culture, so string comparison and
            // sorting in this dataset do not vary between machines. Tables inherit it unless they
            // are given their own.
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            // This repeats the field initializer's value. The overridden setter only stores it.
            this.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // The table is created and cached before being added. Adding it to Tables is what
            // makes the Tables["Element"] lookups in InitVars find it later.
            this.tableElement = new ElementDataTable();
            base.Tables.Add(this.tableElement);
            // m_ixsxme, m_xmeta_ver and m_xmeta_subver belong to GDataSet. This class only assigns
            // them.
            this.m_ixsxme = "Uct.GUcrElement";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }
        
        /// <summary>
        /// Keeps the Element property out of designer serialization, in line with
        /// ShouldSerializeTables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeElement() {
            return false;
        }
        
        /// <summary>
        /// Reacts only to removals. When a table or relation leaves, InitVars re-reads
        /// Tables["Element"], so removing the table sets tableElement to null instead of leaving a
        /// stale reference. Additions are ignored, because the shown paths that add the table bind
        /// it themselves.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
            // Relation removals also land here and trigger a rebind, even though no relation is
            // defined by this class.
            if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// XmlSerializer calls this through the XmlSchemaProvider attribute on the class. It
        /// returns a complex type that accepts any element from the dataset's namespace and makes
        /// sure xs holds the full dataset schema. Each call builds a throwaway GElementDataSet just
        /// to obtain the namespace and the schema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(System.Xml.Schema.XmlSchemaSet xs) {
            GElementDataSet ds = new GElementDataSet();
            System.Xml.Schema.XmlSchemaComplexType type = new System.Xml.Schema.XmlSchemaComplexType();
            System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
            // The xs:any wildcard lets the dataset appear as arbitrary elements of its namespace.
            // The real structure is described by the schema placed in xs.
            System.Xml.Schema.XmlSchemaAny any = new System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            // The schema comes from GetSchemaSerializable, so it matches what WriteXmlSchema
            // produces for a fresh instance.
            System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // If xs already holds schemas for this target namespace, each one is compared with
            // dsSchema before another copy is added.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                try {
                    // s1 holds this dataset's schema once. s2 is refilled for each candidate in
                    // turn.
                    dsSchema.Write(s1);
                    for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        System.Xml.Schema.XmlSchema current = ((System.Xml.Schema.XmlSchema)(schemas.Current));
                        // SetLength(0) empties s2, so one candidate's bytes never follow the
                        // previous candidate's.
                        s2.SetLength(0);
                        current.Write(s2);
                        // Candidates of different length are ruled out without reading a byte. For
                        // example, 4000 bytes against 3990 is skipped at once.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Moves both streams forward one byte at a time while the bytes agree.
                            // Each ReadByte advances the position before the comparison is
                            // decided.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // Reaching the end of s1 counts as a match. The type is returned
                            // without adding dsSchema, and the finally block still closes both
                            // streams.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // This runs on the early return as well as after the loop, so no MemoryStream
                    // outlives the call.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when the namespace was absent or no candidate matched. Either way the schema
            // is added to xs before the type is returned.
            xs.Add(dsSchema);
            return type;
        }

        /// <summary>
        /// Redeclared only to hide it from designer serialization. It returns the same collection
        /// as DataSet.Tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        /// <summary>
        /// Hidden from designer serialization in the same way. It returns the base relations
        /// collection unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new DataRelationCollection Relations {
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
        public class ElementDataTable : DataTable, System.Collections.IEnumerable, GDataSetGenerator478, System.Collections.Generic.IEnumerable<ElementRow> {
            
            /// <summary>
            /// There is one field per column, 91 in all. InitClass fills them when it builds the
            /// columns, and InitVars fills them by name when the columns already exist. Row
            /// properties dereference these fields on every access, so any field left null makes
            /// its property fail.
            /// </summary>
            private DataColumn columnradek;
            
            private DataColumn columnnazev;
            
            private DataColumn columnico_0;
            
            private DataColumn columnico_1;
            
            private DataColumn columnucs_0;
            
            private DataColumn columnucs_1;
            
            private DataColumn columnuus_0;
            
            private DataColumn columnuus_1;
            
            private DataColumn columnnks_0;
            
            private DataColumn columnnks_1;
            
            private DataColumn columnuea_0;
            
            private DataColumn columnueb_0;
            
            private DataColumn columnuec_0;
            
            private DataColumn columnued_0;
            
            private DataColumn columnuee_0;
            
            private DataColumn columnuef_0;
            
            private DataColumn columnueg_0;
            
            private DataColumn columnueh_0;
            
            private DataColumn columnuei_0;
            
            private DataColumn columnuej_0;
            
            private DataColumn columnuek_0;
            
            private DataColumn columnuel_0;
            
            private DataColumn columnuem_0;
            
            private DataColumn columnuen_0;
            
            private DataColumn columnte0_0;
            
            private DataColumn columnte1_0;
            
            private DataColumn columnte2_0;
            
            private DataColumn columnte3_0;
            
            private DataColumn columnte4_0;
            
            private DataColumn columnte5_0;
            
            private DataColumn columnte6_0;
            
            private DataColumn columnte7_0;
            
            private DataColumn columnte8_0;
            
            private DataColumn columnte9_0;
            
            private DataColumn columnuea_1;
            
            private DataColumn columnueb_1;
            
            private DataColumn columnuec_1;
            
            private DataColumn columnued_1;
            
            private DataColumn columnuee_1;
            
            private DataColumn columnuef_1;
            
            private DataColumn columnueg_1;
            
            private DataColumn columnueh_1;
            
            private DataColumn columnuei_1;
            
            private DataColumn columnuej_1;
            
            private DataColumn columnuek_1;
            
            private DataColumn columnuel_1;
            
            private DataColumn columnuem_1;
            
            private DataColumn columnuen_1;
            
            private DataColumn columnte0_1;
            
            private DataColumn columnte1_1;
            
            private DataColumn columnte2_1;
            
            private DataColumn columnte3_1;
            
            private DataColumn columnte4_1;
            
            private DataColumn columnte5_1;
            
            private DataColumn columnte6_1;
            
            private DataColumn columnte7_1;
            
            private DataColumn columnte8_1;
            
            private DataColumn columnte9_1;
            
            /// <summary>
            /// den_0, mesic_0 and rok_0, their _1 counterparts and typ_ag are the only Int16
            /// columns.
            /// </summary>
            private DataColumn columnden_0;
            
            private DataColumn columnmesic_0;
            
            private DataColumn columnrok_0;
            
            private DataColumn columnac_0;
            
            /// <summary>
            /// The c, sc and kc groups total eighteen decimal columns, six per prefix across the _0
            /// and _1 suffixes.
            /// </summary>
            private DataColumn columnc0_0;
            
            private DataColumn columnc1_0;
            
            private DataColumn columnc2_0;
            
            private DataColumn columnden_1;
            
            private DataColumn columnmesic_1;
            
            private DataColumn columnrok_1;
            
            private DataColumn columnac_1;
            
            private DataColumn columnc0_1;
            
            private DataColumn columnc1_1;
            
            private DataColumn columnc2_1;
            
            private DataColumn columnsc0_0;
            
            private DataColumn columnsc1_0;
            
            private DataColumn columnsc2_0;
            
            private DataColumn columnkc0_0;
            
            private DataColumn columnkc1_0;
            
            private DataColumn columnkc2_0;
            
            private DataColumn columnsc0_1;
            
            private DataColumn columnsc1_1;
            
            private DataColumn columnsc2_1;
            
            private DataColumn columnkc0_1;
            
            private DataColumn columnkc1_1;
            
            private DataColumn columnkc2_1;
            
            /// <summary>
            /// The only two DateTime columns in the table.
            /// </summary>
            private DataColumn columndat_zmena_0;
            
            private DataColumn columndat_zmena_1;
            
            private DataColumn columndrd_msk;
            
            private DataColumn columnpopis;
            
            private DataColumn columntyp_ag;
            
            private DataColumn columnesu_ico;
            
            private DataColumn columnesu_rc;
            
            /// <summary>
            /// Read-only accessors for the cached column fields. Each returns null until InitClass
            /// or InitVars has assigned it. Row properties use these accessors instead of name
            /// lookups.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn radekColumn {
                get {
                    return this.columnradek;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ico_0Column {
                get {
                    return this.columnico_0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ico_1Column {
                get {
                    return this.columnico_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ucs_0Column {
                get {
                    return this.columnucs_0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ucs_1Column {
                get {
                    return this.columnucs_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn uus_0Column {
                get {
                    return this.columnuus_0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn uus_1Column {
                get {
                    return this.columnuus_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn nks_0Column {
                get {
                    return this.columnnks_0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn nks_1Column {
                get {
                    return this.columnnks_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn uea_0Column {
                get {
                    return this.columnuea_0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ueb_0Column {
                get {
                    return this.columnueb_0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn uec_0Column {
                get {
                    return this.columnuec_0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ued_0Column {
                get {
                    return this.columnued_0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn uee_0Column {
                get {
                    return this.columnuee_0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn uef_0Column {
                get {
                    return this.columnuef_0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ueg_0Column {
                get {
                    return this.columnueg_0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ueh_0Column {
                get {
                    return this.columnueh_0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn uei_0Column {
                get {
                    return this.columnuei_0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn uej_0Column {
                get {
                    return this.columnuej_0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn uek_0Column {
                get {
                    return this.columnuek_0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn uel_0Column {
                get {
                    return this.columnuel_0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn uem_0Column {
                get {
                    return this.columnuem_0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn uen_0Column {
                get {
                    return this.columnuen_0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn te0_0Column {
                get {
                    return this.columnte0_0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn te1_0Column {
                get {
                    return this.columnte1_0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn te2_0Column {
                get {
                    return this.columnte2_0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn te3_0Column {
                get {
                    return this.columnte3_0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn te4_0Column {
                get {
                    return this.columnte4_0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn te5_0Column {
                get {
                    return this.columnte5_0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn te6_0Column {
                get {
                    return this.columnte6_0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn te7_0Column {
                get {
                    return this.columnte7_0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn te8_0Column {
                get {
                    return this.columnte8_0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn te9_0Column {
                get {
                    return this.columnte9_0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn uea_1Column {
                get {
                    return this.columnuea_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ueb_1Column {
                get {
                    return this.columnueb_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn uec_1Column {
                get {
                    return this.columnuec_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ued_1Column {
                get {
                    return this.columnued_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn uee_1Column {
                get {
                    return this.columnuee_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn uef_1Column {
                get {
                    return this.columnuef_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ueg_1Column {
                get {
                    return this.columnueg_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ueh_1Column {
                get {
                    return this.columnueh_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn uei_1Column {
                get {
                    return this.columnuei_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn uej_1Column {
                get {
                    return this.columnuej_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn uek_1Column {
                get {
                    return this.columnuek_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn uel_1Column {
                get {
                    return this.columnuel_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn uem_1Column {
                get {
                    return this.columnuem_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn uen_1Column {
                get {
                    return this.columnuen_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn te0_1Column {
                get {
                    return this.columnte0_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn te1_1Column {
                get {
                    return this.columnte1_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn te2_1Column {
                get {
                    return this.columnte2_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn te3_1Column {
                get {
                    return this.columnte3_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn te4_1Column {
                get {
                    return this.columnte4_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn te5_1Column {
                get {
                    return this.columnte5_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn te6_1Column {
                get {
                    return this.columnte6_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn te7_1Column {
                get {
                    return this.columnte7_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn te8_1Column {
                get {
                    return this.columnte8_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn te9_1Column {
                get {
                    return this.columnte9_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn den_0Column {
                get {
                    return this.columnden_0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn mesic_0Column {
                get {
                    return this.columnmesic_0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn rok_0Column {
                get {
                    return this.columnrok_0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ac_0Column {
                get {
                    return this.columnac_0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn c0_0Column {
                get {
                    return this.columnc0_0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn c1_0Column {
                get {
                    return this.columnc1_0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn c2_0Column {
                get {
                    return this.columnc2_0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn den_1Column {
                get {
                    return this.columnden_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn mesic_1Column {
                get {
                    return this.columnmesic_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn rok_1Column {
                get {
                    return this.columnrok_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ac_1Column {
                get {
                    return this.columnac_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn c0_1Column {
                get {
                    return this.columnc0_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn c1_1Column {
                get {
                    return this.columnc1_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn c2_1Column {
                get {
                    return this.columnc2_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn sc0_0Column {
                get {
                    return this.columnsc0_0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn sc1_0Column {
                get {
                    return this.columnsc1_0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn sc2_0Column {
                get {
                    return this.columnsc2_0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn kc0_0Column {
                get {
                    return this.columnkc0_0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn kc1_0Column {
                get {
                    return this.columnkc1_0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn kc2_0Column {
                get {
                    return this.columnkc2_0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn sc0_1Column {
                get {
                    return this.columnsc0_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn sc1_1Column {
                get {
                    return this.columnsc1_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn sc2_1Column {
                get {
                    return this.columnsc2_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn kc0_1Column {
                get {
                    return this.columnkc0_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn kc1_1Column {
                get {
                    return this.columnkc1_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn kc2_1Column {
                get {
                    return this.columnkc2_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn dat_zmena_0Column {
                get {
                    return this.columndat_zmena_0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn dat_zmena_1Column {
                get {
                    return this.columndat_zmena_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn drd_mskColumn {
                get {
                    return this.columndrd_msk;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn popisColumn {
                get {
                    return this.columnpopis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn typ_agColumn {
                get {
                    return this.columntyp_ag;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn esu_icoColumn {
                get {
                    return this.columnesu_ico;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn esu_rcColumn {
                get {
                    return this.columnesu_rc;
                }
            }
            
            /// <summary>
            /// The count comes from the GDataRowCollection that Rows builds on each access, not
            /// directly from base.Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// index is a position in the row collection, not a radek value. The cast relies on
            /// NewRowFromBuilder making every row of this table an ElementRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ElementRow this[int index] {
                get {
                    return ((ElementRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Each of the four typed events is raised from its On... override below after the base
            /// event, with the row already cast to ElementRow.
            /// </summary>
            public event ElementRowChangeEventHandler ElementRowChanging;
            
            public event ElementRowChangeEventHandler ElementRowChanged;
            
            public event ElementRowChangeEventHandler ElementRowDeleting;
            
            public event ElementRowChangeEventHandler ElementRowDeleted;

            /// <summary>
            /// The name is set before InitClass and before the table joins a dataset.
            /// GElementDataSet finds it by the name Element, so renaming it here breaks InitVars in
            /// the dataset.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ElementDataTable() {
                this.TableName = "Element";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies only table-level settings from a schema-only table and adds no columns; the
            /// caller's Merge with MissingSchemaAction.Add supplies them, and InitVars binds them
            /// afterwards. CaseSensitive, Locale and Namespace are copied only when they differ
            /// from the source DataSet's, so otherwise the new table follows whichever DataSet it
            /// joins.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ElementDataTable(DataTable table) {
                this.TableName = table.TableName;
                // table.DataSet must not be null. The shown callers pass tables taken from a
                // DataSet's Tables collection.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their names. For example, en-US on both sides leaves
                // this table inheriting the dataset's locale.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are always copied, with no comparison against the
                // DataSet.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// The base constructor restores columns and rows, so only the column fields need
            /// binding here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected ElementDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            /// <summary>
            /// Adds a row made earlier by NewElementRow. The add goes through the
            /// GDataRowCollection wrapper that Rows returns, not directly through base.Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddElementRow(ElementRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// The non-generic enumerator also comes from the Rows wrapper, so treating the table
            /// as IEnumerable yields the same rows as the generic GetEnumerator at the end of the
            /// class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone copies the schema without rows. InitVars then rebinds the clone's column
            /// fields by name to the columns the clone actually holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                ElementDataTable cln = ((ElementDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// DataTable calls this whenever it needs a new table of the same type, Clone among
            /// them. Returning the typed class keeps such copies typed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new ElementDataTable();
            }
            
            /// <summary>
            /// Looks every column up by name. A missing name leaves that field null without any
            /// error, and the matching row property then fails on first use. This runs after
            /// deserialization and Clone, and after Merge through the dataset's InitVars.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnradek = base.Columns["radek"];
                this.columnnazev = base.Columns["nazev"];
                this.columnico_0 = base.Columns["ico_0"];
                this.columnico_1 = base.Columns["ico_1"];
                this.columnucs_0 = base.Columns["ucs_0"];
                this.columnucs_1 = base.Columns["ucs_1"];
                this.columnuus_0 = base.Columns["uus_0"];
                this.columnuus_1 = base.Columns["uus_1"];
                this.columnnks_0 = base.Columns["nks_0"];
                this.columnnks_1 = base.Columns["nks_1"];
                this.columnuea_0 = base.Columns["uea_0"];
                this.columnueb_0 = base.Columns["ueb_0"];
                this.columnuec_0 = base.Columns["uec_0"];
                this.columnued_0 = base.Columns["ued_0"];
                this.columnuee_0 = base.Columns["uee_0"];
                this.columnuef_0 = base.Columns["uef_0"];
                this.columnueg_0 = base.Columns["ueg_0"];
                this.columnueh_0 = base.Columns["ueh_0"];
                this.columnuei_0 = base.Columns["uei_0"];
                this.columnuej_0 = base.Columns["uej_0"];
                this.columnuek_0 = base.Columns["uek_0"];
                this.columnuel_0 = base.Columns["uel_0"];
                this.columnuem_0 = base.Columns["uem_0"];
                this.columnuen_0 = base.Columns["uen_0"];
                this.columnte0_0 = base.Columns["te0_0"];
                this.columnte1_0 = base.Columns["te1_0"];
                this.columnte2_0 = base.Columns["te2_0"];
                this.columnte3_0 = base.Columns["te3_0"];
                this.columnte4_0 = base.Columns["te4_0"];
                this.columnte5_0 = base.Columns["te5_0"];
                this.columnte6_0 = base.Columns["te6_0"];
                this.columnte7_0 = base.Columns["te7_0"];
                this.columnte8_0 = base.Columns["te8_0"];
                this.columnte9_0 = base.Columns["te9_0"];
                this.columnuea_1 = base.Columns["uea_1"];
                this.columnueb_1 = base.Columns["ueb_1"];
                this.columnuec_1 = base.Columns["uec_1"];
                this.columnued_1 = base.Columns["ued_1"];
                this.columnuee_1 = base.Columns["uee_1"];
                this.columnuef_1 = base.Columns["uef_1"];
                this.columnueg_1 = base.Columns["ueg_1"];
                this.columnueh_1 = base.Columns["ueh_1"];
                this.columnuei_1 = base.Columns["uei_1"];
                this.columnuej_1 = base.Columns["uej_1"];
                this.columnuek_1 = base.Columns["uek_1"];
                this.columnuel_1 = base.Columns["uel_1"];
                this.columnuem_1 = base.Columns["uem_1"];
                this.columnuen_1 = base.Columns["uen_1"];
                this.columnte0_1 = base.Columns["te0_1"];
                this.columnte1_1 = base.Columns["te1_1"];
                this.columnte2_1 = base.Columns["te2_1"];
                this.columnte3_1 = base.Columns["te3_1"];
                this.columnte4_1 = base.Columns["te4_1"];
                this.columnte5_1 = base.Columns["te5_1"];
                this.columnte6_1 = base.Columns["te6_1"];
                this.columnte7_1 = base.Columns["te7_1"];
                this.columnte8_1 = base.Columns["te8_1"];
                this.columnte9_1 = base.Columns["te9_1"];
                this.columnden_0 = base.Columns["den_0"];
                this.columnmesic_0 = base.Columns["mesic_0"];
                this.columnrok_0 = base.Columns["rok_0"];
                this.columnac_0 = base.Columns["ac_0"];
                this.columnc0_0 = base.Columns["c0_0"];
                this.columnc1_0 = base.Columns["c1_0"];
                this.columnc2_0 = base.Columns["c2_0"];
                this.columnden_1 = base.Columns["den_1"];
                this.columnmesic_1 = base.Columns["mesic_1"];
                this.columnrok_1 = base.Columns["rok_1"];
                this.columnac_1 = base.Columns["ac_1"];
                this.columnc0_1 = base.Columns["c0_1"];
                this.columnc1_1 = base.Columns["c1_1"];
                this.columnc2_1 = base.Columns["c2_1"];
                this.columnsc0_0 = base.Columns["sc0_0"];
                this.columnsc1_0 = base.Columns["sc1_0"];
                this.columnsc2_0 = base.Columns["sc2_0"];
                this.columnkc0_0 = base.Columns["kc0_0"];
                this.columnkc1_0 = base.Columns["kc1_0"];
                this.columnkc2_0 = base.Columns["kc2_0"];
                this.columnsc0_1 = base.Columns["sc0_1"];
                this.columnsc1_1 = base.Columns["sc1_1"];
                this.columnsc2_1 = base.Columns["sc2_1"];
                this.columnkc0_1 = base.Columns["kc0_1"];
                this.columnkc1_1 = base.Columns["kc1_1"];
                this.columnkc2_1 = base.Columns["kc2_1"];
                this.columndat_zmena_0 = base.Columns["dat_zmena_0"];
                this.columndat_zmena_1 = base.Columns["dat_zmena_1"];
                this.columndrd_msk = base.Columns["drd_msk"];
                this.columnpopis = base.Columns["popis"];
                this.columntyp_ag = base.Columns["typ_ag"];
                this.columnesu_ico = base.Columns["esu_ico"];
                this.columnesu_rc = base.Columns["esu_rc"];
            }
            
            /// <summary>
            /// Creates the 91 columns in the order ColElement numbers them, adding each before the
            /// next. Ordinals 0 to 90 therefore match the enum and the array built in
            /// AddElementRow. The MaxLength limits come last and cover only the string columns
            /// listed; every other column keeps -1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Every column uses MappingType.Element, so WriteXml writes each value as a child
                // element. No column gets an expression or a default value, so a new row starts
                // with DBNull in every cell.
                this.columnradek = new DataColumn("radek", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnradek);
                this.columnnazev = new DataColumn("nazev", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnico_0 = new DataColumn("ico_0", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnico_0);
                this.columnico_1 = new DataColumn("ico_1", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnico_1);
                this.columnucs_0 = new DataColumn("ucs_0", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnucs_0);
                this.columnucs_1 = new DataColumn("ucs_1", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnucs_1);
                this.columnuus_0 = new DataColumn("uus_0", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnuus_0);
                this.columnuus_1 = new DataColumn("uus_1", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnuus_1);
                this.columnnks_0 = new DataColumn("nks_0", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnks_0);
                this.columnnks_1 = new DataColumn("nks_1", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnks_1);
                this.columnuea_0 = new DataColumn("uea_0", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnuea_0);
                this.columnueb_0 = new DataColumn("ueb_0", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnueb_0);
                this.columnuec_0 = new DataColumn("uec_0", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnuec_0);
                this.columnued_0 = new DataColumn("ued_0", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnued_0);
                this.columnuee_0 = new DataColumn("uee_0", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnuee_0);
                this.columnuef_0 = new DataColumn("uef_0", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnuef_0);
                this.columnueg_0 = new DataColumn("ueg_0", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnueg_0);
                this.columnueh_0 = new DataColumn("ueh_0", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnueh_0);
                this.columnuei_0 = new DataColumn("uei_0", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnuei_0);
                this.columnuej_0 = new DataColumn("uej_0", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnuej_0);
                this.columnuek_0 = new DataColumn("uek_0", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnuek_0);
                this.columnuel_0 = new DataColumn("uel_0", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnuel_0);
                this.columnuem_0 = new DataColumn("uem_0", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnuem_0);
                this.columnuen_0 = new DataColumn("uen_0", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnuen_0);
                this.columnte0_0 = new DataColumn("te0_0", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnte0_0);
                this.columnte1_0 = new DataColumn("te1_0", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnte1_0);
                this.columnte2_0 = new DataColumn("te2_0", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnte2_0);
                this.columnte3_0 = new DataColumn("te3_0", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnte3_0);
                this.columnte4_0 = new DataColumn("te4_0", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnte4_0);
                this.columnte5_0 = new DataColumn("te5_0", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnte5_0);
                this.columnte6_0 = new DataColumn("te6_0", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnte6_0);
                this.columnte7_0 = new DataColumn("te7_0", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnte7_0);
                this.columnte8_0 = new DataColumn("te8_0", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnte8_0);
                this.columnte9_0 = new DataColumn("te9_0", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnte9_0);
                this.columnuea_1 = new DataColumn("uea_1", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnuea_1);
                this.columnueb_1 = new DataColumn("ueb_1", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnueb_1);
                this.columnuec_1 = new DataColumn("uec_1", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnuec_1);
                this.columnued_1 = new DataColumn("ued_1", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnued_1);
                this.columnuee_1 = new DataColumn("uee_1", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnuee_1);
                this.columnuef_1 = new DataColumn("uef_1", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnuef_1);
                this.columnueg_1 = new DataColumn("ueg_1", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnueg_1);
                this.columnueh_1 = new DataColumn("ueh_1", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnueh_1);
                this.columnuei_1 = new DataColumn("uei_1", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnuei_1);
                this.columnuej_1 = new DataColumn("uej_1", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnuej_1);
                this.columnuek_1 = new DataColumn("uek_1", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnuek_1);
                this.columnuel_1 = new DataColumn("uel_1", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnuel_1);
                this.columnuem_1 = new DataColumn("uem_1", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnuem_1);
                this.columnuen_1 = new DataColumn("uen_1", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnuen_1);
                this.columnte0_1 = new DataColumn("te0_1", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnte0_1);
                this.columnte1_1 = new DataColumn("te1_1", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnte1_1);
                this.columnte2_1 = new DataColumn("te2_1", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnte2_1);
                this.columnte3_1 = new DataColumn("te3_1", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnte3_1);
                this.columnte4_1 = new DataColumn("te4_1", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnte4_1);
                this.columnte5_1 = new DataColumn("te5_1", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnte5_1);
                this.columnte6_1 = new DataColumn("te6_1", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnte6_1);
                this.columnte7_1 = new DataColumn("te7_1", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnte7_1);
                this.columnte8_1 = new DataColumn("te8_1", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnte8_1);
                this.columnte9_1 = new DataColumn("te9_1", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnte9_1);
                // The first Int16 column. It sits at ordinal 58, directly after the twenty te
                // columns.
                this.columnden_0 = new DataColumn("den_0", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnden_0);
                this.columnmesic_0 = new DataColumn("mesic_0", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnmesic_0);
                this.columnrok_0 = new DataColumn("rok_0", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok_0);
                this.columnac_0 = new DataColumn("ac_0", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnac_0);
                // The first decimal column. Decimal cells keep the scale of the value written, so
                // 2.5 and 2.50 are stored as written.
                this.columnc0_0 = new DataColumn("c0_0", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnc0_0);
                this.columnc1_0 = new DataColumn("c1_0", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnc1_0);
                this.columnc2_0 = new DataColumn("c2_0", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnc2_0);
                this.columnden_1 = new DataColumn("den_1", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnden_1);
                this.columnmesic_1 = new DataColumn("mesic_1", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnmesic_1);
                this.columnrok_1 = new DataColumn("rok_1", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok_1);
                this.columnac_1 = new DataColumn("ac_1", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnac_1);
                this.columnc0_1 = new DataColumn("c0_1", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnc0_1);
                this.columnc1_1 = new DataColumn("c1_1", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnc1_1);
                this.columnc2_1 = new DataColumn("c2_1", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnc2_1);
                this.columnsc0_0 = new DataColumn("sc0_0", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnsc0_0);
                this.columnsc1_0 = new DataColumn("sc1_0", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnsc1_0);
                this.columnsc2_0 = new DataColumn("sc2_0", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnsc2_0);
                this.columnkc0_0 = new DataColumn("kc0_0", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnkc0_0);
                this.columnkc1_0 = new DataColumn("kc1_0", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnkc1_0);
                this.columnkc2_0 = new DataColumn("kc2_0", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnkc2_0);
                this.columnsc0_1 = new DataColumn("sc0_1", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnsc0_1);
                this.columnsc1_1 = new DataColumn("sc1_1", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnsc1_1);
                this.columnsc2_1 = new DataColumn("sc2_1", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnsc2_1);
                this.columnkc0_1 = new DataColumn("kc0_1", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnkc0_1);
                this.columnkc1_1 = new DataColumn("kc1_1", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnkc1_1);
                this.columnkc2_1 = new DataColumn("kc2_1", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnkc2_1);
                // DateTime columns keep the default DateTimeMode, because InitClass does not set
                // one.
                this.columndat_zmena_0 = new DataColumn("dat_zmena_0", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena_0);
                this.columndat_zmena_1 = new DataColumn("dat_zmena_1", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena_1);
                this.columndrd_msk = new DataColumn("drd_msk", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndrd_msk);
                this.columnpopis = new DataColumn("popis", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpopis);
                // typ_ag is an Int16 placed among the string columns at ordinal 88, away from the
                // other Int16 columns.
                this.columntyp_ag = new DataColumn("typ_ag", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_ag);
                this.columnesu_ico = new DataColumn("esu_ico", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnesu_ico);
                this.columnesu_rc = new DataColumn("esu_rc", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnesu_rc);
                // DataColumn enforces MaxLength on string writes. A value longer than the limit
                // throws ArgumentException whether it arrives through a setter, ItemArray or
                // ReadXml.
                this.columnico_0.MaxLength = 10;
                this.columnico_1.MaxLength = 10;
                this.columnucs_0.MaxLength = 10;
                this.columnucs_1.MaxLength = 10;
                this.columnuus_0.MaxLength = 10;
                this.columnuus_1.MaxLength = 10;
                // The nks columns are the only ones allowed 12 characters.
                this.columnnks_0.MaxLength = 12;
                this.columnnks_1.MaxLength = 12;
                // The ac columns allow 20 characters.
                this.columnac_0.MaxLength = 20;
                this.columnac_1.MaxLength = 20;
                // popis has the largest limit, 50 characters. Columns without a line here stay
                // unlimited.
                this.columnpopis.MaxLength = 50;
                this.columnesu_ico.MaxLength = 10;
                this.columnesu_rc.MaxLength = 10;
            }
            
            /// <summary>
            /// Creates a detached row with this table's schema and DBNull in every cell. It joins
            /// the table only when passed to AddElementRow(row).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ElementRow NewElementRow() {
                return ((ElementRow)(this.NewRow()));
            }
            
            /// <summary>
            /// DataTable.NewRow calls this to construct every row, which is why every row of this
            /// table is an ElementRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new ElementRow(builder);
            }
            
            /// <summary>
            /// base.OnRowChanged runs first, so ordinary RowChanged subscribers see the change
            /// before ElementRowChanged subscribers. A new ElementRowChangeEvent is created only
            /// when a handler is attached.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ElementRowChanged != null)) {
                    this.ElementRowChanged(this, new ElementRowChangeEvent(((ElementRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before the change is committed, after RowChanging subscribers on the base
            /// table have been notified.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ElementRowChanging != null)) {
                    this.ElementRowChanging(this, new ElementRowChangeEvent(((ElementRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// By the time this runs the row's state is Deleted, so typed handlers can still read
            /// e.Row's state but not its current values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ElementRowDeleted != null)) {
                    this.ElementRowDeleted(this, new ElementRowChangeEvent(((ElementRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised while the row still holds its current values, before it becomes Deleted,
            /// after the base RowDeleting subscribers have run.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ElementRowDeleting != null)) {
                    this.ElementRowDeleting(this, new ElementRowChangeEvent(((ElementRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Passes the row to the Rows wrapper's Remove. Together with AddElementRow(row), it is
            /// the typed pair for putting rows in and taking them out.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveElementRow(ElementRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// XmlSerializer calls this through the XmlSchemaProvider attribute on
            /// ElementDataTable. It describes the table as an optional inline schema followed by
            /// one diffgram element, and makes sure xs holds the dataset schema.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A throwaway dataset supplies the namespace for the fixed attribute and the
                // schema for xs.
                GElementDataSet ds = new GElementDataSet();
                // The first wildcard admits elements from the XML Schema namespace and is
                // processed laxly.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                // In System.Xml.Schema, decimal.MaxValue stands for maxOccurs unbounded. Together
                // with MinOccurs 0, this allows any number of schema elements, including none.
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // MinOccurs 1 with the default MaxOccurs of 1 requires exactly one diffgram
                // element after the optional schema.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // The fixed namespace and tableTypeName attributes record the dataset namespace
                // and the ElementDataTable type name in the returned type.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "ElementDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The match-or-add logic that follows is the same as in GetTypedDataSetSchema; see
                // the comments there.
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
            /// Hides DataTable.Rows. Each read allocates a new GDataRowCollection&lt;ElementRow&gt;
            /// over base.Rows, so loops that touch Rows repeatedly can keep one reference. Code
            /// holding the table as a plain DataTable still gets base.Rows.
            /// </summary>
            public new GDataRowCollection<ElementRow> Rows {
                get { return new GDataRowCollection<ElementRow>(base.Rows); }
            }

            /// <summary>
            /// Builds and adds a complete row from 91 wrapped values in one call. Each null
            /// argument becomes a null slot in the array. Every other argument contributes its
            /// DbValue.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ElementRow AddElementRow(GInt32 radek, Telvovio.General.GString nazev, Telvovio.General.GString ico_0, Telvovio.General.GString ico_1, Telvovio.General.GString ucs_0, Telvovio.General.GString ucs_1, Telvovio.General.GString uus_0, Telvovio.General.GString uus_1, Telvovio.General.GString nks_0, Telvovio.General.GString nks_1, Telvovio.General.GString uea_0, Telvovio.General.GString ueb_0, Telvovio.General.GString uec_0, Telvovio.General.GString ued_0, Telvovio.General.GString uee_0, Telvovio.General.GString uef_0, Telvovio.General.GString ueg_0, Telvovio.General.GString ueh_0, Telvovio.General.GString uei_0, Telvovio.General.GString uej_0, Telvovio.General.GString uek_0, Telvovio.General.GString uel_0, Telvovio.General.GString uem_0, Telvovio.General.GString uen_0, Telvovio.General.GString te0_0, Telvovio.General.GString te1_0, Telvovio.General.GString te2_0, Telvovio.General.GString te3_0, Telvovio.General.GString te4_0, Telvovio.General.GString te5_0, Telvovio.General.GString te6_0, Telvovio.General.GString te7_0, Telvovio.General.GString te8_0, Telvovio.General.GString te9_0, Telvovio.General.GString uea_1, Telvovio.General.GString ueb_1, Telvovio.General.GString uec_1, Telvovio.General.GString ued_1, Telvovio.General.GString uee_1, Telvovio.General.GString uef_1, Telvovio.General.GString ueg_1, Telvovio.General.GString ueh_1, Telvovio.General.GString uei_1, Telvovio.General.GString uej_1, Telvovio.General.GString uek_1, Telvovio.General.GString uel_1, Telvovio.General.GString uem_1, Telvovio.General.GString uen_1, Telvovio.General.GString te0_1, Telvovio.General.GString te1_1, Telvovio.General.GString te2_1, Telvovio.General.GString te3_1, Telvovio.General.GString te4_1, Telvovio.General.GString te5_1, Telvovio.General.GString te6_1, Telvovio.General.GString te7_1, Telvovio.General.GString te8_1, Telvovio.General.GString te9_1, GInt16 den_0, GInt16 mesic_0, GInt16 rok_0, Telvovio.General.GString ac_0, GDecimal c0_0, GDecimal c1_0, GDecimal c2_0, GInt16 den_1, GInt16 mesic_1, GInt16 rok_1, Telvovio.General.GString ac_1, GDecimal c0_1, GDecimal c1_1, GDecimal c2_1, GDecimal sc0_0, GDecimal sc1_0, GDecimal sc2_0, GDecimal kc0_0, GDecimal kc1_0, GDecimal kc2_0, GDecimal sc0_1, GDecimal sc1_1, GDecimal sc2_1, GDecimal kc0_1, GDecimal kc1_1, GDecimal kc2_1, GDateTime dat_zmena_0, GDateTime dat_zmena_1, Telvovio.General.GString drd_msk, Telvovio.General.GString popis, GInt16 typ_ag, Telvovio.General.GString esu_ico, Telvovio.General.GString esu_rc) {
                // The row comes from NewRow, so it already has this table's columns and is still
                // detached.
                ElementRow rowElementRow = ((ElementRow)(this.NewRow()));
                // Slot order must match column order exactly, because ItemArray assigns by
                // position: slot 0 goes to radek and slot 90 to esu_rc. Reordering columns in
                // InitClass without reordering this array would put values into the wrong cells or
                // fail type conversion.
                object[] columnValuesArray = new object[] {
                        ((radek == null) ? (object)null : radek.DbValue),
                        ((nazev == null) ? (object)null : nazev.DbValue),
                        ((ico_0 == null) ? (object)null : ico_0.DbValue),
                        ((ico_1 == null) ? (object)null : ico_1.DbValue),
                        ((ucs_0 == null) ? (object)null : ucs_0.DbValue),
                        ((ucs_1 == null) ? (object)null : ucs_1.DbValue),
                        ((uus_0 == null) ? (object)null : uus_0.DbValue),
                        ((uus_1 == null) ? (object)null : uus_1.DbValue),
                        ((nks_0 == null) ? (object)null : nks_0.DbValue),
                        ((nks_1 == null) ? (object)null : nks_1.DbValue),
                        ((uea_0 == null) ? (object)null : uea_0.DbValue),
                        ((ueb_0 == null) ? (object)null : ueb_0.DbValue),
                        ((uec_0 == null) ? (object)null : uec_0.DbValue),
                        ((ued_0 == null) ? (object)null : ued_0.DbValue),
                        ((uee_0 == null) ? (object)null : uee_0.DbValue),
                        ((uef_0 == null) ? (object)null : uef_0.DbValue),
                        ((ueg_0 == null) ? (object)null : ueg_0.DbValue),
                        ((ueh_0 == null) ? (object)null : ueh_0.DbValue),
                        ((uei_0 == null) ? (object)null : uei_0.DbValue),
                        ((uej_0 == null) ? (object)null : uej_0.DbValue),
                        ((uek_0 == null) ? (object)null : uek_0.DbValue),
                        ((uel_0 == null) ? (object)null : uel_0.DbValue),
                        ((uem_0 == null) ? (object)null : uem_0.DbValue),
                        ((uen_0 == null) ? (object)null : uen_0.DbValue),
                        ((te0_0 == null) ? (object)null : te0_0.DbValue),
                        ((te1_0 == null) ? (object)null : te1_0.DbValue),
                        ((te2_0 == null) ? (object)null : te2_0.DbValue),
                        ((te3_0 == null) ? (object)null : te3_0.DbValue),
                        ((te4_0 == null) ? (object)null : te4_0.DbValue),
                        ((te5_0 == null) ? (object)null : te5_0.DbValue),
                        ((te6_0 == null) ? (object)null : te6_0.DbValue),
                        ((te7_0 == null) ? (object)null : te7_0.DbValue),
                        ((te8_0 == null) ? (object)null : te8_0.DbValue),
                        ((te9_0 == null) ? (object)null : te9_0.DbValue),
                        ((uea_1 == null) ? (object)null : uea_1.DbValue),
                        ((ueb_1 == null) ? (object)null : ueb_1.DbValue),
                        ((uec_1 == null) ? (object)null : uec_1.DbValue),
                        ((ued_1 == null) ? (object)null : ued_1.DbValue),
                        ((uee_1 == null) ? (object)null : uee_1.DbValue),
                        ((uef_1 == null) ? (object)null : uef_1.DbValue),
                        ((ueg_1 == null) ? (object)null : ueg_1.DbValue),
                        ((ueh_1 == null) ? (object)null : ueh_1.DbValue),
                        ((uei_1 == null) ? (object)null : uei_1.DbValue),
                        ((uej_1 == null) ? (object)null : uej_1.DbValue),
                        ((uek_1 == null) ? (object)null : uek_1.DbValue),
                        ((uel_1 == null) ? (object)null : uel_1.DbValue),
                        ((uem_1 == null) ? (object)null : uem_1.DbValue),
                        ((uen_1 == null) ? (object)null : uen_1.DbValue),
                        ((te0_1 == null) ? (object)null : te0_1.DbValue),
                        ((te1_1 == null) ? (object)null : te1_1.DbValue),
                        ((te2_1 == null) ? (object)null : te2_1.DbValue),
                        ((te3_1 == null) ? (object)null : te3_1.DbValue),
                        ((te4_1 == null) ? (object)null : te4_1.DbValue),
                        ((te5_1 == null) ? (object)null : te5_1.DbValue),
                        ((te6_1 == null) ? (object)null : te6_1.DbValue),
                        ((te7_1 == null) ? (object)null : te7_1.DbValue),
                        ((te8_1 == null) ? (object)null : te8_1.DbValue),
                        ((te9_1 == null) ? (object)null : te9_1.DbValue),
                        ((den_0 == null) ? (object)null : den_0.DbValue),
                        ((mesic_0 == null) ? (object)null : mesic_0.DbValue),
                        ((rok_0 == null) ? (object)null : rok_0.DbValue),
                        ((ac_0 == null) ? (object)null : ac_0.DbValue),
                        ((c0_0 == null) ? (object)null : c0_0.DbValue),
                        ((c1_0 == null) ? (object)null : c1_0.DbValue),
                        ((c2_0 == null) ? (object)null : c2_0.DbValue),
                        ((den_1 == null) ? (object)null : den_1.DbValue),
                        ((mesic_1 == null) ? (object)null : mesic_1.DbValue),
                        ((rok_1 == null) ? (object)null : rok_1.DbValue),
                        ((ac_1 == null) ? (object)null : ac_1.DbValue),
                        ((c0_1 == null) ? (object)null : c0_1.DbValue),
                        ((c1_1 == null) ? (object)null : c1_1.DbValue),
                        ((c2_1 == null) ? (object)null : c2_1.DbValue),
                        ((sc0_0 == null) ? (object)null : sc0_0.DbValue),
                        ((sc1_0 == null) ? (object)null : sc1_0.DbValue),
                        ((sc2_0 == null) ? (object)null : sc2_0.DbValue),
                        ((kc0_0 == null) ? (object)null : kc0_0.DbValue),
                        ((kc1_0 == null) ? (object)null : kc1_0.DbValue),
                        ((kc2_0 == null) ? (object)null : kc2_0.DbValue),
                        ((sc0_1 == null) ? (object)null : sc0_1.DbValue),
                        ((sc1_1 == null) ? (object)null : sc1_1.DbValue),
                        ((sc2_1 == null) ? (object)null : sc2_1.DbValue),
                        ((kc0_1 == null) ? (object)null : kc0_1.DbValue),
                        ((kc1_1 == null) ? (object)null : kc1_1.DbValue),
                        ((kc2_1 == null) ? (object)null : kc2_1.DbValue),
                        ((dat_zmena_0 == null) ? (object)null : dat_zmena_0.DbValue),
                        ((dat_zmena_1 == null) ? (object)null : dat_zmena_1.DbValue),
                        ((drd_msk == null) ? (object)null : drd_msk.DbValue),
                        ((popis == null) ? (object)null : popis.DbValue),
                        ((typ_ag == null) ? (object)null : typ_ag.DbValue),
                        ((esu_ico == null) ? (object)null : esu_ico.DbValue),
                        ((esu_rc == null) ? (object)null : esu_rc.DbValue)};
                // ItemArray writes straight into the cells and bypasses the ElementRow setters and
                // their skip-if-equal checks. Column types and MaxLength are still enforced, so an
                // over-long string throws here before the row is added.
                rowElementRow.ItemArray = columnValuesArray;
                // The row is added only after every value is set, so the add events see the full
                // row.
                this.Rows.Add(rowElementRow);
                return rowElementRow;
            }

            /// <summary>
            /// Adds an empty row at once, with DBNull in every cell. The add events fire before the
            /// caller sets any value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ElementRow AddElementRow() {
                ElementRow rowElementRow = ((ElementRow)(this.NewRow()));
                this.Rows.Add(rowElementRow);
                return rowElementRow;
            }
            
			/// <summary>
			/// Typed enumeration also comes from the Rows wrapper. The method is virtual so a
			/// subclass can replace it.
			/// </summary>
			public virtual System.Collections.Generic.IEnumerator<ElementRow> GetEnumerator() { return Rows.GetEnumerator(); }
		}
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class ElementRow : GDataRow, GDataSetGenerator478 {
            
            /// <summary>
            /// The owning table, cast once in the constructor and used to reach the cached column
            /// fields. Nothing in this class reassigns it.
            /// </summary>
            private ElementDataTable tableElement;
            
            /// <summary>
            /// Rows are built only through NewRowFromBuilder, so base.Table is the ElementDataTable
            /// that made this row and the cast holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ElementRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableElement = ((ElementDataTable)(base.Table));
            }
            
            /// <summary>
            /// radek is column 0 and the only Int32 column. The getter passes the raw cell, which
            /// is DBNull.Value when unset, to GInt32.Parse. The setter unwraps value.BaseValue to
            /// int, so this setter stores only a boxed int or DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt32 radek {
                get {
                    return GInt32.Parse(base[this.tableElement.radekColumn]);
                }
                set {
                    object value2 = base[this.tableElement.radekColumn];
                    // A null reference and a wrapper whose IsNull is true both mean an empty cell;
                    // the short-circuit keeps IsNull from being called on null. DBNull is written
                    // only when the cell is not already DBNull, so clearing an empty cell starts
                    // no edit and raises no events.
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.radekColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int v_this = value.BaseValue;
                        // The type test runs first: an empty cell holds DBNull, whose type is not
                        // int, so the cast is skipped and the value is written. For example, cell
                        // 5 set to 5 means no write and an unchanged RowState; 5 set to 7 writes;
                        // DBNull set to 5 writes.
                        if (((value2.GetType() != typeof(int)) 
                                    || (v_this != ((int)(value2))))) {
                            // Writing through the DataRow indexer raises the column and row change
                            // events that ElementDataTable forwards as typed events.
                            base[this.tableElement.radekColumn] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// nazev is column 1, a string column with no MaxLength, so MaxLength stays -1 and the
            /// unchecked (ushort) cast passes 65535 to GString.Parse. The setter compares with the
            /// C# string operator, which is ordinal: "ab" against "AB" writes, while "ab" against
            /// "ab" is skipped.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString nazev {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableElement.nazevColumn], (ushort)this.tableElement.nazevColumn.MaxLength, true);
                }
                set {
                    object value2 = base[this.tableElement.nazevColumn];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.nazevColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (v_this != ((string)(value2))))) {
                            base[this.tableElement.nazevColumn] = v_this;
                        }
                    }
                }
            }

            /// <summary>
            /// ico_0 is column 2, limited to 10 characters in InitClass. GLength repeats the 10,
            /// but the getter reads the limit from the column, so changing one leaves the two
            /// disagreeing. An 11-character value passes this setter's checks and is then rejected
            /// by the DataColumn with ArgumentException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(10, 0)]
            public Telvovio.General.GString ico_0 {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableElement.ico_0Column], (ushort)this.tableElement.ico_0Column.MaxLength, true);
                }
                set {
                    object value2 = base[this.tableElement.ico_0Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.ico_0Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (v_this != ((string)(value2))))) {
                            base[this.tableElement.ico_0Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ico_1 is column 3, built like ico_0 with MaxLength 10. Only IsNull decides whether
            /// the cell is cleared, so a non-null wrapper whose BaseValue is empty stores an empty
            /// string, not DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(10, 0)]
            public Telvovio.General.GString ico_1 {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableElement.ico_1Column], (ushort)this.tableElement.ico_1Column.MaxLength, true);
                }
                set {
                    object value2 = base[this.tableElement.ico_1Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.ico_1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (v_this != ((string)(value2))))) {
                            base[this.tableElement.ico_1Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ucs_0 is column 4 with a 10-character limit. A value of exactly 10 characters is
            /// accepted; a cell holding DBNull always gets written, because DBNull fails the string
            /// type test.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(10, 0)]
            public Telvovio.General.GString ucs_0 {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableElement.ucs_0Column], (ushort)this.tableElement.ucs_0Column.MaxLength, true);
                }
                set {
                    object value2 = base[this.tableElement.ucs_0Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.ucs_0Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (v_this != ((string)(value2))))) {
                            base[this.tableElement.ucs_0Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ucs_1 is column 5 with MaxLength 10. Setting the text the cell already holds
            /// performs no write, so a row left Unchanged after AcceptChanges stays Unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(10, 0)]
            public Telvovio.General.GString ucs_1 {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableElement.ucs_1Column], (ushort)this.tableElement.ucs_1Column.MaxLength, true);
                }
                set {
                    object value2 = base[this.tableElement.ucs_1Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.ucs_1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (v_this != ((string)(value2))))) {
                            base[this.tableElement.ucs_1Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// uus_0 is column 6, limited to 10. The getter reads MaxLength on every call, so a
            /// change to the column's MaxLength at run time reaches the next read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(10, 0)]
            public Telvovio.General.GString uus_0 {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableElement.uus_0Column], (ushort)this.tableElement.uus_0Column.MaxLength, true);
                }
                set {
                    object value2 = base[this.tableElement.uus_0Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.uus_0Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (v_this != ((string)(value2))))) {
                            base[this.tableElement.uus_0Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// uus_1 is column 7 with a limit of 10. Both accessors read base[column] first, so on
            /// a row in the Deleted state even clearing the value fails on that read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(10, 0)]
            public Telvovio.General.GString uus_1 {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableElement.uus_1Column], (ushort)this.tableElement.uus_1Column.MaxLength, true);
                }
                set {
                    object value2 = base[this.tableElement.uus_1Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.uus_1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (v_this != ((string)(value2))))) {
                            base[this.tableElement.uus_1Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// nks_0 is column 8, and with nks_1 it is the only column limited to 12 characters.
            /// GString.Parse therefore receives 12.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(12, 0)]
            public Telvovio.General.GString nks_0 {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableElement.nks_0Column], (ushort)this.tableElement.nks_0Column.MaxLength, true);
                }
                set {
                    object value2 = base[this.tableElement.nks_0Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.nks_0Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (v_this != ((string)(value2))))) {
                            base[this.tableElement.nks_0Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// nks_1 is column 9 with a limit of 12. The ordinal comparison treats "X " and "X" as
            /// different, so a trailing space causes a write; a 13th character is rejected by the
            /// column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(12, 0)]
            public Telvovio.General.GString nks_1 {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableElement.nks_1Column], (ushort)this.tableElement.nks_1Column.MaxLength, true);
                }
                set {
                    object value2 = base[this.tableElement.nks_1Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.nks_1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (v_this != ((string)(value2))))) {
                            base[this.tableElement.nks_1Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// uea_0 is column 10, the first of fourteen unlimited string columns, uea_0 to uen_0,
            /// at ordinals 10 to 23. Each passes 65535 to GString.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uea_0 {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableElement.uea_0Column], (ushort)this.tableElement.uea_0Column.MaxLength, true);
                }
                set {
                    object value2 = base[this.tableElement.uea_0Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.uea_0Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (v_this != ((string)(value2))))) {
                            base[this.tableElement.uea_0Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ueb_0 is column 11. If InitVars has not run after a schema rebuild, ueb_0Column is
            /// null and both accessors fail at the indexer call.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ueb_0 {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableElement.ueb_0Column], (ushort)this.tableElement.ueb_0Column.MaxLength, true);
                }
                set {
                    object value2 = base[this.tableElement.ueb_0Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.ueb_0Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (v_this != ((string)(value2))))) {
                            base[this.tableElement.ueb_0Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// uec_0 is column 12. Every set costs one cell read, plus one write only when the
            /// value actually changes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uec_0 {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableElement.uec_0Column], (ushort)this.tableElement.uec_0Column.MaxLength, true);
                }
                set {
                    object value2 = base[this.tableElement.uec_0Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.uec_0Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (v_this != ((string)(value2))))) {
                            base[this.tableElement.uec_0Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ued_0 is column 13. Its _1 counterpart, ued_1, sits 24 positions later at ordinal
            /// 37.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ued_0 {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableElement.ued_0Column], (ushort)this.tableElement.ued_0Column.MaxLength, true);
                }
                set {
                    object value2 = base[this.tableElement.ued_0Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.ued_0Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (v_this != ((string)(value2))))) {
                            base[this.tableElement.ued_0Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// uee_0 is column 14, an unlimited string. Assigning null clears the cell exactly as a
            /// wrapper with IsNull true does.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uee_0 {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableElement.uee_0Column], (ushort)this.tableElement.uee_0Column.MaxLength, true);
                }
                set {
                    object value2 = base[this.tableElement.uee_0Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.uee_0Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (v_this != ((string)(value2))))) {
                            base[this.tableElement.uee_0Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// uef_0 is column 15. With no MaxLength, long text goes in unchecked by the column,
            /// and 65535 is the figure handed to GString.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uef_0 {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableElement.uef_0Column], (ushort)this.tableElement.uef_0Column.MaxLength, true);
                }
                set {
                    object value2 = base[this.tableElement.uef_0Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.uef_0Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (v_this != ((string)(value2))))) {
                            base[this.tableElement.uef_0Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ueg_0 is column 16. When stored "A" is set to "A", no indexer write occurs and no
            /// ColumnChanged event is raised.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ueg_0 {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableElement.ueg_0Column], (ushort)this.tableElement.ueg_0Column.MaxLength, true);
                }
                set {
                    object value2 = base[this.tableElement.ueg_0Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.ueg_0Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (v_this != ((string)(value2))))) {
                            base[this.tableElement.ueg_0Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ueh_0 is column 17, slot 17 of the array in AddElementRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ueh_0 {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableElement.ueh_0Column], (ushort)this.tableElement.ueh_0Column.MaxLength, true);
                }
                set {
                    object value2 = base[this.tableElement.ueh_0Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.ueh_0Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (v_this != ((string)(value2))))) {
                            base[this.tableElement.ueh_0Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// uei_0 is column 18. A cell restored as DBNull by deserialization is overwritten by
            /// the first non-null set, because DBNull fails the type test.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uei_0 {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableElement.uei_0Column], (ushort)this.tableElement.uei_0Column.MaxLength, true);
                }
                set {
                    object value2 = base[this.tableElement.uei_0Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.uei_0Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (v_this != ((string)(value2))))) {
                            base[this.tableElement.uei_0Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// uej_0 is column 19. Its counterpart uej_1 is at 43, that is 19 plus 24.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uej_0 {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableElement.uej_0Column], (ushort)this.tableElement.uej_0Column.MaxLength, true);
                }
                set {
                    object value2 = base[this.tableElement.uej_0Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.uej_0Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (v_this != ((string)(value2))))) {
                            base[this.tableElement.uej_0Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// uek_0 is column 20. Case differences count as changes here: "k" replaced by "K" is
            /// written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uek_0 {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableElement.uek_0Column], (ushort)this.tableElement.uek_0Column.MaxLength, true);
                }
                set {
                    object value2 = base[this.tableElement.uek_0Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.uek_0Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (v_this != ((string)(value2))))) {
                            base[this.tableElement.uek_0Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// uel_0 is column 21, an unlimited string, read with 65535 as the length argument.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uel_0 {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableElement.uel_0Column], (ushort)this.tableElement.uel_0Column.MaxLength, true);
                }
                set {
                    object value2 = base[this.tableElement.uel_0Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.uel_0Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (v_this != ((string)(value2))))) {
                            base[this.tableElement.uel_0Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// uem_0 is column 22. Clearing an already empty cell does nothing and raises nothing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uem_0 {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableElement.uem_0Column], (ushort)this.tableElement.uem_0Column.MaxLength, true);
                }
                set {
                    object value2 = base[this.tableElement.uem_0Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.uem_0Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (v_this != ((string)(value2))))) {
                            base[this.tableElement.uem_0Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// uen_0 is column 23, the last of the uea_0 to uen_0 run. The te columns follow from
            /// 24.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uen_0 {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableElement.uen_0Column], (ushort)this.tableElement.uen_0Column.MaxLength, true);
                }
                set {
                    object value2 = base[this.tableElement.uen_0Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.uen_0Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (v_this != ((string)(value2))))) {
                            base[this.tableElement.uen_0Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// te0_0 is column 24, the first of ten unlimited strings te0_0 to te9_0, at ordinals
            /// 24 to 33. The digit in each name equals its ordinal minus 24.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te0_0 {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableElement.te0_0Column], (ushort)this.tableElement.te0_0Column.MaxLength, true);
                }
                set {
                    object value2 = base[this.tableElement.te0_0Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.te0_0Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (v_this != ((string)(value2))))) {
                            base[this.tableElement.te0_0Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// te1_0 is column 25. Like every string setter here, it stores value.BaseValue as a
            /// plain string, not the wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te1_0 {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableElement.te1_0Column], (ushort)this.tableElement.te1_0Column.MaxLength, true);
                }
                set {
                    object value2 = base[this.tableElement.te1_0Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.te1_0Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (v_this != ((string)(value2))))) {
                            base[this.tableElement.te1_0Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// te2_0 is column 26. Its _1 counterpart, te2_1, is at 50.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te2_0 {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableElement.te2_0Column], (ushort)this.tableElement.te2_0Column.MaxLength, true);
                }
                set {
                    object value2 = base[this.tableElement.te2_0Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.te2_0Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (v_this != ((string)(value2))))) {
                            base[this.tableElement.te2_0Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// te3_0 is column 27, slot 27 of AddElementRow's array.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te3_0 {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableElement.te3_0Column], (ushort)this.tableElement.te3_0Column.MaxLength, true);
                }
                set {
                    object value2 = base[this.tableElement.te3_0Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.te3_0Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (v_this != ((string)(value2))))) {
                            base[this.tableElement.te3_0Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// te4_0 is column 28. Setting DBNull-backed text twice writes only the first time.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te4_0 {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableElement.te4_0Column], (ushort)this.tableElement.te4_0Column.MaxLength, true);
                }
                set {
                    object value2 = base[this.tableElement.te4_0Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.te4_0Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (v_this != ((string)(value2))))) {
                            base[this.tableElement.te4_0Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// te5_0 is column 29, passing 65535 to GString.Parse because its MaxLength is -1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te5_0 {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableElement.te5_0Column], (ushort)this.tableElement.te5_0Column.MaxLength, true);
                }
                set {
                    object value2 = base[this.tableElement.te5_0Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.te5_0Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (v_this != ((string)(value2))))) {
                            base[this.tableElement.te5_0Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// te6_0 is column 30. A write here raises ColumnChanging before the cell changes, so a
            /// handler that throws leaves the cell untouched.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te6_0 {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableElement.te6_0Column], (ushort)this.tableElement.te6_0Column.MaxLength, true);
                }
                set {
                    object value2 = base[this.tableElement.te6_0Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.te6_0Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (v_this != ((string)(value2))))) {
                            base[this.tableElement.te6_0Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// te7_0 is column 31. Its counterpart te7_1 is at 55.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te7_0 {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableElement.te7_0Column], (ushort)this.tableElement.te7_0Column.MaxLength, true);
                }
                set {
                    object value2 = base[this.tableElement.te7_0Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.te7_0Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (v_this != ((string)(value2))))) {
                            base[this.tableElement.te7_0Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// te8_0 is column 32. Stored "1" set to "01" is written, because the values are
            /// compared as strings, not numbers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te8_0 {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableElement.te8_0Column], (ushort)this.tableElement.te8_0Column.MaxLength, true);
                }
                set {
                    object value2 = base[this.tableElement.te8_0Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.te8_0Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (v_this != ((string)(value2))))) {
                            base[this.tableElement.te8_0Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// te9_0 is column 33, the last of the first te run. The uea_1 to uen_1 run begins at
            /// 34.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te9_0 {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableElement.te9_0Column], (ushort)this.tableElement.te9_0Column.MaxLength, true);
                }
                set {
                    object value2 = base[this.tableElement.te9_0Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.te9_0Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (v_this != ((string)(value2))))) {
                            base[this.tableElement.te9_0Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// uea_1 is column 34, the first of the _1 strings that mirror ordinals 10 to 23, each
            /// placed 24 higher.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uea_1 {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableElement.uea_1Column], (ushort)this.tableElement.uea_1Column.MaxLength, true);
                }
                set {
                    object value2 = base[this.tableElement.uea_1Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.uea_1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (v_this != ((string)(value2))))) {
                            base[this.tableElement.uea_1Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ueb_1 is column 35, unlimited. The setter never trims or shortens the text it
            /// receives.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ueb_1 {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableElement.ueb_1Column], (ushort)this.tableElement.ueb_1Column.MaxLength, true);
                }
                set {
                    object value2 = base[this.tableElement.ueb_1Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.ueb_1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (v_this != ((string)(value2))))) {
                            base[this.tableElement.ueb_1Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// uec_1 is column 36. A stored empty string and a new empty string compare equal, so
            /// nothing is written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uec_1 {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableElement.uec_1Column], (ushort)this.tableElement.uec_1Column.MaxLength, true);
                }
                set {
                    object value2 = base[this.tableElement.uec_1Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.uec_1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (v_this != ((string)(value2))))) {
                            base[this.tableElement.uec_1Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ued_1 is column 37. Replacing an empty string with DBNull writes, because the cell
            /// is not DBNull beforehand.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ued_1 {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableElement.ued_1Column], (ushort)this.tableElement.ued_1Column.MaxLength, true);
                }
                set {
                    object value2 = base[this.tableElement.ued_1Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.ued_1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (v_this != ((string)(value2))))) {
                            base[this.tableElement.ued_1Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// uee_1 is column 38, slot 38 in AddElementRow's array.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uee_1 {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableElement.uee_1Column], (ushort)this.tableElement.uee_1Column.MaxLength, true);
                }
                set {
                    object value2 = base[this.tableElement.uee_1Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.uee_1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (v_this != ((string)(value2))))) {
                            base[this.tableElement.uee_1Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// uef_1 is column 39. The getter's length argument is 65535, the unchecked ushort form
            /// of -1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uef_1 {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableElement.uef_1Column], (ushort)this.tableElement.uef_1Column.MaxLength, true);
                }
                set {
                    object value2 = base[this.tableElement.uef_1Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.uef_1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (v_this != ((string)(value2))))) {
                            base[this.tableElement.uef_1Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ueg_1 is column 40. Each set compares against the current version of the cell,
            /// including a value proposed inside an open BeginEdit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ueg_1 {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableElement.ueg_1Column], (ushort)this.tableElement.ueg_1Column.MaxLength, true);
                }
                set {
                    object value2 = base[this.tableElement.ueg_1Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.ueg_1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (v_this != ((string)(value2))))) {
                            base[this.tableElement.ueg_1Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ueh_1 is column 41, 24 after ueh_0 at 17.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ueh_1 {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableElement.ueh_1Column], (ushort)this.tableElement.ueh_1Column.MaxLength, true);
                }
                set {
                    object value2 = base[this.tableElement.ueh_1Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.ueh_1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (v_this != ((string)(value2))))) {
                            base[this.tableElement.ueh_1Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// uei_1 is column 42. Like its neighbours, it has no GLength attribute and no
            /// MaxLength.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uei_1 {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableElement.uei_1Column], (ushort)this.tableElement.uei_1Column.MaxLength, true);
                }
                set {
                    object value2 = base[this.tableElement.uei_1Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.uei_1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (v_this != ((string)(value2))))) {
                            base[this.tableElement.uei_1Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// uej_1 is column 43. Stored "a" set to "a" again is skipped, so RowChanged is not
            /// raised for it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uej_1 {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableElement.uej_1Column], (ushort)this.tableElement.uej_1Column.MaxLength, true);
                }
                set {
                    object value2 = base[this.tableElement.uej_1Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.uej_1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (v_this != ((string)(value2))))) {
                            base[this.tableElement.uej_1Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// uek_1 is column 44, mirroring uek_0 at 20.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uek_1 {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableElement.uek_1Column], (ushort)this.tableElement.uek_1Column.MaxLength, true);
                }
                set {
                    object value2 = base[this.tableElement.uek_1Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.uek_1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (v_this != ((string)(value2))))) {
                            base[this.tableElement.uek_1Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// uel_1 is column 45, an unlimited string read through GString.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uel_1 {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableElement.uel_1Column], (ushort)this.tableElement.uel_1Column.MaxLength, true);
                }
                set {
                    object value2 = base[this.tableElement.uel_1Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.uel_1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (v_this != ((string)(value2))))) {
                            base[this.tableElement.uel_1Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// uem_1 is column 46. A null argument clears the cell; an unchanged value leaves the
            /// row as it is.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uem_1 {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableElement.uem_1Column], (ushort)this.tableElement.uem_1Column.MaxLength, true);
                }
                set {
                    object value2 = base[this.tableElement.uem_1Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.uem_1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (v_this != ((string)(value2))))) {
                            base[this.tableElement.uem_1Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// uen_1 is column 47, the last _1 ue column. te0_1 follows at 48.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uen_1 {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableElement.uen_1Column], (ushort)this.tableElement.uen_1Column.MaxLength, true);
                }
                set {
                    object value2 = base[this.tableElement.uen_1Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.uen_1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (v_this != ((string)(value2))))) {
                            base[this.tableElement.uen_1Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// te0_1 is column 48, the first of te0_1 to te9_1 at 48 to 57. Each name's digit
            /// equals its ordinal minus 48.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te0_1 {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableElement.te0_1Column], (ushort)this.tableElement.te0_1Column.MaxLength, true);
                }
                set {
                    object value2 = base[this.tableElement.te0_1Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.te0_1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (v_this != ((string)(value2))))) {
                            base[this.tableElement.te0_1Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// te1_1 is column 49, 24 after te1_0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te1_1 {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableElement.te1_1Column], (ushort)this.tableElement.te1_1Column.MaxLength, true);
                }
                set {
                    object value2 = base[this.tableElement.te1_1Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.te1_1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (v_this != ((string)(value2))))) {
                            base[this.tableElement.te1_1Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// te2_1 is column 50. An unlimited string column, so no length error can come from the
            /// column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te2_1 {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableElement.te2_1Column], (ushort)this.tableElement.te2_1Column.MaxLength, true);
                }
                set {
                    object value2 = base[this.tableElement.te2_1Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.te2_1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (v_this != ((string)(value2))))) {
                            base[this.tableElement.te2_1Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// te3_1 is column 51, slot 51 of AddElementRow's array.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te3_1 {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableElement.te3_1Column], (ushort)this.tableElement.te3_1Column.MaxLength, true);
                }
                set {
                    object value2 = base[this.tableElement.te3_1Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.te3_1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (v_this != ((string)(value2))))) {
                            base[this.tableElement.te3_1Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// te4_1 is column 52. Text differing only in case, such as "ab" and "Ab", is written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te4_1 {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableElement.te4_1Column], (ushort)this.tableElement.te4_1Column.MaxLength, true);
                }
                set {
                    object value2 = base[this.tableElement.te4_1Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.te4_1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (v_this != ((string)(value2))))) {
                            base[this.tableElement.te4_1Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// te5_1 is column 53. The getter passes 65535 as the length.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te5_1 {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableElement.te5_1Column], (ushort)this.tableElement.te5_1Column.MaxLength, true);
                }
                set {
                    object value2 = base[this.tableElement.te5_1Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.te5_1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (v_this != ((string)(value2))))) {
                            base[this.tableElement.te5_1Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// te6_1 is column 54. Clearing writes DBNull only once; repeat clears do nothing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te6_1 {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableElement.te6_1Column], (ushort)this.tableElement.te6_1Column.MaxLength, true);
                }
                set {
                    object value2 = base[this.tableElement.te6_1Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.te6_1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (v_this != ((string)(value2))))) {
                            base[this.tableElement.te6_1Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// te7_1 is column 55, mirroring te7_0 at 31.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te7_1 {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableElement.te7_1Column], (ushort)this.tableElement.te7_1Column.MaxLength, true);
                }
                set {
                    object value2 = base[this.tableElement.te7_1Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.te7_1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (v_this != ((string)(value2))))) {
                            base[this.tableElement.te7_1Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// te8_1 is column 56. A cell holding DBNull is written on the first non-null set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te8_1 {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableElement.te8_1Column], (ushort)this.tableElement.te8_1Column.MaxLength, true);
                }
                set {
                    object value2 = base[this.tableElement.te8_1Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.te8_1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (v_this != ((string)(value2))))) {
                            base[this.tableElement.te8_1Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// te9_1 is column 57, the last string column before the Int16 columns that start at
            /// 58.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te9_1 {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableElement.te9_1Column], (ushort)this.tableElement.te9_1Column.MaxLength, true);
                }
                set {
                    object value2 = base[this.tableElement.te9_1Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.te9_1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (v_this != ((string)(value2))))) {
                            base[this.tableElement.te9_1Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// den_0 is column 58 and the first Int16 column. BaseValue already is a short, so the
            /// setter cannot overflow. For example, stored 12 set to 12 writes nothing, and set to
            /// 13 writes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 den_0 {
                get {
                    return GInt16.Parse(base[this.tableElement.den_0Column]);
                }
                set {
                    object value2 = base[this.tableElement.den_0Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.den_0Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // The value is unwrapped to short before comparison, and the stored value
                        // is unboxed as short; the type test guards that unboxing against DBNull.
                        short v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(short)) 
                                    || (v_this != ((short)(value2))))) {
                            base[this.tableElement.den_0Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// mesic_0 is column 59, Int16, read through GInt16.Parse on the raw cell. The column
            /// accepts any short from -32768 to 32767, as the code imposes no narrower range.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 mesic_0 {
                get {
                    return GInt16.Parse(base[this.tableElement.mesic_0Column]);
                }
                set {
                    object value2 = base[this.tableElement.mesic_0Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.mesic_0Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(short)) 
                                    || (v_this != ((short)(value2))))) {
                            base[this.tableElement.mesic_0Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// rok_0 is column 60, Int16. For example, stored 5 set to 5 skips the write, while a
            /// DBNull cell set to 0 writes 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 rok_0 {
                get {
                    return GInt16.Parse(base[this.tableElement.rok_0Column]);
                }
                set {
                    object value2 = base[this.tableElement.rok_0Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.rok_0Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(short)) 
                                    || (v_this != ((short)(value2))))) {
                            base[this.tableElement.rok_0Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ac_0 is column 61, limited to 20 characters. GLength repeats the 20, and the getter
            /// passes 20 to GString.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(20, 0)]
            public Telvovio.General.GString ac_0 {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableElement.ac_0Column], (ushort)this.tableElement.ac_0Column.MaxLength, true);
                }
                set {
                    object value2 = base[this.tableElement.ac_0Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.ac_0Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (v_this != ((string)(value2))))) {
                            base[this.tableElement.ac_0Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// c0_0 is column 62, decimal. Decimal equality ignores scale, so stored 2.5 set to
            /// 2.50 writes nothing and the cell keeps 2.5.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDecimal c0_0 {
                get {
                    return GDecimal.Parse(base[this.tableElement.c0_0Column]);
                }
                set {
                    object value2 = base[this.tableElement.c0_0Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.c0_0Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // BaseValue is unwrapped to decimal. Comparing boxed values with object
                        // equality would treat any two boxes as different, so the value is unboxed
                        // for the comparison.
                        decimal v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(decimal)) 
                                    || (v_this != ((decimal)(value2))))) {
                            base[this.tableElement.c0_0Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// c1_0 is column 63, decimal. A DBNull cell set to 0 stores 0, which then reads back
            /// as a non-null value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDecimal c1_0 {
                get {
                    return GDecimal.Parse(base[this.tableElement.c1_0Column]);
                }
                set {
                    object value2 = base[this.tableElement.c1_0Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.c1_0Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        decimal v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(decimal)) 
                                    || (v_this != ((decimal)(value2))))) {
                            base[this.tableElement.c1_0Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// c2_0 is column 64, the last decimal of the first c group; den_1 follows at 65.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDecimal c2_0 {
                get {
                    return GDecimal.Parse(base[this.tableElement.c2_0Column]);
                }
                set {
                    object value2 = base[this.tableElement.c2_0Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.c2_0Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        decimal v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(decimal)) 
                                    || (v_this != ((decimal)(value2))))) {
                            base[this.tableElement.c2_0Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// den_1 is column 65, Int16, seven ordinals after den_0 at 58.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 den_1 {
                get {
                    return GInt16.Parse(base[this.tableElement.den_1Column]);
                }
                set {
                    object value2 = base[this.tableElement.den_1Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.den_1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(short)) 
                                    || (v_this != ((short)(value2))))) {
                            base[this.tableElement.den_1Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// mesic_1 is column 66, Int16. Stored 3 set to 4 writes 4.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 mesic_1 {
                get {
                    return GInt16.Parse(base[this.tableElement.mesic_1Column]);
                }
                set {
                    object value2 = base[this.tableElement.mesic_1Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.mesic_1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(short)) 
                                    || (v_this != ((short)(value2))))) {
                            base[this.tableElement.mesic_1Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// rok_1 is column 67, Int16. Clearing it writes DBNull only if it held a number.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 rok_1 {
                get {
                    return GInt16.Parse(base[this.tableElement.rok_1Column]);
                }
                set {
                    object value2 = base[this.tableElement.rok_1Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.rok_1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(short)) 
                                    || (v_this != ((short)(value2))))) {
                            base[this.tableElement.rok_1Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ac_1 is column 68, limited to 20 like ac_0. A 21-character value is rejected by the
            /// column with ArgumentException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(20, 0)]
            public Telvovio.General.GString ac_1 {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableElement.ac_1Column], (ushort)this.tableElement.ac_1Column.MaxLength, true);
                }
                set {
                    object value2 = base[this.tableElement.ac_1Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.ac_1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (v_this != ((string)(value2))))) {
                            base[this.tableElement.ac_1Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// c0_1 is column 69, decimal. 1.0 and 1.00 compare equal, so neither replaces the
            /// other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDecimal c0_1 {
                get {
                    return GDecimal.Parse(base[this.tableElement.c0_1Column]);
                }
                set {
                    object value2 = base[this.tableElement.c0_1Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.c0_1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        decimal v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(decimal)) 
                                    || (v_this != ((decimal)(value2))))) {
                            base[this.tableElement.c0_1Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// c1_1 is column 70. It is read through GDecimal.Parse and written as a plain decimal.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDecimal c1_1 {
                get {
                    return GDecimal.Parse(base[this.tableElement.c1_1Column]);
                }
                set {
                    object value2 = base[this.tableElement.c1_1Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.c1_1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        decimal v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(decimal)) 
                                    || (v_this != ((decimal)(value2))))) {
                            base[this.tableElement.c1_1Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// c2_1 is column 71, the last c column. The sc and kc groups follow from 72.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDecimal c2_1 {
                get {
                    return GDecimal.Parse(base[this.tableElement.c2_1Column]);
                }
                set {
                    object value2 = base[this.tableElement.c2_1Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.c2_1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        decimal v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(decimal)) 
                                    || (v_this != ((decimal)(value2))))) {
                            base[this.tableElement.c2_1Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// sc0_0 is column 72, the first decimal of the sc group at 72 to 74.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDecimal sc0_0 {
                get {
                    return GDecimal.Parse(base[this.tableElement.sc0_0Column]);
                }
                set {
                    object value2 = base[this.tableElement.sc0_0Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.sc0_0Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        decimal v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(decimal)) 
                                    || (v_this != ((decimal)(value2))))) {
                            base[this.tableElement.sc0_0Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// sc1_0 is column 73, decimal. Stored 0 set to -0.0 writes nothing, because decimal
            /// zero equals zero whatever its sign or scale.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDecimal sc1_0 {
                get {
                    return GDecimal.Parse(base[this.tableElement.sc1_0Column]);
                }
                set {
                    object value2 = base[this.tableElement.sc1_0Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.sc1_0Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        decimal v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(decimal)) 
                                    || (v_this != ((decimal)(value2))))) {
                            base[this.tableElement.sc1_0Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// sc2_0 is column 74, decimal, slot 74 of AddElementRow's array.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDecimal sc2_0 {
                get {
                    return GDecimal.Parse(base[this.tableElement.sc2_0Column]);
                }
                set {
                    object value2 = base[this.tableElement.sc2_0Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.sc2_0Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        decimal v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(decimal)) 
                                    || (v_this != ((decimal)(value2))))) {
                            base[this.tableElement.sc2_0Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// kc0_0 is column 75, the first of kc0_0 to kc2_0 at 75 to 77.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDecimal kc0_0 {
                get {
                    return GDecimal.Parse(base[this.tableElement.kc0_0Column]);
                }
                set {
                    object value2 = base[this.tableElement.kc0_0Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.kc0_0Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        decimal v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(decimal)) 
                                    || (v_this != ((decimal)(value2))))) {
                            base[this.tableElement.kc0_0Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// kc1_0 is column 76, decimal. Clearing writes DBNull once and then stops.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDecimal kc1_0 {
                get {
                    return GDecimal.Parse(base[this.tableElement.kc1_0Column]);
                }
                set {
                    object value2 = base[this.tableElement.kc1_0Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.kc1_0Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        decimal v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(decimal)) 
                                    || (v_this != ((decimal)(value2))))) {
                            base[this.tableElement.kc1_0Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// kc2_0 is column 77, decimal. The _1 groups of sc and kc begin at 78.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDecimal kc2_0 {
                get {
                    return GDecimal.Parse(base[this.tableElement.kc2_0Column]);
                }
                set {
                    object value2 = base[this.tableElement.kc2_0Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.kc2_0Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        decimal v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(decimal)) 
                                    || (v_this != ((decimal)(value2))))) {
                            base[this.tableElement.kc2_0Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// sc0_1 is column 78, six ordinals after sc0_0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDecimal sc0_1 {
                get {
                    return GDecimal.Parse(base[this.tableElement.sc0_1Column]);
                }
                set {
                    object value2 = base[this.tableElement.sc0_1Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.sc0_1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        decimal v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(decimal)) 
                                    || (v_this != ((decimal)(value2))))) {
                            base[this.tableElement.sc0_1Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// sc1_1 is column 79, decimal. Stored 10 set to 10.00 is skipped by the decimal
            /// comparison.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDecimal sc1_1 {
                get {
                    return GDecimal.Parse(base[this.tableElement.sc1_1Column]);
                }
                set {
                    object value2 = base[this.tableElement.sc1_1Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.sc1_1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        decimal v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(decimal)) 
                                    || (v_this != ((decimal)(value2))))) {
                            base[this.tableElement.sc1_1Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// sc2_1 is column 80, decimal, read through GDecimal.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDecimal sc2_1 {
                get {
                    return GDecimal.Parse(base[this.tableElement.sc2_1Column]);
                }
                set {
                    object value2 = base[this.tableElement.sc2_1Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.sc2_1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        decimal v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(decimal)) 
                                    || (v_this != ((decimal)(value2))))) {
                            base[this.tableElement.sc2_1Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// kc0_1 is column 81, six after kc0_0 at 75.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDecimal kc0_1 {
                get {
                    return GDecimal.Parse(base[this.tableElement.kc0_1Column]);
                }
                set {
                    object value2 = base[this.tableElement.kc0_1Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.kc0_1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        decimal v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(decimal)) 
                                    || (v_this != ((decimal)(value2))))) {
                            base[this.tableElement.kc0_1Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// kc1_1 is column 82, decimal. A DBNull cell is always written on a non-null set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDecimal kc1_1 {
                get {
                    return GDecimal.Parse(base[this.tableElement.kc1_1Column]);
                }
                set {
                    object value2 = base[this.tableElement.kc1_1Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.kc1_1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        decimal v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(decimal)) 
                                    || (v_this != ((decimal)(value2))))) {
                            base[this.tableElement.kc1_1Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// kc2_1 is column 83, the last decimal column. The DateTime columns follow at 84.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDecimal kc2_1 {
                get {
                    return GDecimal.Parse(base[this.tableElement.kc2_1Column]);
                }
                set {
                    object value2 = base[this.tableElement.kc2_1Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.kc2_1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        decimal v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(decimal)) 
                                    || (v_this != ((decimal)(value2))))) {
                            base[this.tableElement.kc2_1Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// dat_zmena_0 is column 84, DateTime. DateTime equality compares ticks only, so a
            /// value with the same ticks but a different Kind is treated as unchanged and not
            /// written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_zmena_0 {
                get {
                    return GDateTime.Parse(base[this.tableElement.dat_zmena_0Column]);
                }
                set {
                    object value2 = base[this.tableElement.dat_zmena_0Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.dat_zmena_0Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // The value is unwrapped to DateTime and the stored value unboxed to
                        // DateTime. The type test before the cast keeps DBNull from reaching the
                        // unboxing.
                        global::System.DateTime v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(global::System.DateTime)) 
                                    || (v_this != ((global::System.DateTime)(value2))))) {
                            base[this.tableElement.dat_zmena_0Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// dat_zmena_1 is column 85, the other DateTime column. A DBNull cell set to any date
            /// writes it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_zmena_1 {
                get {
                    return GDateTime.Parse(base[this.tableElement.dat_zmena_1Column]);
                }
                set {
                    object value2 = base[this.tableElement.dat_zmena_1Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.dat_zmena_1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(global::System.DateTime)) 
                                    || (v_this != ((global::System.DateTime)(value2))))) {
                            base[this.tableElement.dat_zmena_1Column] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// drd_msk is column 86, a string with no MaxLength, so 65535 is passed to
            /// GString.Parse and the column places no limit on writes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString drd_msk {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableElement.drd_mskColumn], (ushort)this.tableElement.drd_mskColumn.MaxLength, true);
                }
                set {
                    object value2 = base[this.tableElement.drd_mskColumn];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.drd_mskColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (v_this != ((string)(value2))))) {
                            base[this.tableElement.drd_mskColumn] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// popis is column 87 with the largest limit, 50 characters. GLength repeats 50; a 51st
            /// character makes the column throw ArgumentException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(50, 0)]
            public Telvovio.General.GString popis {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableElement.popisColumn], (ushort)this.tableElement.popisColumn.MaxLength, true);
                }
                set {
                    object value2 = base[this.tableElement.popisColumn];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.popisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (v_this != ((string)(value2))))) {
                            base[this.tableElement.popisColumn] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// typ_ag is column 88, the Int16 set apart from the others. Stored 1 set to 1 writes
            /// nothing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 typ_ag {
                get {
                    return GInt16.Parse(base[this.tableElement.typ_agColumn]);
                }
                set {
                    object value2 = base[this.tableElement.typ_agColumn];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.typ_agColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(short)) 
                                    || (v_this != ((short)(value2))))) {
                            base[this.tableElement.typ_agColumn] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// esu_ico is column 89, limited to 10 characters like ico_0 and ico_1. GLength repeats
            /// 10.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(10, 0)]
            public Telvovio.General.GString esu_ico {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableElement.esu_icoColumn], (ushort)this.tableElement.esu_icoColumn.MaxLength, true);
                }
                set {
                    object value2 = base[this.tableElement.esu_icoColumn];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.esu_icoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (v_this != ((string)(value2))))) {
                            base[this.tableElement.esu_icoColumn] = v_this;
                        }
                    }
                }
            }
            
            /// <summary>
            /// esu_rc is column 90, the last column, limited to 10. Its ordinal matches
            /// ColElement.esu_rc and slot 90 of AddElementRow's array.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(10, 0)]
            public Telvovio.General.GString esu_rc {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableElement.esu_rcColumn], (ushort)this.tableElement.esu_rcColumn.MaxLength, true);
                }
                set {
                    object value2 = base[this.tableElement.esu_rcColumn];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != global::System.DBNull.Value)) {
                            base[this.tableElement.esu_rcColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_this = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (v_this != ((string)(value2))))) {
                            base[this.tableElement.esu_rcColumn] = v_this;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class ElementRowChangeEvent : EventArgs, GDataSetGenerator478 {
            
            /// <summary>
            /// Set only by the constructor, so an event argument never changes after it is raised.
            /// </summary>
            private ElementRow eventRow;
            
            private DataRowAction eventAction;
            
            /// <summary>
            /// Built by the four On... overrides in ElementDataTable from the base event's row and
            /// action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ElementRowChangeEvent(ElementRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// The row that changed, already typed as ElementRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ElementRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// The DataRowAction copied from the base event, for example Add, Change or Delete.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        /// Column ordinals in the order InitClass adds the columns. (int)ColElement.x can index
        /// ItemArray or Columns of a table built by InitClass, and the values run without gaps from
        /// 0 to 90.
        /// </summary>
        public enum ColElement : int {
            /// <summary>
            /// radek = 0 matches the first column added and the first slot in AddElementRow's
            /// array.
            /// </summary>
            radek = 0,
            nazev = 1,
            ico_0 = 2,
            ico_1 = 3,
            ucs_0 = 4,
            ucs_1 = 5,
            uus_0 = 6,
            uus_1 = 7,
            nks_0 = 8,
            nks_1 = 9,
            uea_0 = 10,
            ueb_0 = 11,
            uec_0 = 12,
            ued_0 = 13,
            uee_0 = 14,
            uef_0 = 15,
            ueg_0 = 16,
            ueh_0 = 17,
            uei_0 = 18,
            uej_0 = 19,
            uek_0 = 20,
            uel_0 = 21,
            uem_0 = 22,
            uen_0 = 23,
            te0_0 = 24,
            te1_0 = 25,
            te2_0 = 26,
            te3_0 = 27,
            te4_0 = 28,
            te5_0 = 29,
            te6_0 = 30,
            te7_0 = 31,
            te8_0 = 32,
            te9_0 = 33,
            uea_1 = 34,
            ueb_1 = 35,
            uec_1 = 36,
            ued_1 = 37,
            uee_1 = 38,
            uef_1 = 39,
            ueg_1 = 40,
            ueh_1 = 41,
            uei_1 = 42,
            uej_1 = 43,
            uek_1 = 44,
            uel_1 = 45,
            uem_1 = 46,
            uen_1 = 47,
            te0_1 = 48,
            te1_1 = 49,
            te2_1 = 50,
            te3_1 = 51,
            te4_1 = 52,
            te5_1 = 53,
            te6_1 = 54,
            te7_1 = 55,
            te8_1 = 56,
            te9_1 = 57,
            /// <summary>
            /// den_0 = 58 starts the Int16 and decimal block that runs through kc2_1 = 83.
            /// </summary>
            den_0 = 58,
            mesic_0 = 59,
            rok_0 = 60,
            ac_0 = 61,
            c0_0 = 62,
            c1_0 = 63,
            c2_0 = 64,
            den_1 = 65,
            mesic_1 = 66,
            rok_1 = 67,
            ac_1 = 68,
            c0_1 = 69,
            c1_1 = 70,
            c2_1 = 71,
            sc0_0 = 72,
            sc1_0 = 73,
            sc2_0 = 74,
            kc0_0 = 75,
            kc1_0 = 76,
            kc2_0 = 77,
            sc0_1 = 78,
            sc1_1 = 79,
            sc2_1 = 80,
            kc0_1 = 81,
            kc1_1 = 82,
            kc2_1 = 83,
            /// <summary>
            /// dat_zmena_0 = 84 and dat_zmena_1 = 85 are the two DateTime ordinals.
            /// </summary>
            dat_zmena_0 = 84,
            dat_zmena_1 = 85,
            drd_msk = 86,
            popis = 87,
            typ_ag = 88,
            esu_ico = 89,
            /// <summary>
            /// esu_rc = 90 is the highest ordinal, one less than the 91 columns InitClass creates.
            /// </summary>
            esu_rc = 90,
        }

        /// <summary>
        /// Handler type shared by the four typed row events of ElementDataTable.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public delegate void ElementRowChangeEventHandler(object sender, ElementRowChangeEvent e);
    }
}
