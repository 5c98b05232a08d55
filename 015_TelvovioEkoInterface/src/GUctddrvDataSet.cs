/*
 * Holds one in-memory table, Seznam, of 25 typed columns keyed on uea, ueb and ixs_sud, inside a
 * DataSet subclass that can rebuild itself from binary serialization, from XML, or for an
 * XmlSchemaSet. The dataset builds its schema in InitClass and caches the table in tableSeznam.
 * InitVars must run after every clone, deserialization, XML read or table removal, because it
 * re-binds that cache and the table's column fields by name. SeznamDataTable makes SeznamRow
 * objects through NewRowFromBuilder and passes each row change and delete on to typed events
 * carrying a SeznamRowChangeEvent. SeznamRow wraps each column in a value object built by a Parse
 * call on read, and on write it stores a value only when it differs from the stored one. Both
 * schema providers add the dataset's XML schema to a caller's schema set unless a serialized byte
 * comparison finds it already there.
 */
namespace Telvovio.Eko.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GUctddrvDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
    public class GUctddrvDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {

        /// <summary>
        /// Cached Seznam table. InitClass sets it for a new instance and InitVars re-reads it by
        /// name. When no table named Seznam exists, InitVars leaves it null, so the Seznam property
        /// can return null after that table is removed.
        /// </summary>
        private SeznamDataTable tableSeznam;

        /// <summary>
        /// Returns the cached field rather than looking in Tables, so it is only current once
        /// InitVars has run for the latest schema change.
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
        /// Backed by this class's own field rather than the base. Clone copies it explicitly, while
        /// the deserialization paths decide their mode through DetermineSchemaSerializationMode and
        /// not through this property.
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
        /// Field initializers run before any constructor body, so IncludeSchema is in place even on
        /// the deserialization path, which does not call InitClass itself.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// BeginInit and EndInit bracket the schema build. The handler is attached only after
        /// InitClass has added Seznam, and one handler instance serves both Tables and Relations,
        /// acting only on removals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GUctddrvDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }

        /// <summary>
        /// Passes false as the base's schema flag, so the schema is built here. Binary input
        /// returns early. Otherwise the XmlSchema string drives the build, and GetSerializationData
        /// then loads the rows into the finished schema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GUctddrvDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // Binary path: InitVars(false) caches the table but does not re-read its column
            // fields, leaving that to the table's own serialization constructor, which calls
            // InitVars.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // SerializationInfo.GetValue throws when the XmlSchema entry is missing, so non-binary
            // input must carry the schema text.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // IncludeSchema: the schema goes into a scratch DataSet first, so that a typed
            // SeznamDataTable can be put into Tables before Merge. Merge with
            // MissingSchemaAction.Add then adds the columns and constraints to that typed table
            // instead of creating a plain DataTable named Seznam.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // A stored schema without a Seznam table adds nothing here, and InitVars then
                // leaves tableSeznam null.
                if ((ds.Tables["Seznam"] != null)) {
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                // Dataset-level name, prefix, namespace, locale, case rule and constraint switch
                // come from the stored schema, not from InitClass.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Binds tableSeznam and then the table's column fields to the columns Merge just
                // created. Until this runs, the column fields of the shell table are null and
                // every SeznamRow property would throw on them.
                this.InitVars();
            }
            else {
                // The ExcludeSchema path reads the schema text straight into this instance.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Must follow both branches, because the serialized rows are loaded into whichever
            // schema was just built.
            this.GetSerializationData(info, context);
            // Attached last, so the tables added during deserialization never reach SchemaChanged;
            // the handler reacts only to later removals.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        /// <summary>
        /// Override of the DataSet hook for building the derived schema. It runs InitClass inside
        /// BeginInit and EndInit like the public constructor, but it attaches no SchemaChanged
        /// handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// DataSet.Clone copies the schema without rows and returns an object of the runtime type,
        /// which the cast depends on. InitVars then points tableSeznam and the column fields at the
        /// clone's own objects. SchemaSerializationMode is copied by hand because it lives in this
        /// class's field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            GUctddrvDataSet cln = ((GUctddrvDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        /// <summary>
        /// Returning false keeps designer code serialization from writing out the Tables
        /// collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }

        /// <summary>
        /// Returning false keeps designer code serialization from writing out the Relations
        /// collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }

        /// <summary>
        /// Reads XML through the IXmlSerializable path. With IncludeSchema, Reset empties the
        /// dataset, the whole document (schema and data) is read into a scratch DataSet, a typed
        /// Seznam shell is put in place, settings are copied, and Merge brings schema and rows
        /// across. Otherwise ReadXml reads into the existing schema. Both branches end with
        /// InitVars because the cached fields must point at the current objects.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Clears the existing tables and relations so that the merge below starts from an
                // empty dataset.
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
        /// Round-trips the schema through a MemoryStream. WriteXmlSchema writes it, Position is set
        /// back to 0 so the reader starts at the first byte instead of the end, and XmlSchema.Read
        /// parses it with a null validation handler, so parse errors throw. Each call builds a new
        /// XmlSchema object.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        /// <summary>
        /// Shorthand that also re-binds the table's column fields. It is used after Clone, Merge,
        /// ReadXml and table removals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }

        /// <summary>
        /// Re-reads the table by the name Seznam. A table of that name that is not a
        /// SeznamDataTable makes the cast throw InvalidCastException, and a missing one leaves
        /// tableSeznam null. Column fields are re-bound only when initTable is true and the table
        /// exists. UpdateFromNamespace(true) runs on every call, after the lookup.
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
        /// Builds the fixed schema of a new instance: dataset name, empty prefix, a fixed XML
        /// namespace, and the en-US culture that the dataset uses for string comparison and
        /// sorting. It then switches constraints off, selects IncludeSchema, and adds and caches
        /// one SeznamDataTable. The last three assignments set fields declared on the GDataSet
        /// base.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "GUctddrvDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Eko.GEkoUctddrv/1.0";
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            // With constraints off, the primary key on Seznam is not enforced while the table sits
            // in this dataset, so two rows with the same uea, ueb and ixs_sud can be added.
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
            this.m_ixsxme = "Eko.GEkoUctddrv";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }

        /// <summary>
        /// Keeps designer serialization from persisting the Seznam property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznam() {
            return false;
        }

        /// <summary>
        /// Shared handler for changes to the table and relation collections. Only Remove calls
        /// InitVars, so removing Seznam sets tableSeznam to null, while adds and refreshes leave
        /// the cached fields as they are.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        /// <summary>
        /// Schema provider named by the class's XmlSchemaProviderAttribute. It returns a complex
        /// type whose content is one xs:any in the dataset's namespace, and it puts the dataset's
        /// full schema into xs. A new throwaway instance supplies both the namespace and the
        /// schema. If xs already holds schemas for that target namespace, each one is serialized
        /// and compared with this schema, and a match returns without adding anything.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            GUctddrvDataSet ds = new GUctddrvDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // The byte comparison runs only when xs already holds a schema for the same target
            // namespace.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // Setting the length to 0 empties s2 and moves its position back to 0
                        // before each candidate is written, so the bytes of an earlier candidate
                        // do not remain.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // A candidate of a different byte length is skipped without reading either
                        // stream.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Steps through both streams together while the bytes agree. The body
                            // is empty because the condition does the reading, and no byte is read
                            // once s1 reaches its end.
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
                    // Runs on every exit from the try, including the early return on a match, so
                    // both streams are closed.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when xs held no schema for the namespace or the comparison matched none of
            // them.
            xs.Add(dsSchema);
            return type;
        }
        
        /// <summary>
        /// Hides the base property only to mark it Hidden for designer serialization; it returns
        /// base.Tables as is.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        /// <summary>
        /// Hides the base property only to mark it Hidden for designer serialization; it returns
        /// base.Relations as is.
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
        public class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamRow> {
            
            /// <summary>
            /// String column, ordinal 0, first of the three primary-key columns, non-null,
            /// MaxLength 3.
            /// </summary>
            private global::System.Data.DataColumn columnuea;
            
            /// <summary>
            /// String column, ordinal 1, second key column, non-null, MaxLength 4.
            /// </summary>
            private global::System.Data.DataColumn columnueb;
            
            /// <summary>
            /// String column, ordinal 2, third key column, non-null, MaxLength 12.
            /// </summary>
            private global::System.Data.DataColumn columnixs_sud;
            
            /// <summary>
            /// Short column, ordinal 3, non-null.
            /// </summary>
            private global::System.Data.DataColumn columnpov_sud;
            
            /// <summary>
            /// Int column, ordinal 4, nullable.
            /// </summary>
            private global::System.Data.DataColumn columnsud_num;
            
            /// <summary>
            /// String column, ordinal 5, nullable, MaxLength 254.
            /// </summary>
            private global::System.Data.DataColumn columnsud_text;
            
            /// <summary>
            /// DateTime column, ordinal 6, nullable.
            /// </summary>
            private global::System.Data.DataColumn columnsud_date;
            
            /// <summary>
            /// Decimal column, ordinal 7, nullable.
            /// </summary>
            private global::System.Data.DataColumn columnsud_dec;
            
            /// <summary>
            /// String column, ordinal 8, nullable, no MaxLength set.
            /// </summary>
            private global::System.Data.DataColumn columnhodnota;
            
            /// <summary>
            /// Short column, ordinal 9, non-null.
            /// </summary>
            private global::System.Data.DataColumn columnaktivita;
            
            /// <summary>
            /// DateTime column, ordinal 10, non-null.
            /// </summary>
            private global::System.Data.DataColumn columndat_zmena;
            
            /// <summary>
            /// String column, ordinal 11, non-null, MaxLength 12.
            /// </summary>
            private global::System.Data.DataColumn columnzmenu_prov;
            
            /// <summary>
            /// String column, ordinal 12, nullable, no MaxLength set.
            /// </summary>
            private global::System.Data.DataColumn columnzkratka;
            
            /// <summary>
            /// String column, ordinal 13, nullable, no MaxLength set.
            /// </summary>
            private global::System.Data.DataColumn columnnazev;
            
            /// <summary>
            /// Short column, ordinal 14, nullable.
            /// </summary>
            private global::System.Data.DataColumn columntyp_sud;
            
            /// <summary>
            /// Short column, ordinal 15, nullable.
            /// </summary>
            private global::System.Data.DataColumn columnpov_sud_def;
            
            /// <summary>
            /// String column, ordinal 16, nullable, no MaxLength set.
            /// </summary>
            private global::System.Data.DataColumn columntyp_sud_txt;
            
            /// <summary>
            /// Int column, ordinal 17, nullable.
            /// </summary>
            private global::System.Data.DataColumn columncount_druh_sud;
            
            /// <summary>
            /// Short column, ordinal 18, nullable.
            /// </summary>
            private global::System.Data.DataColumn columntz;
            
            /// <summary>
            /// String column, ordinal 19, nullable, no MaxLength set.
            /// </summary>
            private global::System.Data.DataColumn columnsud_rep;
            
            /// <summary>
            /// Short column, ordinal 20, nullable.
            /// </summary>
            private global::System.Data.DataColumn columntyp_default;
            
            /// <summary>
            /// String column, ordinal 21, nullable, MaxLength 10.
            /// </summary>
            private global::System.Data.DataColumn columnico;
            
            /// <summary>
            /// String column, ordinal 22, nullable, MaxLength 10.
            /// </summary>
            private global::System.Data.DataColumn columnucs;
            
            /// <summary>
            /// String column, ordinal 23, nullable, MaxLength 3, the same limit as uea but outside
            /// the key.
            /// </summary>
            private global::System.Data.DataColumn columnuea_reg;
            
            /// <summary>
            /// String column, ordinal 24, nullable, MaxLength 4, the same limit as ueb but outside
            /// the key.
            /// </summary>
            private global::System.Data.DataColumn columnueb_reg;
            
            /// <summary>
            /// The column accessors return the cached fields, and SeznamRow reads and writes every
            /// value through them. A field left null by a failed InitVars lookup makes the matching
            /// row property throw.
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
            public global::System.Data.DataColumn ixs_sudColumn {
                get {
                    return this.columnixs_sud;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pov_sudColumn {
                get {
                    return this.columnpov_sud;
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
            public global::System.Data.DataColumn hodnotaColumn {
                get {
                    return this.columnhodnota;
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
            public global::System.Data.DataColumn zkratkaColumn {
                get {
                    return this.columnzkratka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_sudColumn {
                get {
                    return this.columntyp_sud;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pov_sud_defColumn {
                get {
                    return this.columnpov_sud_def;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_sud_txtColumn {
                get {
                    return this.columntyp_sud_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn count_druh_sudColumn {
                get {
                    return this.columncount_druh_sud;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tzColumn {
                get {
                    return this.columntz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sud_repColumn {
                get {
                    return this.columnsud_rep;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_defaultColumn {
                get {
                    return this.columntyp_default;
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

            /// <summary>
            /// Counts through the Rows wrapper, which is built afresh on each access.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Positional access through the Rows wrapper. The cast holds for rows made by
            /// NewRowFromBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow this[int index] {
                get {
                    return ((SeznamRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// These four typed events fire after the matching base DataTable event in the On...
            /// overrides below, with the row already cast to SeznamRow.
            /// </summary>
            public event SeznamRowChangeEventHandler SeznamRowChanging;
            
            public event SeznamRowChangeEventHandler SeznamRowChanged;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleting;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleted;

            /// <summary>
            /// Builds a standalone table named Seznam, with all columns and the key, inside
            /// BeginInit and EndInit. CreateInstance and the dataset's InitClass use it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamDataTable() {
                this.TableName = "Seznam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Makes an empty typed shell that copies another table's table-level settings; Merge
            /// fills in its columns later. Case rule, locale and namespace are copied only when the
            /// source differs from its own DataSet, so otherwise they follow the dataset this table
            /// joins. Prefix and MinimumCapacity are copied in every case. The source must belong
            /// to a DataSet, since table.DataSet is read without a check.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Cultures are compared by name, so two separate CultureInfo objects for en-US
                // count as equal and the locale is not copied.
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
            /// Lets the base rebuild columns and rows from the serialized data, then binds the
            /// column fields to those columns by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Adds a row from NewSeznamRow through the Rows wrapper, like every other row
            /// operation in this class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Searches on the primary key declared in InitClass, so the values must come in the
            /// key's column order: uea, ueb, ixs_sud. A null result from Find stays null through
            /// the cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow FindByueauebixs_sud(string uea, string ueb, string ixs_sud) {
                return ((SeznamRow)(this.Rows.Find(new object[] {
                            uea,
                            ueb,
                            ixs_sud})));
            }

            /// <summary>
            /// The non-generic enumerator also comes from the Rows wrapper. Foreach uses the public
            /// generic GetEnumerator below instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// DataTable.Clone builds the copy through CreateInstance, so the result is a
            /// SeznamDataTable. InitVars then re-binds the column fields to the copy's own column
            /// objects.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Returns a typed table, so base copy operations produce SeznamDataTable instances
            /// rather than plain tables.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamDataTable();
            }
            
            /// <summary>
            /// Re-binds every column field by name from Columns. It is needed wherever the columns
            /// are new objects, as after Clone, deserialization and Merge. A name missing from
            /// Columns leaves that field null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnuea = base.Columns["uea"];
                this.columnueb = base.Columns["ueb"];
                this.columnixs_sud = base.Columns["ixs_sud"];
                this.columnpov_sud = base.Columns["pov_sud"];
                this.columnsud_num = base.Columns["sud_num"];
                this.columnsud_text = base.Columns["sud_text"];
                this.columnsud_date = base.Columns["sud_date"];
                this.columnsud_dec = base.Columns["sud_dec"];
                this.columnhodnota = base.Columns["hodnota"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnzkratka = base.Columns["zkratka"];
                this.columnnazev = base.Columns["nazev"];
                this.columntyp_sud = base.Columns["typ_sud"];
                this.columnpov_sud_def = base.Columns["pov_sud_def"];
                this.columntyp_sud_txt = base.Columns["typ_sud_txt"];
                this.columncount_druh_sud = base.Columns["count_druh_sud"];
                this.columntz = base.Columns["tz"];
                this.columnsud_rep = base.Columns["sud_rep"];
                this.columntyp_default = base.Columns["typ_default"];
                this.columnico = base.Columns["ico"];
                this.columnucs = base.Columns["ucs"];
                this.columnuea_reg = base.Columns["uea_reg"];
                this.columnueb_reg = base.Columns["ueb_reg"];
            }
            
            /// <summary>
            /// Adds the 25 columns in a fixed order, which fixes their ordinals 0 to 24 and matches
            /// both ColSeznam and the value array in AddSeznamRow. It then declares the key and
            /// sets nullability and lengths. MappingType.Element makes each value a child element
            /// in XML.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnuea = new global::System.Data.DataColumn("uea", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuea);
                this.columnueb = new global::System.Data.DataColumn("ueb", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnueb);
                this.columnixs_sud = new global::System.Data.DataColumn("ixs_sud", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_sud);
                this.columnpov_sud = new global::System.Data.DataColumn("pov_sud", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpov_sud);
                this.columnsud_num = new global::System.Data.DataColumn("sud_num", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsud_num);
                this.columnsud_text = new global::System.Data.DataColumn("sud_text", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsud_text);
                this.columnsud_date = new global::System.Data.DataColumn("sud_date", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsud_date);
                this.columnsud_dec = new global::System.Data.DataColumn("sud_dec", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsud_dec);
                this.columnhodnota = new global::System.Data.DataColumn("hodnota", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhodnota);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnzkratka = new global::System.Data.DataColumn("zkratka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzkratka);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columntyp_sud = new global::System.Data.DataColumn("typ_sud", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_sud);
                this.columnpov_sud_def = new global::System.Data.DataColumn("pov_sud_def", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpov_sud_def);
                this.columntyp_sud_txt = new global::System.Data.DataColumn("typ_sud_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_sud_txt);
                this.columncount_druh_sud = new global::System.Data.DataColumn("count_druh_sud", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncount_druh_sud);
                this.columntz = new global::System.Data.DataColumn("tz", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntz);
                this.columnsud_rep = new global::System.Data.DataColumn("sud_rep", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsud_rep);
                this.columntyp_default = new global::System.Data.DataColumn("typ_default", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_default);
                this.columnico = new global::System.Data.DataColumn("ico", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnico);
                this.columnucs = new global::System.Data.DataColumn("ucs", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnucs);
                this.columnuea_reg = new global::System.Data.DataColumn("uea_reg", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuea_reg);
                this.columnueb_reg = new global::System.Data.DataColumn("ueb_reg", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnueb_reg);
                // A UniqueConstraint created with isPrimaryKey true also becomes the table's
                // PrimaryKey, and FindByueauebixs_sud relies on that key.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimaryKey", new global::System.Data.DataColumn[] {
                                this.columnuea,
                                this.columnueb,
                                this.columnixs_sud}, true));
                // Non-null columns: uea, ueb, ixs_sud, pov_sud, aktivita, dat_zmena and
                // zmenu_prov. Of the string columns, only hodnota, zkratka, nazev, typ_sud_txt and
                // sud_rep get no MaxLength, so they keep the DataColumn default of -1.
                this.columnuea.AllowDBNull = false;
                this.columnuea.MaxLength = 3;
                this.columnueb.AllowDBNull = false;
                this.columnueb.MaxLength = 4;
                this.columnixs_sud.AllowDBNull = false;
                this.columnixs_sud.MaxLength = 12;
                this.columnpov_sud.AllowDBNull = false;
                this.columnsud_text.MaxLength = 254;
                this.columnaktivita.AllowDBNull = false;
                this.columndat_zmena.AllowDBNull = false;
                this.columnzmenu_prov.AllowDBNull = false;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnico.MaxLength = 10;
                this.columnucs.MaxLength = 10;
                this.columnuea_reg.MaxLength = 3;
                this.columnueb_reg.MaxLength = 4;
            }
            
            /// <summary>
            /// Returns a detached row built by NewRowFromBuilder. It joins the table only when
            /// passed to AddSeznamRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow NewSeznamRow() {
                return ((SeznamRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Every new row the table creates, whether from NewRow or during loads and merges,
            /// comes through here, which is what makes the SeznamRow casts in this class hold.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamRow(builder);
            }
            
            /// <summary>
            /// The base call first raises the untyped RowChanged event, then the typed one follows
            /// with the same row and action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamRowChanged != null)) {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Untyped RowChanging handlers run first. An exception thrown from either handler
            /// stops the change before it is applied.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null)) {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Fires after the delete. The typed getters read the row's current value and throw on
            /// a row in the Deleted state, so handlers must read DataRowVersion.Original instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null)) {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Fires before the delete takes effect, so the typed getters can still read the row
            /// here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamRowDeleting != null)) {
                    this.SeznamRowDeleting(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Goes through Remove on the Rows wrapper, unlike DataRow.Delete, which keeps the row
            /// in the table as Deleted until changes are accepted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamRow(SeznamRow row) {
                this.Rows.Remove(row);
            }
            /// <summary>
            /// Table-level schema provider. The type holds an optional, unbounded xs:any from the
            /// XML Schema namespace followed by one required xs:any from the diffgram namespace,
            /// both processed laxly. Its fixed namespace and tableTypeName attributes tie it to
            /// this dataset's namespace and to SeznamDataTable. A throwaway GUctddrvDataSet
            /// supplies the namespace and the full schema.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GUctddrvDataSet ds = new GUctddrvDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                // MinOccurs 0 with MaxOccurs decimal.MaxValue is how XmlSchemaAny expresses zero
                // to unbounded. The diffgram particle below sets MinOccurs 1 and keeps the default
                // MaxOccurs of 1.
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
                // Same duplicate check as in GetTypedDataSetSchema: this schema is serialized to
                // s1, each existing schema for the target namespace to s2, and a match returns
                // early.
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
                // Reached only when no existing schema for the namespace matched, or none existed.
                xs.Add(dsSchema);
                return type;
            }
            
            /// <summary>
            /// Hides DataTable.Rows with a typed collection. Each access builds a new
            /// GDataRowCollection over base.Rows, so callers doing many operations can hold one
            /// instance. Count, the indexer, Find, Add, Remove and enumeration in this class all go
            /// through it.
            /// </summary>
            public new Telvovio.General.GDataRowCollection<SeznamRow>  Rows {
                get {
                    return new Telvovio.General.GDataRowCollection<SeznamRow>(base.Rows);
                }
            }
            
            /// <summary>
            /// Builds a 25-slot array in column ordinal order, copies each argument's DbValue into
            /// its slot, assigns ItemArray and adds the row. A null argument leaves its slot null,
            /// and ItemArray skips null elements, so that column keeps its default, DBNull.
            /// Example: null for sud_num leaves slot 4 empty and sud_num DBNull, while uea goes to
            /// slot 0, matching ColSeznam.uea.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow(Telvovio.General.GString uea, Telvovio.General.GString ueb, Telvovio.General.GString ixs_sud, Telvovio.General.GInt16 pov_sud, Telvovio.General.GInt32 sud_num, Telvovio.General.GString sud_text, Telvovio.General.GDateTime sud_date, Telvovio.General.GDecimal sud_dec, Telvovio.General.GString hodnota, Telvovio.General.GInt16 aktivita, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString zmenu_prov, Telvovio.General.GString zkratka, Telvovio.General.GString nazev, Telvovio.General.GInt16 typ_sud, Telvovio.General.GInt16 pov_sud_def, Telvovio.General.GString typ_sud_txt, Telvovio.General.GInt32 count_druh_sud, Telvovio.General.GInt16 tz, Telvovio.General.GString sud_rep, Telvovio.General.GInt16 typ_default, Telvovio.General.GString ico, Telvovio.General.GString ucs, Telvovio.General.GString uea_reg, Telvovio.General.GString ueb_reg) {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                object[] columnValuesArray = new object[25];
                if ((uea != null)) {
                    columnValuesArray[0] = uea.DbValue;
                }
                if ((ueb != null)) {
                    columnValuesArray[1] = ueb.DbValue;
                }
                if ((ixs_sud != null)) {
                    columnValuesArray[2] = ixs_sud.DbValue;
                }
                if ((pov_sud != null)) {
                    columnValuesArray[3] = pov_sud.DbValue;
                }
                if ((sud_num != null)) {
                    columnValuesArray[4] = sud_num.DbValue;
                }
                if ((sud_text != null)) {
                    columnValuesArray[5] = sud_text.DbValue;
                }
                if ((sud_date != null)) {
                    columnValuesArray[6] = sud_date.DbValue;
                }
                if ((sud_dec != null)) {
                    columnValuesArray[7] = sud_dec.DbValue;
                }
                if ((hodnota != null)) {
                    columnValuesArray[8] = hodnota.DbValue;
                }
                if ((aktivita != null)) {
                    columnValuesArray[9] = aktivita.DbValue;
                }
                if ((dat_zmena != null)) {
                    columnValuesArray[10] = dat_zmena.DbValue;
                }
                if ((zmenu_prov != null)) {
                    columnValuesArray[11] = zmenu_prov.DbValue;
                }
                if ((zkratka != null)) {
                    columnValuesArray[12] = zkratka.DbValue;
                }
                if ((nazev != null)) {
                    columnValuesArray[13] = nazev.DbValue;
                }
                if ((typ_sud != null)) {
                    columnValuesArray[14] = typ_sud.DbValue;
                }
                if ((pov_sud_def != null)) {
                    columnValuesArray[15] = pov_sud_def.DbValue;
                }
                if ((typ_sud_txt != null)) {
                    columnValuesArray[16] = typ_sud_txt.DbValue;
                }
                if ((count_druh_sud != null)) {
                    columnValuesArray[17] = count_druh_sud.DbValue;
                }
                if ((tz != null)) {
                    columnValuesArray[18] = tz.DbValue;
                }
                if ((sud_rep != null)) {
                    columnValuesArray[19] = sud_rep.DbValue;
                }
                if ((typ_default != null)) {
                    columnValuesArray[20] = typ_default.DbValue;
                }
                if ((ico != null)) {
                    columnValuesArray[21] = ico.DbValue;
                }
                if ((ucs != null)) {
                    columnValuesArray[22] = ucs.DbValue;
                }
                if ((uea_reg != null)) {
                    columnValuesArray[23] = uea_reg.DbValue;
                }
                if ((ueb_reg != null)) {
                    columnValuesArray[24] = ueb_reg.DbValue;
                }
                // Values are assigned while the row is still detached, so the row already holds
                // them when Add raises its change events.
                rowSeznamRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }
            
            /// <summary>
            /// Adds a row holding only column defaults. No column here has a DefaultValue, so all
            /// 25 fields start as DBNull, including the three key columns, and they must be set
            /// through the row properties afterwards.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow(
                        ) {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }

            /// <summary>
            /// Yields rows as SeznamRow from the Rows wrapper. Foreach over the table binds to this
            /// public method rather than the explicit non-generic one.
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
            /// The owning table, cached once in the constructor. Every property reaches its column
            /// through this table's column fields, so those fields must be bound before any
            /// property is used.
            /// </summary>
            private SeznamDataTable tableSeznam;
            
            /// <summary>
            /// Reached through NewRowFromBuilder. The builder has already attached Table, so the
            /// cast to SeznamDataTable holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }

            /// <summary>
            /// The getter hands the raw value, DBNull included, to GString.Parse with the column's
            /// MaxLength, 3, cast to ushort. The setter writes DBNull for a null reference or a
            /// value whose IsNull is true, unless DBNull is already stored. Otherwise it writes
            /// BaseValue only when the stored object is not a string or differs, so assigning abc
            /// over a stored abc writes nothing and raises no change events. On a Deleted row the
            /// first read of this[column] throws before anything is written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(3, 0)]
            public Telvovio.General.GString uea {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ueaColumn], ((ushort)(this.tableSeznam.ueaColumn.MaxLength)), true);
                }
                set {
                    object dbValueObject =  this[this.tableSeznam.ueaColumn];

                    if ((value == null) || value.IsNull) {
                        if ((dbValueObject != System.DBNull.Value)) {
                            this[this.tableSeznam.ueaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = (value.BaseValue);
                        if (((dbValueObject.GetType() != typeof(string)) 
                                    || (newValue != ((string)(dbValueObject))))) {
                            this[this.tableSeznam.ueaColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Same pattern as uea, with Parse given 4, the MaxLength set in InitClass and repeated
            /// in GLengthAttribute.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(4, 0)]
            public Telvovio.General.GString ueb {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.uebColumn], ((ushort)(this.tableSeznam.uebColumn.MaxLength)), true);
                }
                set {
                    object dbValueObject =  this[this.tableSeznam.uebColumn];

                    if ((value == null) || value.IsNull) {
                        if ((dbValueObject != System.DBNull.Value)) {
                            this[this.tableSeznam.uebColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = (value.BaseValue);
                        if (((dbValueObject.GetType() != typeof(string)) 
                                    || (newValue != ((string)(dbValueObject))))) {
                            this[this.tableSeznam.uebColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Third key column, with Parse given 12. Changing it changes the values
            /// FindByueauebixs_sud must receive to find this row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_sud {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_sudColumn], ((ushort)(this.tableSeznam.ixs_sudColumn.MaxLength)), true);
                }
                set {
                    object dbValueObject =  this[this.tableSeznam.ixs_sudColumn];

                    if ((value == null) || value.IsNull) {
                        if ((dbValueObject != System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_sudColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = (value.BaseValue );
                        if (((dbValueObject.GetType() != typeof(string)) 
                                    || (newValue != ((string)(dbValueObject))))) {
                            this[this.tableSeznam.ixs_sudColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Short column, so Parse takes only the raw value. The type test also covers DBNull:
            /// with DBNull stored, GetType returns DBNull rather than short, so any value, 0
            /// included, is written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 pov_sud {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.pov_sudColumn]);
                }
                set {
                    object dbValueObject =  this[this.tableSeznam.pov_sudColumn];

                    if ((value == null) || value.IsNull) {
                        if ((dbValueObject != System.DBNull.Value)) {
                            this[this.tableSeznam.pov_sudColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue =  (value.BaseValue );
                        if (((dbValueObject.GetType() != typeof(short)) 
                                    || (newValue != ((short)(dbValueObject))))) {
                            this[this.tableSeznam.pov_sudColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// The || stops at the type test when the stored object is not an int, so the unboxing
            /// cast on the right never meets DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 sud_num {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.sud_numColumn]);
                }
                set {
                    object dbValueObject =  this[this.tableSeznam.sud_numColumn];

                    if ((value == null) || value.IsNull) {
                        if ((dbValueObject != System.DBNull.Value)) {
                            this[this.tableSeznam.sud_numColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int newValue = (value.BaseValue);
                        if (((dbValueObject.GetType() != typeof(int)) 
                                    || (newValue != ((int)(dbValueObject))))) {
                            this[this.tableSeznam.sud_numColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Parse gets 254, the MaxLength set for this column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString sud_text {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.sud_textColumn], ((ushort)(this.tableSeznam.sud_textColumn.MaxLength)), true);
                }
                set {
                    object dbValueObject =  this[this.tableSeznam.sud_textColumn];

                    if ((value == null) || value.IsNull) {
                        if ((dbValueObject != System.DBNull.Value)) {
                            this[this.tableSeznam.sud_textColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = (value.BaseValue);
                        if (((dbValueObject.GetType() != typeof(string)) 
                                    || (newValue != ((string)(dbValueObject))))) {
                            this[this.tableSeznam.sud_textColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// DateTime != compares ticks only, so a value that differs from the stored one only in
            /// Kind counts as unchanged and is not written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime sud_date {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.sud_dateColumn]);
                }
                set {
                    object dbValueObject =  this[this.tableSeznam.sud_dateColumn];

                    if ((value == null) || value.IsNull) {
                        if ((dbValueObject != System.DBNull.Value)) {
                            this[this.tableSeznam.sud_dateColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime newValue = (value.BaseValue);
                        if (((dbValueObject.GetType() != typeof(System.DateTime)) 
                                    || (newValue != ((System.DateTime)(dbValueObject))))) {
                            this[this.tableSeznam.sud_dateColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Decimal equality ignores scale, so assigning 1.0 over a stored 1.00 writes nothing
            /// and the stored 1.00 stays.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDecimal sud_dec {
                get {
                    return Telvovio.General.GDecimal.Parse(this[this.tableSeznam.sud_decColumn]);
                }
                set {
                    object dbValueObject =  this[this.tableSeznam.sud_decColumn];

                    if ((value == null) || value.IsNull) {
                        if ((dbValueObject != System.DBNull.Value)) {
                            this[this.tableSeznam.sud_decColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        decimal newValue = (value.BaseValue);
                        if (((dbValueObject.GetType() != typeof(decimal)) 
                                    || (newValue != ((decimal)(dbValueObject))))) {
                            this[this.tableSeznam.sud_decColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// No MaxLength is set, so the column reports -1, and the ushort cast turns that into
            /// 65535 in an unchecked context.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString hodnota {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.hodnotaColumn], ((ushort)(this.tableSeznam.hodnotaColumn.MaxLength)), true);
                }
                set {
                    object dbValueObject =  this[this.tableSeznam.hodnotaColumn];

                    if ((value == null) || value.IsNull) {
                        if ((dbValueObject != System.DBNull.Value)) {
                            this[this.tableSeznam.hodnotaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = (value.BaseValue );
                        if (((dbValueObject.GetType() != typeof(string)) 
                                    || (newValue != ((string)(dbValueObject))))) {
                            this[this.tableSeznam.hodnotaColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// InitClass marks this column non-nullable, yet a null value here still takes the
            /// DBNull branch of the setter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 aktivita {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.aktivitaColumn]);
                }
                set {
                    object dbValueObject =  this[this.tableSeznam.aktivitaColumn];

                    if ((value == null) || value.IsNull) {
                        if ((dbValueObject != System.DBNull.Value)) {
                            this[this.tableSeznam.aktivitaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = (value.BaseValue);
                        if (((dbValueObject.GetType() != typeof(short)) 
                                    || (newValue != ((short)(dbValueObject))))) {
                            this[this.tableSeznam.aktivitaColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Non-nullable DateTime column; the unchanged check works as for sud_date, comparing
            /// ticks only.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_zmenaColumn]);
                }
                set {
                    object dbValueObject =  this[this.tableSeznam.dat_zmenaColumn];

                    if ((value == null) || value.IsNull) {
                        if ((dbValueObject != System.DBNull.Value)) {
                            this[this.tableSeznam.dat_zmenaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime newValue = (value.BaseValue);
                        if (((dbValueObject.GetType() != typeof(System.DateTime)) 
                                    || (newValue != ((System.DateTime)(dbValueObject))))) {
                            this[this.tableSeznam.dat_zmenaColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Non-null string column; Parse gets 12 from MaxLength.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString zmenu_prov {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.zmenu_provColumn], ((ushort)(this.tableSeznam.zmenu_provColumn.MaxLength)), true);
                }
                set {
                    object dbValueObject =  this[this.tableSeznam.zmenu_provColumn];

                    if ((value == null) || value.IsNull) {
                        if ((dbValueObject != System.DBNull.Value)) {
                            this[this.tableSeznam.zmenu_provColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = (value.BaseValue);
                        if (((dbValueObject.GetType() != typeof(string)) 
                                    || (newValue != ((string)(dbValueObject))))) {
                            this[this.tableSeznam.zmenu_provColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String != is ordinal and case-sensitive, so ab over a stored AB is written whatever
            /// the dataset's CaseSensitive setting is. With no MaxLength, Parse gets 65535 as for
            /// hodnota.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString zkratka {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.zkratkaColumn], ((ushort)(this.tableSeznam.zkratkaColumn.MaxLength)), true);
                }
                set {
                    object dbValueObject =  this[this.tableSeznam.zkratkaColumn];

                    if ((value == null) || value.IsNull) {
                        if ((dbValueObject != System.DBNull.Value)) {
                            this[this.tableSeznam.zkratkaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = (value.BaseValue);
                        if (((dbValueObject.GetType() != typeof(string)) 
                                    || (newValue != ((string)(dbValueObject))))) {
                            this[this.tableSeznam.zkratkaColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// With no MaxLength, Parse gets 65535 as for hodnota; the setter follows the same
            /// unchanged check as the other string columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString nazev {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.nazevColumn], ((ushort)(this.tableSeznam.nazevColumn.MaxLength)), true);
                }
                set {
                    object dbValueObject =  this[this.tableSeznam.nazevColumn];

                    if ((value == null) || value.IsNull) {
                        if ((dbValueObject != System.DBNull.Value)) {
                            this[this.tableSeznam.nazevColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = (value.BaseValue);
                        if (((dbValueObject.GetType() != typeof(string)) 
                                    || (newValue != ((string)(dbValueObject))))) {
                            this[this.tableSeznam.nazevColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Nullable short column; the setter's type test treats a stored DBNull as changed, as
            /// for pov_sud.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_sud {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.typ_sudColumn]);
                }
                set {
                    object dbValueObject =  this[this.tableSeznam.typ_sudColumn];

                    if ((value == null) || value.IsNull) {
                        if ((dbValueObject != System.DBNull.Value)) {
                            this[this.tableSeznam.typ_sudColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = (value.BaseValue);
                        if (((dbValueObject.GetType() != typeof(short)) 
                                    || (newValue != ((short)(dbValueObject))))) {
                            this[this.tableSeznam.typ_sudColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Nullable short column, handled like typ_sud.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 pov_sud_def {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.pov_sud_defColumn]);
                }
                set {
                    object dbValueObject =  this[this.tableSeznam.pov_sud_defColumn];

                    if ((value == null) || value.IsNull) {
                        if ((dbValueObject != System.DBNull.Value)) {
                            this[this.tableSeznam.pov_sud_defColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = (value.BaseValue);
                        if (((dbValueObject.GetType() != typeof(short)) 
                                    || (newValue != ((short)(dbValueObject))))) {
                            this[this.tableSeznam.pov_sud_defColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Nullable string column with no MaxLength, so the Parse length is 65535.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString typ_sud_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.typ_sud_txtColumn], ((ushort)(this.tableSeznam.typ_sud_txtColumn.MaxLength)), true);
                }
                set {
                    object dbValueObject =  this[this.tableSeznam.typ_sud_txtColumn];

                    if ((value == null) || value.IsNull) {
                        if ((dbValueObject != System.DBNull.Value)) {
                            this[this.tableSeznam.typ_sud_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = (value.BaseValue);
                        if (((dbValueObject.GetType() != typeof(string)) 
                                    || (newValue != ((string)(dbValueObject))))) {
                            this[this.tableSeznam.typ_sud_txtColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Nullable int column, handled like sud_num, with the type test guarding the unboxing
            /// cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 count_druh_sud {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.count_druh_sudColumn]);
                }
                set {
                    object dbValueObject =  this[this.tableSeznam.count_druh_sudColumn];

                    if ((value == null) || value.IsNull) {
                        if ((dbValueObject != System.DBNull.Value)) {
                            this[this.tableSeznam.count_druh_sudColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int newValue = (value.BaseValue);
                        if (((dbValueObject.GetType() != typeof(int)) 
                                    || (newValue != ((int)(dbValueObject))))) {
                            this[this.tableSeznam.count_druh_sudColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Nullable short column; Parse receives only the raw value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 tz {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.tzColumn]);
                }
                set {
                    object dbValueObject =  this[this.tableSeznam.tzColumn];

                    if ((value == null) || value.IsNull) {
                        if ((dbValueObject != System.DBNull.Value)) {
                            this[this.tableSeznam.tzColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = (value.BaseValue);
                        if (((dbValueObject.GetType() != typeof(short)) 
                                    || (newValue != ((short)(dbValueObject))))) {
                            this[this.tableSeznam.tzColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Nullable string column with no MaxLength, so the Parse length is 65535.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString sud_rep {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.sud_repColumn], ((ushort)(this.tableSeznam.sud_repColumn.MaxLength)), true);
                }
                set {
                    object dbValueObject =  this[this.tableSeznam.sud_repColumn];

                    if ((value == null) || value.IsNull) {
                        if ((dbValueObject != System.DBNull.Value)) {
                            this[this.tableSeznam.sud_repColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = (value.BaseValue);
                        if (((dbValueObject.GetType() != typeof(string)) 
                                    || (newValue != ((string)(dbValueObject))))) {
                            this[this.tableSeznam.sud_repColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Nullable short column, handled like typ_sud.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_default {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.typ_defaultColumn]);
                }
                set {
                    object dbValueObject =  this[this.tableSeznam.typ_defaultColumn];

                    if ((value == null) || value.IsNull) {
                        if ((dbValueObject != System.DBNull.Value)) {
                            this[this.tableSeznam.typ_defaultColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = (value.BaseValue);
                        if (((dbValueObject.GetType() != typeof(short)) 
                                    || (newValue != ((short)(dbValueObject))))) {
                            this[this.tableSeznam.typ_defaultColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Nullable string column; Parse gets 10 from MaxLength.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(10, 0)]
            public Telvovio.General.GString ico {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.icoColumn], ((ushort)(this.tableSeznam.icoColumn.MaxLength)), true);
                }
                set {
                    object dbValueObject =  this[this.tableSeznam.icoColumn];

                    if ((value == null) || value.IsNull) {
                        if ((dbValueObject != System.DBNull.Value)) {
                            this[this.tableSeznam.icoColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = (value.BaseValue);
                        if (((dbValueObject.GetType() != typeof(string)) 
                                    || (newValue != ((string)(dbValueObject))))) {
                            this[this.tableSeznam.icoColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Nullable string column; Parse gets 10 from MaxLength, the same as ico.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(10, 0)]
            public Telvovio.General.GString ucs {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ucsColumn], ((ushort)(this.tableSeznam.ucsColumn.MaxLength)), true);
                }
                set {
                    object dbValueObject =  this[this.tableSeznam.ucsColumn];

                    if ((value == null) || value.IsNull) {
                        if ((dbValueObject != System.DBNull.Value)) {
                            this[this.tableSeznam.ucsColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = (value.BaseValue);
                        if (((dbValueObject.GetType() != typeof(string)) 
                                    || (newValue != ((string)(dbValueObject))))) {
                            this[this.tableSeznam.ucsColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Nullable string column; Parse gets 3, the same as uea, but this column is not part
            /// of the key.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(3, 0)]
            public Telvovio.General.GString uea_reg {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.uea_regColumn], ((ushort)(this.tableSeznam.uea_regColumn.MaxLength)), true);
                }
                set {
                    object dbValueObject =  this[this.tableSeznam.uea_regColumn];

                    if ((value == null) || value.IsNull) {
                        if ((dbValueObject != System.DBNull.Value)) {
                            this[this.tableSeznam.uea_regColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = (value.BaseValue);
                        if (((dbValueObject.GetType() != typeof(string)) 
                                    || (newValue != ((string)(dbValueObject))))) {
                            this[this.tableSeznam.uea_regColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Nullable string column; Parse gets 4, the same as ueb, and this column is outside
            /// the key.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(4, 0)]
            public Telvovio.General.GString ueb_reg {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ueb_regColumn], ((ushort)(this.tableSeznam.ueb_regColumn.MaxLength)), true);
                }
                set {
                    object dbValueObject =  this[this.tableSeznam.ueb_regColumn];

                    if ((value == null) || value.IsNull) {
                        if ((dbValueObject != System.DBNull.Value)) {
                            this[this.tableSeznam.ueb_regColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = (value.BaseValue);
                        if (((dbValueObject.GetType() != typeof(string)) 
                                    || (newValue != ((string)(dbValueObject))))) {
                            this[this.tableSeznam.ueb_regColumn] = newValue;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public class SeznamRowChangeEvent : global::System.EventArgs , Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private SeznamRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Stores the row and action without checks. The On... overrides pass e.Row cast to
            /// SeznamRow and e.Action unchanged.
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
            
            /// <summary>
            /// The DataRowAction of the base event, for example Add when AddSeznamRow inserts a row
            /// and Delete in the deleting events.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        /// Column names in ordinal order. Each member's value equals its column's ordinal in a
        /// table built by InitClass; for example, ColSeznam.aktivita is 9, the slot AddSeznamRow
        /// uses for aktivita.
        /// </summary>
        public enum ColSeznam {
            
            uea,
            
            ueb,
            
            ixs_sud,
            
            pov_sud,
            
            sud_num,
            
            sud_text,
            
            sud_date,
            
            sud_dec,
            
            hodnota,
            
            aktivita,
            
            dat_zmena,
            
            zmenu_prov,
            
            zkratka,
            
            nazev,
            
            typ_sud,
            
            pov_sud_def,
            
            typ_sud_txt,
            
            count_druh_sud,
            
            tz,
            
            sud_rep,
            
            typ_default,
            
            ico,
            
            ucs,
            
            uea_reg,
            
            ueb_reg,
        }
        
        /// <summary>
        ///Represents the method that handles the RowChanging, RowChanged, RowDeleting and RowDeleted events.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
    }
}
