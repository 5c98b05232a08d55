/*
 * Holds one in-memory table of 24 columns, keyed on four string columns, inside a DataSet
 * subclass, and gives typed access to its rows. The dataset builds the table in InitClass and
 * caches a reference to it. InitVars re-binds that reference, and the table's column fields, after
 * cloning, deserialization, XML reading or a table removal. Every row the table makes comes from
 * NewRowFromBuilder, so each is a SeznamRow whose properties convert between raw cells and wrapper
 * types. Typed row events fire after the base DataTable events, and static schema-provider methods
 * publish XML schema types for both classes.
 */
namespace Telvovio.Gin.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("SeznamMistnostiDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
    public class SeznamMistnostiDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        /// Cached reference to the Seznam table. InitClass sets it when the table is built, and
        /// InitVars re-reads it by name from Tables after cloning, deserialization, XML reading or
        /// a table removal. If no table named Seznam is present at that moment the field becomes
        /// null, and the Seznam property then returns null.
        /// </summary>
        private SeznamDataTable tableSeznam;
        
        /// <summary>
        /// Starts as IncludeSchema and backs the SchemaSerializationMode property. Clone copies it
        /// onto the new instance explicitly after base.Clone returns.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;


        /// <summary>
        /// Returns the cached field rather than looking the table up by name, so it is only as
        /// current as the last InitVars call; SchemaChanged refreshes it whenever a table is
        /// removed from Tables.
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
        /// Keeps its value in _schemaSerializationMode. The serialization constructor and
        /// ReadXmlSerializable do not read this property; they branch on the mode found in the
        /// incoming data through DetermineSchemaSerializationMode.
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
        /// Builds an empty dataset holding the Seznam table with its 24 columns and its four-column
        /// key. InitClass runs between BeginInit and EndInit, and SchemaChanged is attached to
        /// Tables and Relations only afterwards, so the table added during InitClass never reaches
        /// the handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SeznamMistnostiDataSet() {
            this.BeginInit();
            this.InitClass();
            // One handler instance serves both collections; it reacts only to removals, which
            // re-bind the cached table field.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Rebuilds the dataset from serialized state. Passing false to the base constructor leaves
        /// schema setup to this body, which takes one of three paths: a binary payload, an XML
        /// schema read into a temporary DataSet and merged, or an XML schema read straight into
        /// this instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected SeznamMistnostiDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // In the binary case the base constructor has already restored the tables, and
            // SeznamDataTable's own serialization constructor has already bound its column fields,
            // so InitVars(false) re-binds only the dataset's table field before the handler is
            // attached and the method returns early.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // On the XML paths the schema travels as a string under the key XmlSchema;
            // SerializationInfo.GetValue throws if that key is absent.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // IncludeSchema path: the schema is parsed into a plain DataSet first, its Seznam
                // table, if present, is wrapped in a column-less SeznamDataTable shell, and the
                // dataset-level settings are copied across before the Merge below fills the shell.
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["Seznam"] != null)) {
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                // These six settings are taken from the parsed schema, so they replace anything
                // this instance held; none of them comes from InitClass on this path.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with MissingSchemaAction.Add copies the schema table's columns and
                // constraints into the shell added above. InitVars must follow; without it the
                // table's column fields stay null, because the shell constructor never ran
                // InitClass.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Otherwise the schema is read directly into this instance, with no temporary
                // DataSet and no InitVars call on this branch.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Row data is loaded only after one of the schema paths has set up the tables; the
            // removal handler is attached last.
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Runs the same InitClass as the public constructor inside BeginInit and EndInit, but
        /// attaches no SchemaChanged handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Copies the schema only, through base.Clone, which yields a SeznamMistnostiDataSet.
        /// InitVars then points the copy's cached table field and column fields at the copy's own
        /// table, so the copy's Seznam property and typed accessors work on its data. The
        /// serialization mode is copied last.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            SeznamMistnostiDataSet cln = ((SeznamMistnostiDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this._schemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false keeps the Tables collection out of designer code serialization; the
        /// Seznam table is rebuilt by InitClass instead.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// InitClass adds no relations, and returning false likewise keeps Relations out of
        /// designer serialization.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// Reads the dataset from XML through the IXmlSerializable path. When the incoming XML
        /// carries its schema, Reset clears the current tables first, and the typed table is
        /// recreated from what the reader supplies, following the same steps as the schema branch
        /// of the serialization constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // The whole document, schema and data together, goes into a throwaway DataSet;
                // Merge with MissingSchemaAction.Add then brings both the columns and the rows
                // into the typed table.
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
                // Without an included schema the existing tables from InitClass are kept and
                // ReadXml fills them in place; InitVars then re-binds the cached table and column
                // fields.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Turns the dataset's own schema into an XmlSchema object by writing it to a memory stream
        /// and parsing it back. Both static schema providers call this on a freshly built dataset.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Rewinding is required: the writer leaves Position at the end of the stream, where
            // the reader would find nothing to parse.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Shorthand for InitVars(true), which re-binds both the dataset's table field and the
        /// table's column fields; called after Clone, the merge-based loading paths, ReadXml and
        /// table removal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Looks the table up by the fixed name Seznam, so an absent or renamed table leaves the
        /// field null, while a table of that name that is not a SeznamDataTable makes the cast
        /// throw. With initTable false the column fields are left untouched, as the binary
        /// deserialization path needs. UpdateFromNamespace(true) runs on every path.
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
        /// Sets the dataset's name, namespace and locale before creating the table, so the table
        /// added at the end inherits this namespace and locale rather than holding its own.
        /// EnforceConstraints starts false, so the four-column key the table's InitClass adds is
        /// not enforced until a caller turns it on.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "SeznamMistnostiDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.example/TR/data/Gin.GGinGinsmis/1.0";
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            tableSeznam = new SeznamDataTable();
            base.Tables.Add(tableSeznam);
            // These three assignments set base-class fields to a fixed string and to 1 and 0.
            m_ixsxme = "Gin.GGinGinsmis";
            m_xmeta_ver = 1;
            m_xmeta_subver = 0;
        }
        
        /// <summary>
        /// Following the ShouldSerialize naming convention, returning false keeps the Seznam
        /// property's content out of designer serialization.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznam() {
            return false;
        }
        
        /// <summary>
        /// Acts only on Remove actions from Tables or Relations: InitVars re-reads Tables by the
        /// name Seznam, so removing that table nulls the cached field and the Seznam property. Add
        /// and Refresh actions are ignored.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Schema provider named by the XmlSchemaProvider attribute on the class. It returns a
        /// complex type made of a sequence with one xs:any in the dataset namespace, and makes sure
        /// the dataset's full schema is in xs. When xs already holds schemas for that target
        /// namespace, each is written out and compared byte by byte with this one; an identical one
        /// means nothing is added. Otherwise the schema is added, even when a different schema with
        /// the same target namespace is already there.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A full dataset is built only to read its Namespace and to produce its schema.
            SeznamMistnostiDataSet ds = new SeznamMistnostiDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // s2 is emptied before each candidate is written, so bytes from a longer
                        // earlier candidate cannot trail behind a shorter one.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Lengths are compared first, so schemas of unequal size skip the byte
                        // loop. For equal sizes the loop stops at the first differing byte: with
                        // two 500-byte schemas that first differ at index 120, ReadByte leaves
                        // s1.Position at 121, which is not 500, and the next candidate is tried.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // Reaching the end of s1 means the compared bytes all matched, so the
                            // schema counts as already present and the type is returned without
                            // adding anything.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // Both streams are closed on every exit, including the early return from
                    // inside the loop.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when xs has no schema for the target namespace, or when none of its schemas
            // for it matched byte for byte.
            xs.Add(dsSchema);
            return type;
        }
        
        /// <summary>
        /// Re-declared to hide the collection from designer serialization; it returns the base
        /// collection unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        /// <summary>
        /// Same treatment for Relations: hidden from designer serialization, base collection
        /// returned as is.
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
        [global::System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamRow> {
            
            /// <summary>
            /// Column fields are set in InitClass when the table builds its own columns, and
            /// re-read by name in InitVars. On a table made by the shell constructor they stay null
            /// until InitVars runs after the Merge that supplies the columns.
            /// </summary>
            private global::System.Data.DataColumn columnico;
            
            private global::System.Data.DataColumn columnbudova_kod;
            
            private global::System.Data.DataColumn columnsegment_kod;
            
            private global::System.Data.DataColumn columnmistnost_kod;
            
            private global::System.Data.DataColumn columnmistnost_naz;
            
            private global::System.Data.DataColumn columnpatro;
            
            /// <summary>
            /// dat_od, dat_do and dat_zmena are the three DateTime columns; the row properties wrap
            /// the first two as GDate and the third as GDateTime.
            /// </summary>
            private global::System.Data.DataColumn columndat_od;
            
            private global::System.Data.DataColumn columndat_do;
            
            private global::System.Data.DataColumn columnpoznamka;
            
            private global::System.Data.DataColumn columnixs_esu_uziv;
            
            private global::System.Data.DataColumn columnixs_esu_spr;
            
            /// <summary>
            /// plocha is the only decimal column; mistnost_druh, kod_vyu and aktivita below are the
            /// three short columns.
            /// </summary>
            private global::System.Data.DataColumn columnplocha;
            
            private global::System.Data.DataColumn columnmistnost_druh;
            
            private global::System.Data.DataColumn columnkod_vyu;
            
            private global::System.Data.DataColumn columnaktivita;
            
            private global::System.Data.DataColumn columnaktivita_txt;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnzmenu_prov;
            
            private global::System.Data.DataColumn columnid_kod;
            
            private global::System.Data.DataColumn columnixs_ref;
            
            private global::System.Data.DataColumn columnixs_lpc;
            
            private global::System.Data.DataColumn columnstredisko;
            
            private global::System.Data.DataColumn columnobjekt;
            
            private global::System.Data.DataColumn columnixs_orj;

            /// <summary>
            /// Column accessors return the cached fields, so they are null on an instance whose
            /// InitVars has not yet run; the row properties read MaxLength and index cells through
            /// them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn icoColumn {
                get {
                    return this.columnico;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn budova_kodColumn {
                get {
                    return this.columnbudova_kod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn segment_kodColumn {
                get {
                    return this.columnsegment_kod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mistnost_kodColumn {
                get {
                    return this.columnmistnost_kod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mistnost_nazColumn {
                get {
                    return this.columnmistnost_naz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn patroColumn {
                get {
                    return this.columnpatro;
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
            public global::System.Data.DataColumn poznamkaColumn {
                get {
                    return this.columnpoznamka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_esu_uzivColumn {
                get {
                    return this.columnixs_esu_uziv;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_esu_sprColumn {
                get {
                    return this.columnixs_esu_spr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn plochaColumn {
                get {
                    return this.columnplocha;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mistnost_druhColumn {
                get {
                    return this.columnmistnost_druh;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kod_vyuColumn {
                get {
                    return this.columnkod_vyu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivita_txtColumn {
                get {
                    return this.columnaktivita_txt;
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
            public global::System.Data.DataColumn id_kodColumn {
                get {
                    return this.columnid_kod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_refColumn {
                get {
                    return this.columnixs_ref;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_lpcColumn {
                get {
                    return this.columnixs_lpc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn strediskoColumn {
                get {
                    return this.columnstredisko;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn objektColumn {
                get {
                    return this.columnobjekt;
                }
            }
            
            /// <summary>
            /// Last of the 24 accessors; the field order matches the column ordinals set in
            /// InitClass and the values of ColSeznam.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_orjColumn {
                get {
                    return this.columnixs_orj;
                }
            }

            /// <summary>
            /// Counts through the typed Rows property declared below, not DataTable.Rows directly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// index is a position in the row collection, from 0 to Count − 1; the cast holds
            /// because NewRowFromBuilder makes every row a SeznamRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow this[int index] {
                get {
                    return ((SeznamRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed row events, each raised by its OnRow override after the matching base
            /// DataTable event has run, with the row already cast to SeznamRow.
            /// </summary>
            public event SeznamRowChangeEventHandler SeznamRowChanging;

            public event SeznamRowChangeEventHandler SeznamRowChanged;

            public event SeznamRowChangeEventHandler SeznamRowDeleting;

            public event SeznamRowChangeEventHandler SeznamRowDeleted;

            /// <summary>
            /// Builds a standalone table named Seznam with all columns and the key from InitClass;
            /// the dataset's InitClass and CreateInstance both construct the table this way.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamDataTable() {
                this.TableName = "Seznam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Builds a column-less shell around the settings of a schema table, used by the
            /// dataset's XML loading paths before Merge copies columns in. table must belong to a
            /// DataSet, as the comparisons read table.DataSet. CaseSensitive, Locale and Namespace
            /// are copied only when they differ from that DataSet's, so otherwise the shell
            /// inherits them from the typed dataset it is added to.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by name through ToString, so two CultureInfo objects for
                // the same culture count as equal and nothing is copied.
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
            /// The base constructor restores columns and rows from the payload; InitVars then binds
            /// the column fields to those restored columns by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Adds a row made by NewSeznamRow; the call goes through the typed Rows property
            /// rather than DataTable.Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Looks up a row by the four columns of the PrimaryKey constraint. Find matches values
            /// to key columns by position, so they must come in the order ico, budova_kod,
            /// segment_kod, mistnost_kod; passing a building code first would search a different
            /// key.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow FindByicobudova_kodsegment_kodmistnost_kod(string ico, string budova_kod, string segment_kod, string mistnost_kod) {
                return ((SeznamRow)(this.Rows.Find(new object[] {
                            ico,
                            budova_kod,
                            segment_kod,
                            mistnost_kod})));
            }
            
            /// <summary>
            /// Non-generic enumeration, likewise taken from the typed Rows property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone copies the schema without rows; InitVars re-binds the column fields to
            /// the copy's own columns, so its typed accessors work.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets base operations that need a fresh table of this type, such as Clone, create a
            /// SeznamDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamDataTable();
            }
            
            /// <summary>
            /// Re-binds every column field by name. A name not present in Columns yields null for
            /// that field and no error here, so a missing column shows up only when its accessor or
            /// row property is used.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnico = base.Columns["ico"];
                this.columnbudova_kod = base.Columns["budova_kod"];
                this.columnsegment_kod = base.Columns["segment_kod"];
                this.columnmistnost_kod = base.Columns["mistnost_kod"];
                this.columnmistnost_naz = base.Columns["mistnost_naz"];
                this.columnpatro = base.Columns["patro"];
                this.columndat_od = base.Columns["dat_od"];
                this.columndat_do = base.Columns["dat_do"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columnixs_esu_uziv = base.Columns["ixs_esu_uziv"];
                this.columnixs_esu_spr = base.Columns["ixs_esu_spr"];
                this.columnplocha = base.Columns["plocha"];
                this.columnmistnost_druh = base.Columns["mistnost_druh"];
                this.columnkod_vyu = base.Columns["kod_vyu"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columnaktivita_txt = base.Columns["aktivita_txt"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnid_kod = base.Columns["id_kod"];
                this.columnixs_ref = base.Columns["ixs_ref"];
                this.columnixs_lpc = base.Columns["ixs_lpc"];
                this.columnstredisko = base.Columns["stredisko"];
                this.columnobjekt = base.Columns["objekt"];
                this.columnixs_orj = base.Columns["ixs_orj"];
            }
            
            /// <summary>
            /// Adds the 24 columns in a fixed order that ColSeznam and the value array of the
            /// 24-argument AddSeznamRow both rely on: ordinal 0 is ico, 11 is plocha, 23 is
            /// ixs_orj. Every column is element-mapped with no expression.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnico = new global::System.Data.DataColumn("ico", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnico);
                this.columnbudova_kod = new global::System.Data.DataColumn("budova_kod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbudova_kod);
                this.columnsegment_kod = new global::System.Data.DataColumn("segment_kod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsegment_kod);
                this.columnmistnost_kod = new global::System.Data.DataColumn("mistnost_kod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmistnost_kod);
                this.columnmistnost_naz = new global::System.Data.DataColumn("mistnost_naz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmistnost_naz);
                this.columnpatro = new global::System.Data.DataColumn("patro", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpatro);
                this.columndat_od = new global::System.Data.DataColumn("dat_od", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_od);
                this.columndat_do = new global::System.Data.DataColumn("dat_do", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_do);
                this.columnpoznamka = new global::System.Data.DataColumn("poznamka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columnixs_esu_uziv = new global::System.Data.DataColumn("ixs_esu_uziv", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_esu_uziv);
                this.columnixs_esu_spr = new global::System.Data.DataColumn("ixs_esu_spr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_esu_spr);
                this.columnplocha = new global::System.Data.DataColumn("plocha", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnplocha);
                this.columnmistnost_druh = new global::System.Data.DataColumn("mistnost_druh", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmistnost_druh);
                this.columnkod_vyu = new global::System.Data.DataColumn("kod_vyu", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkod_vyu);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columnaktivita_txt = new global::System.Data.DataColumn("aktivita_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita_txt);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnid_kod = new global::System.Data.DataColumn("id_kod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_kod);
                this.columnixs_ref = new global::System.Data.DataColumn("ixs_ref", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_ref);
                this.columnixs_lpc = new global::System.Data.DataColumn("ixs_lpc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_lpc);
                this.columnstredisko = new global::System.Data.DataColumn("stredisko", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstredisko);
                this.columnobjekt = new global::System.Data.DataColumn("objekt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnobjekt);
                this.columnixs_orj = new global::System.Data.DataColumn("ixs_orj", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_orj);
                // The constraint named PrimaryKey, created with isPrimaryKey true, becomes the
                // table's primary key over the first four columns;
                // FindByicobudova_kodsegment_kodmistnost_kod searches it, and two rows with the
                // same four values violate it whenever constraints are enforced.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimaryKey", new global::System.Data.DataColumn[] {
                                this.columnico,
                                this.columnbudova_kod,
                                this.columnsegment_kod,
                                this.columnmistnost_kod}, true));
                // Eleven columns refuse DBNull: the four key columns plus plocha, mistnost_druh,
                // kod_vyu, aktivita, dat_zmena, zmenu_prov and ixs_lpc. MaxLength is set on string
                // columns only, and aktivita_txt, stredisko, objekt and ixs_orj keep the default
                // of -1.
                this.columnico.AllowDBNull = false;
                this.columnico.MaxLength = 10;
                this.columnbudova_kod.AllowDBNull = false;
                this.columnbudova_kod.MaxLength = 8;
                this.columnsegment_kod.AllowDBNull = false;
                this.columnsegment_kod.MaxLength = 8;
                this.columnmistnost_kod.AllowDBNull = false;
                this.columnmistnost_kod.MaxLength = 8;
                this.columnmistnost_naz.MaxLength = 50;
                this.columnpatro.MaxLength = 10;
                this.columnpoznamka.MaxLength = 254;
                this.columnixs_esu_uziv.MaxLength = 12;
                this.columnixs_esu_spr.MaxLength = 12;
                this.columnplocha.AllowDBNull = false;
                this.columnmistnost_druh.AllowDBNull = false;
                this.columnkod_vyu.AllowDBNull = false;
                this.columnaktivita.AllowDBNull = false;
                this.columndat_zmena.AllowDBNull = false;
                this.columnzmenu_prov.AllowDBNull = false;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnid_kod.MaxLength = 12;
                this.columnixs_ref.MaxLength = 12;
                this.columnixs_lpc.AllowDBNull = false;
                this.columnixs_lpc.MaxLength = 12;
            }
            
            /// <summary>
            /// NewRow goes through NewRowFromBuilder, so the cast always holds; the returned row is
            /// detached until it is added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow NewSeznamRow() {
                return ((SeznamRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Every row this table creates is built here as a SeznamRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamRow(builder);
            }
            
            /// <summary>
            /// Runs the base handler first, so DataTable.RowChanged subscribers see the change
            /// before SeznamRowChanged subscribers; the typed event is raised only when it has
            /// subscribers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamRowChanged != null)) {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same order for the Changing notification: the base RowChanging event first, then
            /// SeznamRowChanging, with e.Action passed through unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null)) {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Deleted notification in the same order, e.Row cast to SeznamRow for the typed event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null)) {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Deleting notification in the same order: base RowDeleting first, then
            /// SeznamRowDeleting.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamRowDeleting != null)) {
                    this.SeznamRowDeleting(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Counterpart to AddSeznamRow(SeznamRow); the call also goes through the typed Rows
            /// property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamRow(SeznamRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Schema provider for the table type on its own. The returned complex type is a
            /// sequence of an xs:any for XSD elements, from 0 to unbounded with decimal.MaxValue
            /// standing for unbounded, and an xs:any for the diffgram namespace occurring exactly
            /// once, both with lax processing. Two fixed attributes follow: namespace set to the
            /// dataset namespace and tableTypeName set to SeznamDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A full dataset is built to read its Namespace for the fixed attribute and to
                // produce the schema added to xs.
                SeznamMistnostiDataSet ds = new SeznamMistnostiDataSet();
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
                // The same de-duplication as in GetTypedDataSetSchema: the dataset schema is added
                // to xs unless a byte-identical schema with the same target namespace is already
                // there.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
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
                // Adds the schema when no byte-identical copy was found.
                xs.Add(dsSchema);
                return type;
            }
            /// <summary>
            /// Hides DataTable.Rows with a typed GDataRowCollection built anew over base.Rows on
            /// each access, so every this.Rows use in the table, including Count, the indexer,
            /// Find, Add, Remove and enumeration, goes through this wrapper.
            /// </summary>
            public Telvovio.General.GDataRowCollection<SeznamRow> Rows {
                get {
                    return new Telvovio.General.GDataRowCollection<SeznamRow>(base.Rows);
                }
            }

            /// <summary>
            /// Creates, fills and adds a row in one call. Each argument goes to the array slot at
            /// its column's ordinal and its DbValue is stored there; a null argument leaves the
            /// slot null, which ItemArray treats as no value given, so that column keeps its
            /// default. Passing null for patro, for example, leaves slot 5 null and patro stays
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow(Telvovio.General.GString ico
                    , Telvovio.General.GString budova_kod
                    , Telvovio.General.GString segment_kod
                    , Telvovio.General.GString mistnost_kod
                    , Telvovio.General.GString mistnost_naz
                    , Telvovio.General.GString patro
                    , Telvovio.General.GDate dat_od
                    , Telvovio.General.GDate dat_do
                    , Telvovio.General.GString poznamka
                    , Telvovio.General.GString ixs_esu_uziv
                    , Telvovio.General.GString ixs_esu_spr
                    , Telvovio.General.GDecimal plocha
                    , Telvovio.General.GInt16 mistnost_druh
                    , Telvovio.General.GInt16 kod_vyu
                    , Telvovio.General.GInt16 aktivita
                    , Telvovio.General.GString aktivita_txt
                    , Telvovio.General.GDateTime dat_zmena
                    , Telvovio.General.GString zmenu_prov
                    , Telvovio.General.GString id_kod
                    , Telvovio.General.GString ixs_ref
                    , Telvovio.General.GString ixs_lpc
                    , Telvovio.General.GString stredisko
                    , Telvovio.General.GString objekt
                    , Telvovio.General.GString ixs_orj) {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                // The length must equal the column count, 24, since ItemArray rejects an array
                // longer than Columns; index n must hold the value for the column at ordinal n, as
                // listed in ColSeznam.
                object[] columnValuesArray = new object[24];
                if ((ico != null)) {
                    columnValuesArray[0] = ico.DbValue;
                }
                if ((budova_kod != null)) {
                    columnValuesArray[1] = budova_kod.DbValue;
                }
                if ((segment_kod != null)) {
                    columnValuesArray[2] = segment_kod.DbValue;
                }
                if ((mistnost_kod != null)) {
                    columnValuesArray[3] = mistnost_kod.DbValue;
                }
                if ((mistnost_naz != null)) {
                    columnValuesArray[4] = mistnost_naz.DbValue;
                }
                if ((patro != null)) {
                    columnValuesArray[5] = patro.DbValue;
                }
                if ((dat_od != null)) {
                    columnValuesArray[6] = dat_od.DbValue;
                }
                if ((dat_do != null)) {
                    columnValuesArray[7] = dat_do.DbValue;
                }
                if ((poznamka != null)) {
                    columnValuesArray[8] = poznamka.DbValue;
                }
                if ((ixs_esu_uziv != null)) {
                    columnValuesArray[9] = ixs_esu_uziv.DbValue;
                }
                if ((ixs_esu_spr != null)) {
                    columnValuesArray[10] = ixs_esu_spr.DbValue;
                }
                if ((plocha != null)) {
                    columnValuesArray[11] = plocha.DbValue;
                }
                if ((mistnost_druh != null)) {
                    columnValuesArray[12] = mistnost_druh.DbValue;
                }
                if ((kod_vyu != null)) {
                    columnValuesArray[13] = kod_vyu.DbValue;
                }
                if ((aktivita != null)) {
                    columnValuesArray[14] = aktivita.DbValue;
                }
                if ((aktivita_txt != null)) {
                    columnValuesArray[15] = aktivita_txt.DbValue;
                }
                if ((dat_zmena != null)) {
                    columnValuesArray[16] = dat_zmena.DbValue;
                }
                if ((zmenu_prov != null)) {
                    columnValuesArray[17] = zmenu_prov.DbValue;
                }
                if ((id_kod != null)) {
                    columnValuesArray[18] = id_kod.DbValue;
                }
                if ((ixs_ref != null)) {
                    columnValuesArray[19] = ixs_ref.DbValue;
                }
                if ((ixs_lpc != null)) {
                    columnValuesArray[20] = ixs_lpc.DbValue;
                }
                if ((stredisko != null)) {
                    columnValuesArray[21] = stredisko.DbValue;
                }
                if ((objekt != null)) {
                    columnValuesArray[22] = objekt.DbValue;
                }
                if ((ixs_orj != null)) {
                    columnValuesArray[23] = ixs_orj.DbValue;
                }
                // All values are applied in one ItemArray assignment before the row is added, so
                // the row enters the table fully populated.
                rowSeznamRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }
            
            /// <summary>
            /// Adds a row whose columns all hold their default DBNull, key columns included; values
            /// are then set through the typed properties while the row is already in the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow() {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }

            /// <summary>
            /// Generic enumeration over typed rows, taken from the typed Rows property; foreach
            /// over the table binds to this public method.
            /// </summary>
            public virtual System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// The owning table, cast once at construction; every property reaches its column
            /// fields and MaxLength values through it.
            /// </summary>
            private SeznamDataTable tableSeznam;

            /// <summary>
            /// Rows come from NewRowFromBuilder, which passes the SeznamDataTable's builder, so the
            /// cast of this.Table holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }

            /// <summary>
            /// The getter hands the raw cell, a string or DBNull, to GString.Parse with the
            /// column's MaxLength as a ushort (10 here) and true. The setter writes only on a real
            /// change: a null reference or a value whose IsNull is set stores DBNull unless the
            /// cell already holds it; otherwise BaseValue is stored when the cell holds a
            /// non-string or a different string. Skipped writes leave an Unchanged row unmodified
            /// and raise no row events.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(10, 0)]
            public Telvovio.General.GString ico {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableSeznam.icoColumn], ((ushort)(this.tableSeznam.icoColumn.MaxLength)), true);
                }
                set {
                    global::System.Object base_var_svar1_ = base[this.tableSeznam.icoColumn];
                    // The null check runs first, so a null reference never reaches the cast to
                    // GDbType, which is done only to read IsNull.
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull)
                    {
                        if ((object.ReferenceEquals(base_var_svar1_, global::System.DBNull.Value) == false))
                        {
                            base[this.tableSeznam.icoColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        string svar1 = value.BaseValue;
                        // The type test runs before the cast, so a DBNull cell is never cast to
                        // string: a stored DBNull with new "A12" writes, a stored "A12" with new
                        // "A12" skips the write.
                        if ((base_var_svar1_.GetType() != typeof(string)) || svar1 != (string)base_var_svar1_) {
                            base[this.tableSeznam.icoColumn] = svar1;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same pattern as ico with MaxLength 8; as a key column it takes part in the
            /// PrimaryKey constraint, so changing it changes the key the row is found under.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(8, 0)]
            public Telvovio.General.GString budova_kod {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableSeznam.budova_kodColumn], ((ushort)(this.tableSeznam.budova_kodColumn.MaxLength)), true);
                }
                set {
                    global::System.Object base_var_svar1_ = base[this.tableSeznam.budova_kodColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull)
                    {
                        if ((object.ReferenceEquals(base_var_svar1_, global::System.DBNull.Value) == false))
                        {
                            base[this.tableSeznam.budova_kodColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        string svar1 = value.BaseValue;
                        if ((base_var_svar1_.GetType() != typeof(string)) || svar1 != (string)base_var_svar1_) {
                            base[this.tableSeznam.budova_kodColumn] = svar1;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Key column, MaxLength 8, third in the key order used by Find.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(8, 0)]
            public Telvovio.General.GString segment_kod {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableSeznam.segment_kodColumn], ((ushort)(this.tableSeznam.segment_kodColumn.MaxLength)), true);
                }
                set {
                    global::System.Object base_var_svar1_ = base[this.tableSeznam.segment_kodColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull)
                    {
                        if ((object.ReferenceEquals(base_var_svar1_, global::System.DBNull.Value) == false))
                        {
                            base[this.tableSeznam.segment_kodColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        string svar1 = value.BaseValue;
                        if ((base_var_svar1_.GetType() != typeof(string)) || svar1 != (string)base_var_svar1_) {
                            base[this.tableSeznam.segment_kodColumn] = svar1;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Fourth and last key column, MaxLength 8.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(8, 0)]
            public Telvovio.General.GString mistnost_kod {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableSeznam.mistnost_kodColumn], ((ushort)(this.tableSeznam.mistnost_kodColumn.MaxLength)), true);
                }
                set {
                    global::System.Object base_var_svar1_ = base[this.tableSeznam.mistnost_kodColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull)
                    {
                        if ((object.ReferenceEquals(base_var_svar1_, global::System.DBNull.Value) == false))
                        {
                            base[this.tableSeznam.mistnost_kodColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        string svar1 = value.BaseValue;
                        if ((base_var_svar1_.GetType() != typeof(string)) || svar1 != (string)base_var_svar1_) {
                            base[this.tableSeznam.mistnost_kodColumn] = svar1;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Nullable string column with MaxLength 50; storing DBNull here does not conflict with
            /// AllowDBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(50, 0)]
            public Telvovio.General.GString mistnost_naz {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableSeznam.mistnost_nazColumn], ((ushort)(this.tableSeznam.mistnost_nazColumn.MaxLength)), true);
                }
                set {
                    global::System.Object base_var_svar1_ = base[this.tableSeznam.mistnost_nazColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull)
                    {
                        if ((object.ReferenceEquals(base_var_svar1_, global::System.DBNull.Value) == false))
                        {
                            base[this.tableSeznam.mistnost_nazColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        string svar1 = value.BaseValue;
                        if ((base_var_svar1_.GetType() != typeof(string)) || svar1 != (string)base_var_svar1_) {
                            base[this.tableSeznam.mistnost_nazColumn] = svar1;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Nullable string column with MaxLength 10, handled like mistnost_naz.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(10, 0)]
            public Telvovio.General.GString patro {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableSeznam.patroColumn], ((ushort)(this.tableSeznam.patroColumn.MaxLength)), true);
                }
                set {
                    global::System.Object base_var_svar1_ = base[this.tableSeznam.patroColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull)
                    {
                        if ((object.ReferenceEquals(base_var_svar1_, global::System.DBNull.Value) == false))
                        {
                            base[this.tableSeznam.patroColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        string svar1 = value.BaseValue;
                        if ((base_var_svar1_.GetType() != typeof(string)) || svar1 != (string)base_var_svar1_) {
                            base[this.tableSeznam.patroColumn] = svar1;
                        }
                    }
                }
            }
            
            /// <summary>
            /// DateTime column; GDate.Parse receives the raw cell with no length argument. The
            /// setter compares with DateTime inequality, which looks at ticks only, so values with
            /// equal ticks but a different Kind count as equal and are not rewritten.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate dat_od {
                get {
                    return Telvovio.General.GDate.Parse(base[this.tableSeznam.dat_odColumn]);
                }
                set {
                    global::System.Object base_var_svar1_ = base[this.tableSeznam.dat_odColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull)
                    {
                        if ((object.ReferenceEquals(base_var_svar1_, global::System.DBNull.Value) == false))
                        {
                            base[this.tableSeznam.dat_odColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        global::System.DateTime svar1 = value.BaseValue;
                        if ((base_var_svar1_.GetType() != typeof(global::System.DateTime)) || svar1 != (global::System.DateTime)base_var_svar1_) {
                            base[this.tableSeznam.dat_odColumn] = svar1;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same handling as dat_od for the dat_do column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate dat_do {
                get {
                    return Telvovio.General.GDate.Parse(base[this.tableSeznam.dat_doColumn]);
                }
                set {
                    global::System.Object base_var_svar1_ = base[this.tableSeznam.dat_doColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull)
                    {
                        if ((object.ReferenceEquals(base_var_svar1_, global::System.DBNull.Value) == false))
                        {
                            base[this.tableSeznam.dat_doColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        global::System.DateTime svar1 = value.BaseValue;
                        if ((base_var_svar1_.GetType() != typeof(global::System.DateTime)) || svar1 != (global::System.DateTime)base_var_svar1_) {
                            base[this.tableSeznam.dat_doColumn] = svar1;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Longest limited string column; 254 is passed to GString.Parse as the length.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(254, 0)]
            public Telvovio.General.GString poznamka {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableSeznam.poznamkaColumn], ((ushort)(this.tableSeznam.poznamkaColumn.MaxLength)), true);
                }
                set {
                    global::System.Object base_var_svar1_ = base[this.tableSeznam.poznamkaColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull)
                    {
                        if ((object.ReferenceEquals(base_var_svar1_, global::System.DBNull.Value) == false))
                        {
                            base[this.tableSeznam.poznamkaColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        string svar1 = value.BaseValue;
                        if ((base_var_svar1_.GetType() != typeof(string)) || svar1 != (string)base_var_svar1_) {
                            base[this.tableSeznam.poznamkaColumn] = svar1;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Nullable string column with MaxLength 12; ixs_esu_spr below follows the same
            /// pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixs_esu_uziv {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableSeznam.ixs_esu_uzivColumn], ((ushort)(this.tableSeznam.ixs_esu_uzivColumn.MaxLength)), true);
                }
                set {
                    global::System.Object base_var_svar1_ = base[this.tableSeznam.ixs_esu_uzivColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull)
                    {
                        if ((object.ReferenceEquals(base_var_svar1_, global::System.DBNull.Value) == false))
                        {
                            base[this.tableSeznam.ixs_esu_uzivColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        string svar1 = value.BaseValue;
                        if ((base_var_svar1_.GetType() != typeof(string)) || svar1 != (string)base_var_svar1_) {
                            base[this.tableSeznam.ixs_esu_uzivColumn] = svar1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixs_esu_spr {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableSeznam.ixs_esu_sprColumn], ((ushort)(this.tableSeznam.ixs_esu_sprColumn.MaxLength)), true);
                }
                set {
                    global::System.Object base_var_svar1_ = base[this.tableSeznam.ixs_esu_sprColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull)
                    {
                        if ((object.ReferenceEquals(base_var_svar1_, global::System.DBNull.Value) == false))
                        {
                            base[this.tableSeznam.ixs_esu_sprColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        string svar1 = value.BaseValue;
                        if ((base_var_svar1_.GetType() != typeof(string)) || svar1 != (string)base_var_svar1_) {
                            base[this.tableSeznam.ixs_esu_sprColumn] = svar1;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Decimal column marked not null. The setter compares with decimal inequality, which
            /// ignores scale, so assigning 12.50 over a stored 12.5 counts as equal and the stored
            /// scale stays as it was.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDecimal plocha {
                get {
                    return Telvovio.General.GDecimal.Parse(base[this.tableSeznam.plochaColumn]);
                }
                set {
                    global::System.Object base_var_svar1_ = base[this.tableSeznam.plochaColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull)
                    {
                        if ((object.ReferenceEquals(base_var_svar1_, global::System.DBNull.Value) == false))
                        {
                            base[this.tableSeznam.plochaColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        decimal svar1 = value.BaseValue;
                        if ((base_var_svar1_.GetType() != typeof(decimal)) || svar1 != (decimal)base_var_svar1_) {
                            base[this.tableSeznam.plochaColumn] = svar1;
                        }
                    }
                }
            }
            
            /// <summary>
            /// short column; a DBNull cell fails the typeof(short) test and is overwritten, while
            /// an equal short is left alone.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 mistnost_druh {
                get {
                    return Telvovio.General.GInt16.Parse(base[this.tableSeznam.mistnost_druhColumn]);
                }
                set {
                    global::System.Object base_var_svar1_ = base[this.tableSeznam.mistnost_druhColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull)
                    {
                        if ((object.ReferenceEquals(base_var_svar1_, global::System.DBNull.Value) == false))
                        {
                            base[this.tableSeznam.mistnost_druhColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        short svar1 = value.BaseValue;
                        if ((base_var_svar1_.GetType() != typeof(short)) || svar1 != (short)base_var_svar1_) {
                            base[this.tableSeznam.mistnost_druhColumn] = svar1;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same short-column handling as mistnost_druh for kod_vyu.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 kod_vyu {
                get {
                    return Telvovio.General.GInt16.Parse(base[this.tableSeznam.kod_vyuColumn]);
                }
                set {
                    global::System.Object base_var_svar1_ = base[this.tableSeznam.kod_vyuColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull)
                    {
                        if ((object.ReferenceEquals(base_var_svar1_, global::System.DBNull.Value) == false))
                        {
                            base[this.tableSeznam.kod_vyuColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        short svar1 = value.BaseValue;
                        if ((base_var_svar1_.GetType() != typeof(short)) || svar1 != (short)base_var_svar1_) {
                            base[this.tableSeznam.kod_vyuColumn] = svar1;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same short-column handling for aktivita.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 aktivita {
                get {
                    return Telvovio.General.GInt16.Parse(base[this.tableSeznam.aktivitaColumn]);
                }
                set {
                    global::System.Object base_var_svar1_ = base[this.tableSeznam.aktivitaColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull)
                    {
                        if ((object.ReferenceEquals(base_var_svar1_, global::System.DBNull.Value) == false))
                        {
                            base[this.tableSeznam.aktivitaColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        short svar1 = value.BaseValue;
                        if ((base_var_svar1_.GetType() != typeof(short)) || svar1 != (short)base_var_svar1_) {
                            base[this.tableSeznam.aktivitaColumn] = svar1;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Its column has no MaxLength, so the getter casts the default -1 to ushort, which in
            /// an unchecked context passes 65535 to GString.Parse; the property carries no GLength
            /// attribute either.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString aktivita_txt {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableSeznam.aktivita_txtColumn], ((ushort)(this.tableSeznam.aktivita_txtColumn.MaxLength)), true);
                }
                set {
                    global::System.Object base_var_svar1_ = base[this.tableSeznam.aktivita_txtColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull)
                    {
                        if ((object.ReferenceEquals(base_var_svar1_, global::System.DBNull.Value) == false))
                        {
                            base[this.tableSeznam.aktivita_txtColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        string svar1 = value.BaseValue;
                        if ((base_var_svar1_.GetType() != typeof(string)) || svar1 != (string)base_var_svar1_) {
                            base[this.tableSeznam.aktivita_txtColumn] = svar1;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Parsed as GDateTime rather than GDate, though the column has the same DateTime type
            /// as dat_od; the setter's comparison works on ticks in the same way.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena {
                get {
                    return Telvovio.General.GDateTime.Parse(base[this.tableSeznam.dat_zmenaColumn]);
                }
                set {
                    global::System.Object base_var_svar1_ = base[this.tableSeznam.dat_zmenaColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull)
                    {
                        if ((object.ReferenceEquals(base_var_svar1_, global::System.DBNull.Value) == false))
                        {
                            base[this.tableSeznam.dat_zmenaColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        global::System.DateTime svar1 = value.BaseValue;
                        if ((base_var_svar1_.GetType() != typeof(global::System.DateTime)) || svar1 != (global::System.DateTime)base_var_svar1_) {
                            base[this.tableSeznam.dat_zmenaColumn] = svar1;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Not-null string column with MaxLength 12.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString zmenu_prov {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableSeznam.zmenu_provColumn], ((ushort)(this.tableSeznam.zmenu_provColumn.MaxLength)), true);
                }
                set {
                    global::System.Object base_var_svar1_ = base[this.tableSeznam.zmenu_provColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull)
                    {
                        if ((object.ReferenceEquals(base_var_svar1_, global::System.DBNull.Value) == false))
                        {
                            base[this.tableSeznam.zmenu_provColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        string svar1 = value.BaseValue;
                        if ((base_var_svar1_.GetType() != typeof(string)) || svar1 != (string)base_var_svar1_) {
                            base[this.tableSeznam.zmenu_provColumn] = svar1;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Nullable string column with MaxLength 12.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString id_kod {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableSeznam.id_kodColumn], ((ushort)(this.tableSeznam.id_kodColumn.MaxLength)), true);
                }
                set {
                    global::System.Object base_var_svar1_ = base[this.tableSeznam.id_kodColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull)
                    {
                        if ((object.ReferenceEquals(base_var_svar1_, global::System.DBNull.Value) == false))
                        {
                            base[this.tableSeznam.id_kodColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        string svar1 = value.BaseValue;
                        if ((base_var_svar1_.GetType() != typeof(string)) || svar1 != (string)base_var_svar1_) {
                            base[this.tableSeznam.id_kodColumn] = svar1;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Nullable string column with MaxLength 12, same handling as id_kod.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixs_ref {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableSeznam.ixs_refColumn], ((ushort)(this.tableSeznam.ixs_refColumn.MaxLength)), true);
                }
                set {
                    global::System.Object base_var_svar1_ = base[this.tableSeznam.ixs_refColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull)
                    {
                        if ((object.ReferenceEquals(base_var_svar1_, global::System.DBNull.Value) == false))
                        {
                            base[this.tableSeznam.ixs_refColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        string svar1 = value.BaseValue;
                        if ((base_var_svar1_.GetType() != typeof(string)) || svar1 != (string)base_var_svar1_) {
                            base[this.tableSeznam.ixs_refColumn] = svar1;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Last column that has both a MaxLength of 12 and AllowDBNull false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixs_lpc {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableSeznam.ixs_lpcColumn], ((ushort)(this.tableSeznam.ixs_lpcColumn.MaxLength)), true);
                }
                set {
                    global::System.Object base_var_svar1_ = base[this.tableSeznam.ixs_lpcColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull)
                    {
                        if ((object.ReferenceEquals(base_var_svar1_, global::System.DBNull.Value) == false))
                        {
                            base[this.tableSeznam.ixs_lpcColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        string svar1 = value.BaseValue;
                        if ((base_var_svar1_.GetType() != typeof(string)) || svar1 != (string)base_var_svar1_) {
                            base[this.tableSeznam.ixs_lpcColumn] = svar1;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Like aktivita_txt, no MaxLength and no GLength attribute, so 65535 reaches
            /// GString.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString stredisko {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableSeznam.strediskoColumn], ((ushort)(this.tableSeznam.strediskoColumn.MaxLength)), true);
                }
                set {
                    global::System.Object base_var_svar1_ = base[this.tableSeznam.strediskoColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull)
                    {
                        if ((object.ReferenceEquals(base_var_svar1_, global::System.DBNull.Value) == false))
                        {
                            base[this.tableSeznam.strediskoColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        string svar1 = value.BaseValue;
                        if ((base_var_svar1_.GetType() != typeof(string)) || svar1 != (string)base_var_svar1_) {
                            base[this.tableSeznam.strediskoColumn] = svar1;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same unlimited-length handling as stredisko.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString objekt {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableSeznam.objektColumn], ((ushort)(this.tableSeznam.objektColumn.MaxLength)), true);
                }
                set {
                    global::System.Object base_var_svar1_ = base[this.tableSeznam.objektColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull)
                    {
                        if ((object.ReferenceEquals(base_var_svar1_, global::System.DBNull.Value) == false))
                        {
                            base[this.tableSeznam.objektColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        string svar1 = value.BaseValue;
                        if ((base_var_svar1_.GetType() != typeof(string)) || svar1 != (string)base_var_svar1_) {
                            base[this.tableSeznam.objektColumn] = svar1;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Last property, for column ordinal 23; also without MaxLength, so 65535 reaches
            /// GString.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixs_orj {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableSeznam.ixs_orjColumn], ((ushort)(this.tableSeznam.ixs_orjColumn.MaxLength)), true);
                }
                set {
                    global::System.Object base_var_svar1_ = base[this.tableSeznam.ixs_orjColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull)
                    {
                        if ((object.ReferenceEquals(base_var_svar1_, global::System.DBNull.Value) == false))
                        {
                            base[this.tableSeznam.ixs_orjColumn] = global::System.DBNull.Value;
                            return;
                        }
                    }
                    else {
                        string svar1 = value.BaseValue;
                        if ((base_var_svar1_.GetType() != typeof(string)) || svar1 != (string)base_var_svar1_) {
                            base[this.tableSeznam.ixs_orjColumn] = svar1;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Row and action are captured once at construction and only read afterwards through
            /// Row and Action.
            /// </summary>
            private SeznamRow eventRow;
            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRowChangeEvent(SeznamRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// The row the notification concerns, already cast to SeznamRow by the OnRow override
            /// that raised it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// The DataRowAction from the underlying DataRowChangeEventArgs, passed through
            /// unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        /// Values equal the column ordinals set by the table's InitClass, so (int)ColSeznam.plocha
        /// is 11, the index of plocha in Columns and in the AddSeznamRow value array; reordering
        /// columns without renumbering these breaks that match.
        /// </summary>
        public enum ColSeznam
        {
            /// <summary>
            /// ICO
            /// </summary>
            ico = 0,
            /// <summary>
            /// Budova - kód.
            /// </summary>
            budova_kod = 1,
            /// <summary>
            /// Segment - kód.
            /// </summary>
            segment_kod = 2,
            /// <summary>
            /// Místnost - kód.
            /// </summary>
            mistnost_kod = 3,
            /// <summary>
            /// Místnost- název.
            /// </summary>
            mistnost_naz = 4,
            /// <summary>
            /// Patro - txt.
            /// </summary>
            patro = 5,
            /// <summary>
            /// Založeno od datumu.
            /// </summary>
            dat_od = 6,
            /// <summary>
            /// Ruší dne.
            /// </summary>
            dat_do = 7,
            /// <summary>
            /// Poznámka.
            /// </summary>
            poznamka = 8,
            /// <summary>
            /// Zaměstnanec - ESU.
            /// </summary>
            ixs_esu_uziv = 9,
            /// <summary>
            /// Schvalovatel - ESU.
            /// </summary>
            ixs_esu_spr = 10,
            /// <summary>
            /// Místnost - plocha
            /// </summary>
            plocha = 11,
            /// <summary>
            /// Místnost - druh.
            /// </summary>
            mistnost_druh = 12,
            /// <summary>
            /// Kód účelového využití.
            /// </summary>
            kod_vyu = 13,
            /// <summary>
            /// Aktivity v místnosti.
            /// </summary>
            aktivita = 14,
            /// <summary>
            /// Ostatní aktivity v místnosti - textový popis.
            /// </summary>
            aktivita_txt = 15,
            /// <summary>
            /// Datum poslední změny.
            /// </summary>
            dat_zmena = 16,
            /// <summary>
            /// Provedl změnu - ESU.
            /// </summary>
            zmenu_prov = 17,
            /// <summary>
            /// Identifikační kód v ESU.
            /// </summary>
            id_kod = 18,
            /// <summary>
            /// Zkrácený název organizačního útvaru v ESU.
            /// </summary>
            ixs_ref = 19,
            /// <summary>
            /// Nadřízený org. útvar úroveň 3.
            /// </summary>
            ixs_lpc = 20,
            /// <summary>
            /// Středisko - kód využití.
            /// </summary>
            stredisko = 21,
            /// <summary>
            /// Objekt.
            /// </summary>
            objekt = 22,
            /// <summary>
            /// Organizační útvar.
            /// </summary>
            ixs_orj = 23,
        }

        /// <summary>
        ///Represents the method that handles row change events of the Seznam table.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
    }
}
#pragma warning restore 1591
