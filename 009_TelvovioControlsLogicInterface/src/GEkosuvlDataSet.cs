/*
 * Implements a typed DataSet holding one table, Seznam, whose 28 Int16 and string columns are
 * keyed by rok, bu_vl and sk_vl, along with its row, event-argument, column-enum and handler
 * types. InitClass builds the schema, and InitVars binds the cached table and column fields that
 * every typed accessor reads. The IncludeSchema reading paths, Clone and table removal call
 * InitVars to rebind those fields. SeznamRow properties convert cells to and from GInt16 and
 * GString wrappers and write only when a value changes. Two static methods supply schema types for
 * XmlSchemaProvider.
 */
namespace Telvovio.ControlsLogic.Interface {
    using System;
    using System.Data;
    using System.Xml;
    using System.Runtime.Serialization;
    
    
    [Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.ToolboxItem(true)]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [System.Xml.Serialization.XmlRootAttribute("GEkosuvlDataSet")]
    [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    public class GEkosuvlDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        /// Cached reference to the Seznam table. InitClass assigns it, and InitVars re-reads it
        /// from Tables by name. When InitVars finds no table under that name, for example after the
        /// table was removed, the field becomes null and the Seznam property returns null.
        /// </summary>
        private SeznamDataTable tableSeznam;

        /// <summary>
        /// Backs the SchemaSerializationMode override. It starts as IncludeSchema, InitClass sets
        /// IncludeSchema again, and Clone copies the value to the new instance.
        /// </summary>
        private System.Data.SchemaSerializationMode _schemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamDataTable Seznam {
            // Returns the cached field rather than looking the table up in Tables, so after a
            // schema change it is only current once InitVars has run.
            get {
                return this.tableSeznam;
            }
        }
        
        /// <summary>
        /// The getter and setter only touch the backing field and never call a base implementation;
        /// unlike Tables and Relations below, the property stays browsable.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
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

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public GEkosuvlDataSet() {
            // BeginInit and EndInit bracket InitClass, so the table, its 28 columns and the key
            // constraint are set up as one initialization. SchemaChanged is attached only after
            // InitClass has finished, so adding the Seznam table never reaches it.
            this.BeginInit();
            this.InitClass();
            // One handler instance serves both the table and relation collections. SchemaChanged
            // ignores every action except removal.
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Rebuilds the instance from SerializationInfo. A binary payload returns early, while an
        /// XML payload reads the schema string, rebuilds the typed table and then loads rows.
        /// InitClass is not called here, so a Seznam table exists only if the incoming schema
        /// defines one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        protected GEkosuvlDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            string strSchema;
            // For a binary payload this constructor reads neither the schema string nor the rows.
            // InitVars(false) binds only tableSeznam and leaves the table's own column fields as
            // the table set them; the handlers are then attached and the constructor returns.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // The XML form stores the schema as a string under the key XmlSchema.
            // SerializationInfo.GetValue throws a SerializationException if that entry is absent.
            strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema the schema text is first parsed into a scratch DataSet, so its
            // tables arrive as plain DataTables; the steps below move them into typed form. Only a
            // table found under the name Seznam is turned into a SeznamDataTable, and any other
            // table reaches this instance solely through the Merge.
            if ((this.DetermineSchemaSerializationMode(info, context) == System.Data.SchemaSerializationMode.IncludeSchema)) {
                DataSet ds = new DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["Seznam"] != null)) {
                    // The copy constructor takes over only table-level settings, not columns,
                    // which arrive later through the Merge. Adding the typed table first is what
                    // lets Merge fill a SeznamDataTable instead of adding a plain DataTable, which
                    // the cast in InitVars would reject with InvalidCastException.
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                // Dataset-level properties come from the parsed schema, because this constructor
                // never runs InitClass to set them.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with preserveChanges false and MissingSchemaAction.Add copies the parsed
                // columns and constraints into the typed table already added under the same name.
                // InitVars then binds the column fields to those merged columns, so it must run
                // after Merge and not before.
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // With ExcludeSchema the schema text is read straight into this instance, and no
                // typed table is inserted beforehand by this code.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Row data is read only after one of the two branches has put a schema in place, so
            // the rows have tables and columns to land in.
            this.GetSerializationData(info, context);
            // Handlers are attached last on the XML path as well, so the tables added above never
            // triggered SchemaChanged.
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public override DataSet Clone() {
            GEkosuvlDataSet cln = ((GEkosuvlDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        protected override void ReadXmlSerializable(XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset empties the tables and relations, including the Seznam table created by
                // the constructor. The typed table is then rebuilt from the incoming schema rather
                // than merged into the old one.
                this.Reset();
                DataSet ds = new DataSet();
                // ReadXml on the scratch DataSet reads both the inline schema and the data, so the
                // Merge below copies rows as well as columns.
                ds.ReadXml(reader);
                if ((ds.Tables["Seznam"] != null)) {
                    // As in the serialization constructor, the typed shell is added before Merge
                    // so the merged Seznam content lands in a SeznamDataTable.
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                // InitVars runs after Merge so the column fields bind to the merged columns and
                // not to the empty shell.
                this.InitVars();
            }
            else {
                // Without an inline schema, the XML is read directly into the typed table the
                // constructor built, and InitVars then refreshes the cached fields.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Writing leaves the stream positioned at its end. Rewinding to 0 lets XmlSchema.Read
            // start at the first byte instead of reading nothing.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        protected virtual void InitVars(bool initTable) {
            // A missing name yields null, which the cast passes through unchanged. A table under
            // that name that is a plain DataTable would make the cast throw InvalidCastException.
            this.tableSeznam = ((SeznamDataTable)(base.Tables["Seznam"]));
            if ((initTable == true)) {
                // The null check covers the case where no Seznam table exists, for example after
                // the table was removed or when a deserialized schema lacked it.
                if ((this.tableSeznam != null)) {
                    this.tableSeznam.InitVars();
                }
            }
            base.UpdateFromNamespace(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
        private void InitClass() {
            // Fixes the dataset's name, its empty prefix and its XML namespace. The namespace is
            // reused by both static schema methods for the any-element and the fixed namespace
            // attribute.
            this.DataSetName = "GEkosuvlDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/ControlsLogic.GControlsLogicEkosuvl/1.0";
            // A fixed en-US locale makes string comparison and sorting in this dataset independent
            // of the current thread culture.
            this.Locale = new System.Globalization.CultureInfo("en-US");
            // While EnforceConstraints is false, the unique primary-key constraint built in
            // SeznamDataTable.InitClass is not enforced as rows are added or changed. Setting it
            // to true later throws ConstraintException if existing rows duplicate a key.
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // The table is created and added here, so tableSeznam already points at it and the
            // public constructor needs no InitVars call.
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
            this.m_ixsxme = "ControlsLogic.GControlsLogicEkosuvl";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        private bool ShouldSerializeSeznam() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            GEkosuvlDataSet ds = new GEkosuvlDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            // The schema is needed both for its target namespace and, if xs already has schemas
            // there, for comparison, so it is produced before the check.
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // When xs already holds schemas for this target namespace, each one is compared with
            // this schema by its serialized bytes, so an identical schema is not added twice.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    dsSchema.Write(s1);
                    // Walks every schema that xs holds for the target namespace. Returning on the
                    // first match skips the Add below.
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // s2 is emptied before each candidate is written, so bytes from an
                        // earlier, longer candidate cannot linger and distort the comparison.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Bytes are compared only when both serialized forms have the same length.
                        // Different lengths count as different schemas without any reading.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Each step reads one byte from each stream and stops at the end of s1
                            // or at the first unequal pair. The body is empty because the
                            // condition does all the reading.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // Reaching the end of s1 is treated as a match. The type is returned
                            // and xs is left unchanged.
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
            // No matching schema was found, or none existed for this namespace, so the dataset
            // schema is added to xs before the type is returned.
            xs.Add(dsSchema);
            return type;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        [Serializable()]
        [System.Xml.Serialization.XmlSchemaProvider("GetTypedTableSchema")]
        public class SeznamDataTable : DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478,
         global::System.Collections.Generic.IEnumerable<GEkosuvlDataSet.SeznamRow>{

            /// <summary>
            /// Cached column fields, one per column created in InitClass. InitVars rebinds them by
            /// column name. A name missing from Columns leaves its field null, and the SeznamRow
            /// properties that index by that column would then fail.
            /// </summary>
            private DataColumn columnrok;

            private DataColumn columnbu_vl;

            private DataColumn columnsk_vl;

            private DataColumn columnbu_txt;

            private DataColumn columnaktivita;

            private DataColumn columnixs_esu_ban;

            private DataColumn columntyp_bu;

            private DataColumn columnnazev;

            private DataColumn columnzkratka;

            private DataColumn columnmena;

            private DataColumn columnuea_uc;

            private DataColumn columnueb_uc;

            private DataColumn columniban;

            private DataColumn columnuea_rr;

            private DataColumn columnueb_rr;

            private DataColumn columnuea_lim;

            private DataColumn columnueb_lim;

            private DataColumn columnico;

            private DataColumn columnuus;

            private DataColumn columnucs;

            private DataColumn columnktg_bu;

            private DataColumn columndruh_bu;

            private DataColumn columnktg_bu_txt;

            private DataColumn columntyp_bu_zkr;

            private DataColumn columnpriz_isprofin;

            private DataColumn columnkon_maxlim;

            private DataColumn columnpriz_sr;

            private DataColumn columnmena_txt;

            /// <summary>
            /// rok column: Int16, non-null, and the first part of the primary key. Like every
            /// accessor below, it returns the cached field, which reflects Columns only after
            /// InitClass or InitVars.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public DataColumn rokColumn {
                get {
                    return this.columnrok;
                }
            }
            
            /// <summary>
            /// bu_vl column: string, non-null, at most 34 characters, and the second part of the
            /// primary key.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public DataColumn bu_vlColumn {
                get {
                    return this.columnbu_vl;
                }
            }
            
            /// <summary>
            /// sk_vl column: string, non-null, at most 11 characters, and the third and last part
            /// of the primary key.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public DataColumn sk_vlColumn {
                get {
                    return this.columnsk_vl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public DataColumn bu_txtColumn {
                get {
                    return this.columnbu_txt;
                }
            }
            
            /// <summary>
            /// aktivita column: Int16 that accepts DBNull and is not part of the key.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public DataColumn ixs_esu_banColumn {
                get {
                    return this.columnixs_esu_ban;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public DataColumn typ_buColumn {
                get {
                    return this.columntyp_bu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public DataColumn zkratkaColumn {
                get {
                    return this.columnzkratka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public DataColumn menaColumn {
                get {
                    return this.columnmena;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public DataColumn uea_ucColumn {
                get {
                    return this.columnuea_uc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public DataColumn ueb_ucColumn {
                get {
                    return this.columnueb_uc;
                }
            }
            
            /// <summary>
            /// iban column: string with a MaxLength of 34, the same limit as bu_vl.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public DataColumn ibanColumn {
                get {
                    return this.columniban;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public DataColumn uea_rrColumn {
                get {
                    return this.columnuea_rr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public DataColumn ueb_rrColumn {
                get {
                    return this.columnueb_rr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public DataColumn uea_limColumn {
                get {
                    return this.columnuea_lim;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public DataColumn ueb_limColumn {
                get {
                    return this.columnueb_lim;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public DataColumn icoColumn {
                get {
                    return this.columnico;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public DataColumn uusColumn {
                get {
                    return this.columnuus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public DataColumn ucsColumn {
                get {
                    return this.columnucs;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public DataColumn ktg_buColumn {
                get {
                    return this.columnktg_bu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public DataColumn druh_buColumn {
                get {
                    return this.columndruh_bu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public DataColumn ktg_bu_txtColumn {
                get {
                    return this.columnktg_bu_txt;
                }
            }
            
            /// <summary>
            /// typ_bu_zkr column: a string with no MaxLength assigned, so it keeps the DataColumn
            /// default of -1, meaning no limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public DataColumn typ_bu_zkrColumn {
                get {
                    return this.columntyp_bu_zkr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public DataColumn priz_isprofinColumn {
                get {
                    return this.columnpriz_isprofin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public DataColumn kon_maxlimColumn {
                get {
                    return this.columnkon_maxlim;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public DataColumn priz_srColumn {
                get {
                    return this.columnpriz_sr;
                }
            }
            
            /// <summary>
            /// mena_txt column: also a string with no MaxLength assigned, so its limit stays -1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public DataColumn mena_txtColumn {
                get {
                    return this.columnmena_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public SeznamRow this[int index] {
                get {
                    return ((SeznamRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed counterparts of the DataTable row events. The On... overrides below raise them
            /// after the base events, with the row already cast to SeznamRow.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public event SeznamRowChangeEventHandler SeznamRowChanging;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public event SeznamRowChangeEventHandler SeznamRowChanged;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public event SeznamRowChangeEventHandler SeznamRowDeleting;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public event SeznamRowChangeEventHandler SeznamRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public SeznamDataTable() {
                // TableName is set before InitClass, so the columns are created on a table already
                // named Seznam, the name that GEkosuvlDataSet.InitVars looks up.
                this.TableName = "Seznam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            internal SeznamDataTable(DataTable table) {
                this.TableName = table.TableName;
                // A setting is copied only when the source table overrides its dataset's value;
                // otherwise the new table keeps inheriting from whatever dataset it joins. Locales
                // are compared by name, so two distinct en-US CultureInfo objects count as equal.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied unconditionally, whatever the parent
                // dataset holds.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            protected SeznamDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public SeznamRow FindByrokbu_vlsk_vl(short rok, string bu_vl, string sk_vl) {
                return ((SeznamRow)(this.Rows.Find(new object[] {
                            rok,
                            bu_vl,
                            sk_vl})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public override DataTable Clone() {
                SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            protected override DataTable CreateInstance() {
                return new SeznamDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            internal void InitVars() {
                this.columnrok = base.Columns["rok"];
                this.columnbu_vl = base.Columns["bu_vl"];
                this.columnsk_vl = base.Columns["sk_vl"];
                this.columnbu_txt = base.Columns["bu_txt"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columnixs_esu_ban = base.Columns["ixs_esu_ban"];
                this.columntyp_bu = base.Columns["typ_bu"];
                this.columnnazev = base.Columns["nazev"];
                this.columnzkratka = base.Columns["zkratka"];
                this.columnmena = base.Columns["mena"];
                this.columnuea_uc = base.Columns["uea_uc"];
                this.columnueb_uc = base.Columns["ueb_uc"];
                this.columniban = base.Columns["iban"];
                this.columnuea_rr = base.Columns["uea_rr"];
                this.columnueb_rr = base.Columns["ueb_rr"];
                this.columnuea_lim = base.Columns["uea_lim"];
                this.columnueb_lim = base.Columns["ueb_lim"];
                this.columnico = base.Columns["ico"];
                this.columnuus = base.Columns["uus"];
                this.columnucs = base.Columns["ucs"];
                this.columnktg_bu = base.Columns["ktg_bu"];
                this.columndruh_bu = base.Columns["druh_bu"];
                this.columnktg_bu_txt = base.Columns["ktg_bu_txt"];
                this.columntyp_bu_zkr = base.Columns["typ_bu_zkr"];
                this.columnpriz_isprofin = base.Columns["priz_isprofin"];
                this.columnkon_maxlim = base.Columns["kon_maxlim"];
                this.columnpriz_sr = base.Columns["priz_sr"];
                this.columnmena_txt = base.Columns["mena_txt"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            private void InitClass() {
                // Builds the 28 columns in a fixed order. That order sets each column's ordinal,
                // which both the object array in AddSeznamRow and the ColSeznam enum follow (rok
                // is 0, mena_txt is 27). MappingType.Element writes each column as a child element
                // in XML.
                this.columnrok = new DataColumn("rok", typeof(System.Int16), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok);
                this.columnbu_vl = new DataColumn("bu_vl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbu_vl);
                this.columnsk_vl = new DataColumn("sk_vl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsk_vl);
                this.columnbu_txt = new DataColumn("bu_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbu_txt);
                this.columnaktivita = new DataColumn("aktivita", typeof(System.Int16), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columnixs_esu_ban = new DataColumn("ixs_esu_ban", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_esu_ban);
                this.columntyp_bu = new DataColumn("typ_bu", typeof(System.Int16), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_bu);
                this.columnnazev = new DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnzkratka = new DataColumn("zkratka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzkratka);
                this.columnmena = new DataColumn("mena", typeof(System.Int16), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmena);
                this.columnuea_uc = new DataColumn("uea_uc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuea_uc);
                this.columnueb_uc = new DataColumn("ueb_uc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnueb_uc);
                this.columniban = new DataColumn("iban", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columniban);
                this.columnuea_rr = new DataColumn("uea_rr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuea_rr);
                this.columnueb_rr = new DataColumn("ueb_rr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnueb_rr);
                this.columnuea_lim = new DataColumn("uea_lim", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuea_lim);
                this.columnueb_lim = new DataColumn("ueb_lim", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnueb_lim);
                this.columnico = new DataColumn("ico", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnico);
                this.columnuus = new DataColumn("uus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuus);
                this.columnucs = new DataColumn("ucs", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnucs);
                this.columnktg_bu = new DataColumn("ktg_bu", typeof(System.Int16), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnktg_bu);
                this.columndruh_bu = new DataColumn("druh_bu", typeof(System.Int16), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndruh_bu);
                this.columnktg_bu_txt = new DataColumn("ktg_bu_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnktg_bu_txt);
                this.columntyp_bu_zkr = new DataColumn("typ_bu_zkr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_bu_zkr);
                this.columnpriz_isprofin = new DataColumn("priz_isprofin", typeof(System.Int16), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_isprofin);
                this.columnkon_maxlim = new DataColumn("kon_maxlim", typeof(System.Int16), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkon_maxlim);
                this.columnpriz_sr = new DataColumn("priz_sr", typeof(System.Int16), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_sr);
                this.columnmena_txt = new DataColumn("mena_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmena_txt);
                // Passing true for isPrimaryKey makes this unique constraint, named PrimaryKey,
                // also set rok, bu_vl and sk_vl as the table's PrimaryKey. Key lookups such as
                // FindByrokbu_vlsk_vl depend on that PrimaryKey.
                this.Constraints.Add(new UniqueConstraint("PrimaryKey", new DataColumn[] {
                                this.columnrok,
                                this.columnbu_vl,
                                this.columnsk_vl}, true));
                // Only the three key columns reject DBNull; every other column keeps the default
                // AllowDBNull of true.
                this.columnrok.AllowDBNull = false;
                this.columnbu_vl.AllowDBNull = false;
                // String length limits: 34 for bu_vl and iban, 11 for sk_vl, and so on. The
                // SeznamRow getters pass these values to GString.Parse, and the GLength attributes
                // on the row properties repeat them, so a change here needs the same change there.
                // typ_bu_zkr and mena_txt get no limit and keep -1.
                this.columnbu_vl.MaxLength = 34;
                this.columnsk_vl.AllowDBNull = false;
                this.columnsk_vl.MaxLength = 11;
                this.columnbu_txt.MaxLength = 46;
                this.columnixs_esu_ban.MaxLength = 12;
                this.columnnazev.MaxLength = 50;
                this.columnzkratka.MaxLength = 16;
                this.columnuea_uc.MaxLength = 3;
                this.columnueb_uc.MaxLength = 4;
                this.columniban.MaxLength = 34;
                this.columnuea_rr.MaxLength = 3;
                this.columnueb_rr.MaxLength = 4;
                this.columnuea_lim.MaxLength = 3;
                this.columnueb_lim.MaxLength = 4;
                this.columnico.MaxLength = 10;
                this.columnuus.MaxLength = 10;
                this.columnucs.MaxLength = 10;
                this.columnktg_bu_txt.MaxLength = 50;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public SeznamRow NewSeznamRow() {
                return ((SeznamRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SeznamRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamRowChanged != null)) {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null)) {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null)) {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamRowDeleting != null)) {
                    this.SeznamRowDeleting(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public void RemoveSeznamRow(SeznamRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GEkosuvlDataSet ds = new GEkosuvlDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                // MinOccurs 0 with MaxOccurs set to decimal.MaxValue makes the schema part
                // optional and unbounded.
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // The diffgram part must occur at least once; its MaxOccurs is left at the
                // default.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // The namespace attribute is fixed to the value InitClass set on the throwaway
                // dataset, and tableTypeName is fixed to SeznamDataTable.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SeznamDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Uses the same duplicate check as the dataset method: equal length first, then a
                // byte-by-byte pass. A match returns without adding anything to xs.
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
                xs.Add(dsSchema);
                return type;
            }

            /// <summary>
            /// Every read of Rows creates a new GDataRowCollection around base.Rows. Inside this
            /// class, Rows means this wrapper, so Count, the indexer, add, remove, find and both
            /// enumerators all go through it.
            /// </summary>
            public Telvovio.General.GDataRowCollection<GEkosuvlDataSet.SeznamRow> Rows { get { return new Telvovio.General.GDataRowCollection<GEkosuvlDataSet.SeznamRow>(base.Rows);} }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public SeznamRow AddSeznamRow(Telvovio.General.GInt16 rok, Telvovio.General.GString bu_vl, Telvovio.General.GString sk_vl, Telvovio.General.GString bu_txt, Telvovio.General.GInt16 aktivita, Telvovio.General.GString ixs_esu_ban, Telvovio.General.GInt16 typ_bu, Telvovio.General.GString nazev, Telvovio.General.GString zkratka, Telvovio.General.GInt16 mena, Telvovio.General.GString uea_uc, Telvovio.General.GString ueb_uc, Telvovio.General.GString iban, Telvovio.General.GString uea_rr, Telvovio.General.GString ueb_rr, Telvovio.General.GString uea_lim, Telvovio.General.GString ueb_lim, Telvovio.General.GString ico, Telvovio.General.GString uus, Telvovio.General.GString ucs, Telvovio.General.GInt16 ktg_bu, Telvovio.General.GInt16 druh_bu, Telvovio.General.GString ktg_bu_txt, Telvovio.General.GString typ_bu_zkr, Telvovio.General.GInt16 priz_isprofin, Telvovio.General.GInt16 kon_maxlim, Telvovio.General.GInt16 priz_sr, Telvovio.General.GString mena_txt) {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                // The array first holds the wrapper objects themselves. The checks below replace
                // each non-null wrapper with its DbValue and leave null entries as null.
                object[] columnValuesArray = new object[] {
                        rok,
                        bu_vl,
                        sk_vl,
                        bu_txt,
                        aktivita,
                        ixs_esu_ban,
                        typ_bu,
                        nazev,
                        zkratka,
                        mena,
                        uea_uc,
                        ueb_uc,
                        iban,
                        uea_rr,
                        ueb_rr,
                        uea_lim,
                        ueb_lim,
                        ico,
                        uus,
                        ucs,
                        ktg_bu,
                        druh_bu,
                        ktg_bu_txt,
                        typ_bu_zkr,
                        priz_isprofin,
                        kon_maxlim,
                        priz_sr,
                        mena_txt};
                // For example, with rok null and bu_vl non-null, slot 0 stays null and slot 1
                // receives bu_vl.DbValue.
                if(rok != null)
                    columnValuesArray[0]=rok.DbValue;
                if(bu_vl != null)
                    columnValuesArray[1]=bu_vl.DbValue;
                if(sk_vl != null)
                    columnValuesArray[2]=sk_vl.DbValue;
                if(bu_txt != null)
                    columnValuesArray[3]=bu_txt.DbValue;
                if(aktivita != null)
                    columnValuesArray[4]=aktivita.DbValue;
                if(ixs_esu_ban != null)
                    columnValuesArray[5]=ixs_esu_ban.DbValue;
                if(typ_bu != null)
                    columnValuesArray[6]=typ_bu.DbValue;
                if(nazev != null)
                    columnValuesArray[7]=nazev.DbValue;
                if(zkratka != null)
                    columnValuesArray[8]=zkratka.DbValue;
                if(mena != null)
                    columnValuesArray[9]=mena.DbValue;
                if(uea_uc != null)
                    columnValuesArray[10]=uea_uc.DbValue;
                if(ueb_uc != null)
                    columnValuesArray[11]=ueb_uc.DbValue;
                if(iban != null)
                    columnValuesArray[12]=iban.DbValue;
                if(uea_rr != null)
                    columnValuesArray[13]=uea_rr.DbValue;
                if(ueb_rr != null)
                    columnValuesArray[14]=ueb_rr.DbValue;
                if(uea_lim != null)
                    columnValuesArray[15]=uea_lim.DbValue;
                if(ueb_lim != null)
                    columnValuesArray[16]=ueb_lim.DbValue;
                if(ico != null)
                    columnValuesArray[17]=ico.DbValue;
                if(uus != null)
                    columnValuesArray[18]=uus.DbValue;
                if(ucs != null)
                    columnValuesArray[19]=ucs.DbValue;
                if(ktg_bu != null)
                    columnValuesArray[20]=ktg_bu.DbValue;
                if(druh_bu != null)
                    columnValuesArray[21]=druh_bu.DbValue;
                if(ktg_bu_txt != null)
                    columnValuesArray[22]=ktg_bu_txt.DbValue;
                if(typ_bu_zkr != null)
                    columnValuesArray[23]=typ_bu_zkr.DbValue;
                if(priz_isprofin != null)
                    columnValuesArray[24]=priz_isprofin.DbValue;
                if(kon_maxlim != null)
                    columnValuesArray[25]=kon_maxlim.DbValue;
                if(priz_sr != null)
                    columnValuesArray[26]=priz_sr.DbValue;
                if(mena_txt != null)
                    columnValuesArray[27]=mena_txt.DbValue;
                // Assigning ItemArray writes all 28 slots in one step. A null slot means no value
                // was supplied for that column, so the column keeps its default, which is DBNull
                // here because no default values are set.
                rowSeznamRow.ItemArray = columnValuesArray;
                // The row joins the table only here, after its values are set, and it goes through
                // the Rows wrapper.
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public SeznamRow AddSeznamRow() {
                // Adds a row with no values supplied, so every column, including the three key
                // columns, holds its default of DBNull.
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public virtual global::System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
                // Typed enumeration through the Rows wrapper. This method is virtual, unlike the
                // explicit non-generic implementation above.
                return this.Rows.GetEnumerator();
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Typed owning table, cached once at construction, so each property reaches its column
            /// fields without casting Table again.
            /// </summary>
            private SeznamDataTable tableSeznam;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            internal SeznamRow(DataRowBuilder rb) : 
                    base(rb) {
                // NewRowFromBuilder is the caller shown, so Table is a SeznamDataTable and this
                // cast holds.
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }

            /// <summary>
            /// Reads pass the raw cell, which may be DBNull, to GInt16.Parse. Writes compare with
            /// the current cell first, so an unchanged value causes no assignment, and therefore
            /// neither change events nor a RowState change come from this setter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public Telvovio.General.GInt16 rok {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.rokColumn]);
                }
                set {
                    // The current cell is read before any decision; for an empty column it is
                    // DBNull.
                    object currentValue = this[this.tableSeznam.rokColumn];
                    // A null wrapper and a wrapper whose IsNull is true both mean empty. DBNull is
                    // written only when the cell is not already DBNull.
                    if(value == null || value.IsNull)
                    {
                        if(currentValue!=DBNull.Value)this[this.tableSeznam.rokColumn] = DBNull.Value;
                    }
                    else if(currentValue.GetType() != typeof(System.Int16) || value.BaseValue!=(System.Int16)currentValue)
                    {
                        // This write is reached when the cell is not an Int16, for example DBNull,
                        // or holds a different number. The type test runs first, so the cast to
                        // Int16 is never tried on DBNull. Example: cell 5 and value 5 write
                        // nothing; cell DBNull and value 5 write 5.
                        this[this.tableSeznam.rokColumn] = value.BaseValue;
                    }
                }
            }

            /// <summary>
            /// String key column. GString.Parse receives the column MaxLength of 34, cast to
            /// ushort, together with true, and the GLength attribute repeats 34. Setting null
            /// requests DBNull for a column whose AllowDBNull is false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            [Telvovio.General.GLengthAttribute( 34, 0)]
            public Telvovio.General.GString bu_vl {
                get {
                    // The limit is read from the column at each call, so it follows any change
                    // made to MaxLength in InitClass.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.bu_vlColumn], (ushort)this.tableSeznam.bu_vlColumn.MaxLength, true);
                }
                set {
                    object currentValue = this[this.tableSeznam.bu_vlColumn];
                    if(value == null || value.IsNull)
                    {
                        if(currentValue!=DBNull.Value)this[this.tableSeznam.bu_vlColumn] = DBNull.Value;
                    }
                    else if(currentValue.GetType() != typeof(System.String) || value.BaseValue!=(System.String)currentValue)
                    {
                        // String cells are compared with != against the current value cast to
                        // string. A cell holding DBNull fails the type test and is overwritten
                        // directly.
                        this[this.tableSeznam.bu_vlColumn] = value.BaseValue;
                    }
                }
            }

            /// <summary>
            /// Last key part. It follows the same pattern with a limit of 11, passed to
            /// GString.Parse and repeated in GLength.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            [Telvovio.General.GLengthAttribute( 11, 0)]
            public Telvovio.General.GString sk_vl {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.sk_vlColumn], (ushort)this.tableSeznam.sk_vlColumn.MaxLength, true);
                }
                set {
                    object currentValue = this[this.tableSeznam.sk_vlColumn];
                    if(value == null || value.IsNull)
                    {
                        if(currentValue!=DBNull.Value)this[this.tableSeznam.sk_vlColumn] = DBNull.Value;
                    }
                    else if(currentValue.GetType() != typeof(System.String) || value.BaseValue!=(System.String)currentValue)
                    {
                        this[this.tableSeznam.sk_vlColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Nullable string with a limit of 46, taken from bu_txtColumn.MaxLength and repeated
            /// in GLength.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            [Telvovio.General.GLengthAttribute( 46, 0)]
            public Telvovio.General.GString bu_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.bu_txtColumn], (ushort)this.tableSeznam.bu_txtColumn.MaxLength, true);
                }
                set {
                    object currentValue = this[this.tableSeznam.bu_txtColumn];
                    if(value == null || value.IsNull)
                    {
                        if(currentValue!=DBNull.Value)this[this.tableSeznam.bu_txtColumn] = DBNull.Value;
                    }
                    else if(currentValue.GetType() != typeof(System.String) || value.BaseValue!=(System.String)currentValue)
                    {
                        this[this.tableSeznam.bu_txtColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Nullable Int16 cell. Parse receives no length, and the setter follows the rok
            /// pattern: DBNull for empty, a write only when the number differs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public Telvovio.General.GInt16 aktivita {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.aktivitaColumn]);
                }
                set {
                    object currentValue = this[this.tableSeznam.aktivitaColumn];
                    if(value == null || value.IsNull)
                    {
                        if(currentValue!=DBNull.Value)this[this.tableSeznam.aktivitaColumn] = DBNull.Value;
                    }
                    else if(currentValue.GetType() != typeof(System.Int16) || value.BaseValue!=(System.Int16)currentValue)
                    {
                        this[this.tableSeznam.aktivitaColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Nullable string with a limit of 12; the setter writes only when the text differs
            /// from the cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            [Telvovio.General.GLengthAttribute( 12, 0)]
            public Telvovio.General.GString ixs_esu_ban {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_esu_banColumn], (ushort)this.tableSeznam.ixs_esu_banColumn.MaxLength, true);
                }
                set {
                    object currentValue = this[this.tableSeznam.ixs_esu_banColumn];
                    if(value == null || value.IsNull)
                    {
                        if(currentValue!=DBNull.Value)this[this.tableSeznam.ixs_esu_banColumn] = DBNull.Value;
                    }
                    else if(currentValue.GetType() != typeof(System.String) || value.BaseValue!=(System.String)currentValue)
                    {
                        this[this.tableSeznam.ixs_esu_banColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Nullable Int16 cell. For example, setting an IsNull wrapper over a cell holding 2
            /// writes DBNull, and repeating that write does nothing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public Telvovio.General.GInt16 typ_bu {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.typ_buColumn]);
                }
                set {
                    object currentValue = this[this.tableSeznam.typ_buColumn];
                    if(value == null || value.IsNull)
                    {
                        if(currentValue!=DBNull.Value)this[this.tableSeznam.typ_buColumn] = DBNull.Value;
                    }
                    else if(currentValue.GetType() != typeof(System.Int16) || value.BaseValue!=(System.Int16)currentValue)
                    {
                        this[this.tableSeznam.typ_buColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Nullable string with a limit of 50, the same as ktg_bu_txt.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            [Telvovio.General.GLengthAttribute( 50, 0)]
            public Telvovio.General.GString nazev {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.nazevColumn] , (ushort)this.tableSeznam.nazevColumn.MaxLength, true);
                }
                set {
                    object currentValue = this[this.tableSeznam.nazevColumn];
                    if(value == null || value.IsNull)
                    {
                        if(currentValue!=DBNull.Value)this[this.tableSeznam.nazevColumn] = DBNull.Value;
                    }
                    else if(currentValue.GetType() != typeof(System.String) || value.BaseValue!=(System.String)currentValue)
                    {
                        this[this.tableSeznam.nazevColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Nullable string with a limit of 16, passed to Parse as the ushort 16.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            [Telvovio.General.GLengthAttribute( 16, 0)]
            public Telvovio.General.GString zkratka {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.zkratkaColumn], (ushort)this.tableSeznam.zkratkaColumn.MaxLength, true);
                }
                set {
                    object currentValue = this[this.tableSeznam.zkratkaColumn];
                    if(value == null || value.IsNull)
                    {
                        if(currentValue!=DBNull.Value)this[this.tableSeznam.zkratkaColumn] = DBNull.Value;
                    }
                    else if(currentValue.GetType() != typeof(System.String) || value.BaseValue!=(System.String)currentValue)
                    {
                        this[this.tableSeznam.zkratkaColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Nullable Int16 cell. A cell of another type, such as DBNull, is always overwritten
            /// when a value is given.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public Telvovio.General.GInt16 mena {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.menaColumn]);
                }
                set {
                    object currentValue = this[this.tableSeznam.menaColumn];
                    if(value == null || value.IsNull)
                    {
                        if(currentValue!=DBNull.Value)this[this.tableSeznam.menaColumn] = DBNull.Value;
                    }
                    else if(currentValue.GetType() != typeof(System.Int16) || value.BaseValue!=(System.Int16)currentValue)
                    {
                        this[this.tableSeznam.menaColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Nullable string with a limit of 3, the shortest in this table along with uea_rr and
            /// uea_lim.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            [Telvovio.General.GLengthAttribute( 3, 0)]
            public Telvovio.General.GString uea_uc {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.uea_ucColumn] , (ushort)this.tableSeznam.uea_ucColumn.MaxLength, true);
                }
                set {
                    object currentValue = this[this.tableSeznam.uea_ucColumn];
                    if(value == null || value.IsNull)
                    {
                        if(currentValue!=DBNull.Value)this[this.tableSeznam.uea_ucColumn] = DBNull.Value;
                    }
                    else if(currentValue.GetType() != typeof(System.String) || value.BaseValue!=(System.String)currentValue)
                    {
                        this[this.tableSeznam.uea_ucColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Nullable string with a limit of 4, matching ueb_rr and ueb_lim.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            [Telvovio.General.GLengthAttribute( 4, 0)]
            public Telvovio.General.GString ueb_uc {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ueb_ucColumn], (ushort)this.tableSeznam.ueb_ucColumn.MaxLength, true);
                }
                set {
                    object currentValue = this[this.tableSeznam.ueb_ucColumn];
                    if(value == null || value.IsNull)
                    {
                        if(currentValue!=DBNull.Value)this[this.tableSeznam.ueb_ucColumn] = DBNull.Value;
                    }
                    else if(currentValue.GetType() != typeof(System.String) || value.BaseValue!=(System.String)currentValue)
                    {
                        this[this.tableSeznam.ueb_ucColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Nullable string with a limit of 34, the same as the key column bu_vl.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            [Telvovio.General.GLengthAttribute( 34, 0)]
            public Telvovio.General.GString iban {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ibanColumn], (ushort)this.tableSeznam.ibanColumn.MaxLength, true);
                }
                set {
                    object currentValue = this[this.tableSeznam.ibanColumn];
                    if(value == null || value.IsNull)
                    {
                        if(currentValue!=DBNull.Value)this[this.tableSeznam.ibanColumn] = DBNull.Value;
                    }
                    else if(currentValue.GetType() != typeof(System.String) || value.BaseValue!=(System.String)currentValue)
                    {
                        this[this.tableSeznam.ibanColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Nullable string with a limit of 3; it follows the same null and change checks as the
            /// other string properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            [Telvovio.General.GLengthAttribute( 3, 0)]
            public Telvovio.General.GString uea_rr {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.uea_rrColumn] , (ushort)this.tableSeznam.uea_rrColumn.MaxLength, true);
                }
                set {
                    object currentValue = this[this.tableSeznam.uea_rrColumn];
                    if(value == null || value.IsNull)
                    {
                        if(currentValue!=DBNull.Value)this[this.tableSeznam.uea_rrColumn] = DBNull.Value;
                    }
                    else if(currentValue.GetType() != typeof(System.String) || value.BaseValue!=(System.String)currentValue)
                    {
                        this[this.tableSeznam.uea_rrColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Nullable string with a limit of 4, taken from ueb_rrColumn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            [Telvovio.General.GLengthAttribute( 4, 0)]
            public Telvovio.General.GString ueb_rr {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ueb_rrColumn], (ushort)this.tableSeznam.ueb_rrColumn.MaxLength, true);
                }
                set {
                    object currentValue = this[this.tableSeznam.ueb_rrColumn];
                    if(value == null || value.IsNull)
                    {
                        if(currentValue!=DBNull.Value)this[this.tableSeznam.ueb_rrColumn] = DBNull.Value;
                    }
                    else if(currentValue.GetType() != typeof(System.String) || value.BaseValue!=(System.String)currentValue)
                    {
                        this[this.tableSeznam.ueb_rrColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Nullable string with a limit of 3, taken from uea_limColumn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            [Telvovio.General.GLengthAttribute( 3, 0)]
            public Telvovio.General.GString uea_lim {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.uea_limColumn] , (ushort)this.tableSeznam.uea_limColumn.MaxLength, true);
                }
                set {
                    object currentValue = this[this.tableSeznam.uea_limColumn];
                    if(value == null || value.IsNull)
                    {
                        if(currentValue!=DBNull.Value)this[this.tableSeznam.uea_limColumn] = DBNull.Value;
                    }
                    else if(currentValue.GetType() != typeof(System.String) || value.BaseValue!=(System.String)currentValue)
                    {
                        this[this.tableSeznam.uea_limColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Nullable string with a limit of 4, taken from ueb_limColumn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            [Telvovio.General.GLengthAttribute( 4, 0)]
            public Telvovio.General.GString ueb_lim {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ueb_limColumn], (ushort)this.tableSeznam.ueb_limColumn.MaxLength, true);
                }
                set {
                    object currentValue = this[this.tableSeznam.ueb_limColumn];
                    if(value == null || value.IsNull)
                    {
                        if(currentValue!=DBNull.Value)this[this.tableSeznam.ueb_limColumn] = DBNull.Value;
                    }
                    else if(currentValue.GetType() != typeof(System.String) || value.BaseValue!=(System.String)currentValue)
                    {
                        this[this.tableSeznam.ueb_limColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Nullable string with a limit of 10, the same as uus and ucs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            [Telvovio.General.GLengthAttribute( 10, 0)]
            public Telvovio.General.GString ico {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.icoColumn], (ushort)this.tableSeznam.icoColumn.MaxLength, true);
                }
                set {
                    object currentValue = this[this.tableSeznam.icoColumn];
                    if(value == null || value.IsNull)
                    {
                        if(currentValue!=DBNull.Value)this[this.tableSeznam.icoColumn] = DBNull.Value;
                    }
                    else if(currentValue.GetType() != typeof(System.String) || value.BaseValue!=(System.String)currentValue)
                    {
                        this[this.tableSeznam.icoColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Nullable string with a limit of 10, read from uusColumn on each get.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            [Telvovio.General.GLengthAttribute( 10, 0)]
            public Telvovio.General.GString uus {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.uusColumn], (ushort)this.tableSeznam.uusColumn.MaxLength, true);
                }
                set {
                    object currentValue = this[this.tableSeznam.uusColumn];
                    if(value == null || value.IsNull)
                    {
                        if(currentValue!=DBNull.Value)this[this.tableSeznam.uusColumn] = DBNull.Value;
                    }
                    else if(currentValue.GetType() != typeof(System.String) || value.BaseValue!=(System.String)currentValue)
                    {
                        this[this.tableSeznam.uusColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Nullable string with a limit of 10, read from ucsColumn on each get.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            [Telvovio.General.GLengthAttribute( 10, 0)]
            public Telvovio.General.GString ucs {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ucsColumn], (ushort)this.tableSeznam.ucsColumn.MaxLength, true);
                }
                set {
                    object currentValue = this[this.tableSeznam.ucsColumn];
                    if(value == null || value.IsNull)
                    {
                        if(currentValue!=DBNull.Value)this[this.tableSeznam.ucsColumn] = DBNull.Value;
                    }
                    else if(currentValue.GetType() != typeof(System.String) || value.BaseValue!=(System.String)currentValue)
                    {
                        this[this.tableSeznam.ucsColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Nullable Int16 cell, with no length passed to Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public Telvovio.General.GInt16 ktg_bu {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.ktg_buColumn]);
                }
                set {
                    object currentValue = this[this.tableSeznam.ktg_buColumn];
                    if(value == null || value.IsNull)
                    {
                        if(currentValue!=DBNull.Value)this[this.tableSeznam.ktg_buColumn] = DBNull.Value;
                    }
                    else if(currentValue.GetType() != typeof(System.Int16) || value.BaseValue!=(System.Int16)currentValue)
                    {
                        this[this.tableSeznam.ktg_buColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Nullable Int16 cell. An unchanged value leaves the row untouched.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public Telvovio.General.GInt16 druh_bu {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.druh_buColumn]);
                }
                set {
                    object currentValue = this[this.tableSeznam.druh_buColumn];
                    if(value == null || value.IsNull)
                    {
                        if(currentValue!=DBNull.Value)this[this.tableSeznam.druh_buColumn] = DBNull.Value;
                    }
                    else if(currentValue.GetType() != typeof(System.Int16) || value.BaseValue!=(System.Int16)currentValue)
                    {
                        this[this.tableSeznam.druh_buColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Nullable string with a limit of 50, matching the MaxLength set in InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            [Telvovio.General.GLengthAttribute( 50, 0)]
            public Telvovio.General.GString ktg_bu_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ktg_bu_txtColumn], (ushort)this.tableSeznam.ktg_bu_txtColumn.MaxLength, true);
                }
                set {
                    object currentValue = this[this.tableSeznam.ktg_bu_txtColumn];
                    if(value == null || value.IsNull)
                    {
                        if(currentValue!=DBNull.Value)this[this.tableSeznam.ktg_bu_txtColumn] = DBNull.Value;
                    }
                    else if(currentValue.GetType() != typeof(System.String) || value.BaseValue!=(System.String)currentValue)
                    {
                        this[this.tableSeznam.ktg_bu_txtColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// No GLength attribute and no MaxLength. The column keeps -1, and casting -1 to ushort
            /// passes 65535 to GString.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public Telvovio.General.GString typ_bu_zkr {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.typ_bu_zkrColumn], (ushort)this.tableSeznam.typ_bu_zkrColumn.MaxLength, true);
                }
                set {
                    object currentValue = this[this.tableSeznam.typ_bu_zkrColumn];
                    if(value == null || value.IsNull)
                    {
                        if(currentValue!=DBNull.Value)this[this.tableSeznam.typ_bu_zkrColumn] = DBNull.Value;
                    }
                    else if(currentValue.GetType() != typeof(System.String) || value.BaseValue!=(System.String)currentValue)
                    {
                        this[this.tableSeznam.typ_bu_zkrColumn] = value.BaseValue;
                    }
                }
            }

            /// <summary>
            /// Nullable Int16 cell. Like the other Int16 properties, it never passes a length.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public Telvovio.General.GInt16 priz_isprofin {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_isprofinColumn]);
                }
                set {
                    object currentValue = this[this.tableSeznam.priz_isprofinColumn];
                    if(value == null || value.IsNull)
                    {
                        if(currentValue!=DBNull.Value)this[this.tableSeznam.priz_isprofinColumn] = DBNull.Value;
                    }
                    else if(currentValue.GetType() != typeof(System.Int16) || value.BaseValue!=(System.Int16)currentValue)
                    {
                        this[this.tableSeznam.priz_isprofinColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Nullable Int16 cell, following the same write-only-on-change rule.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public Telvovio.General.GInt16 kon_maxlim {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.kon_maxlimColumn]);
                }
                set {
                    object currentValue = this[this.tableSeznam.kon_maxlimColumn];
                    if(value == null || value.IsNull)
                    {
                        if(currentValue!=DBNull.Value)this[this.tableSeznam.kon_maxlimColumn] = DBNull.Value;
                    }
                    else if(currentValue.GetType() != typeof(System.Int16) || value.BaseValue!=(System.Int16)currentValue)
                    {
                        this[this.tableSeznam.kon_maxlimColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Nullable Int16 cell. A null wrapper and an IsNull wrapper have the same effect.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public Telvovio.General.GInt16 priz_sr {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_srColumn]);
                }
                set {
                    object currentValue = this[this.tableSeznam.priz_srColumn];
                    if(value == null || value.IsNull)
                    {
                        if(currentValue!=DBNull.Value)this[this.tableSeznam.priz_srColumn] = DBNull.Value;
                    }
                    else if(currentValue.GetType() != typeof(System.Int16) || value.BaseValue!=(System.Int16)currentValue)
                    {
                        this[this.tableSeznam.priz_srColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Like typ_bu_zkr, this property has no GLength attribute, and its getter passes
            /// 65535, which is -1 cast to ushort, as the limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public Telvovio.General.GString mena_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.mena_txtColumn], (ushort)this.tableSeznam.mena_txtColumn.MaxLength, true);
                }
                set {
                    object currentValue = this[this.tableSeznam.mena_txtColumn];
                    if(value == null || value.IsNull)
                    {
                        if(currentValue!=DBNull.Value)this[this.tableSeznam.mena_txtColumn] = DBNull.Value;
                    }
                    else if(currentValue.GetType() != typeof(System.String) || value.BaseValue!=(System.String)currentValue)
                    {
                        this[this.tableSeznam.mena_txtColumn] = value.BaseValue;
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Row and action are set once in the constructor and exposed read-only. The table's
            /// On... overrides create a new instance for each event raised.
            /// </summary>
            private SeznamRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public SeznamRowChangeEvent(SeznamRow row, global::System.Data.DataRowAction action) {
                // The row is the same object the table passed to its base event, already cast to
                // SeznamRow.
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public SeznamRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        /// <summary>
        /// Member order matches the column order in SeznamDataTable.InitClass, so each member's
        /// integer value equals that column's ordinal; for example iban is 12 and mena_txt is 27.
        /// Adding or reordering columns needs the same change here.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public enum ColSeznam {
            
            rok,
            
            bu_vl,
            
            sk_vl,
            
            bu_txt,
            
            aktivita,
            
            ixs_esu_ban,
            
            typ_bu,
            
            nazev,
            
            zkratka,
            
            mena,
            
            uea_uc,
            
            ueb_uc,
            
            iban,
            
            uea_rr,
            
            ueb_rr,
            
            uea_lim,
            
            ueb_lim,
            
            ico,
            
            uus,
            
            ucs,
            
            ktg_bu,
            
            druh_bu,
            
            ktg_bu_txt,
            
            typ_bu_zkr,
            
            priz_isprofin,
            
            kon_maxlim,
            
            priz_sr,
            
            mena_txt,
        }
        
        /// <summary>
        ///Represents the method that handles the RowChanging, RowChanged,
        ///RowDeleting, and RowDeleted events for the SeznamDataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
    }
}
