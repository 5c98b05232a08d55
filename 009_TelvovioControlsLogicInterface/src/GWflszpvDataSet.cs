/*
 * Defines a typed DataSet with a single table, "Seznam", of sixteen columns keyed by the string
 * column ixs_zpv, plus a typed row class whose properties read and write each column through the
 * GString, GInt16, GInt32 and GDateTime wrappers. Every path that builds or rebuilds the schema
 * ends by calling InitVars, which re-reads the table and its columns by name into cached fields.
 * This covers construction, binary or XML deserialization, XmlSerializer reading, cloning and
 * table removal. All typed accessors read those cached fields, so they must be refreshed after any
 * schema change. Row setters write DBNull for null input and skip writes whose value equals the
 * current one.
 */
#pragma warning disable 1591

namespace Telvovio.ControlsLogic.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GWflszpvDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public class GWflszpvDataSet : Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        /// Cached reference to the "Seznam" entry of Tables. InitVars re-reads it after
        /// deserialization, cloning, XML reading and table removal; between those points it can go
        /// stale.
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
        /// The default matches what InitClass sets, so a new instance serializes its schema inline
        /// until a caller switches to ExcludeSchema.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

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

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GWflszpvDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GWflszpvDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                // Passing false skips the table's own InitVars, because SeznamDataTable's
                // serialization constructor already rebound its column fields. Only the dataset's
                // tableSeznam field is refreshed here.
                this.InitVars(false);
                // Handlers are attached last, so the tables restored by the base constructor never
                // trigger SchemaChanged.
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // The schema travels as XML text under the "XmlSchema" key and is parsed through a
            // StringReader below.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // The schema is parsed into a plain DataSet first, so that Seznam can be re-created as
            // a SeznamDataTable instead of an untyped DataTable.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["Seznam"] != null)) {
                    // The copy constructor carries over only table-level settings and no columns.
                    // The table is added before Merge, so Merge matches Seznam by name into this
                    // typed instance, and MissingSchemaAction.Add then supplies its columns.
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                // Dataset-level settings are copied from the parsed schema before merging, so the
                // merged table sees the same locale, case sensitivity and namespace.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Merge has just added the columns, so InitVars binds the column fields to them.
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Rows are loaded only after the schema exists in either branch, since the data is
            // matched against the tables and columns built above.
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            GWflszpvDataSet cln = ((GWflszpvDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset removes the current Seznam table. That removal fires SchemaChanged, which
                // re-runs InitVars and leaves tableSeznam null until the rebuild below. Without
                // Reset, adding a second table named "Seznam" would clash with the existing one.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // ReadXml on the plain DataSet reads both the inline schema and the data, so ds
                // holds rows here and not only structure.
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
                // Without an inline schema, the XML is read against the schema this instance
                // already has. InitVars follows in case reading added or replaced anything.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Rewinding is required; otherwise the reader would start at the end of what was just
            // written and find no schema.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            this.tableSeznam = ((SeznamDataTable)(base.Tables["Seznam"]));
            if ((initTable == true)) {
                // The null check keeps the method usable after Seznam has been removed, which
                // SchemaChanged relies on.
                if ((this.tableSeznam != null)) {
                    this.tableSeznam.InitVars();
                }
            }
            this.UpdateFromNamespace(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "GWflszpvDataSet";
            this.Prefix = "";
            this.Namespace = "http://schemas.example/TR/data/ControlsLogic.GControlsLogicWflszpv/1.0";
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            // With EnforceConstraints off, dataset-level constraint checks such as the unique
            // primary key of Seznam are suspended until a caller turns them back on.
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // The field is set before the table is added, so Seznam is usable right after
            // construction without an InitVars call.
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
            // Fills inherited fields of GDataSet with a key string and a major/minor pair of 1 and
            // 0.
            m_ixsxme = "ControlsLogic.GControlsLogicWflszpv";
            m_xmeta_ver = 1;
            m_xmeta_subver = 0;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznam() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A full instance is built only to obtain its namespace and its serialized schema.
            GWflszpvDataSet ds = new GWflszpvDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // If xs has nothing under this target namespace, the comparison is skipped and the
            // schema is added directly at the end.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    // The candidate schema is serialized once into s1, and each registered schema
                    // for that namespace is written into s2 for comparison.
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        global::System.Xml.Schema.XmlSchema current = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // s2 is emptied and reused for each registered schema, so bytes of an
                        // earlier candidate never remain at its tail.
                        s2.SetLength(0);
                        current.Write(s2);
                        // Streams of different length are passed over without reading a byte. For
                        // example, 1200 bytes against 1180 bytes moves straight on to the next
                        // schema.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Reads both streams in step until a pair of bytes differs or s1 is
                            // exhausted. For two 1200-byte streams that first differ at byte 300,
                            // reading stops with s1.Position at 301.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // Reaching the end of s1 counts as a match: the type is returned and
                            // xs is left unchanged. In the 301-of-1200 case above, the loop moves
                            // to the next registered schema.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // The finally block closes both memory streams on every exit, including the
                    // early return on a match.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when no registered schema compared equal; the dataset schema is added for
            // the caller's schema set.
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
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<global::Telvovio.ControlsLogic.Interface.GWflszpvDataSet.SeznamRow> {
            
            /// <summary>
            /// Cached column references. InitClass creates them, and InitVars re-reads them by
            /// column name after cloning or deserialization. A column absent from the table leaves
            /// its field null.
            /// </summary>
            private global::System.Data.DataColumn columnixs_zpv;
            
            private global::System.Data.DataColumn columnnazev;
            
            private global::System.Data.DataColumn columnpopis;
            
            private global::System.Data.DataColumn columnktg_zve;
            
            private global::System.Data.DataColumn columnzpusob_dor;
            
            private global::System.Data.DataColumn columntermin_zve;
            
            private global::System.Data.DataColumn columnixs_esu;
            
            private global::System.Data.DataColumn columnpriz_edit;
            
            private global::System.Data.DataColumn columnpriz_aut_zve;
            
            private global::System.Data.DataColumn columnaktivita;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnzmenu_prov;
            
            private global::System.Data.DataColumn columnmax_pocet_soub;
            
            private global::System.Data.DataColumn columnmax_velikost_soub;
            
            private global::System.Data.DataColumn columnxml_namespace;
            
            private global::System.Data.DataColumn columnid_rejstriku;

            /// <summary>
            /// Each Column property returns its cached field. The row class reads columns through
            /// these properties, so they must be bound before any SeznamRow property is used.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_zpvColumn {
                get {
                    return this.columnixs_zpv;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn popisColumn {
                get {
                    return this.columnpopis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ktg_zveColumn {
                get {
                    return this.columnktg_zve;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zpusob_dorColumn {
                get {
                    return this.columnzpusob_dor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn termin_zveColumn {
                get {
                    return this.columntermin_zve;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_esuColumn {
                get {
                    return this.columnixs_esu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_editColumn {
                get {
                    return this.columnpriz_edit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_aut_zveColumn {
                get {
                    return this.columnpriz_aut_zve;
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
            public global::System.Data.DataColumn max_pocet_soubColumn {
                get {
                    return this.columnmax_pocet_soub;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn max_velikost_soubColumn {
                get {
                    return this.columnmax_velikost_soub;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn xml_namespaceColumn {
                get {
                    return this.columnxml_namespace;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_rejstrikuColumn {
                get {
                    return this.columnid_rejstriku;
                }
            }

            /// <summary>
            /// Counts rows through the wrapping Rows property declared further down, which hides
            /// DataTable.Rows inside this class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.ControlsLogic.Interface.GWflszpvDataSet.SeznamRow this[int index] {
                get {
                    return ((global::Telvovio.ControlsLogic.Interface.GWflszpvDataSet.SeznamRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed events, raised after the matching base DataTable event and only when at least
            /// one handler is subscribed.
            /// </summary>
            public event SeznamRowChangeEventHandler SeznamRowChanging;
            
            public event SeznamRowChangeEventHandler SeznamRowChanged;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleting;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamDataTable() {
                this.TableName = "Seznam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // Case sensitivity, locale and namespace are copied only when they differ from the
                // source DataSet's, so settings the source table merely inherited stay inherited
                // here as well.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by culture name through ToString, not by object reference.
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
            protected SeznamDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamRow(global::Telvovio.ControlsLogic.Interface.GWflszpvDataSet.SeznamRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.ControlsLogic.Interface.GWflszpvDataSet.SeznamRow FindByixs_zpv(string ixs_zpv) {
                return ((global::Telvovio.ControlsLogic.Interface.GWflszpvDataSet.SeznamRow)(this.Rows.Find(new object[] {
                            ixs_zpv})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixs_zpv = base.Columns["ixs_zpv"];
                this.columnnazev = base.Columns["nazev"];
                this.columnpopis = base.Columns["popis"];
                this.columnktg_zve = base.Columns["ktg_zve"];
                this.columnzpusob_dor = base.Columns["zpusob_dor"];
                this.columntermin_zve = base.Columns["termin_zve"];
                this.columnixs_esu = base.Columns["ixs_esu"];
                this.columnpriz_edit = base.Columns["priz_edit"];
                this.columnpriz_aut_zve = base.Columns["priz_aut_zve"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnmax_pocet_soub = base.Columns["max_pocet_soub"];
                this.columnmax_velikost_soub = base.Columns["max_velikost_soub"];
                this.columnxml_namespace = base.Columns["xml_namespace"];
                this.columnid_rejstriku = base.Columns["id_rejstriku"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixs_zpv = new global::System.Data.DataColumn("ixs_zpv", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_zpv);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnpopis = new global::System.Data.DataColumn("popis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpopis);
                this.columnktg_zve = new global::System.Data.DataColumn("ktg_zve", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnktg_zve);
                this.columnzpusob_dor = new global::System.Data.DataColumn("zpusob_dor", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzpusob_dor);
                this.columntermin_zve = new global::System.Data.DataColumn("termin_zve", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntermin_zve);
                this.columnixs_esu = new global::System.Data.DataColumn("ixs_esu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_esu);
                this.columnpriz_edit = new global::System.Data.DataColumn("priz_edit", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_edit);
                this.columnpriz_aut_zve = new global::System.Data.DataColumn("priz_aut_zve", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_aut_zve);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnmax_pocet_soub = new global::System.Data.DataColumn("max_pocet_soub", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmax_pocet_soub);
                this.columnmax_velikost_soub = new global::System.Data.DataColumn("max_velikost_soub", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmax_velikost_soub);
                this.columnxml_namespace = new global::System.Data.DataColumn("xml_namespace", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxml_namespace);
                this.columnid_rejstriku = new global::System.Data.DataColumn("id_rejstriku", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_rejstriku);
                // The final argument, true, makes this constraint the table's primary key, which
                // is what the lookup in FindByixs_zpv uses.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimaryKey", new global::System.Data.DataColumn[] {
                                this.columnixs_zpv}, true));
                // Nine columns reject DBNull: ixs_zpv, nazev, ktg_zve, zpusob_dor, priz_edit,
                // priz_aut_zve, aktivita, dat_zmena and zmenu_prov. The other seven, from popis to
                // id_rejstriku, may stay null.
                this.columnixs_zpv.AllowDBNull = false;
                this.columnixs_zpv.Unique = true;
                // Only string columns get a MaxLength. The row getters pass these lengths on, for
                // example 12 for ixs_zpv and 254 for xml_namespace.
                this.columnixs_zpv.MaxLength = 12;
                this.columnnazev.AllowDBNull = false;
                this.columnnazev.MaxLength = 50;
                this.columnpopis.MaxLength = 100;
                this.columnktg_zve.AllowDBNull = false;
                this.columnzpusob_dor.AllowDBNull = false;
                this.columnixs_esu.MaxLength = 12;
                this.columnpriz_edit.AllowDBNull = false;
                this.columnpriz_aut_zve.AllowDBNull = false;
                this.columnaktivita.AllowDBNull = false;
                this.columndat_zmena.AllowDBNull = false;
                this.columnzmenu_prov.AllowDBNull = false;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnxml_namespace.MaxLength = 254;
                this.columnid_rejstriku.MaxLength = 50;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow NewSeznamRow() {
                return ((SeznamRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamRowChanged != null)) {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null)) {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null)) {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamRowDeleting != null)) {
                    this.SeznamRowDeleting(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamRow(SeznamRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GWflszpvDataSet ds = new GWflszpvDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                // MinOccurs 0 with MaxOccurs at decimal.MaxValue lets the inline schema part be
                // absent or repeated any number of times.
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // The diffgram element must occur once. Lax processing validates its content only
                // where a matching schema is known.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // Fixing the attribute to the dataset namespace ties this table type to that
                // namespace in the generated schema.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SeznamDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Same comparison as in GetTypedDataSetSchema: lengths first, then bytes read in
                // step, and add the dataset schema only when no registered schema for its target
                // namespace compared equal.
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
    /// Hides DataTable.Rows inside and outside this class. Each access builds a new typed wrapper
    /// over base.Rows, so the wrapper holds no state between calls.
    /// </summary>
    public Telvovio.General.GDataRowCollection<SeznamRow> Rows {
        get { return new Telvovio.General.GDataRowCollection<SeznamRow>(base.Rows); }
    }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow(Telvovio.General.GString ixs_zpv, Telvovio.General.GString nazev, Telvovio.General.GString popis, Telvovio.General.GInt16 ktg_zve, Telvovio.General.GInt16 zpusob_dor, Telvovio.General.GInt16 termin_zve, Telvovio.General.GString ixs_esu, Telvovio.General.GInt16 priz_edit, Telvovio.General.GInt16 priz_aut_zve, Telvovio.General.GInt16 aktivita, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString zmenu_prov, Telvovio.General.GInt16 max_pocet_soub, Telvovio.General.GInt32 max_velikost_soub, Telvovio.General.GString xml_namespace, Telvovio.General.GString id_rejstriku) {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                // The array positions must follow the column order of InitClass, as listed in
                // ColSeznam. ItemArray assigns by position, so swapping two arguments of the same
                // type goes unnoticed.
                object[] columnValuesArray = new object[] {
                        ((ixs_zpv == null) ? null : ixs_zpv.DbValue),
                        ((nazev == null) ? null : nazev.DbValue),
                        ((popis == null) ? null : popis.DbValue),
                        ((ktg_zve == null) ? null : ktg_zve.DbValue),
                        ((zpusob_dor == null) ? null : zpusob_dor.DbValue),
                        ((termin_zve == null) ? null : termin_zve.DbValue),
                        ((ixs_esu == null) ? null : ixs_esu.DbValue),
                        ((priz_edit == null) ? null : priz_edit.DbValue),
                        ((priz_aut_zve == null) ? null : priz_aut_zve.DbValue),
                        ((aktivita == null) ? null : aktivita.DbValue),
                        ((dat_zmena == null) ? null : dat_zmena.DbValue),
                        ((zmenu_prov == null) ? null : zmenu_prov.DbValue),
                        ((max_pocet_soub == null) ? null : max_pocet_soub.DbValue),
                        ((max_velikost_soub == null) ? null : max_velikost_soub.DbValue),
                        ((xml_namespace == null) ? null : xml_namespace.DbValue),
                        ((id_rejstriku == null) ? null : id_rejstriku.DbValue)};
                // The values are set while the row is still detached, so the row only enters the
                // table once every column has been filled.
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
    /// Typed enumeration over the wrapping Rows property, used by foreach over the table. It is
    /// virtual, so a subclass can change the order or filter the rows.
    /// </summary>
    public virtual System.Collections.Generic.IEnumerator<global::Telvovio.ControlsLogic.Interface.GWflszpvDataSet.SeznamRow> GetEnumerator() {
        return Rows.GetEnumerator();
    }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRow : Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {

            /// <summary>
            /// Typed owning table, cached once at construction. Every property below reads its
            /// column objects from here.
            /// </summary>
            private SeznamDataTable tableSeznam;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::Telvovio.General.GLength(12,0)]
            public Telvovio.General.GString ixs_zpv {
        get { return Telvovio.General.GString.Parse(this[tableSeznam.ixs_zpvColumn], (ushort)tableSeznam.ixs_zpvColumn.MaxLength, true); }
        set {
            object v = this[tableSeznam.ixs_zpvColumn];
            if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                if ( v != global::System.DBNull.Value) { this[tableSeznam.ixs_zpvColumn] = global::System.DBNull.Value; }
            } else {
                string nv = value.BaseValue;
                // The type test is evaluated before the cast, so a DBNull cell never reaches the
                // string cast. Skipping equal values avoids raising column and row change events
                // for a write that changes nothing.
                if(v.GetType() != typeof(string) || nv != (string)v) { this[tableSeznam.ixs_zpvColumn] = nv; } 
            }
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::Telvovio.General.GLength(50,0)]
            public Telvovio.General.GString nazev {
        get { return Telvovio.General.GString.Parse(this[tableSeznam.nazevColumn], (ushort)tableSeznam.nazevColumn.MaxLength, true); }
        set {
            object v = this[tableSeznam.nazevColumn];
            if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                if ( v != global::System.DBNull.Value) { this[tableSeznam.nazevColumn] = global::System.DBNull.Value; }
            } else {
                string nv = value.BaseValue;
                if(v.GetType() != typeof(string) || nv != (string)v) { this[tableSeznam.nazevColumn] = nv; } 
            }
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::Telvovio.General.GLength(100,0)]
            public Telvovio.General.GString popis {
        get { return Telvovio.General.GString.Parse(this[tableSeznam.popisColumn], (ushort)tableSeznam.popisColumn.MaxLength, true); }
        set {
            object v = this[tableSeznam.popisColumn];
            if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                if ( v != global::System.DBNull.Value) { this[tableSeznam.popisColumn] = global::System.DBNull.Value; }
            } else {
                string nv = value.BaseValue;
                if(v.GetType() != typeof(string) || nv != (string)v) { this[tableSeznam.popisColumn] = nv; } 
            }
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 ktg_zve {
        get { return Telvovio.General.GInt16.Parse(this[tableSeznam.ktg_zveColumn]); }
        set {
            object v = this[tableSeznam.ktg_zveColumn];
            if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                if ( v != global::System.DBNull.Value) { this[tableSeznam.ktg_zveColumn] = global::System.DBNull.Value; }
            } else {
                short nv = value.BaseValue;
                if(v.GetType() != typeof(short) || nv != (short)v) { this[tableSeznam.ktg_zveColumn] = nv; } 
            }
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 zpusob_dor {
        get { return Telvovio.General.GInt16.Parse(this[tableSeznam.zpusob_dorColumn]); }
        set {
            object v = this[tableSeznam.zpusob_dorColumn];
            if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                if ( v != global::System.DBNull.Value) { this[tableSeznam.zpusob_dorColumn] = global::System.DBNull.Value; }
            } else {
                short nv = value.BaseValue;
                if(v.GetType() != typeof(short) || nv != (short)v) { this[tableSeznam.zpusob_dorColumn] = nv; } 
            }
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 termin_zve {
        get { return Telvovio.General.GInt16.Parse(this[tableSeznam.termin_zveColumn]); }
        set {
            object v = this[tableSeznam.termin_zveColumn];
            if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                if ( v != global::System.DBNull.Value) { this[tableSeznam.termin_zveColumn] = global::System.DBNull.Value; }
            } else {
                short nv = value.BaseValue;
                if(v.GetType() != typeof(short) || nv != (short)v) { this[tableSeznam.termin_zveColumn] = nv; } 
            }
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::Telvovio.General.GLength(12,0)]
            public Telvovio.General.GString ixs_esu {
        get { return Telvovio.General.GString.Parse(this[tableSeznam.ixs_esuColumn], (ushort)tableSeznam.ixs_esuColumn.MaxLength, true); }
        set {
            object v = this[tableSeznam.ixs_esuColumn];
            if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                if ( v != global::System.DBNull.Value) { this[tableSeznam.ixs_esuColumn] = global::System.DBNull.Value; }
            } else {
                string nv = value.BaseValue;
                if(v.GetType() != typeof(string) || nv != (string)v) { this[tableSeznam.ixs_esuColumn] = nv; } 
            }
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_edit {
        get { return Telvovio.General.GInt16.Parse(this[tableSeznam.priz_editColumn]); }
        set {
            object v = this[tableSeznam.priz_editColumn];
            if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                if ( v != global::System.DBNull.Value) { this[tableSeznam.priz_editColumn] = global::System.DBNull.Value; }
            } else {
                short nv = value.BaseValue;
                if(v.GetType() != typeof(short) || nv != (short)v) { this[tableSeznam.priz_editColumn] = nv; } 
            }
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_aut_zve {
        get { return Telvovio.General.GInt16.Parse(this[tableSeznam.priz_aut_zveColumn]); }
        set {
            object v = this[tableSeznam.priz_aut_zveColumn];
            if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                if ( v != global::System.DBNull.Value) { this[tableSeznam.priz_aut_zveColumn] = global::System.DBNull.Value; }
            } else {
                short nv = value.BaseValue;
                if(v.GetType() != typeof(short) || nv != (short)v) { this[tableSeznam.priz_aut_zveColumn] = nv; } 
            }
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 aktivita {
        get { return Telvovio.General.GInt16.Parse(this[tableSeznam.aktivitaColumn]); }
        set {
            object v = this[tableSeznam.aktivitaColumn];
            if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                if ( v != global::System.DBNull.Value) { this[tableSeznam.aktivitaColumn] = global::System.DBNull.Value; }
            } else {
                short nv = value.BaseValue;
                if(v.GetType() != typeof(short) || nv != (short)v) { this[tableSeznam.aktivitaColumn] = nv; } 
            }
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena {
        get { return Telvovio.General.GDateTime.Parse(this[tableSeznam.dat_zmenaColumn]); }
        set {
            object v = this[tableSeznam.dat_zmenaColumn];
            if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                if ( v != global::System.DBNull.Value) { this[tableSeznam.dat_zmenaColumn] = global::System.DBNull.Value; }
            } else {
                global::System.DateTime nv = value.BaseValue;
                if(v.GetType() != typeof(global::System.DateTime) || nv != (global::System.DateTime)v) { this[tableSeznam.dat_zmenaColumn] = nv; } 
            }
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::Telvovio.General.GLength(12,0)]
            public Telvovio.General.GString zmenu_prov {
        get { return Telvovio.General.GString.Parse(this[tableSeznam.zmenu_provColumn], (ushort)tableSeznam.zmenu_provColumn.MaxLength, true); }
        set {
            object v = this[tableSeznam.zmenu_provColumn];
            if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                if ( v != global::System.DBNull.Value) { this[tableSeznam.zmenu_provColumn] = global::System.DBNull.Value; }
            } else {
                string nv = value.BaseValue;
                if(v.GetType() != typeof(string) || nv != (string)v) { this[tableSeznam.zmenu_provColumn] = nv; } 
            }
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 max_pocet_soub {
        get { return Telvovio.General.GInt16.Parse(this[tableSeznam.max_pocet_soubColumn]); }
        set {
            object v = this[tableSeznam.max_pocet_soubColumn];
            if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                if ( v != global::System.DBNull.Value) { this[tableSeznam.max_pocet_soubColumn] = global::System.DBNull.Value; }
            } else {
                short nv = value.BaseValue;
                if(v.GetType() != typeof(short) || nv != (short)v) { this[tableSeznam.max_pocet_soubColumn] = nv; } 
            }
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 max_velikost_soub {
        get { return Telvovio.General.GInt32.Parse(this[tableSeznam.max_velikost_soubColumn]); }
        set {
            object v = this[tableSeznam.max_velikost_soubColumn];
            if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                if ( v != global::System.DBNull.Value) { this[tableSeznam.max_velikost_soubColumn] = global::System.DBNull.Value; }
            } else {
                int nv = value.BaseValue;
                if(v.GetType() != typeof(int) || nv != (int)v) { this[tableSeznam.max_velikost_soubColumn] = nv; } 
            }
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::Telvovio.General.GLength(254,0)]
            public Telvovio.General.GString xml_namespace {
        get { return Telvovio.General.GString.Parse(this[tableSeznam.xml_namespaceColumn], (ushort)tableSeznam.xml_namespaceColumn.MaxLength, true); }
        set {
            object v = this[tableSeznam.xml_namespaceColumn];
            if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                if ( v != global::System.DBNull.Value) { this[tableSeznam.xml_namespaceColumn] = global::System.DBNull.Value; }
            } else {
                string nv = value.BaseValue;
                if(v.GetType() != typeof(string) || nv != (string)v) { this[tableSeznam.xml_namespaceColumn] = nv; } 
            }
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::Telvovio.General.GLength(50,0)]
            public Telvovio.General.GString id_rejstriku {
        get { return Telvovio.General.GString.Parse(this[tableSeznam.id_rejstrikuColumn], (ushort)tableSeznam.id_rejstrikuColumn.MaxLength, true); }
        set {
            object v = this[tableSeznam.id_rejstrikuColumn];
            if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                if ( v != global::System.DBNull.Value) { this[tableSeznam.id_rejstrikuColumn] = global::System.DBNull.Value; }
            } else {
                string nv = value.BaseValue;
                if(v.GetType() != typeof(string) || nv != (string)v) { this[tableSeznam.id_rejstrikuColumn] = nv; } 
            }
        }
    }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Row event argument class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Row and action are fixed at construction and exposed read-only, so handlers cannot
            /// swap the row being reported.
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
        /// Ordinal positions of the Seznam columns; each value equals the column's index as created
        /// in InitClass and as used by the ItemArray in AddSeznamRow.
        /// </summary>
        public enum ColSeznam {
            
            ixs_zpv = 0,
            
            nazev = 1,
            
            popis = 2,
            
            ktg_zve = 3,
            
            zpusob_dor = 4,
            
            termin_zve = 5,
            
            ixs_esu = 6,
            
            priz_edit = 7,
            
            priz_aut_zve = 8,
            
            aktivita = 9,
            
            dat_zmena = 10,
            
            zmenu_prov = 11,
            
            max_pocet_soub = 12,
            
            max_velikost_soub = 13,
            
            xml_namespace = 14,
            
            id_rejstriku = 15,
        }
        
        /// <summary>
        /// Handler signature shared by the four typed row events of SeznamDataTable.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
    }
}

#pragma warning restore 1591
