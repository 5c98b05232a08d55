/*
 * Holds one table of rows in memory and keeps typed access to it through construction, cloning,
 * binary or XML deserialization, XML reading and XML schema export. The dataset builds the Seznam
 * table in InitClass and caches it in tableSeznam. InitVars re-reads that cache, and the table's
 * own InitVars re-reads its 28 column fields, after cloning, merging, reading XML or removing a
 * table. SeznamRow reads and writes each column through its cached table and converts between the
 * stored cell value and a typed wrapper value. Row notifications pass through the table's
 * overrides, which raise typed events that carry a SeznamRowChangeEvent.
 */
namespace Telvovio.ControlsLogic.Interface {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GSslsdenDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    public class GSslsdenDataSet: Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        /// Cached reference to the table named "Seznam" in base.Tables. InitClass sets it and
        /// InitVars re-reads it. It is null whenever InitVars runs while no table of that name is
        /// present, for example after SchemaChanged reacts to the table's removal.
        /// </summary>
        private SeznamDataTable tableSeznam;

        /// <summary>
        /// Backing field for SchemaSerializationMode. It starts at IncludeSchema and InitClass sets
        /// it to IncludeSchema again. Clone copies it onto the clone explicitly. An instance built
        /// by the deserializing constructor keeps the initializer value, because that constructor
        /// takes the mode from DetermineSchemaSerializationMode instead.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// Returns the cached field rather than looking the table up by name, so its value depends
        /// on when InitVars or InitClass last ran.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamDataTable Seznam{
            get {
                return this.tableSeznam;
            }
        }

        /// <summary>
        /// Reads and writes the private field above rather than any base state, so a new instance
        /// only gets a non-default mode when code sets it, as Clone does.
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
        /// Builds the schema between BeginInit and EndInit, then subscribes SchemaChanged to both
        /// the Tables and Relations collections. Because the subscription comes after InitClass,
        /// adding the Seznam table is not seen by the handler, which reacts only to removals
        /// anyway.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GSslsdenDataSet() {
            BeginInit();
            InitClass();
            // One handler instance serves both collections, so removing either a table or a
            // relation re-runs InitVars.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            Tables.CollectionChanged += schemaChangedHandler1;
            Relations.CollectionChanged += schemaChangedHandler1;
            EndInit();
        }
        /// <summary>
        /// Rebuilds the dataset from SerializationInfo. The false passed to the base constructor
        /// leaves schema construction to this constructor. It takes one of three paths: binary
        /// data, XML with the schema included, or XML whose schema is read straight into this
        /// instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GSslsdenDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // Binary path: this path expects the tables to be in place after the base constructor,
            // so InitVars(false) only re-binds tableSeznam. The column fields are bound by
            // SeznamDataTable's own deserializing constructor, which calls its InitVars. The early
            // return skips the XmlSchema entry entirely.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // Reads the schema text stored under the key "XmlSchema". GetValue throws when that
            // key is absent, so non-binary data must carry it.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // IncludeSchema path: the schema is first loaded into a plain DataSet, so the Seznam
            // table can be recreated here as a SeznamDataTable instead of a plain DataTable before
            // anything is merged into this instance.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // The internal SeznamDataTable constructor copies only metadata from the parsed
                // table, so the typed table added here has no columns until the Merge below.
                if ((ds.Tables["Seznam"] != null)) {
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                // Copies the dataset-level settings from the parsed schema onto this instance
                // before merging, so the merge runs under the same name, namespace, locale, case
                // rule and constraint setting.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with preserveChanges false and MissingSchemaAction.Add adds from ds
                // whatever schema this instance lacks. The typed Seznam table matches by name and
                // receives its columns here. InitVars then binds tableSeznam and its column fields
                // to the merged objects.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Any other mode reads the schema text directly into this instance without the
                // plain-DataSet step.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Loads the serialized row data only after the schema exists, so the rows have columns
            // to go into.
            this.GetSerializationData(info, context);
            // Handlers are attached last, so tables added while the schema was being rebuilt above
            // never reach SchemaChanged.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        /// <summary>
        /// Repeats the public constructor's schema setup inside BeginInit and EndInit, but does not
        /// subscribe SchemaChanged. Because InitClass adds a table named "Seznam", running this on
        /// an instance that already holds such a table would add a second table of the same name,
        /// which DataTableCollection rejects.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            BeginInit();
            InitClass();
            EndInit();
        }
        /// <summary>
        /// base.Clone copies the schema without the data. InitVars then points the copy's
        /// tableSeznam and column fields at the copy's own table and columns.
        /// SchemaSerializationMode lives in this class's own field, so it is carried over by hand.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            GSslsdenDataSet cln = ((GSslsdenDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        /// <summary>
        /// Returning false keeps designers from writing the Tables collection out as code.
        /// ShouldSerializeRelations and ShouldSerializeSeznam do the same for relations and for the
        /// table property.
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
        /// Read side of IXmlSerializable. With IncludeSchema, Reset empties this instance. The XML
        /// is then read into a plain DataSet and rebuilt as in the deserializing constructor: a
        /// typed table is added, the settings are copied, and Merge brings in columns and rows.
        /// Otherwise the XML goes straight into this instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset runs first so the typed Seznam table can be added again below without a
                // name clash with the old one.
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
                // With preserveChanges false, the merged rows take their values from ds. InitVars
                // afterwards binds tableSeznam and its columns to the table that was just added.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Without an included schema, the reader's content goes directly into this
                // instance. InitVars then re-binds the cached fields to whatever Seznam table and
                // columns now exist.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Produces the schema as an XmlSchema object by writing it to a memory stream with
        /// WriteXmlSchema and parsing it back. When XmlTextWriter is given a null encoding, it
        /// writes UTF-8 and leaves the encoding attribute out of the XML declaration.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // The stream must be rewound after writing; otherwise the reader would start at the
            // end and find no schema to parse.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Shortcut that re-binds both tableSeznam and the table's column fields. Clone, Merge,
        /// ReadXml and SchemaChanged all reach it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Re-reads tableSeznam from base.Tables by name. When initTable is true and the table
        /// exists, its column fields are re-bound too; the binary deserializing path passes false.
        /// If the table is missing, tableSeznam becomes null and the column step is skipped.
        /// UpdateFromNamespace(true) on the base runs in every case.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            this.tableSeznam = ((SeznamDataTable)(base.Tables["Seznam"]));
            if ((initTable == true)) {
                if ((this.tableSeznam != null)) {
                    this.tableSeznam.InitVars();
                }
            }
            base.UpdateFromNamespace(true);
        }

        /// <summary>
        /// Sets the dataset's name, prefix, namespace and behaviour, and creates its table. Locale
        /// is fixed to en-US, so culture-sensitive string comparison inside the dataset does not
        /// follow the machine's culture. EnforceConstraints is false, so constraint rules are not
        /// checked when data changes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "GSslsdenDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.vendor.example/TR/data/ControlsLogic.GControlsLogicSslsden/1.0";
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // The table's constructor runs its own InitClass and fills its column fields, so no
            // InitVars call is needed after adding it.
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
            // Assigns three fields that this class does not declare. Every instance built through
            // InitClass carries these same three values.
            m_ixsxme = "ControlsLogic.GControlsLogicSslsden";
			m_xmeta_ver = 1;
			m_xmeta_subver = 0;
        }
        
        /// <summary>
        /// Keeps designers from serializing the Seznam property, in line with
        /// ShouldSerializeTables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznam() {
            return false;
        }
        
        /// <summary>
        /// Handles CollectionChanged from both Tables and Relations. Only Remove actions run
        /// InitVars, so removing the Seznam table sets tableSeznam, and with it the Seznam
        /// property, to null instead of leaving a reference to a detached table. Add and Refresh
        /// actions are ignored.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// XmlSchemaProviderAttribute on the class names this method, so XML serialization calls it
        /// to describe the type. It returns a complex type whose content is a single xs:any in the
        /// dataset's namespace, and it makes sure the dataset's full schema is in xs. A temporary
        /// GSslsdenDataSet is built only to read its namespace and schema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            GSslsdenDataSet ds = new GSslsdenDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // When xs already holds schemas for the same target namespace, each one is written to
            // s2 and compared with this schema in s1, so the same schema is not added twice. A
            // pair whose lengths differ, say 1200 bytes against 1180, is skipped without reading
            // any bytes.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // s2 is reused for each candidate, so SetLength(0) discards the previous
                        // schema's bytes before the next one is written.
                        s2.SetLength(0);
                        schema.Write(s2);
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // The loop body is empty. Each test of the condition reads one byte
                            // from each stream, and the loop stops at the first unequal pair or
                            // once s1's position reaches its length.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // s1 positioned at its end ends the method early with the type, and xs
                            // is left unchanged.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // The finally block closes both memory streams whether the method returns
                    // early or an exception escapes while a schema is written.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when xs has no schema for this namespace or when the loop finished without
            // an early return; the dataset schema is then added to the set.
            xs.Add(dsSchema);
            return type;
        }

        /// <summary>
        /// Hides the base Tables property with new so it can carry
        /// DesignerSerializationVisibility.Hidden. It returns the same collection as base.Tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        /// <summary>
        /// Hidden from designer serialization in the same way; it returns base.Relations unchanged.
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class SeznamDataTable: global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamRow> {
            
            /// <summary>
            /// SeznamDataTable keeps one DataColumn field per column, 28 in all. Its InitClass
            /// fills them at construction and its InitVars afterwards. columnsslden is the first of
            /// them and is the field returned by ssldenColumn.
            /// </summary>
            private global::System.Data.DataColumn columnsslden;
            
            private global::System.Data.DataColumn columnaktivita;
            
            private global::System.Data.DataColumn columnarw;
            
            private global::System.Data.DataColumn columnpoznamka;
            
            private global::System.Data.DataColumn columndat_od;
            
            private global::System.Data.DataColumn columndat_do;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnzmenu_prov;
            
            private global::System.Data.DataColumn columnnazev;
            
            private global::System.Data.DataColumn columnformat_cj;
            
            private global::System.Data.DataColumn columntyp_den;
            
            private global::System.Data.DataColumn columnpriz_ext_den;
            
            private global::System.Data.DataColumn columnkrok_uza;
            
            private global::System.Data.DataColumn columnformat_cj_pis;
            
            private global::System.Data.DataColumn columnformat_cj_ext;
            
            private global::System.Data.DataColumn columnsslden1;
            
            private global::System.Data.DataColumn columnsslden2;
            
            private global::System.Data.DataColumn columnsslden3;
            
            private global::System.Data.DataColumn columnrok_akt;
            
            private global::System.Data.DataColumn columnpriz_stu;
            
            private global::System.Data.DataColumn columnpriz_den_cj;
            
            private global::System.Data.DataColumn columnformat_spz;
            
            private global::System.Data.DataColumn columnpriz_uzav;
            
            private global::System.Data.DataColumn columnsslden4;
            
            private global::System.Data.DataColumn columnpriz_den_ts;
            
            private global::System.Data.DataColumn columnzkratka;
            
            private global::System.Data.DataColumn columnrezim_nakl;

            private global::System.Data.DataColumn columnuser_allowed;

            /// <summary>
            /// Each xxxColumn property returns its cached field without a lookup. The field is null
            /// if InitVars ran on a table that lacks a column of that name. SeznamRow reaches every
            /// column through these properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ssldenColumn {
                get {
                    return this.columnsslden;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn arwColumn {
                get {
                    return this.columnarw;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poznamkaColumn {
                get {
                    return this.columnpoznamka;
                }
            }
            
            /// <summary>
            /// dat_odColumn, dat_doColumn and dat_zmenaColumn return the table's three DateTime
            /// columns. The row exposes the first two as GDate and the third as GDateTime.
            /// </summary>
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
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn format_cjColumn {
                get {
                    return this.columnformat_cj;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_denColumn {
                get {
                    return this.columntyp_den;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_ext_denColumn {
                get {
                    return this.columnpriz_ext_den;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn krok_uzaColumn {
                get {
                    return this.columnkrok_uza;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn format_cj_pisColumn {
                get {
                    return this.columnformat_cj_pis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn format_cj_extColumn {
                get {
                    return this.columnformat_cj_ext;
                }
            }
            
            /// <summary>
            /// sslden1Column, sslden2Column and sslden3Column each return a string column limited
            /// to 2 characters, while sslden4Column's column allows only 1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sslden1Column {
                get {
                    return this.columnsslden1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sslden2Column {
                get {
                    return this.columnsslden2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sslden3Column {
                get {
                    return this.columnsslden3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rok_aktColumn {
                get {
                    return this.columnrok_akt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_stuColumn {
                get {
                    return this.columnpriz_stu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_den_cjColumn {
                get {
                    return this.columnpriz_den_cj;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn format_spzColumn {
                get {
                    return this.columnformat_spz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_uzavColumn {
                get {
                    return this.columnpriz_uzav;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sslden4Column {
                get {
                    return this.columnsslden4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_den_tsColumn {
                get {
                    return this.columnpriz_den_ts;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zkratkaColumn {
                get {
                    return this.columnzkratka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rezim_naklColumn {
                get {
                    return this.columnrezim_nakl;
                }
            }
            
            /// <summary>
            /// Last of the column accessors; user_allowed is the 28th column that InitClass adds,
            /// and one of its 12 short columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn user_allowedColumn {
                get {
                    return this.columnuser_allowed;
                }
            }
            
            /// <summary>
            /// Counts through the Rows wrapper declared further down, which is constructed anew
            /// over base.Rows on each access.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the row at the given position to SeznamRow. The cast holds for rows of this
            /// table because NewRowFromBuilder creates SeznamRow instances.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow this[int index] {
                get {
                    return ((SeznamRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed counterparts of the DataTable row events. The OnRow overrides below raise them
            /// after the base events, each with a SeznamRowChangeEvent that holds the row and the
            /// action.
            /// </summary>
            public event SeznamRowChangeEventHandler SeznamRowChanging;
            
            public event SeznamRowChangeEventHandler SeznamRowChanged;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleting;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleted;
            
            /// <summary>
            /// Sets the table name to "Seznam" before building the columns; the dataset's InitVars
            /// finds the table by exactly this name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamDataTable() {
                this.TableName = "Seznam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Creates an empty typed table that takes over another table's metadata and adds no
            /// columns. CaseSensitive, Locale and Namespace are copied only when they differ from
            /// the source dataset's values; where they match, the new table keeps inheriting them
            /// from whatever dataset it joins. Locale is compared by its ToString text, so two
            /// separate en-US CultureInfo objects count as equal. The constructor reads
            /// table.DataSet, so the source table must belong to a dataset, as ds.Tables["Seznam"]
            /// does at both call sites.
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
            /// Deserializing constructor: the base constructor restores the table from
            /// SerializationInfo, and InitVars then binds the column fields to the restored
            /// columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Appends a row that was typically created by NewSeznamRow, through the Rows wrapper
            /// rather than base.Rows directly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Non-generic enumeration uses the same Rows wrapper as the generic GetEnumerator at
            /// the end of the class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// base.Clone obtains the copy through CreateInstance, so the result is a
            /// SeznamDataTable. InitVars then re-binds the copy's column fields to its own columns,
            /// so its rows do not use the source table's DataColumn objects.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// DataTable calls this when it needs a fresh instance, for example in Clone, so copies
            /// stay typed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamDataTable();
            }
            
            /// <summary>
            /// Looks up each column by name and stores it in its field. A name that is absent from
            /// the column collection gives null, so a missing column surfaces later, when a row
            /// property uses it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnsslden = base.Columns["sslden"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columnarw = base.Columns["arw"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columndat_od = base.Columns["dat_od"];
                this.columndat_do = base.Columns["dat_do"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnnazev = base.Columns["nazev"];
                this.columnformat_cj = base.Columns["format_cj"];
                this.columntyp_den = base.Columns["typ_den"];
                this.columnpriz_ext_den = base.Columns["priz_ext_den"];
                this.columnkrok_uza = base.Columns["krok_uza"];
                this.columnformat_cj_pis = base.Columns["format_cj_pis"];
                this.columnformat_cj_ext = base.Columns["format_cj_ext"];
                this.columnsslden1 = base.Columns["sslden1"];
                this.columnsslden2 = base.Columns["sslden2"];
                this.columnsslden3 = base.Columns["sslden3"];
                this.columnrok_akt = base.Columns["rok_akt"];
                this.columnpriz_stu = base.Columns["priz_stu"];
                this.columnpriz_den_cj = base.Columns["priz_den_cj"];
                this.columnformat_spz = base.Columns["format_spz"];
                this.columnpriz_uzav = base.Columns["priz_uzav"];
                this.columnsslden4 = base.Columns["sslden4"];
                this.columnpriz_den_ts = base.Columns["priz_den_ts"];
                this.columnzkratka = base.Columns["zkratka"];
                this.columnrezim_nakl = base.Columns["rezim_nakl"];
                this.columnuser_allowed = base.Columns["user_allowed"];
            }
            
            /// <summary>
            /// Creates the 28 columns in a fixed order. AddSeznamRow's value array and the
            /// ColSeznam enum follow the same order, and ItemArray assigns values by position. Each
            /// column has no expression and maps to an XML element. Thirteen columns hold string,
            /// twelve hold short, and the three dat_ columns hold DateTime.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnsslden = new global::System.Data.DataColumn("sslden", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsslden);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columnarw = new global::System.Data.DataColumn("arw", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnarw);
                this.columnpoznamka = new global::System.Data.DataColumn("poznamka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columndat_od = new global::System.Data.DataColumn("dat_od", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_od);
                this.columndat_do = new global::System.Data.DataColumn("dat_do", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_do);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnformat_cj = new global::System.Data.DataColumn("format_cj", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnformat_cj);
                this.columntyp_den = new global::System.Data.DataColumn("typ_den", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_den);
                this.columnpriz_ext_den = new global::System.Data.DataColumn("priz_ext_den", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_ext_den);
                this.columnkrok_uza = new global::System.Data.DataColumn("krok_uza", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkrok_uza);
                this.columnformat_cj_pis = new global::System.Data.DataColumn("format_cj_pis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnformat_cj_pis);
                this.columnformat_cj_ext = new global::System.Data.DataColumn("format_cj_ext", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnformat_cj_ext);
                this.columnsslden1 = new global::System.Data.DataColumn("sslden1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsslden1);
                this.columnsslden2 = new global::System.Data.DataColumn("sslden2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsslden2);
                this.columnsslden3 = new global::System.Data.DataColumn("sslden3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsslden3);
                this.columnrok_akt = new global::System.Data.DataColumn("rok_akt", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok_akt);
                this.columnpriz_stu = new global::System.Data.DataColumn("priz_stu", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_stu);
                this.columnpriz_den_cj = new global::System.Data.DataColumn("priz_den_cj", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_den_cj);
                this.columnformat_spz = new global::System.Data.DataColumn("format_spz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnformat_spz);
                this.columnpriz_uzav = new global::System.Data.DataColumn("priz_uzav", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_uzav);
                this.columnsslden4 = new global::System.Data.DataColumn("sslden4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsslden4);
                this.columnpriz_den_ts = new global::System.Data.DataColumn("priz_den_ts", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_den_ts);
                this.columnzkratka = new global::System.Data.DataColumn("zkratka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzkratka);
                this.columnrezim_nakl = new global::System.Data.DataColumn("rezim_nakl", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrezim_nakl);
                this.columnuser_allowed = new global::System.Data.DataColumn("user_allowed", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuser_allowed);
                // Every string column gets a MaxLength. The row getters read MaxLength at run
                // time, while each property's GLengthAttribute repeats the number as a constant,
                // so the two agree only when both are changed together. For example, sslden allows
                // 7 characters, poznamka and nazev 254, and sslden4 only 1.
                this.columnsslden.MaxLength = 7;
                this.columnpoznamka.MaxLength = 254;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnnazev.MaxLength = 254;
                this.columnformat_cj.MaxLength = 60;
                this.columnformat_cj_pis.MaxLength = 60;
                this.columnformat_cj_ext.MaxLength = 60;
                this.columnsslden1.MaxLength = 2;
                this.columnsslden2.MaxLength = 2;
                this.columnsslden3.MaxLength = 2;
                this.columnformat_spz.MaxLength = 60;
                this.columnsslden4.MaxLength = 1;
                this.columnzkratka.MaxLength = 10;
            }
            
            /// <summary>
            /// Creates a detached row with this table's schema; the cast works because
            /// NewRowFromBuilder returns SeznamRow. The row is not part of the table until it is
            /// added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow NewSeznamRow() {
                return ((SeznamRow)(this.NewRow()));
            }

            /// <summary>
            /// DataTable calls this for every row it creates, which is why every row of this table
            /// is a SeznamRow and the casts elsewhere in the class succeed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamRow(builder);
            }
            
            /// <summary>
            /// Calls the base first, so plain RowChanged handlers run before SeznamRowChanged
            /// handlers. The cast to SeznamRow relies on NewRowFromBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamRowChanged != null)) {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same base-then-typed order for the notification raised before a row change is
            /// applied.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null)) {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raises SeznamRowDeleted after the base deleted notification, wrapping the same row
            /// and action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null)) {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Raises SeznamRowDeleting after the base deleting notification, wrapping the same row
            /// and action.
            /// </summary>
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
            
            /// <summary>
            /// SeznamDataTable's XmlSchemaProviderAttribute names this method. It describes the
            /// table as any number of elements from the XML Schema namespace followed by at least
            /// one element from the diffgram namespace, with fixed attributes that name the
            /// dataset's namespace and the table type. Adding the dataset schema to xs works as in
            /// GetTypedDataSetSchema.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GSslsdenDataSet ds = new GSslsdenDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                // MinOccurs 0 together with MaxOccurs decimal.MaxValue makes the first particle
                // optional and unbounded. Lax processing validates those elements only where a
                // schema for them is known.
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // MinOccurs 1 with the default MaxOccurs of 1 makes exactly one diffgram element
                // required.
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
                // Skips adding the schema when an existing schema for the same namespace passes
                // the same byte comparison used in GetTypedDataSetSchema.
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
            /// Hides DataTable.Rows and returns a new GDataRowCollection wrapper over base.Rows on
            /// each access, so two reads give two different wrapper objects over the same rows.
            /// Count, the indexer, both AddSeznamRow overloads, RemoveSeznamRow and both
            /// enumerators go through it.
            /// </summary>
            public Telvovio.General.GDataRowCollection<SeznamRow> Rows {
                get {
                    return new Telvovio.General.GDataRowCollection<SeznamRow>(base.Rows);
                }
            }

            /// <summary>
            /// Builds and appends a row in one call. Each argument's DbValue goes into an object
            /// array in column order. A null argument puts null in the array, which ItemArray
            /// treats as the column's default, and since InitClass sets no defaults that column
            /// ends up DBNull. The order must match InitClass: for example, the ninth argument,
            /// nazev, fills the ninth column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow(Telvovio.General.GString sslden, Telvovio.General.GInt16 aktivita, Telvovio.General.GInt16 arw, Telvovio.General.GString poznamka, Telvovio.General.GDate dat_od, Telvovio.General.GDate dat_do, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString zmenu_prov, Telvovio.General.GString nazev, Telvovio.General.GString format_cj, Telvovio.General.GInt16 typ_den, Telvovio.General.GInt16 priz_ext_den, Telvovio.General.GInt16 krok_uza, Telvovio.General.GString format_cj_pis, Telvovio.General.GString format_cj_ext, Telvovio.General.GString sslden1, Telvovio.General.GString sslden2, Telvovio.General.GString sslden3, Telvovio.General.GInt16 rok_akt, Telvovio.General.GInt16 priz_stu, Telvovio.General.GInt16 priz_den_cj, Telvovio.General.GString format_spz, Telvovio.General.GInt16 priz_uzav, Telvovio.General.GString sslden4, Telvovio.General.GInt16 priz_den_ts, Telvovio.General.GString zkratka, Telvovio.General.GInt16 rezim_nakl, Telvovio.General.GInt16 user_allowed) {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                object[] columnValuesArray = new object [] {
                        (sslden == null) ? null : ((Telvovio.General.GDbType)sslden).DbValue,
                        (aktivita == null) ? null : ((Telvovio.General.GDbType)aktivita).DbValue,
                        (arw == null) ? null : ((Telvovio.General.GDbType)arw).DbValue,
                        (poznamka == null) ? null : ((Telvovio.General.GDbType)poznamka).DbValue,
                        (dat_od == null) ? null : dat_od.DbValue,
                        (dat_do == null) ? null : dat_do.DbValue,
                        (dat_zmena == null) ? null : ((Telvovio.General.GDbType)dat_zmena).DbValue,
                        (zmenu_prov == null) ? null : ((Telvovio.General.GDbType)zmenu_prov).DbValue,
                        (nazev == null) ? null : ((Telvovio.General.GDbType)nazev).DbValue,
                        (format_cj == null) ? null : ((Telvovio.General.GDbType)format_cj).DbValue,
                        (typ_den == null) ? null : ((Telvovio.General.GDbType)typ_den).DbValue,
                        (priz_ext_den == null) ? null : ((Telvovio.General.GDbType)priz_ext_den).DbValue,
                        (krok_uza == null) ? null : ((Telvovio.General.GDbType)krok_uza).DbValue,
                        (format_cj_pis == null) ? null : ((Telvovio.General.GDbType)format_cj_pis).DbValue,
                        (format_cj_ext == null) ? null : ((Telvovio.General.GDbType)format_cj_ext).DbValue,
                        (sslden1 == null) ? null : ((Telvovio.General.GDbType)sslden1).DbValue,
                        (sslden2 == null) ? null : ((Telvovio.General.GDbType)sslden2).DbValue,
                        (sslden3 == null) ? null : ((Telvovio.General.GDbType)sslden3).DbValue,
                        (rok_akt == null) ? null : ((Telvovio.General.GDbType)rok_akt).DbValue,
                        (priz_stu == null) ? null : ((Telvovio.General.GDbType)priz_stu).DbValue,
                        (priz_den_cj == null) ? null : ((Telvovio.General.GDbType)priz_den_cj).DbValue,
                        (format_spz == null) ? null : ((Telvovio.General.GDbType)format_spz).DbValue,
                        (priz_uzav == null) ? null : ((Telvovio.General.GDbType)priz_uzav).DbValue,
                        (sslden4 == null) ? null : ((Telvovio.General.GDbType)sslden4).DbValue,
                        (priz_den_ts == null) ? null : ((Telvovio.General.GDbType)priz_den_ts).DbValue,
                        (zkratka == null) ? null : ((Telvovio.General.GDbType)zkratka).DbValue,
                        (rezim_nakl == null) ? null : ((Telvovio.General.GDbType)rezim_nakl).DbValue,
                        (user_allowed == null) ? null : ((Telvovio.General.GDbType)user_allowed).DbValue};
                // ItemArray sets all 28 values on the still-detached row at once. The row joins
                // the table only on the next line, which is where the add notifications fire.
                rowSeznamRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }
            
            /// <summary>
            /// Appends a row with every column at its default, DBNull here, and returns it so the
            /// caller can fill the typed properties. Each later assignment then counts as a change
            /// to a row already in the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow() {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }

            /// <summary>
            /// Generic enumeration over the same Rows wrapper. The method is virtual, so a subclass
            /// can change what foreach visits.
            /// </summary>
            public virtual global::System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
                return Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRow: Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// SeznamRow caches its owning SeznamDataTable in tableSeznam when it is built, and
            /// every property reaches its column through that table's xxxColumn properties.
            /// </summary>
            private SeznamDataTable tableSeznam;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The row builder has already attached the row to its table, so this cast succeeds
                // for rows created through SeznamDataTable.NewRowFromBuilder.
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }
            
            /// <summary>
            /// The getter passes the raw cell, which may be DBNull, to GString.Parse together with
            /// the column's MaxLength of 7 and true. The setter writes only on a real change. A
            /// null or IsNull value stores DBNull unless the cell already holds it; otherwise
            /// BaseValue is stored when the cell is not a string or holds a different string.
            /// Example: cell "AB" and value "AB" cause no write, so no change events and no
            /// RowState change; cell DBNull and value "AB" store "AB".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute( 7, 0 )]
            public Telvovio.General.GString sslden {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ssldenColumn], (ushort)( this.tableSeznam.ssldenColumn.MaxLength ), true );
                }
                set {
                    object param = this[this.tableSeznam.ssldenColumn];
                    if( ( (value == null) || value.IsNull ) )
                    {
                        if( param != global::System.DBNull.Value )
                        {
                            this[this.tableSeznam.ssldenColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string val = value.BaseValue;
                        // An empty cell has type DBNull, so that case always writes. The cast to
                        // string runs only after the type test passes, because || short-circuits.
                        if (param.GetType() != typeof(string) || val != (string)param)
                            this[this.tableSeznam.ssldenColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// Same pattern for a short column: the getter hands the raw cell, DBNull included, to
            /// GInt16.Parse, and the setter compares values as short. Example: cell 3 and value 3
            /// leave the row untouched, while cell 3 and value 4 store 4.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 aktivita {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.aktivitaColumn] );
                }
                set {
                    object param = this[this.tableSeznam.aktivitaColumn];
                    if( ( (value == null) || value.IsNull ) )
                    {
                        if( param != global::System.DBNull.Value )
                        {
                            this[this.tableSeznam.aktivitaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short val = value.BaseValue;
                        // Unboxing with (short)param is valid only because the type test runs
                        // first; a boxed int in the cell would fail that test and lead to a write
                        // instead of an invalid cast.
                        if (param.GetType() != typeof(short) || val != (short)param)
                            this[this.tableSeznam.aktivitaColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// Short column, second in column order; the getter goes through GInt16.Parse, and the
            /// setter skips the write when the stored short already equals BaseValue.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 arw {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.arwColumn] );
                }
                set {
                    object param = this[this.tableSeznam.arwColumn];
                    if( ( (value == null) || value.IsNull ) )
                    {
                        if( param != global::System.DBNull.Value )
                        {
                            this[this.tableSeznam.arwColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short val = value.BaseValue;
                        if (param.GetType() != typeof(short) || val != (short)param)
                            this[this.tableSeznam.arwColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// String column limited to 254 characters, the same limit as nazev; GString.Parse
            /// receives 254 as the length.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute( 254, 0 )]
            public Telvovio.General.GString poznamka {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.poznamkaColumn], (ushort)( this.tableSeznam.poznamkaColumn.MaxLength ), true );
                }
                set {
                    object param = this[this.tableSeznam.poznamkaColumn];
                    if( ( (value == null) || value.IsNull ) )
                    {
                        if( param != global::System.DBNull.Value )
                        {
                            this[this.tableSeznam.poznamkaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string val = value.BaseValue;
                        if (param.GetType() != typeof(string) || val != (string)param)
                            this[this.tableSeznam.poznamkaColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// The column holds DateTime while the property uses GDate. The setter stores BaseValue
            /// as a DateTime and compares with DateTime equality, which looks only at ticks, so two
            /// values with equal ticks but a different Kind count as equal and cause no write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate dat_od {
                get {
                    return Telvovio.General.GDate.Parse(this[this.tableSeznam.dat_odColumn] );
                }
                set {
                    object param = this[this.tableSeznam.dat_odColumn];
                    if( ( (value == null) || value.IsNull ) )
                    {
                        if( param != global::System.DBNull.Value )
                        {
                            this[this.tableSeznam.dat_odColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        System.DateTime val = value.BaseValue;
                        if (param.GetType() != typeof(System.DateTime) || val != (System.DateTime)param)
                            this[this.tableSeznam.dat_odColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// Same GDate-over-DateTime arrangement as dat_od. AddSeznamRow reads DbValue from
            /// dat_od and dat_do directly, without the GDbType cast it uses for the other
            /// arguments.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate dat_do {
                get {
                    return Telvovio.General.GDate.Parse(this[this.tableSeznam.dat_doColumn] );
                }
                set {
                    object param = this[this.tableSeznam.dat_doColumn];
                    if( ( (value == null) || value.IsNull ) )
                    {
                        if( param != global::System.DBNull.Value )
                        {
                            this[this.tableSeznam.dat_doColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        System.DateTime val = value.BaseValue;
                        if (param.GetType() != typeof(System.DateTime) || val != (System.DateTime)param)
                            this[this.tableSeznam.dat_doColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// Uses GDateTime rather than GDate over the same kind of DateTime column; the null
            /// handling and the skip-on-equal write are unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_zmenaColumn] );
                }
                set {
                    object param = this[this.tableSeznam.dat_zmenaColumn];
                    if( ( (value == null) || value.IsNull ) )
                    {
                        if( param != global::System.DBNull.Value )
                        {
                            this[this.tableSeznam.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        System.DateTime val = value.BaseValue;
                        if (param.GetType() != typeof(System.DateTime) || val != (System.DateTime)param)
                            this[this.tableSeznam.dat_zmenaColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// String column with a MaxLength of 12, the only column at that limit; GString.Parse
            /// receives 12.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute( 12, 0 )]
            public Telvovio.General.GString zmenu_prov {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.zmenu_provColumn], (ushort)( this.tableSeznam.zmenu_provColumn.MaxLength ), true );
                }
                set {
                    object param = this[this.tableSeznam.zmenu_provColumn];
                    if( ( (value == null) || value.IsNull ) )
                    {
                        if( param != global::System.DBNull.Value )
                        {
                            this[this.tableSeznam.zmenu_provColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string val = value.BaseValue;
                        if (param.GetType() != typeof(string) || val != (string)param)
                            this[this.tableSeznam.zmenu_provColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// 254-character string column; ColSeznam.nazev is 8 and nazev is the ninth column
            /// InitClass adds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute( 254, 0 )]
            public Telvovio.General.GString nazev {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.nazevColumn], (ushort)( this.tableSeznam.nazevColumn.MaxLength ), true );
                }
                set {
                    object param = this[this.tableSeznam.nazevColumn];
                    if( ( (value == null) || value.IsNull ) )
                    {
                        if( param != global::System.DBNull.Value )
                        {
                            this[this.tableSeznam.nazevColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string val = value.BaseValue;
                        if (param.GetType() != typeof(string) || val != (string)param)
                            this[this.tableSeznam.nazevColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// First of the four 60-character string columns; format_cj_pis, format_cj_ext and
            /// format_spz share this limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute( 60, 0 )]
            public Telvovio.General.GString format_cj {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.format_cjColumn], (ushort)( this.tableSeznam.format_cjColumn.MaxLength ), true );
                }
                set {
                    object param = this[this.tableSeznam.format_cjColumn];
                    if( ( (value == null) || value.IsNull ) )
                    {
                        if( param != global::System.DBNull.Value )
                        {
                            this[this.tableSeznam.format_cjColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string val = value.BaseValue;
                        if (param.GetType() != typeof(string) || val != (string)param)
                            this[this.tableSeznam.format_cjColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// Short column read through GInt16.Parse; when the cell holds DBNull, the setter's
            /// type test forces a write of the new value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_den {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.typ_denColumn] );
                }
                set {
                    object param = this[this.tableSeznam.typ_denColumn];
                    if( ( (value == null) || value.IsNull ) )
                    {
                        if( param != global::System.DBNull.Value )
                        {
                            this[this.tableSeznam.typ_denColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short val = value.BaseValue;
                        if (param.GetType() != typeof(short) || val != (short)param)
                            this[this.tableSeznam.typ_denColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// Short column in position 11 of ColSeznam; its setter follows the same
            /// compare-then-write rule as the other short properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_ext_den {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_ext_denColumn] );
                }
                set {
                    object param = this[this.tableSeznam.priz_ext_denColumn];
                    if( ( (value == null) || value.IsNull ) )
                    {
                        if( param != global::System.DBNull.Value )
                        {
                            this[this.tableSeznam.priz_ext_denColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short val = value.BaseValue;
                        if (param.GetType() != typeof(short) || val != (short)param)
                            this[this.tableSeznam.priz_ext_denColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// Short column; assigning null or a GInt16 whose IsNull is true clears it to DBNull,
            /// and does nothing if it is already DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 krok_uza {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.krok_uzaColumn] );
                }
                set {
                    object param = this[this.tableSeznam.krok_uzaColumn];
                    if( ( (value == null) || value.IsNull ) )
                    {
                        if( param != global::System.DBNull.Value )
                        {
                            this[this.tableSeznam.krok_uzaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short val = value.BaseValue;
                        if (param.GetType() != typeof(short) || val != (short)param)
                            this[this.tableSeznam.krok_uzaColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// 60-character string column, the fourteenth column added; the getter passes 60 to
            /// GString.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute( 60, 0 )]
            public Telvovio.General.GString format_cj_pis {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.format_cj_pisColumn], (ushort)( this.tableSeznam.format_cj_pisColumn.MaxLength ), true );
                }
                set {
                    object param = this[this.tableSeznam.format_cj_pisColumn];
                    if( ( (value == null) || value.IsNull ) )
                    {
                        if( param != global::System.DBNull.Value )
                        {
                            this[this.tableSeznam.format_cj_pisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string val = value.BaseValue;
                        if (param.GetType() != typeof(string) || val != (string)param)
                            this[this.tableSeznam.format_cj_pisColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// 60-character string column directly after format_cj_pis; its AddSeznamRow argument
            /// is the fifteenth.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute( 60, 0 )]
            public Telvovio.General.GString format_cj_ext {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.format_cj_extColumn], (ushort)( this.tableSeznam.format_cj_extColumn.MaxLength ), true );
                }
                set {
                    object param = this[this.tableSeznam.format_cj_extColumn];
                    if( ( (value == null) || value.IsNull ) )
                    {
                        if( param != global::System.DBNull.Value )
                        {
                            this[this.tableSeznam.format_cj_extColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string val = value.BaseValue;
                        if (param.GetType() != typeof(string) || val != (string)param)
                            this[this.tableSeznam.format_cj_extColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// Two-character string column. The getter passes MaxLength 2, and the attribute
            /// repeats 2 as a constant.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute( 2, 0 )]
            public Telvovio.General.GString sslden1 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.sslden1Column], (ushort)( this.tableSeznam.sslden1Column.MaxLength ), true );
                }
                set {
                    object param = this[this.tableSeznam.sslden1Column];
                    if( ( (value == null) || value.IsNull ) )
                    {
                        if( param != global::System.DBNull.Value )
                        {
                            this[this.tableSeznam.sslden1Column] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string val = value.BaseValue;
                        if (param.GetType() != typeof(string) || val != (string)param)
                            this[this.tableSeznam.sslden1Column] = val;
                    }
                }
            }
            
            /// <summary>
            /// Two-character string column, the same length as sslden1 and sslden3.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute( 2, 0 )]
            public Telvovio.General.GString sslden2 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.sslden2Column], (ushort)( this.tableSeznam.sslden2Column.MaxLength ), true );
                }
                set {
                    object param = this[this.tableSeznam.sslden2Column];
                    if( ( (value == null) || value.IsNull ) )
                    {
                        if( param != global::System.DBNull.Value )
                        {
                            this[this.tableSeznam.sslden2Column] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string val = value.BaseValue;
                        if (param.GetType() != typeof(string) || val != (string)param)
                            this[this.tableSeznam.sslden2Column] = val;
                    }
                }
            }
            
            /// <summary>
            /// Last of the three two-character string columns; it sits at ColSeznam value 17.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute( 2, 0 )]
            public Telvovio.General.GString sslden3 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.sslden3Column], (ushort)( this.tableSeznam.sslden3Column.MaxLength ), true );
                }
                set {
                    object param = this[this.tableSeznam.sslden3Column];
                    if( ( (value == null) || value.IsNull ) )
                    {
                        if( param != global::System.DBNull.Value )
                        {
                            this[this.tableSeznam.sslden3Column] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string val = value.BaseValue;
                        if (param.GetType() != typeof(string) || val != (string)param)
                            this[this.tableSeznam.sslden3Column] = val;
                    }
                }
            }
            
            /// <summary>
            /// Short column at ColSeznam value 18; it stores a short, so the equality test unboxes
            /// a short before comparing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 rok_akt {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.rok_aktColumn] );
                }
                set {
                    object param = this[this.tableSeznam.rok_aktColumn];
                    if( ( (value == null) || value.IsNull ) )
                    {
                        if( param != global::System.DBNull.Value )
                        {
                            this[this.tableSeznam.rok_aktColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short val = value.BaseValue;
                        if (param.GetType() != typeof(short) || val != (short)param)
                            this[this.tableSeznam.rok_aktColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// Short column; like every setter here, it reads the current cell once into param and
            /// compares against that single read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_stu {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_stuColumn] );
                }
                set {
                    object param = this[this.tableSeznam.priz_stuColumn];
                    if( ( (value == null) || value.IsNull ) )
                    {
                        if( param != global::System.DBNull.Value )
                        {
                            this[this.tableSeznam.priz_stuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short val = value.BaseValue;
                        if (param.GetType() != typeof(short) || val != (short)param)
                            this[this.tableSeznam.priz_stuColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// Short column at position 20; an equal value leaves the row untouched, which keeps
            /// RowChanging and RowChanged from firing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_den_cj {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_den_cjColumn] );
                }
                set {
                    object param = this[this.tableSeznam.priz_den_cjColumn];
                    if( ( (value == null) || value.IsNull ) )
                    {
                        if( param != global::System.DBNull.Value )
                        {
                            this[this.tableSeznam.priz_den_cjColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short val = value.BaseValue;
                        if (param.GetType() != typeof(short) || val != (short)param)
                            this[this.tableSeznam.priz_den_cjColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// 60-character string column, the last of that length in column order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute( 60, 0 )]
            public Telvovio.General.GString format_spz {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.format_spzColumn], (ushort)( this.tableSeznam.format_spzColumn.MaxLength ), true );
                }
                set {
                    object param = this[this.tableSeznam.format_spzColumn];
                    if( ( (value == null) || value.IsNull ) )
                    {
                        if( param != global::System.DBNull.Value )
                        {
                            this[this.tableSeznam.format_spzColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string val = value.BaseValue;
                        if (param.GetType() != typeof(string) || val != (string)param)
                            this[this.tableSeznam.format_spzColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// Short column at ColSeznam value 22; it follows the same null and equality rules as
            /// the other short properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_uzav {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_uzavColumn] );
                }
                set {
                    object param = this[this.tableSeznam.priz_uzavColumn];
                    if( ( (value == null) || value.IsNull ) )
                    {
                        if( param != global::System.DBNull.Value )
                        {
                            this[this.tableSeznam.priz_uzavColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short val = value.BaseValue;
                        if (param.GetType() != typeof(short) || val != (short)param)
                            this[this.tableSeznam.priz_uzavColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// The shortest column, one character. GString.Parse receives 1 as the length.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute( 1, 0 )]
            public Telvovio.General.GString sslden4 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.sslden4Column], (ushort)( this.tableSeznam.sslden4Column.MaxLength ), true );
                }
                set {
                    object param = this[this.tableSeznam.sslden4Column];
                    if( ( (value == null) || value.IsNull ) )
                    {
                        if( param != global::System.DBNull.Value )
                        {
                            this[this.tableSeznam.sslden4Column] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string val = value.BaseValue;
                        if (param.GetType() != typeof(string) || val != (string)param)
                            this[this.tableSeznam.sslden4Column] = val;
                    }
                }
            }
            
            /// <summary>
            /// Short column at position 24; assigning DBNull-equivalent values to an already empty
            /// cell causes no write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_den_ts {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_den_tsColumn] );
                }
                set {
                    object param = this[this.tableSeznam.priz_den_tsColumn];
                    if( ( (value == null) || value.IsNull ) )
                    {
                        if( param != global::System.DBNull.Value )
                        {
                            this[this.tableSeznam.priz_den_tsColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short val = value.BaseValue;
                        if (param.GetType() != typeof(short) || val != (short)param)
                            this[this.tableSeznam.priz_den_tsColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// String column limited to 10 characters, the second-to-last string column added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute( 10, 0 )]
            public Telvovio.General.GString zkratka {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.zkratkaColumn], (ushort)( this.tableSeznam.zkratkaColumn.MaxLength ), true );
                }
                set {
                    object param = this[this.tableSeznam.zkratkaColumn];
                    if( ( (value == null) || value.IsNull ) )
                    {
                        if( param != global::System.DBNull.Value )
                        {
                            this[this.tableSeznam.zkratkaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string val = value.BaseValue;
                        if (param.GetType() != typeof(string) || val != (string)param)
                            this[this.tableSeznam.zkratkaColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// Short column at ColSeznam value 26; the getter passes the raw cell to GInt16.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 rezim_nakl {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.rezim_naklColumn] );
                }
                set {
                    object param = this[this.tableSeznam.rezim_naklColumn];
                    if( ( (value == null) || value.IsNull ) )
                    {
                        if( param != global::System.DBNull.Value )
                        {
                            this[this.tableSeznam.rezim_naklColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short val = value.BaseValue;
                        if (param.GetType() != typeof(short) || val != (short)param)
                            this[this.tableSeznam.rezim_naklColumn] = val;
                    }
                }
            }

            /// <summary>
            /// Last row property, mapped to the 28th column. It uses the same short pattern, so
            /// reassigning the current value is a no-op.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 user_allowed {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.user_allowedColumn] );
                }
                set {
                    object param = this[this.tableSeznam.user_allowedColumn];
                    if( ( (value == null) || value.IsNull ) )
                    {
                        if( param != global::System.DBNull.Value )
                        {
                            this[this.tableSeznam.user_allowedColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short val = value.BaseValue;
                        if (param.GetType() != typeof(short) || val != (short)param)
                            this[this.tableSeznam.user_allowedColumn] = val;
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRowChangeEvent: global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478  {
            
            /// <summary>
            /// SeznamRowChangeEvent holds the row and action passed to the typed row events. The
            /// constructor sets both and no member changes them afterwards.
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
        /// Lists the columns in the order InitClass adds them, so each member's value equals that
        /// column's position in a table built by InitClass. For example, sslden is 0 and nazev is
        /// 8.
        /// </summary>
        public enum ColSeznam {
            
            sslden,
            
            aktivita,
            
            arw,
            
            poznamka,
            
            dat_od,
            
            dat_do,
            
            dat_zmena,
            
            zmenu_prov,
            
            nazev,
            
            format_cj,
            
            typ_den,
            
            priz_ext_den,
            
            krok_uza,
            
            format_cj_pis,
            
            format_cj_ext,
            
            sslden1,
            
            sslden2,
            
            sslden3,
            
            rok_akt,
            
            priz_stu,
            
            priz_den_cj,
            
            format_spz,
            
            priz_uzav,
            
            sslden4,
            
            priz_den_ts,
            
            zkratka,
            
            rezim_nakl,

            /// <summary>
            /// Last member, value 27, matching the last column InitClass adds and the last
            /// AddSeznamRow argument.
            /// </summary>
            user_allowed,
        }
        /// <summary>Row event handler</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
    }
}

#pragma warning restore 1591
