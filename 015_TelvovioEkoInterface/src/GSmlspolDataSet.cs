/*
 * Holds one typed table, Seznam, of 57 columns keyed by ixp, rok and cislo, in a dataset with a
 * fixed namespace and en-US locale. Construction runs InitClass, which adds the table, whose own
 * InitClass creates the columns. The InitVars methods rebind the cached table and column fields
 * after a clone, an XML read, binary deserialization or a table or relation removal. Each
 * SeznamRow property converts between a column value and a wrapper type and writes only changed
 * values. Two static providers publish the XML schema, adding it to the caller's set unless a byte
 * comparison finds it present.
 */
namespace Telvovio.Eko.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GSmlspolDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
    public class GSmlspolDataSet : global::Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {

        /// <summary>
        /// Cached reference to the Seznam table, refreshed by InitVars through a lookup by name. It
        /// is not kept in step with Tables on its own: after Reset or a removal it follows whatever
        /// InitVars finds, which is null when no table named Seznam is left.
        /// </summary>
        private SeznamDataTable tableSeznam;

        /// <summary>
        /// Returns the cached field rather than searching Tables. It is therefore only as current
        /// as the last InitVars call, and it is null while Reset or a removal has taken the table
        /// away.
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
        /// Stores the mode in a private field that starts as IncludeSchema and is set to
        /// IncludeSchema again by InitClass. Clone copies it to the new instance. The deserializing
        /// constructor and ReadXmlSerializable do not consult this field; they ask
        /// DetermineSchemaSerializationMode what the incoming data says.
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
        /// Backing field for SchemaSerializationMode. Its initializer runs before any constructor
        /// body, so the value is IncludeSchema even on the deserialization path, which never calls
        /// InitClass.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// Builds the schema between BeginInit and EndInit, so InitClass adds the table while the
        /// dataset is in initialization. The change handler is attached only afterwards, so the
        /// table added by InitClass is never reported to SchemaChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GSmlspolDataSet() {
            this.BeginInit();
            this.InitClass();
            // One handler instance serves both the Tables and the Relations collection.
            // SchemaChanged reacts only to removals, so adding a table or relation later does not
            // rebind the cached fields.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Rebuilds the dataset from serialized state. Binary data takes the short branch;
        /// otherwise the schema string and the recorded schema mode decide how the tables are
        /// rebuilt before GetSerializationData loads the rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GSmlspolDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // In the binary case no schema string is read here. InitVars(false) rebinds only the
            // dataset's table field and leaves the table's column fields as they are. The handler
            // is then attached and the constructor returns early.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // GetValue throws a SerializationException when the info holds no entry named
            // XmlSchema, so the XML path requires that entry to be present.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // When the data carries its own schema, it is parsed into a throwaway plain DataSet
            // first. The typed table and the dataset properties are then taken from that copy
            // rather than from InitClass.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // Only a table named Seznam becomes typed. The internal SeznamDataTable
                // constructor copies table-level settings such as name, prefix and capacity, but
                // creates no columns. A schema without Seznam leaves the typed field null after
                // InitVars.
                if ((ds.Tables["Seznam"] != null)) {
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                // Dataset-level settings come from the parsed schema, so the namespace and locale
                // set by InitClass are not used on this path. EnforceConstraints is copied too,
                // which may differ from the false set by InitClass.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with MissingSchemaAction.Add creates the columns of the empty typed Seznam
                // table and every other table the schema declares. The false argument leaves
                // preserveChanges off.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Must follow Merge. Before it, the typed table has no columns, so every column
                // field bound here would be null.
                this.InitVars();
            }
            else {
                // ExcludeSchema path: the schema string is read straight into this dataset. No
                // InitVars call follows in this constructor.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Row data is loaded only after the schema is in place, on both branches, so the rows
            // fit the columns just built.
            this.GetSerializationData(info, context);
            // The handler is attached after the schema has been rebuilt, matching the public
            // constructor's order.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        /// <summary>
        /// DataSet calls this override when it needs the typed schema of a derived dataset. It runs
        /// the same InitClass as the public constructor inside BeginInit and EndInit, so the table
        /// and all 57 columns are created fresh.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// Returns a copy of the schema only, with the typed fields rebound and the schema mode
        /// carried over.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            // base.Clone produces an instance of the same runtime type with the same tables and
            // columns but no rows. The cast relies on that, and so does the InitVars call below.
            GSmlspolDataSet cln = ((GSmlspolDataSet)(base.Clone()));
            // The clone's cached fields must point at its own table and columns. Skipping this
            // line would leave Seznam and every column accessor on the clone null or pointing
            // elsewhere.
            cln.InitVars();
            // The clone's own field starts at IncludeSchema from its initializer. This copy keeps
            // an ExcludeSchema setting across the clone.
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        /// <summary>
        /// Returning false keeps the designer from writing out the Tables collection, since
        /// InitClass recreates the table anyway.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }

        /// <summary>
        /// Same for Relations; InitClass creates no relations, so there is nothing to persist.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }

        /// <summary>
        /// Loads schema and data from an XmlReader during XML deserialization. It branches on the
        /// mode recorded in the incoming XML, much as the serialization constructor does.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // ReadXml on the plain DataSet reads the inline schema and the rows in one pass,
                // so the reader must be positioned on the dataset element.
                ds.ReadXml(reader);
                if ((ds.Tables["Seznam"] != null)) {
                    // As in the serialization constructor, the typed table starts without columns
                    // and gets them from Merge below.
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                // Dataset properties are taken from the incoming XML, replacing the values
                // InitClass set.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Copies the schema and the rows into this dataset, adding any tables or columns
                // the XML declares beyond Seznam.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Rebinds the table and column fields to the objects Merge created; without it the
                // typed accessors would stay null after Reset.
                this.InitVars();
            }
            else {
                // ExcludeSchema path: the XML is read into the schema InitClass already built,
                // with no Reset. InitVars then refreshes the fields in case the read changed the
                // schema.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Produces the dataset's schema as an XmlSchema object by writing it to memory and parsing
        /// it back. GetTypedDataSetSchema and GetTypedTableSchema both rely on it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            // XmlTextWriter with a null encoding writes UTF-8 without an encoding attribute, and
            // XmlSchema.Read accepts that.
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // The writer leaves the stream at its end. Rewinding is needed, or XmlSchema.Read
            // would start at the end and find no document.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        /// <summary>
        /// Shortcut for the full rebind, including the table's column fields. It is called after
        /// clone, merge, XML read and removals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }

        /// <summary>
        /// With initTable true it also rebinds the 57 column fields of the table. The binary
        /// deserialization path passes false and so refreshes only the table reference.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            // The collection indexer returns null when no table is named Seznam, and the cast then
            // yields null. A table of that name that is not a SeznamDataTable makes the cast throw
            // InvalidCastException.
            this.tableSeznam = ((SeznamDataTable)(base.Tables["Seznam"]));
            if ((initTable == true)) {
                // The null check makes a missing table harmless here, but callers of Seznam then
                // receive null.
                if ((this.tableSeznam != null)) {
                    this.tableSeznam.InitVars();
                }
            }
            // Runs the base class's UpdateFromNamespace with true at the end of every InitVars
            // call.
            base.UpdateFromNamespace(true);
        }

        /// <summary>
        /// Builds the schema of a fresh dataset. Both the public constructor and
        /// InitializeDerivedDataSet call it; the deserializing paths instead take the schema from
        /// the incoming data.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "GSmlspolDataSet";
            this.Prefix = "";
            // This namespace is what GetTypedDataSetSchema and GetTypedTableSchema publish.
            // Changing it changes the target namespace that the schema set is checked against.
            this.Namespace = "http://www.telvovio.example/TR/data/Bpl.GBplSmlspol/1.0";
            // Fixes the culture the dataset uses for string comparison, sorting and filtering to
            // en-US, independent of the thread's culture.
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            // With constraints off, the primary key on ixp, rok and cislo and the not-null flags
            // set by the table are not checked while rows are loaded or changed. Turning
            // EnforceConstraints on later checks all existing rows at once.
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // The table must be created before it is added and before the field is read by Seznam.
            // The table's own constructor builds all 57 columns and the key.
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
            // Sets three fields inherited from the base dataset class to the literal values shown.
            // Nothing in this class reads them back.
            this.m_ixsxme = "Bpl.GBplSmlspol";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }

        /// <summary>
        /// Returning false keeps the designer from persisting the Seznam property; the table is
        /// rebuilt by InitClass.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznam() {
            return false;
        }

        /// <summary>
        /// Rebinds only on Remove. A table or relation that is added or refreshed later, even one
        /// named Seznam, is not picked up until something else calls InitVars.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        /// <summary>
        /// Schema provider named in the class's XmlSchemaProvider attribute. XmlSerializer calls it
        /// with its schema set and uses the returned complex type to describe the dataset element.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A throwaway instance is built only to read its Namespace and its serialized schema.
            GSmlspolDataSet ds = new GSmlspolDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            // The type consists of a single xs:any in the dataset's namespace, so the element
            // content is described by the full dataset schema added to xs.
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // Only when xs already holds schemas for the same target namespace is a comparison
            // needed; otherwise the schema is added directly.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    // The own schema is serialized once, and each candidate is compared against
                    // these bytes.
                    dsSchema.Write(s1);
                    // Walks every schema already registered for the namespace. s2 is reused, and
                    // SetLength(0) clears the previous candidate before it is rewritten.
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Schemas of different serialized length are skipped without a byte
                        // comparison.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Both streams advance one byte per step while the bytes agree. The
                            // loop stops when s1 is used up or the bytes differ.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // Reaching the end of s1 is taken as a match. The method then returns
                            // the type without adding the schema a second time.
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
            // Reached when the namespace is absent or no candidate matched. The schema is added
            // and the same type returned, so callers get the same shape either way.
            xs.Add(dsSchema);
            return type;
        }

        /// <summary>
        /// Hides the base property with one returning the same collection, marked Hidden so the
        /// designer does not serialize it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        /// <summary>
        /// Same for Relations. The schema built by InitClass has no relations, though a merged
        /// schema may add some.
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class SeznamDataTable : global::System.Data.DataTable, System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<SeznamRow> {

            /// <summary>
            /// Each field holds one of the 57 columns. InitClass creates them; InitVars rebinds
            /// them by name after clone, merge or deserialization. A name missing from Columns
            /// leaves its field null.
            /// </summary>
            private global::System.Data.DataColumn columnixp;
            private global::System.Data.DataColumn columnrok;
            private global::System.Data.DataColumn columncislo;
            private global::System.Data.DataColumn columnlic;
            private global::System.Data.DataColumn columncis_pol_pla;
            private global::System.Data.DataColumn columnnazev;
            private global::System.Data.DataColumn columnup_stav;
            /// <summary>
            /// Bound to the column named c. InitClass declares it decimal and not-null.
            /// </summary>
            private global::System.Data.DataColumn columnc;
            private global::System.Data.DataColumn columnico;
            private global::System.Data.DataColumn columnucs;
            private global::System.Data.DataColumn columnnks;
            private global::System.Data.DataColumn columnuea;
            private global::System.Data.DataColumn columnueb;
            private global::System.Data.DataColumn columnuec;
            private global::System.Data.DataColumn columnued;
            private global::System.Data.DataColumn columnuee;
            private global::System.Data.DataColumn columnuef;
            private global::System.Data.DataColumn columnueg;
            private global::System.Data.DataColumn columnueh;
            private global::System.Data.DataColumn columnuei;
            private global::System.Data.DataColumn columnuej;
            private global::System.Data.DataColumn columnte0;
            private global::System.Data.DataColumn columnte1;
            private global::System.Data.DataColumn columnte2;
            private global::System.Data.DataColumn columnte3;
            private global::System.Data.DataColumn columnte4;
            private global::System.Data.DataColumn columnuek;
            private global::System.Data.DataColumn columnuel;
            private global::System.Data.DataColumn columnuem;
            private global::System.Data.DataColumn columnuen;
            private global::System.Data.DataColumn columnte5;
            private global::System.Data.DataColumn columnte6;
            private global::System.Data.DataColumn columnte7;
            private global::System.Data.DataColumn columnte8;
            private global::System.Data.DataColumn columnte9;
            /// <summary>
            /// The fields from here to columnbu_vl_txt follow the same pattern. Their order matches
            /// InitClass, the ColSeznam enum and the AddSeznamRow value slots.
            /// </summary>
            private global::System.Data.DataColumn columnsk_vl;
            private global::System.Data.DataColumn columnbu_vl;
            private global::System.Data.DataColumn columnc_fak;
            private global::System.Data.DataColumn columndat_zmena;
            private global::System.Data.DataColumn columnzmenu_prov;
            private global::System.Data.DataColumn columndat_vznik;
            private global::System.Data.DataColumn columnc_obj_sml;
            private global::System.Data.DataColumn columndrd;
            private global::System.Data.DataColumn columnixp_sml;
            private global::System.Data.DataColumn columnrok_sml;
            private global::System.Data.DataColumn columncislo_sml;
            private global::System.Data.DataColumn columnuea_rr;
            private global::System.Data.DataColumn columnueb_rr;
            private global::System.Data.DataColumn columnixs_pri;
            private global::System.Data.DataColumn columnpor_cis;
            private global::System.Data.DataColumn columntyp_ag_blok;
            private global::System.Data.DataColumn columnznam;
            private global::System.Data.DataColumn columnxuete;
            private global::System.Data.DataColumn columnpriz_zaz;
            private global::System.Data.DataColumn columnc_zbyva;
            private global::System.Data.DataColumn columnac_sml;
            private global::System.Data.DataColumn columnbu_vl_txt;

            /// <summary>
            /// Like every column accessor below, it returns the cached field. The field is null on
            /// a table built by the internal constructor until Merge has created the columns and
            /// InitVars has run.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixpColumn {
                get {
                    return this.columnixp;
                }
            }

            /// <summary>
            /// rokColumn is the second key column; SeznamRow.rok reads and writes through it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rokColumn {
                get {
                    return this.columnrok;
                }
            }

            /// <summary>
            /// cisloColumn is the third key column. Together with ixpColumn and rokColumn it forms
            /// the constraint named PrimaryKey.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cisloColumn {
                get {
                    return this.columncislo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn licColumn {
                get {
                    return this.columnlic;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cis_pol_plaColumn {
                get {
                    return this.columncis_pol_pla;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn up_stavColumn {
                get {
                    return this.columnup_stav;
                }
            }

            /// <summary>
            /// Returns the decimal not-null column named c; SeznamRow.c uses it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cColumn {
                get {
                    return this.columnc;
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
            public global::System.Data.DataColumn nksColumn {
                get {
                    return this.columnnks;
                }
            }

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
            public global::System.Data.DataColumn uecColumn {
                get {
                    return this.columnuec;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uedColumn {
                get {
                    return this.columnued;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ueeColumn {
                get {
                    return this.columnuee;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uefColumn {
                get {
                    return this.columnuef;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uegColumn {
                get {
                    return this.columnueg;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uehColumn {
                get {
                    return this.columnueh;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ueiColumn {
                get {
                    return this.columnuei;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uejColumn {
                get {
                    return this.columnuej;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te0Column {
                get {
                    return this.columnte0;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te1Column {
                get {
                    return this.columnte1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te2Column {
                get {
                    return this.columnte2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te3Column {
                get {
                    return this.columnte3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te4Column {
                get {
                    return this.columnte4;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uekColumn {
                get {
                    return this.columnuek;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uelColumn {
                get {
                    return this.columnuel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uemColumn {
                get {
                    return this.columnuem;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uenColumn {
                get {
                    return this.columnuen;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te5Column {
                get {
                    return this.columnte5;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te6Column {
                get {
                    return this.columnte6;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te7Column {
                get {
                    return this.columnte7;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te8Column {
                get {
                    return this.columnte8;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te9Column {
                get {
                    return this.columnte9;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sk_vlColumn {
                get {
                    return this.columnsk_vl;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bu_vlColumn {
                get {
                    return this.columnbu_vl;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn c_fakColumn {
                get {
                    return this.columnc_fak;
                }
            }

            /// <summary>
            /// Returns the DateTime column that SeznamRow.dat_zmena wraps as GDateTime.
            /// </summary>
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

            /// <summary>
            /// Returns the DateTime column that SeznamRow.dat_vznik wraps as GDate; unlike
            /// dat_zmena it allows DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_vznikColumn {
                get {
                    return this.columndat_vznik;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn c_obj_smlColumn {
                get {
                    return this.columnc_obj_sml;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn drdColumn {
                get {
                    return this.columndrd;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixp_smlColumn {
                get {
                    return this.columnixp_sml;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rok_smlColumn {
                get {
                    return this.columnrok_sml;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cislo_smlColumn {
                get {
                    return this.columncislo_sml;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uea_rrColumn {
                get {
                    return this.columnuea_rr;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ueb_rrColumn {
                get {
                    return this.columnueb_rr;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_priColumn {
                get {
                    return this.columnixs_pri;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn por_cisColumn {
                get {
                    return this.columnpor_cis;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_ag_blokColumn {
                get {
                    return this.columntyp_ag_blok;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn znamColumn {
                get {
                    return this.columnznam;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn xueteColumn {
                get {
                    return this.columnxuete;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_zazColumn {
                get {
                    return this.columnpriz_zaz;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn c_zbyvaColumn {
                get {
                    return this.columnc_zbyva;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ac_smlColumn {
                get {
                    return this.columnac_sml;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bu_vl_txtColumn {
                get {
                    return this.columnbu_vl_txt;
                }
            }

            /// <summary>
            /// Counts through the Rows wrapper, which wraps base.Rows and is built anew on each
            /// access.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the row at index to SeznamRow. The cast holds because NewRowFromBuilder makes
            /// every row of this table a SeznamRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow this[int index] {
                get {
                    return ((SeznamRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// SeznamRowChanging is raised by OnRowChanging after the standard RowChanging event,
            /// with the same row cast to SeznamRow and the same action.
            /// </summary>
            public event SeznamRowChangeEventHandler SeznamRowChanging;
            
            /// <summary>
            /// SeznamRowChanged is raised by OnRowChanged right after the base RowChanged event.
            /// </summary>
            public event SeznamRowChangeEventHandler SeznamRowChanged;
            
            /// <summary>
            /// SeznamRowDeleting is raised by OnRowDeleting after the base RowDeleting event.
            /// </summary>
            public event SeznamRowChangeEventHandler SeznamRowDeleting;
            
            /// <summary>
            /// SeznamRowDeleted is raised by OnRowDeleted after the base RowDeleted event.
            /// </summary>
            public event SeznamRowChangeEventHandler SeznamRowDeleted;
            
            /// <summary>
            /// The name is set before InitClass, so the table is already called Seznam when its
            /// columns and key are created. BeginInit and EndInit bracket the schema build.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamDataTable() {
                this.TableName = "Seznam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Creates an empty typed table shaped after a table read from a schema. It adds no
            /// columns; the caller must merge in the columns and then call InitVars, as the dataset
            /// does.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are copied only when they differ from the
                // source dataset's, so a table that matched its dataset keeps inheriting from the
                // dataset it joins. table.DataSet must not be null, or these comparisons throw
                // NullReferenceException.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their ToString names. For example en-US against en-US
                // copies nothing, while a table set to de-DE in an en-US dataset keeps de-DE.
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
            /// Restores the columns and rows from serialized state through the base constructor,
            /// then binds the column fields to the restored columns by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            /// <summary>
            /// Hands the row to the Rows wrapper's Add. The row should come from NewSeznamRow on
            /// this same table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Looks a row up by the full primary key. The values must be given in the key's column
            /// order, ixp, rok, cislo, because they go to Find as one array. A null result from
            /// Find stays null after the cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow FindByixprokcislo(string ixp, short rok, int cislo) {
                return ((SeznamRow)(this.Rows.Find(new object[] {
                            ixp,
                            rok,
                            cislo})));
            }
            
            /// <summary>
            /// Non-generic enumeration goes through the same Rows wrapper as the generic
            /// GetEnumerator below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone copies the structure through CreateInstance. InitVars then points the
            /// clone's fields at its own columns instead of leaving them unset.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// DataTable calls this when it needs a new table of the same kind, for example in
            /// Clone. Returning SeznamDataTable keeps clones typed and makes them build their
            /// columns in the constructor.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamDataTable();
            }
            
            /// <summary>
            /// Binds each field by column name. The column indexer returns null for a name that is
            /// absent, so a schema lacking a column leaves that accessor null rather than throwing.
            /// It must run after the columns exist.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixp = base.Columns["ixp"];
                this.columnrok = base.Columns["rok"];
                this.columncislo = base.Columns["cislo"];
                this.columnlic = base.Columns["lic"];
                this.columncis_pol_pla = base.Columns["cis_pol_pla"];
                this.columnnazev = base.Columns["nazev"];
                this.columnup_stav = base.Columns["up_stav"];
                this.columnc = base.Columns["c"];
                this.columnico = base.Columns["ico"];
                this.columnucs = base.Columns["ucs"];
                this.columnnks = base.Columns["nks"];
                this.columnuea = base.Columns["uea"];
                this.columnueb = base.Columns["ueb"];
                this.columnuec = base.Columns["uec"];
                this.columnued = base.Columns["ued"];
                this.columnuee = base.Columns["uee"];
                this.columnuef = base.Columns["uef"];
                this.columnueg = base.Columns["ueg"];
                this.columnueh = base.Columns["ueh"];
                this.columnuei = base.Columns["uei"];
                this.columnuej = base.Columns["uej"];
                this.columnte0 = base.Columns["te0"];
                this.columnte1 = base.Columns["te1"];
                this.columnte2 = base.Columns["te2"];
                this.columnte3 = base.Columns["te3"];
                this.columnte4 = base.Columns["te4"];
                this.columnuek = base.Columns["uek"];
                this.columnuel = base.Columns["uel"];
                this.columnuem = base.Columns["uem"];
                this.columnuen = base.Columns["uen"];
                this.columnte5 = base.Columns["te5"];
                this.columnte6 = base.Columns["te6"];
                this.columnte7 = base.Columns["te7"];
                this.columnte8 = base.Columns["te8"];
                this.columnte9 = base.Columns["te9"];
                this.columnsk_vl = base.Columns["sk_vl"];
                this.columnbu_vl = base.Columns["bu_vl"];
                this.columnc_fak = base.Columns["c_fak"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columndat_vznik = base.Columns["dat_vznik"];
                this.columnc_obj_sml = base.Columns["c_obj_sml"];
                this.columndrd = base.Columns["drd"];
                this.columnixp_sml = base.Columns["ixp_sml"];
                this.columnrok_sml = base.Columns["rok_sml"];
                this.columncislo_sml = base.Columns["cislo_sml"];
                this.columnuea_rr = base.Columns["uea_rr"];
                this.columnueb_rr = base.Columns["ueb_rr"];
                this.columnixs_pri = base.Columns["ixs_pri"];
                this.columnpor_cis = base.Columns["por_cis"];
                this.columntyp_ag_blok = base.Columns["typ_ag_blok"];
                this.columnznam = base.Columns["znam"];
                this.columnxuete = base.Columns["xuete"];
                this.columnpriz_zaz = base.Columns["priz_zaz"];
                this.columnc_zbyva = base.Columns["c_zbyva"];
                this.columnac_sml = base.Columns["ac_sml"];
                this.columnbu_vl_txt = base.Columns["bu_vl_txt"];
            }
            
            /// <summary>
            /// Creates the 57 columns in a fixed order, adds the key constraint, and sets length
            /// limits and null rules. The order defines the ordinals used by ColSeznam and by the
            /// AddSeznamRow value array.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Every column is created with a null expression and MappingType.Element, so each
                // one is written as a child element in XML.
                this.columnixp = new global::System.Data.DataColumn("ixp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columnrok = new global::System.Data.DataColumn("rok", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok);
                this.columncislo = new global::System.Data.DataColumn("cislo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncislo);
                this.columnlic = new global::System.Data.DataColumn("lic", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlic);
                this.columncis_pol_pla = new global::System.Data.DataColumn("cis_pol_pla", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncis_pol_pla);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnup_stav = new global::System.Data.DataColumn("up_stav", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnup_stav);
                this.columnc = new global::System.Data.DataColumn("c", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc);
                this.columnico = new global::System.Data.DataColumn("ico", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnico);
                this.columnucs = new global::System.Data.DataColumn("ucs", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnucs);
                this.columnnks = new global::System.Data.DataColumn("nks", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnks);
                this.columnuea = new global::System.Data.DataColumn("uea", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuea);
                this.columnueb = new global::System.Data.DataColumn("ueb", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnueb);
                this.columnuec = new global::System.Data.DataColumn("uec", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuec);
                this.columnued = new global::System.Data.DataColumn("ued", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnued);
                this.columnuee = new global::System.Data.DataColumn("uee", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuee);
                this.columnuef = new global::System.Data.DataColumn("uef", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuef);
                this.columnueg = new global::System.Data.DataColumn("ueg", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnueg);
                this.columnueh = new global::System.Data.DataColumn("ueh", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnueh);
                this.columnuei = new global::System.Data.DataColumn("uei", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuei);
                this.columnuej = new global::System.Data.DataColumn("uej", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuej);
                this.columnte0 = new global::System.Data.DataColumn("te0", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte0);
                this.columnte1 = new global::System.Data.DataColumn("te1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte1);
                this.columnte2 = new global::System.Data.DataColumn("te2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte2);
                this.columnte3 = new global::System.Data.DataColumn("te3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte3);
                this.columnte4 = new global::System.Data.DataColumn("te4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte4);
                this.columnuek = new global::System.Data.DataColumn("uek", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuek);
                this.columnuel = new global::System.Data.DataColumn("uel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuel);
                this.columnuem = new global::System.Data.DataColumn("uem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuem);
                this.columnuen = new global::System.Data.DataColumn("uen", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuen);
                this.columnte5 = new global::System.Data.DataColumn("te5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte5);
                this.columnte6 = new global::System.Data.DataColumn("te6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte6);
                this.columnte7 = new global::System.Data.DataColumn("te7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte7);
                this.columnte8 = new global::System.Data.DataColumn("te8", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte8);
                this.columnte9 = new global::System.Data.DataColumn("te9", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte9);
                this.columnsk_vl = new global::System.Data.DataColumn("sk_vl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsk_vl);
                this.columnbu_vl = new global::System.Data.DataColumn("bu_vl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbu_vl);
                this.columnc_fak = new global::System.Data.DataColumn("c_fak", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc_fak);
                // dat_zmena and dat_vznik both store DateTime; the row properties wrap them as
                // GDateTime and GDate respectively.
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columndat_vznik = new global::System.Data.DataColumn("dat_vznik", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_vznik);
                this.columnc_obj_sml = new global::System.Data.DataColumn("c_obj_sml", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc_obj_sml);
                this.columndrd = new global::System.Data.DataColumn("drd", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndrd);
                this.columnixp_sml = new global::System.Data.DataColumn("ixp_sml", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp_sml);
                this.columnrok_sml = new global::System.Data.DataColumn("rok_sml", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok_sml);
                this.columncislo_sml = new global::System.Data.DataColumn("cislo_sml", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncislo_sml);
                this.columnuea_rr = new global::System.Data.DataColumn("uea_rr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuea_rr);
                this.columnueb_rr = new global::System.Data.DataColumn("ueb_rr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnueb_rr);
                this.columnixs_pri = new global::System.Data.DataColumn("ixs_pri", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_pri);
                this.columnpor_cis = new global::System.Data.DataColumn("por_cis", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cis);
                this.columntyp_ag_blok = new global::System.Data.DataColumn("typ_ag_blok", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_ag_blok);
                this.columnznam = new global::System.Data.DataColumn("znam", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnznam);
                this.columnxuete = new global::System.Data.DataColumn("xuete", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxuete);
                this.columnpriz_zaz = new global::System.Data.DataColumn("priz_zaz", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_zaz);
                this.columnc_zbyva = new global::System.Data.DataColumn("c_zbyva", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc_zbyva);
                this.columnac_sml = new global::System.Data.DataColumn("ac_sml", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnac_sml);
                this.columnbu_vl_txt = new global::System.Data.DataColumn("bu_vl_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbu_vl_txt);
                // The true argument makes this constraint the table's primary key, which
                // FindByixprokcislo relies on. The column order ixp, rok, cislo is the order Find
                // expects its values in.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimaryKey", new global::System.Data.DataColumn[] {
                                this.columnixp,
                                this.columnrok,
                                this.columncislo}, true));
                // Not-null and length rules follow. 39 of the 57 columns are marked not-null; the
                // 18 left alone, such as cis_pol_pla and nazev, allow DBNull.
                this.columnixp.AllowDBNull = false;
                // MaxLength limits string length. Columns without such a line, such as uea through
                // uej, keep the default of -1, meaning no limit.
                this.columnixp.MaxLength = 12;
                this.columnrok.AllowDBNull = false;
                this.columncislo.AllowDBNull = false;
                this.columnlic.AllowDBNull = false;
                this.columnlic.MaxLength = 4;
                // cis_pol_pla gets a length of 16 but stays nullable, like nazev and ixs_pri
                // below.
                this.columncis_pol_pla.MaxLength = 16;
                this.columnnazev.MaxLength = 254;
                this.columnup_stav.AllowDBNull = false;
                this.columnc.AllowDBNull = false;
                this.columnico.AllowDBNull = false;
                this.columnico.MaxLength = 10;
                this.columnucs.AllowDBNull = false;
                this.columnucs.MaxLength = 10;
                this.columnnks.AllowDBNull = false;
                this.columnnks.MaxLength = 12;
                // uea through uej, te0 through te4, sk_vl and bu_vl are not-null strings with no
                // length limit. uek through uen and te5 through te9 are not listed, so they allow
                // DBNull.
                this.columnuea.AllowDBNull = false;
                this.columnueb.AllowDBNull = false;
                this.columnuec.AllowDBNull = false;
                this.columnued.AllowDBNull = false;
                this.columnuee.AllowDBNull = false;
                this.columnuef.AllowDBNull = false;
                this.columnueg.AllowDBNull = false;
                this.columnueh.AllowDBNull = false;
                this.columnuei.AllowDBNull = false;
                this.columnuej.AllowDBNull = false;
                this.columnte0.AllowDBNull = false;
                this.columnte1.AllowDBNull = false;
                this.columnte2.AllowDBNull = false;
                this.columnte3.AllowDBNull = false;
                this.columnte4.AllowDBNull = false;
                // sk_vl and bu_vl are not-null, while bu_vl_txt, the last column, gets no rule and
                // allows DBNull.
                this.columnsk_vl.AllowDBNull = false;
                this.columnbu_vl.AllowDBNull = false;
                this.columnc_fak.AllowDBNull = false;
                this.columndat_zmena.AllowDBNull = false;
                this.columnzmenu_prov.AllowDBNull = false;
                // zmenu_prov is the only column between dat_zmena and c_obj_sml given a length,
                // 12.
                this.columnzmenu_prov.MaxLength = 12;
                this.columnc_obj_sml.AllowDBNull = false;
                this.columndrd.AllowDBNull = false;
                this.columnixp_sml.AllowDBNull = false;
                this.columnixp_sml.MaxLength = 12;
                this.columnrok_sml.AllowDBNull = false;
                this.columncislo_sml.AllowDBNull = false;
                // uea_rr and ueb_rr are short codes limited to 3 and 4 characters; their row
                // properties repeat those lengths in GLength attributes.
                this.columnuea_rr.AllowDBNull = false;
                this.columnuea_rr.MaxLength = 3;
                this.columnueb_rr.AllowDBNull = false;
                this.columnueb_rr.MaxLength = 4;
                // ixs_pri is limited to 12 characters but stays nullable. por_cis, typ_ag_blok,
                // c_zbyva and ac_sml also get no not-null flag.
                this.columnixs_pri.MaxLength = 12;
                this.columnznam.AllowDBNull = false;
                this.columnxuete.AllowDBNull = false;
                // xuete is the longest limited column after nazev at 254: 148 characters,
                // not-null.
                this.columnxuete.MaxLength = 148;
                this.columnpriz_zaz.AllowDBNull = false;
            }
            
            /// <summary>
            /// NewRow calls NewRowFromBuilder, so the result is a detached SeznamRow with every
            /// column DBNull. It belongs to no collection until passed to AddSeznamRow or Rows.Add.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow NewSeznamRow() {
                return ((SeznamRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Every row this table creates is a SeznamRow. The casts in the indexer, NewSeznamRow,
            /// AddSeznamRow and the four event overrides all depend on this.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamRow(builder);
            }
            
            /// <summary>
            /// The base call runs first, so standard RowChanged subscribers see the change before
            /// SeznamRowChanged subscribers. Both receive the same row and action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamRowChanged != null)) {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same order for changing: base RowChanging first, then the typed event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null)) {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Deleted rows are passed as they are. Reading their current values in a handler is
            /// not possible, because a deleted row has no current version.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null)) {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// The base RowDeleting event runs before the typed SeznamRowDeleting handlers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamRowDeleting != null)) {
                    this.SeznamRowDeleting(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Removes the row through the Rows wrapper's Remove.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamRow(SeznamRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Schema provider named by the table's XmlSchemaProvider attribute. It describes a
            /// table element as schema plus diffgram content and registers the dataset schema in xs
            /// once.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A throwaway dataset supplies the namespace for the fixed attribute and the
                // schema to register.
                GSmlspolDataSet ds = new GSmlspolDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                // The first xs:any admits elements from the XML Schema namespace, that is, an
                // inline schema.
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                // decimal.MaxValue is how XmlSchemaParticle represents an unbounded maxOccurs, so
                // with MinOccurs 0 this part may appear any number of times or not at all.
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                // The second xs:any admits the diffgram namespace and is required once, so the
                // table element must carry diffgram data.
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                // The fixed namespace attribute carries the dataset's namespace, so a change in
                // InitClass flows into this schema as well.
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                // The fixed tableTypeName names the typed table class.
                attribute2.FixedValue = "SeznamDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // From here on the registration check is the same as in GetTypedDataSetSchema. The
                // dataset schema is added to xs unless a candidate of equal length compares
                // through to the end.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Candidates whose serialized length differs are skipped at once.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // Reaching the end of s1 counts as already present, and the type
                                // is returned without touching xs.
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
                // No match was found, so the dataset schema joins xs before the type is returned.
                xs.Add(dsSchema);
                return type;
            }

            /// <summary>
            /// Builds a new wrapper around base.Rows on each access. Count, the indexer, Find, the
            /// Add and Remove helpers and enumeration inside this class all go through such a
            /// wrapper.
            /// </summary>
            public Telvovio.General.GDataRowCollection<SeznamRow> Rows {
                get {
                    return new global::Telvovio.General.GDataRowCollection<SeznamRow>(base.Rows);
                }
            }

            /// <summary>
            /// Adds a fully specified row in one call. Each wrapper argument fills the slot of its
            /// column, in InitClass order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow(Telvovio.General.GString ixp, Telvovio.General.GInt16 rok, Telvovio.General.GInt32 cislo, Telvovio.General.GString lic, Telvovio.General.GString cis_pol_pla, Telvovio.General.GString nazev, Telvovio.General.GInt16 up_stav, Telvovio.General.GDecimal c, Telvovio.General.GString ico, Telvovio.General.GString ucs, Telvovio.General.GString nks, Telvovio.General.GString uea, Telvovio.General.GString ueb, Telvovio.General.GString uec, Telvovio.General.GString ued, Telvovio.General.GString uee, Telvovio.General.GString uef, Telvovio.General.GString ueg, Telvovio.General.GString ueh, Telvovio.General.GString uei, Telvovio.General.GString uej, Telvovio.General.GString te0, Telvovio.General.GString te1, Telvovio.General.GString te2, Telvovio.General.GString te3, Telvovio.General.GString te4, Telvovio.General.GString uek, Telvovio.General.GString uel, Telvovio.General.GString uem, Telvovio.General.GString uen, Telvovio.General.GString te5, Telvovio.General.GString te6, Telvovio.General.GString te7, Telvovio.General.GString te8, Telvovio.General.GString te9, Telvovio.General.GString sk_vl, Telvovio.General.GString bu_vl, Telvovio.General.GDecimal c_fak, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString zmenu_prov, Telvovio.General.GDate dat_vznik, Telvovio.General.GDecimal c_obj_sml, Telvovio.General.GInt16 drd, Telvovio.General.GString ixp_sml, Telvovio.General.GInt16 rok_sml, Telvovio.General.GInt32 cislo_sml, Telvovio.General.GString uea_rr, Telvovio.General.GString ueb_rr, Telvovio.General.GString ixs_pri, Telvovio.General.GInt32 por_cis, Telvovio.General.GInt16 typ_ag_blok, Telvovio.General.GInt16 znam, Telvovio.General.GString xuete, Telvovio.General.GInt16 priz_zaz, Telvovio.General.GDecimal c_zbyva, Telvovio.General.GString ac_sml, Telvovio.General.GString bu_vl_txt) {
                // The row is created detached. Its values are set in one step below and only then
                // added, so the row enters the collection with all values already in place.
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                // 57 slots, one per column. Slot n is column ordinal n and ColSeznam value n; for
                // example c_fak is slot 37 and bu_vl_txt slot 56.
                object[] columnValuesArray = new object[57];
                // A null wrapper leaves its slot null. ItemArray skips null entries, so that
                // column keeps its default, DBNull, since no column sets a DefaultValue.
                if (ixp != null) columnValuesArray[0] = ixp.DbValue;
                if (rok != null) columnValuesArray[1] = rok.DbValue;
                if (cislo != null) columnValuesArray[2] = cislo.DbValue;
                if (lic != null) columnValuesArray[3] = lic.DbValue;
                if (cis_pol_pla != null) columnValuesArray[4] = cis_pol_pla.DbValue;
                if (nazev != null) columnValuesArray[5] = nazev.DbValue;
                if (up_stav != null) columnValuesArray[6] = up_stav.DbValue;
                if (c != null) columnValuesArray[7] = c.DbValue;
                if (ico != null) columnValuesArray[8] = ico.DbValue;
                if (ucs != null) columnValuesArray[9] = ucs.DbValue;
                if (nks != null) columnValuesArray[10] = nks.DbValue;
                if (uea != null) columnValuesArray[11] = uea.DbValue;
                if (ueb != null) columnValuesArray[12] = ueb.DbValue;
                if (uec != null) columnValuesArray[13] = uec.DbValue;
                if (ued != null) columnValuesArray[14] = ued.DbValue;
                if (uee != null) columnValuesArray[15] = uee.DbValue;
                if (uef != null) columnValuesArray[16] = uef.DbValue;
                if (ueg != null) columnValuesArray[17] = ueg.DbValue;
                if (ueh != null) columnValuesArray[18] = ueh.DbValue;
                if (uei != null) columnValuesArray[19] = uei.DbValue;
                if (uej != null) columnValuesArray[20] = uej.DbValue;
                // te0 to te4 fill slots 21 to 25, uek to uen 26 to 29, and te5 to te9 30 to 34.
                // The slot numbers follow column order, not the names.
                if (te0 != null) columnValuesArray[21] = te0.DbValue;
                if (te1 != null) columnValuesArray[22] = te1.DbValue;
                if (te2 != null) columnValuesArray[23] = te2.DbValue;
                if (te3 != null) columnValuesArray[24] = te3.DbValue;
                if (te4 != null) columnValuesArray[25] = te4.DbValue;
                if (uek != null) columnValuesArray[26] = uek.DbValue;
                if (uel != null) columnValuesArray[27] = uel.DbValue;
                if (uem != null) columnValuesArray[28] = uem.DbValue;
                if (uen != null) columnValuesArray[29] = uen.DbValue;
                if (te5 != null) columnValuesArray[30] = te5.DbValue;
                if (te6 != null) columnValuesArray[31] = te6.DbValue;
                if (te7 != null) columnValuesArray[32] = te7.DbValue;
                if (te8 != null) columnValuesArray[33] = te8.DbValue;
                if (te9 != null) columnValuesArray[34] = te9.DbValue;
                if (sk_vl != null) columnValuesArray[35] = sk_vl.DbValue;
                if (bu_vl != null) columnValuesArray[36] = bu_vl.DbValue;
                if (c_fak != null) columnValuesArray[37] = c_fak.DbValue;
                // dat_zmena takes a GDateTime and dat_vznik a GDate. Both slots hold values for
                // DateTime columns.
                if (dat_zmena != null) columnValuesArray[38] = dat_zmena.DbValue;
                if (zmenu_prov != null) columnValuesArray[39] = zmenu_prov.DbValue;
                if (dat_vznik != null) columnValuesArray[40] = dat_vznik.DbValue;
                if (c_obj_sml != null) columnValuesArray[41] = c_obj_sml.DbValue;
                if (drd != null) columnValuesArray[42] = drd.DbValue;
                if (ixp_sml != null) columnValuesArray[43] = ixp_sml.DbValue;
                if (rok_sml != null) columnValuesArray[44] = rok_sml.DbValue;
                if (cislo_sml != null) columnValuesArray[45] = cislo_sml.DbValue;
                if (uea_rr != null) columnValuesArray[46] = uea_rr.DbValue;
                if (ueb_rr != null) columnValuesArray[47] = ueb_rr.DbValue;
                if (ixs_pri != null) columnValuesArray[48] = ixs_pri.DbValue;
                if (por_cis != null) columnValuesArray[49] = por_cis.DbValue;
                if (typ_ag_blok != null) columnValuesArray[50] = typ_ag_blok.DbValue;
                if (znam != null) columnValuesArray[51] = znam.DbValue;
                if (xuete != null) columnValuesArray[52] = xuete.DbValue;
                if (priz_zaz != null) columnValuesArray[53] = priz_zaz.DbValue;
                if (c_zbyva != null) columnValuesArray[54] = c_zbyva.DbValue;
                if (ac_sml != null) columnValuesArray[55] = ac_sml.DbValue;
                if (bu_vl_txt != null) columnValuesArray[56] = bu_vl_txt.DbValue;
                // Assigning the whole array sets all non-null slots in one pass, rather than one
                // indexer write per column.
                rowSeznamRow.ItemArray = columnValuesArray;
                // The row is added only after its values are set. A key built from ixp, rok and
                // cislo is therefore already present when the row enters the collection.
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }

            /// <summary>
            /// Adds an empty row at once, with every column DBNull, including the three key
            /// columns. Callers fill it afterwards through the SeznamRow properties, and each
            /// assignment then raises change events.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow() {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }

            /// <summary>
            /// Returns the wrapper's typed enumerator, so foreach over the table yields SeznamRow
            /// items without casts. It is virtual, so a subclass can replace it.
            /// </summary>
            public virtual System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class SeznamRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            /// <summary>
            /// Cached typed parent table. Every property reads its column object from here instead
            /// of casting Table on each access.
            /// </summary>
            private SeznamDataTable tableSeznam;
            
            /// <summary>
            /// Only the table's NewRowFromBuilder calls this constructor, so Table is always a
            /// SeznamDataTable and the cast cannot fail on that path.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }

            /// <summary>
            /// Key column 0, a string with length 12, not-null. The getter passes Parse the raw
            /// value, the column's MaxLength cast to ushort, and true. The GLength attribute
            /// repeats 12 as a literal, so a new length in InitClass needs the same edit here to
            /// keep the two equal.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, (ushort)0)]
            public Telvovio.General.GString ixp {
                get {
                    // An empty column yields DBNull here, which goes to Parse as it is.
                    return global::Telvovio.General.GString.Parse(base[this.tableSeznam.ixpColumn], (ushort)(this.tableSeznam.ixpColumn.MaxLength), true);
                }
                set {
                    // The current value is read first so the setter can skip writes that change
                    // nothing. Every setter below follows the same pattern.
                    object thisValue = this[this.tableSeznam.ixpColumn];
                    // A null reference and a wrapper whose IsNull is true both clear the column.
                    // The null test comes first, so IsNull is never read on a null reference.
                    if (value == null || value.IsNull) {
                        // Writing DBNull over DBNull would still raise the column and row change
                        // events, so that write is skipped.
                        if (thisValue != System.DBNull.Value) {
                            this[this.tableSeznam.ixpColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        // BaseValue supplies the plain string that the column stores.
                        string val = value.BaseValue;
                        // The type test catches DBNull: an empty column holds DBNull, not a
                        // string, so the new value is written and the cast is never tried.
                        // Otherwise == compares ordinally. For example, "AB" over "AB" writes
                        // nothing, while "AB" to "ab" writes.
                        if ((thisValue.GetType() != typeof(string)) || ((val != ((string)(thisValue))))) {
                            // The write goes through the row indexer, so ColumnChanging and the
                            // row change events, including SeznamRowChanging and SeznamRowChanged,
                            // fire as for a direct assignment.
                            this[this.tableSeznam.ixpColumn] = val;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Key column 1, short, not-null. The setter compares numerically: current 5 and new 5
            /// write nothing; current DBNull fails the short type test, so 5 is written; a null
            /// wrapper writes DBNull unless the column is already empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 rok {
                get {
                    return global::Telvovio.General.GInt16.Parse(base[this.tableSeznam.rokColumn]);
                }
                set {
                    object thisValue = this[this.tableSeznam.rokColumn];
                    if (value == null || value.IsNull) {
                        if (thisValue != System.DBNull.Value) {
                            this[this.tableSeznam.rokColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short val = value.BaseValue;
                        if ((thisValue.GetType() != typeof(short)) || ((val != ((short)(thisValue))))) {
                            this[this.tableSeznam.rokColumn] = val;
                        }
                    }
                }
            }

            /// <summary>
            /// Key column 2, int, not-null. For example, current 41 with new 42 writes 42, and a
            /// GInt32 whose IsNull is true clears the column, even though it is part of the key.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 cislo {
                get {
                    return global::Telvovio.General.GInt32.Parse(base[this.tableSeznam.cisloColumn]);
                }
                set {
                    object thisValue = this[this.tableSeznam.cisloColumn];
                    if (value == null || value.IsNull) {
                        if (thisValue != System.DBNull.Value) {
                            this[this.tableSeznam.cisloColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int val = value.BaseValue;
                        if ((thisValue.GetType() != typeof(int)) || ((val != ((int)(thisValue))))) {
                            this[this.tableSeznam.cisloColumn] = val;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column 3, string limited to 4, not-null. The GLength attribute repeats the 4 set in
            /// InitClass, and the getter hands that length to Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(4, (ushort)0)]
            public Telvovio.General.GString lic {
                get {
                    return global::Telvovio.General.GString.Parse(base[this.tableSeznam.licColumn], (ushort)(this.tableSeznam.licColumn.MaxLength), true);
                }
                set {
                    object thisValue = this[this.tableSeznam.licColumn];
                    if (value == null || value.IsNull) {
                        if (thisValue != System.DBNull.Value) {
                            this[this.tableSeznam.licColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if ((thisValue.GetType() != typeof(string)) || ((val != ((string)(thisValue))))) {
                            this[this.tableSeznam.licColumn] = val;
                        }
                    }
                }
            }

            /// <summary>
            /// Column 4, string limited to 16, and one of the nullable columns. Clearing it through
            /// a null or IsNull wrapper stores DBNull, and the getter then parses DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(16, (ushort)0)]
            public Telvovio.General.GString cis_pol_pla {
                get {
                    return global::Telvovio.General.GString.Parse(base[this.tableSeznam.cis_pol_plaColumn], (ushort)(this.tableSeznam.cis_pol_plaColumn.MaxLength), true);
                }
                set {
                    object thisValue = this[this.tableSeznam.cis_pol_plaColumn];
                    if (value == null || value.IsNull) {
                        if (thisValue != System.DBNull.Value) {
                            this[this.tableSeznam.cis_pol_plaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if ((thisValue.GetType() != typeof(string)) || ((val != ((string)(thisValue))))) {
                            this[this.tableSeznam.cis_pol_plaColumn] = val;
                        }
                    }
                }
            }

            /// <summary>
            /// Column 5, string limited to 254, nullable. The attribute and InitClass both carry
            /// 254 and must change together.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, (ushort)0)]
            public Telvovio.General.GString nazev {
                get {
                    return global::Telvovio.General.GString.Parse(base[this.tableSeznam.nazevColumn], (ushort)(this.tableSeznam.nazevColumn.MaxLength), true);
                }
                set {
                    object thisValue = this[this.tableSeznam.nazevColumn];
                    if (value == null || value.IsNull) {
                        if (thisValue != System.DBNull.Value) {
                            this[this.tableSeznam.nazevColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if ((thisValue.GetType() != typeof(string)) || ((val != ((string)(thisValue))))) {
                            this[this.tableSeznam.nazevColumn] = val;
                        }
                    }
                }
            }

            /// <summary>
            /// Column 6, short, not-null. GInt16.Parse receives only the raw value, since numeric
            /// columns pass no length.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 up_stav {
                get {
                    return global::Telvovio.General.GInt16.Parse(base[this.tableSeznam.up_stavColumn]);
                }
                set {
                    object thisValue = this[this.tableSeznam.up_stavColumn];
                    if (value == null || value.IsNull) {
                        if (thisValue != System.DBNull.Value) {
                            this[this.tableSeznam.up_stavColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short val = value.BaseValue;
                        if ((thisValue.GetType() != typeof(short)) || ((val != ((short)(thisValue))))) {
                            this[this.tableSeznam.up_stavColumn] = val;
                        }
                    }
                }
            }

            /// <summary>
            /// Column 7, decimal, not-null. Decimal == ignores trailing zeros, so current 1.0 with
            /// new 1.00 writes nothing, and the stored value keeps the scale it had.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDecimal c {
                get {
                    return global::Telvovio.General.GDecimal.Parse(base[this.tableSeznam.cColumn]);
                }
                set {
                    object thisValue = this[this.tableSeznam.cColumn];
                    if (value == null || value.IsNull) {
                        if (thisValue != System.DBNull.Value) {
                            this[this.tableSeznam.cColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        decimal val = value.BaseValue;
                        if ((thisValue.GetType() != typeof(decimal)) || ((val != ((decimal)(thisValue))))) {
                            this[this.tableSeznam.cColumn] = val;
                        }
                    }
                }
            }

            /// <summary>
            /// Column 8, string limited to 10, not-null. Parse receives 10 from the column's
            /// MaxLength, matching the attribute.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(10, (ushort)0)]
            public Telvovio.General.GString ico {
                get {
                    return global::Telvovio.General.GString.Parse(base[this.tableSeznam.icoColumn], (ushort)(this.tableSeznam.icoColumn.MaxLength), true);
                }
                set {
                    object thisValue = this[this.tableSeznam.icoColumn];
                    if (value == null || value.IsNull) {
                        if (thisValue != System.DBNull.Value) {
                            this[this.tableSeznam.icoColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if ((thisValue.GetType() != typeof(string)) || ((val != ((string)(thisValue))))) {
                            this[this.tableSeznam.icoColumn] = val;
                        }
                    }
                }
            }

            /// <summary>
            /// Column 9, string limited to 10, not-null. It follows the same pattern and length as
            /// ico.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(10, (ushort)0)]
            public Telvovio.General.GString ucs {
                get {
                    return global::Telvovio.General.GString.Parse(base[this.tableSeznam.ucsColumn], (ushort)(this.tableSeznam.ucsColumn.MaxLength), true);
                }
                set {
                    object thisValue = this[this.tableSeznam.ucsColumn];
                    if (value == null || value.IsNull) {
                        if (thisValue != System.DBNull.Value) {
                            this[this.tableSeznam.ucsColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if ((thisValue.GetType() != typeof(string)) || ((val != ((string)(thisValue))))) {
                            this[this.tableSeznam.ucsColumn] = val;
                        }
                    }
                }
            }

            /// <summary>
            /// Column 10, string limited to 12, not-null. An equal string leaves the row untouched
            /// and raises no events.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, (ushort)0)]
            public Telvovio.General.GString nks {
                get {
                    return global::Telvovio.General.GString.Parse(base[this.tableSeznam.nksColumn], (ushort)(this.tableSeznam.nksColumn.MaxLength), true);
                }
                set {
                    object thisValue = this[this.tableSeznam.nksColumn];
                    if (value == null || value.IsNull) {
                        if (thisValue != System.DBNull.Value) {
                            this[this.tableSeznam.nksColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if ((thisValue.GetType() != typeof(string)) || ((val != ((string)(thisValue))))) {
                            this[this.tableSeznam.nksColumn] = val;
                        }
                    }
                }
            }

            /// <summary>
            /// Column 11, not-null string without MaxLength, so the getter passes -1 cast to
            /// ushort, 65535, as the length. There is no GLength attribute here, unlike the limited
            /// columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uea {
                get {
                    return global::Telvovio.General.GString.Parse(base[this.tableSeznam.ueaColumn], (ushort)(this.tableSeznam.ueaColumn.MaxLength), true);
                }
                set {
                    object thisValue = this[this.tableSeznam.ueaColumn];
                    if (value == null || value.IsNull) {
                        if (thisValue != System.DBNull.Value) {
                            this[this.tableSeznam.ueaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if ((thisValue.GetType() != typeof(string)) || ((val != ((string)(thisValue))))) {
                            this[this.tableSeznam.ueaColumn] = val;
                        }
                    }
                }
            }

            /// <summary>
            /// Column 12, not-null string with no length limit. Like uea, its getter passes 65535
            /// to Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ueb {
                get {
                    return global::Telvovio.General.GString.Parse(base[this.tableSeznam.uebColumn], (ushort)(this.tableSeznam.uebColumn.MaxLength), true);
                }
                set {
                    object thisValue = this[this.tableSeznam.uebColumn];
                    if (value == null || value.IsNull) {
                        if (thisValue != System.DBNull.Value) {
                            this[this.tableSeznam.uebColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if ((thisValue.GetType() != typeof(string)) || ((val != ((string)(thisValue))))) {
                            this[this.tableSeznam.uebColumn] = val;
                        }
                    }
                }
            }

            /// <summary>
            /// Column 13, not-null string with no limit. A null wrapper clears it, and the not-null
            /// flag is only checked when constraints are enforced.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uec {
                get {
                    return global::Telvovio.General.GString.Parse(base[this.tableSeznam.uecColumn], (ushort)(this.tableSeznam.uecColumn.MaxLength), true);
                }
                set {
                    object thisValue = this[this.tableSeznam.uecColumn];
                    if (value == null || value.IsNull) {
                        if (thisValue != System.DBNull.Value) {
                            this[this.tableSeznam.uecColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if ((thisValue.GetType() != typeof(string)) || ((val != ((string)(thisValue))))) {
                            this[this.tableSeznam.uecColumn] = val;
                        }
                    }
                }
            }

            /// <summary>
            /// Column 14, not-null string with no limit. The setter skips the write when the stored
            /// string already equals BaseValue.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ued {
                get {
                    return global::Telvovio.General.GString.Parse(base[this.tableSeznam.uedColumn], (ushort)(this.tableSeznam.uedColumn.MaxLength), true);
                }
                set {
                    object thisValue = this[this.tableSeznam.uedColumn];
                    if (value == null || value.IsNull) {
                        if (thisValue != System.DBNull.Value) {
                            this[this.tableSeznam.uedColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if ((thisValue.GetType() != typeof(string)) || ((val != ((string)(thisValue))))) {
                            this[this.tableSeznam.uedColumn] = val;
                        }
                    }
                }
            }

            /// <summary>
            /// Column 15, not-null string with no limit. From an empty column, any non-null wrapper
            /// is written, because DBNull fails the string type test.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uee {
                get {
                    return global::Telvovio.General.GString.Parse(base[this.tableSeznam.ueeColumn], (ushort)(this.tableSeznam.ueeColumn.MaxLength), true);
                }
                set {
                    object thisValue = this[this.tableSeznam.ueeColumn];
                    if (value == null || value.IsNull) {
                        if (thisValue != System.DBNull.Value) {
                            this[this.tableSeznam.ueeColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if ((thisValue.GetType() != typeof(string)) || ((val != ((string)(thisValue))))) {
                            this[this.tableSeznam.ueeColumn] = val;
                        }
                    }
                }
            }

            /// <summary>
            /// Column 16, not-null string with no limit, handled exactly like uea.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uef {
                get {
                    return global::Telvovio.General.GString.Parse(base[this.tableSeznam.uefColumn], (ushort)(this.tableSeznam.uefColumn.MaxLength), true);
                }
                set {
                    object thisValue = this[this.tableSeznam.uefColumn];
                    if (value == null || value.IsNull) {
                        if (thisValue != System.DBNull.Value) {
                            this[this.tableSeznam.uefColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if ((thisValue.GetType() != typeof(string)) || ((val != ((string)(thisValue))))) {
                            this[this.tableSeznam.uefColumn] = val;
                        }
                    }
                }
            }

            /// <summary>
            /// Column 17, not-null string with no limit. Setting it to the value it already has
            /// raises no change events.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ueg {
                get {
                    return global::Telvovio.General.GString.Parse(base[this.tableSeznam.uegColumn], (ushort)(this.tableSeznam.uegColumn.MaxLength), true);
                }
                set {
                    object thisValue = this[this.tableSeznam.uegColumn];
                    if (value == null || value.IsNull) {
                        if (thisValue != System.DBNull.Value) {
                            this[this.tableSeznam.uegColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if ((thisValue.GetType() != typeof(string)) || ((val != ((string)(thisValue))))) {
                            this[this.tableSeznam.uegColumn] = val;
                        }
                    }
                }
            }

            /// <summary>
            /// Column 18, not-null string with no limit. Its getter passes 65535 as the length,
            /// since MaxLength stays at -1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ueh {
                get {
                    return global::Telvovio.General.GString.Parse(base[this.tableSeznam.uehColumn], (ushort)(this.tableSeznam.uehColumn.MaxLength), true);
                }
                set {
                    object thisValue = this[this.tableSeznam.uehColumn];
                    if (value == null || value.IsNull) {
                        if (thisValue != System.DBNull.Value) {
                            this[this.tableSeznam.uehColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if ((thisValue.GetType() != typeof(string)) || ((val != ((string)(thisValue))))) {
                            this[this.tableSeznam.uehColumn] = val;
                        }
                    }
                }
            }

            /// <summary>
            /// Column 19, not-null string with no limit, using the same compare-then-write setter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uei {
                get {
                    return global::Telvovio.General.GString.Parse(base[this.tableSeznam.ueiColumn], (ushort)(this.tableSeznam.ueiColumn.MaxLength), true);
                }
                set {
                    object thisValue = this[this.tableSeznam.ueiColumn];
                    if (value == null || value.IsNull) {
                        if (thisValue != System.DBNull.Value) {
                            this[this.tableSeznam.ueiColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if ((thisValue.GetType() != typeof(string)) || ((val != ((string)(thisValue))))) {
                            this[this.tableSeznam.ueiColumn] = val;
                        }
                    }
                }
            }

            /// <summary>
            /// Column 20, the last of the uea to uej run, a not-null string with no limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uej {
                get {
                    return global::Telvovio.General.GString.Parse(base[this.tableSeznam.uejColumn], (ushort)(this.tableSeznam.uejColumn.MaxLength), true);
                }
                set {
                    object thisValue = this[this.tableSeznam.uejColumn];
                    if (value == null || value.IsNull) {
                        if (thisValue != System.DBNull.Value) {
                            this[this.tableSeznam.uejColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if ((thisValue.GetType() != typeof(string)) || ((val != ((string)(thisValue))))) {
                            this[this.tableSeznam.uejColumn] = val;
                        }
                    }
                }
            }

            /// <summary>
            /// Column 21, not-null string with no limit. Note that te0 to te4 are columns 21 to 25,
            /// while te5 to te9 come after uek to uen, at 30 to 34.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te0 {
                get {
                    return global::Telvovio.General.GString.Parse(base[this.tableSeznam.te0Column], (ushort)(this.tableSeznam.te0Column.MaxLength), true);
                }
                set {
                    object thisValue = this[this.tableSeznam.te0Column];
                    if (value == null || value.IsNull) {
                        if (thisValue != System.DBNull.Value) {
                            this[this.tableSeznam.te0Column] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if ((thisValue.GetType() != typeof(string)) || ((val != ((string)(thisValue))))) {
                            this[this.tableSeznam.te0Column] = val;
                        }
                    }
                }
            }

            /// <summary>
            /// Column 22, not-null string with no limit. An equal string is skipped, so the row
            /// state is left as it was.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te1 {
                get {
                    return global::Telvovio.General.GString.Parse(base[this.tableSeznam.te1Column], (ushort)(this.tableSeznam.te1Column.MaxLength), true);
                }
                set {
                    object thisValue = this[this.tableSeznam.te1Column];
                    if (value == null || value.IsNull) {
                        if (thisValue != System.DBNull.Value) {
                            this[this.tableSeznam.te1Column] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if ((thisValue.GetType() != typeof(string)) || ((val != ((string)(thisValue))))) {
                            this[this.tableSeznam.te1Column] = val;
                        }
                    }
                }
            }

            /// <summary>
            /// Column 23, not-null string with no limit, handled like te0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te2 {
                get {
                    return global::Telvovio.General.GString.Parse(base[this.tableSeznam.te2Column], (ushort)(this.tableSeznam.te2Column.MaxLength), true);
                }
                set {
                    object thisValue = this[this.tableSeznam.te2Column];
                    if (value == null || value.IsNull) {
                        if (thisValue != System.DBNull.Value) {
                            this[this.tableSeznam.te2Column] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if ((thisValue.GetType() != typeof(string)) || ((val != ((string)(thisValue))))) {
                            this[this.tableSeznam.te2Column] = val;
                        }
                    }
                }
            }

            /// <summary>
            /// Column 24, not-null string with no limit. Clearing it stores DBNull, even though the
            /// column is marked not-null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te3 {
                get {
                    return global::Telvovio.General.GString.Parse(base[this.tableSeznam.te3Column], (ushort)(this.tableSeznam.te3Column.MaxLength), true);
                }
                set {
                    object thisValue = this[this.tableSeznam.te3Column];
                    if (value == null || value.IsNull) {
                        if (thisValue != System.DBNull.Value) {
                            this[this.tableSeznam.te3Column] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if ((thisValue.GetType() != typeof(string)) || ((val != ((string)(thisValue))))) {
                            this[this.tableSeznam.te3Column] = val;
                        }
                    }
                }
            }

            /// <summary>
            /// Column 25, the last not-null column of the te run; te5 to te9 allow DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te4 {
                get {
                    return global::Telvovio.General.GString.Parse(base[this.tableSeznam.te4Column], (ushort)(this.tableSeznam.te4Column.MaxLength), true);
                }
                set {
                    object thisValue = this[this.tableSeznam.te4Column];
                    if (value == null || value.IsNull) {
                        if (thisValue != System.DBNull.Value) {
                            this[this.tableSeznam.te4Column] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if ((thisValue.GetType() != typeof(string)) || ((val != ((string)(thisValue))))) {
                            this[this.tableSeznam.te4Column] = val;
                        }
                    }
                }
            }

            /// <summary>
            /// Column 26, string with no limit that allows DBNull. Clearing it through a null or
            /// IsNull wrapper is a normal state for this column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uek {
                get {
                    return global::Telvovio.General.GString.Parse(base[this.tableSeznam.uekColumn], (ushort)(this.tableSeznam.uekColumn.MaxLength), true);
                }
                set {
                    object thisValue = this[this.tableSeznam.uekColumn];
                    if (value == null || value.IsNull) {
                        if (thisValue != System.DBNull.Value) {
                            this[this.tableSeznam.uekColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if ((thisValue.GetType() != typeof(string)) || ((val != ((string)(thisValue))))) {
                            this[this.tableSeznam.uekColumn] = val;
                        }
                    }
                }
            }

            /// <summary>
            /// Column 27, nullable string with no limit. An empty column returns whatever Parse
            /// makes of DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uel {
                get {
                    return global::Telvovio.General.GString.Parse(base[this.tableSeznam.uelColumn], (ushort)(this.tableSeznam.uelColumn.MaxLength), true);
                }
                set {
                    object thisValue = this[this.tableSeznam.uelColumn];
                    if (value == null || value.IsNull) {
                        if (thisValue != System.DBNull.Value) {
                            this[this.tableSeznam.uelColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if ((thisValue.GetType() != typeof(string)) || ((val != ((string)(thisValue))))) {
                            this[this.tableSeznam.uelColumn] = val;
                        }
                    }
                }
            }

            /// <summary>
            /// Column 28, nullable string with no limit, same pattern as uek.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uem {
                get {
                    return global::Telvovio.General.GString.Parse(base[this.tableSeznam.uemColumn], (ushort)(this.tableSeznam.uemColumn.MaxLength), true);
                }
                set {
                    object thisValue = this[this.tableSeznam.uemColumn];
                    if (value == null || value.IsNull) {
                        if (thisValue != System.DBNull.Value) {
                            this[this.tableSeznam.uemColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if ((thisValue.GetType() != typeof(string)) || ((val != ((string)(thisValue))))) {
                            this[this.tableSeznam.uemColumn] = val;
                        }
                    }
                }
            }

            /// <summary>
            /// Column 29, nullable string with no limit. It is the last of uek to uen.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uen {
                get {
                    return global::Telvovio.General.GString.Parse(base[this.tableSeznam.uenColumn], (ushort)(this.tableSeznam.uenColumn.MaxLength), true);
                }
                set {
                    object thisValue = this[this.tableSeznam.uenColumn];
                    if (value == null || value.IsNull) {
                        if (thisValue != System.DBNull.Value) {
                            this[this.tableSeznam.uenColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if ((thisValue.GetType() != typeof(string)) || ((val != ((string)(thisValue))))) {
                            this[this.tableSeznam.uenColumn] = val;
                        }
                    }
                }
            }

            /// <summary>
            /// Column 30, nullable string with no limit. It is the first of te5 to te9, which sit
            /// after uen in column order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te5 {
                get {
                    return global::Telvovio.General.GString.Parse(base[this.tableSeznam.te5Column], (ushort)(this.tableSeznam.te5Column.MaxLength), true);
                }
                set {
                    object thisValue = this[this.tableSeznam.te5Column];
                    if (value == null || value.IsNull) {
                        if (thisValue != System.DBNull.Value) {
                            this[this.tableSeznam.te5Column] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if ((thisValue.GetType() != typeof(string)) || ((val != ((string)(thisValue))))) {
                            this[this.tableSeznam.te5Column] = val;
                        }
                    }
                }
            }

            /// <summary>
            /// Column 31, nullable string with no limit. Writing an equal string is skipped.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te6 {
                get {
                    return global::Telvovio.General.GString.Parse(base[this.tableSeznam.te6Column], (ushort)(this.tableSeznam.te6Column.MaxLength), true);
                }
                set {
                    object thisValue = this[this.tableSeznam.te6Column];
                    if (value == null || value.IsNull) {
                        if (thisValue != System.DBNull.Value) {
                            this[this.tableSeznam.te6Column] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if ((thisValue.GetType() != typeof(string)) || ((val != ((string)(thisValue))))) {
                            this[this.tableSeznam.te6Column] = val;
                        }
                    }
                }
            }

            /// <summary>
            /// Column 32, nullable string with no limit, handled like te5.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te7 {
                get {
                    return global::Telvovio.General.GString.Parse(base[this.tableSeznam.te7Column], (ushort)(this.tableSeznam.te7Column.MaxLength), true);
                }
                set {
                    object thisValue = this[this.tableSeznam.te7Column];
                    if (value == null || value.IsNull) {
                        if (thisValue != System.DBNull.Value) {
                            this[this.tableSeznam.te7Column] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if ((thisValue.GetType() != typeof(string)) || ((val != ((string)(thisValue))))) {
                            this[this.tableSeznam.te7Column] = val;
                        }
                    }
                }
            }

            /// <summary>
            /// Column 33, nullable string with no limit. The getter passes 65535 to Parse, as for
            /// all unlimited string columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te8 {
                get {
                    return global::Telvovio.General.GString.Parse(base[this.tableSeznam.te8Column], (ushort)(this.tableSeznam.te8Column.MaxLength), true);
                }
                set {
                    object thisValue = this[this.tableSeznam.te8Column];
                    if (value == null || value.IsNull) {
                        if (thisValue != System.DBNull.Value) {
                            this[this.tableSeznam.te8Column] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if ((thisValue.GetType() != typeof(string)) || ((val != ((string)(thisValue))))) {
                            this[this.tableSeznam.te8Column] = val;
                        }
                    }
                }
            }

            /// <summary>
            /// Column 34, nullable string with no limit. It is the last of the te columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te9 {
                get {
                    return global::Telvovio.General.GString.Parse(base[this.tableSeznam.te9Column], (ushort)(this.tableSeznam.te9Column.MaxLength), true);
                }
                set {
                    object thisValue = this[this.tableSeznam.te9Column];
                    if (value == null || value.IsNull) {
                        if (thisValue != System.DBNull.Value) {
                            this[this.tableSeznam.te9Column] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if ((thisValue.GetType() != typeof(string)) || ((val != ((string)(thisValue))))) {
                            this[this.tableSeznam.te9Column] = val;
                        }
                    }
                }
            }

            /// <summary>
            /// Column 35, not-null string with no limit. Slot 35 in AddSeznamRow fills it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString sk_vl {
                get {
                    return global::Telvovio.General.GString.Parse(base[this.tableSeznam.sk_vlColumn], (ushort)(this.tableSeznam.sk_vlColumn.MaxLength), true);
                }
                set {
                    object thisValue = this[this.tableSeznam.sk_vlColumn];
                    if (value == null || value.IsNull) {
                        if (thisValue != System.DBNull.Value) {
                            this[this.tableSeznam.sk_vlColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if ((thisValue.GetType() != typeof(string)) || ((val != ((string)(thisValue))))) {
                            this[this.tableSeznam.sk_vlColumn] = val;
                        }
                    }
                }
            }

            /// <summary>
            /// Column 36, not-null string with no limit. bu_vl_txt at column 56 is a separate,
            /// nullable column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString bu_vl {
                get {
                    return global::Telvovio.General.GString.Parse(base[this.tableSeznam.bu_vlColumn], (ushort)(this.tableSeznam.bu_vlColumn.MaxLength), true);
                }
                set {
                    object thisValue = this[this.tableSeznam.bu_vlColumn];
                    if (value == null || value.IsNull) {
                        if (thisValue != System.DBNull.Value) {
                            this[this.tableSeznam.bu_vlColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if ((thisValue.GetType() != typeof(string)) || ((val != ((string)(thisValue))))) {
                            this[this.tableSeznam.bu_vlColumn] = val;
                        }
                    }
                }
            }

            /// <summary>
            /// Column 37, decimal, not-null. As with c, 2.50 replacing 2.5 writes nothing, because
            /// the two compare equal.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDecimal c_fak {
                get {
                    return global::Telvovio.General.GDecimal.Parse(base[this.tableSeznam.c_fakColumn]);
                }
                set {
                    object thisValue = this[this.tableSeznam.c_fakColumn];
                    if (value == null || value.IsNull) {
                        if (thisValue != System.DBNull.Value) {
                            this[this.tableSeznam.c_fakColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        decimal val = value.BaseValue;
                        if ((thisValue.GetType() != typeof(decimal)) || ((val != ((decimal)(thisValue))))) {
                            this[this.tableSeznam.c_fakColumn] = val;
                        }
                    }
                }
            }

            /// <summary>
            /// Column 38, DateTime, not-null, wrapped as GDateTime. DateTime == compares ticks only
            /// and ignores Kind, so the same ticks with a different Kind write nothing and the
            /// stored Kind stays.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena {
                get {
                    return global::Telvovio.General.GDateTime.Parse(base[this.tableSeznam.dat_zmenaColumn]);
                }
                set {
                    object thisValue = this[this.tableSeznam.dat_zmenaColumn];
                    if (value == null || value.IsNull) {
                        if (thisValue != System.DBNull.Value) {
                            this[this.tableSeznam.dat_zmenaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime val = value.BaseValue;
                        if ((thisValue.GetType() != typeof(global::System.DateTime)) || ((val != ((global::System.DateTime)(thisValue))))) {
                            this[this.tableSeznam.dat_zmenaColumn] = val;
                        }
                    }
                }
            }

            /// <summary>
            /// Column 39, string limited to 12, not-null; the attribute repeats 12.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, (ushort)0)]
            public Telvovio.General.GString zmenu_prov {
                get {
                    return global::Telvovio.General.GString.Parse(base[this.tableSeznam.zmenu_provColumn], (ushort)(this.tableSeznam.zmenu_provColumn.MaxLength), true);
                }
                set {
                    object thisValue = this[this.tableSeznam.zmenu_provColumn];
                    if (value == null || value.IsNull) {
                        if (thisValue != System.DBNull.Value) {
                            this[this.tableSeznam.zmenu_provColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if ((thisValue.GetType() != typeof(string)) || ((val != ((string)(thisValue))))) {
                            this[this.tableSeznam.zmenu_provColumn] = val;
                        }
                    }
                }
            }

            /// <summary>
            /// Column 40, a nullable DateTime column wrapped as GDate. BaseValue is read into a
            /// DateTime, the stored type, and compared by ticks; the GDate wrapper itself is not
            /// stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate dat_vznik {
                get {
                    return global::Telvovio.General.GDate.Parse(base[this.tableSeznam.dat_vznikColumn]);
                }
                set {
                    object thisValue = this[this.tableSeznam.dat_vznikColumn];
                    if (value == null || value.IsNull) {
                        if (thisValue != System.DBNull.Value) {
                            this[this.tableSeznam.dat_vznikColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime val = value.BaseValue;
                        if ((thisValue.GetType() != typeof(global::System.DateTime)) || ((val != ((global::System.DateTime)(thisValue))))) {
                            this[this.tableSeznam.dat_vznikColumn] = val;
                        }
                    }
                }
            }

            /// <summary>
            /// Column 41, decimal, not-null. A null wrapper clears it and raises the usual change
            /// events.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDecimal c_obj_sml {
                get {
                    return global::Telvovio.General.GDecimal.Parse(base[this.tableSeznam.c_obj_smlColumn]);
                }
                set {
                    object thisValue = this[this.tableSeznam.c_obj_smlColumn];
                    if (value == null || value.IsNull) {
                        if (thisValue != System.DBNull.Value) {
                            this[this.tableSeznam.c_obj_smlColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        decimal val = value.BaseValue;
                        if ((thisValue.GetType() != typeof(decimal)) || ((val != ((decimal)(thisValue))))) {
                            this[this.tableSeznam.c_obj_smlColumn] = val;
                        }
                    }
                }
            }

            /// <summary>
            /// Column 42, short, not-null, using the same numeric compare as rok.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 drd {
                get {
                    return global::Telvovio.General.GInt16.Parse(base[this.tableSeznam.drdColumn]);
                }
                set {
                    object thisValue = this[this.tableSeznam.drdColumn];
                    if (value == null || value.IsNull) {
                        if (thisValue != System.DBNull.Value) {
                            this[this.tableSeznam.drdColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short val = value.BaseValue;
                        if ((thisValue.GetType() != typeof(short)) || ((val != ((short)(thisValue))))) {
                            this[this.tableSeznam.drdColumn] = val;
                        }
                    }
                }
            }

            /// <summary>
            /// Column 43, string limited to 12, not-null, like ixp but outside the key.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, (ushort)0)]
            public Telvovio.General.GString ixp_sml {
                get {
                    return global::Telvovio.General.GString.Parse(base[this.tableSeznam.ixp_smlColumn], (ushort)(this.tableSeznam.ixp_smlColumn.MaxLength), true);
                }
                set {
                    object thisValue = this[this.tableSeznam.ixp_smlColumn];
                    if (value == null || value.IsNull) {
                        if (thisValue != System.DBNull.Value) {
                            this[this.tableSeznam.ixp_smlColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if ((thisValue.GetType() != typeof(string)) || ((val != ((string)(thisValue))))) {
                            this[this.tableSeznam.ixp_smlColumn] = val;
                        }
                    }
                }
            }

            /// <summary>
            /// Column 44, short, not-null. It is not part of the primary key, unlike rok.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 rok_sml {
                get {
                    return global::Telvovio.General.GInt16.Parse(base[this.tableSeznam.rok_smlColumn]);
                }
                set {
                    object thisValue = this[this.tableSeznam.rok_smlColumn];
                    if (value == null || value.IsNull) {
                        if (thisValue != System.DBNull.Value) {
                            this[this.tableSeznam.rok_smlColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short val = value.BaseValue;
                        if ((thisValue.GetType() != typeof(short)) || ((val != ((short)(thisValue))))) {
                            this[this.tableSeznam.rok_smlColumn] = val;
                        }
                    }
                }
            }

            /// <summary>
            /// Column 45, int, not-null. For example, 7 over 7 writes nothing, and 7 over DBNull
            /// writes 7.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 cislo_sml {
                get {
                    return global::Telvovio.General.GInt32.Parse(base[this.tableSeznam.cislo_smlColumn]);
                }
                set {
                    object thisValue = this[this.tableSeznam.cislo_smlColumn];
                    if (value == null || value.IsNull) {
                        if (thisValue != System.DBNull.Value) {
                            this[this.tableSeznam.cislo_smlColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int val = value.BaseValue;
                        if ((thisValue.GetType() != typeof(int)) || ((val != ((int)(thisValue))))) {
                            this[this.tableSeznam.cislo_smlColumn] = val;
                        }
                    }
                }
            }

            /// <summary>
            /// Column 46, string limited to 3, not-null. Parse receives 3 from the column's
            /// MaxLength, the same value the attribute holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(3, (ushort)0)]
            public Telvovio.General.GString uea_rr {
                get {
                    return global::Telvovio.General.GString.Parse(base[this.tableSeznam.uea_rrColumn], (ushort)(this.tableSeznam.uea_rrColumn.MaxLength), true);
                }
                set {
                    object thisValue = this[this.tableSeznam.uea_rrColumn];
                    if (value == null || value.IsNull) {
                        if (thisValue != System.DBNull.Value) {
                            this[this.tableSeznam.uea_rrColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if ((thisValue.GetType() != typeof(string)) || ((val != ((string)(thisValue))))) {
                            this[this.tableSeznam.uea_rrColumn] = val;
                        }
                    }
                }
            }

            /// <summary>
            /// Column 47, string limited to 4, not-null, matching its GLength attribute.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(4, (ushort)0)]
            public Telvovio.General.GString ueb_rr {
                get {
                    return global::Telvovio.General.GString.Parse(base[this.tableSeznam.ueb_rrColumn], (ushort)(this.tableSeznam.ueb_rrColumn.MaxLength), true);
                }
                set {
                    object thisValue = this[this.tableSeznam.ueb_rrColumn];
                    if (value == null || value.IsNull) {
                        if (thisValue != System.DBNull.Value) {
                            this[this.tableSeznam.ueb_rrColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if ((thisValue.GetType() != typeof(string)) || ((val != ((string)(thisValue))))) {
                            this[this.tableSeznam.ueb_rrColumn] = val;
                        }
                    }
                }
            }

            /// <summary>
            /// Column 48, string limited to 12 but nullable, so an IsNull wrapper is a normal way
            /// to clear it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, (ushort)0)]
            public Telvovio.General.GString ixs_pri {
                get {
                    return global::Telvovio.General.GString.Parse(base[this.tableSeznam.ixs_priColumn], (ushort)(this.tableSeznam.ixs_priColumn.MaxLength), true);
                }
                set {
                    object thisValue = this[this.tableSeznam.ixs_priColumn];
                    if (value == null || value.IsNull) {
                        if (thisValue != System.DBNull.Value) {
                            this[this.tableSeznam.ixs_priColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if ((thisValue.GetType() != typeof(string)) || ((val != ((string)(thisValue))))) {
                            this[this.tableSeznam.ixs_priColumn] = val;
                        }
                    }
                }
            }

            /// <summary>
            /// Column 49, nullable int. Setting an IsNull wrapper on an already empty column writes
            /// nothing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 por_cis {
                get {
                    return global::Telvovio.General.GInt32.Parse(base[this.tableSeznam.por_cisColumn]);
                }
                set {
                    object thisValue = this[this.tableSeznam.por_cisColumn];
                    if (value == null || value.IsNull) {
                        if (thisValue != System.DBNull.Value) {
                            this[this.tableSeznam.por_cisColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int val = value.BaseValue;
                        if ((thisValue.GetType() != typeof(int)) || ((val != ((int)(thisValue))))) {
                            this[this.tableSeznam.por_cisColumn] = val;
                        }
                    }
                }
            }

            /// <summary>
            /// Column 50, nullable short, with the same numeric compare as drd.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_ag_blok {
                get {
                    return global::Telvovio.General.GInt16.Parse(base[this.tableSeznam.typ_ag_blokColumn]);
                }
                set {
                    object thisValue = this[this.tableSeznam.typ_ag_blokColumn];
                    if (value == null || value.IsNull) {
                        if (thisValue != System.DBNull.Value) {
                            this[this.tableSeznam.typ_ag_blokColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short val = value.BaseValue;
                        if ((thisValue.GetType() != typeof(short)) || ((val != ((short)(thisValue))))) {
                            this[this.tableSeznam.typ_ag_blokColumn] = val;
                        }
                    }
                }
            }

            /// <summary>
            /// Column 51, short, not-null. An equal value is skipped, so the row state stays as it
            /// was.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 znam {
                get {
                    return global::Telvovio.General.GInt16.Parse(base[this.tableSeznam.znamColumn]);
                }
                set {
                    object thisValue = this[this.tableSeznam.znamColumn];
                    if (value == null || value.IsNull) {
                        if (thisValue != System.DBNull.Value) {
                            this[this.tableSeznam.znamColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short val = value.BaseValue;
                        if ((thisValue.GetType() != typeof(short)) || ((val != ((short)(thisValue))))) {
                            this[this.tableSeznam.znamColumn] = val;
                        }
                    }
                }
            }

            /// <summary>
            /// Column 52, string limited to 148, not-null; the attribute carries the same 148.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(148, (ushort)0)]
            public Telvovio.General.GString xuete {
                get {
                    return global::Telvovio.General.GString.Parse(base[this.tableSeznam.xueteColumn], (ushort)(this.tableSeznam.xueteColumn.MaxLength), true);
                }
                set {
                    object thisValue = this[this.tableSeznam.xueteColumn];
                    if (value == null || value.IsNull) {
                        if (thisValue != System.DBNull.Value) {
                            this[this.tableSeznam.xueteColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if ((thisValue.GetType() != typeof(string)) || ((val != ((string)(thisValue))))) {
                            this[this.tableSeznam.xueteColumn] = val;
                        }
                    }
                }
            }

            /// <summary>
            /// Column 53, short, not-null, handled like znam.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_zaz {
                get {
                    return global::Telvovio.General.GInt16.Parse(base[this.tableSeznam.priz_zazColumn]);
                }
                set {
                    object thisValue = this[this.tableSeznam.priz_zazColumn];
                    if (value == null || value.IsNull) {
                        if (thisValue != System.DBNull.Value) {
                            this[this.tableSeznam.priz_zazColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short val = value.BaseValue;
                        if ((thisValue.GetType() != typeof(short)) || ((val != ((short)(thisValue))))) {
                            this[this.tableSeznam.priz_zazColumn] = val;
                        }
                    }
                }
            }

            /// <summary>
            /// Column 54, nullable decimal. Values equal by decimal comparison, such as 0 and 0.00,
            /// are not rewritten.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDecimal c_zbyva {
                get {
                    return global::Telvovio.General.GDecimal.Parse(base[this.tableSeznam.c_zbyvaColumn]);
                }
                set {
                    object thisValue = this[this.tableSeznam.c_zbyvaColumn];
                    if (value == null || value.IsNull) {
                        if (thisValue != System.DBNull.Value) {
                            this[this.tableSeznam.c_zbyvaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        decimal val = value.BaseValue;
                        if ((thisValue.GetType() != typeof(decimal)) || ((val != ((decimal)(thisValue))))) {
                            this[this.tableSeznam.c_zbyvaColumn] = val;
                        }
                    }
                }
            }

            /// <summary>
            /// Column 55, nullable string with no limit, so the getter passes 65535 as the length.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ac_sml {
                get {
                    return global::Telvovio.General.GString.Parse(base[this.tableSeznam.ac_smlColumn], (ushort)(this.tableSeznam.ac_smlColumn.MaxLength), true);
                }
                set {
                    object thisValue = this[this.tableSeznam.ac_smlColumn];
                    if (value == null || value.IsNull) {
                        if (thisValue != System.DBNull.Value) {
                            this[this.tableSeznam.ac_smlColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if ((thisValue.GetType() != typeof(string)) || ((val != ((string)(thisValue))))) {
                            this[this.tableSeznam.ac_smlColumn] = val;
                        }
                    }
                }
            }

            /// <summary>
            /// Column 56, the last column and slot 56 of AddSeznamRow, a nullable string with no
            /// limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString bu_vl_txt {
                get {
                    return global::Telvovio.General.GString.Parse(base[this.tableSeznam.bu_vl_txtColumn], (ushort)(this.tableSeznam.bu_vl_txtColumn.MaxLength), true);
                }
                set {
                    object thisValue = this[this.tableSeznam.bu_vl_txtColumn];
                    if (value == null || value.IsNull) {
                        if (thisValue != System.DBNull.Value) {
                            this[this.tableSeznam.bu_vl_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if ((thisValue.GetType() != typeof(string)) || ((val != ((string)(thisValue))))) {
                            this[this.tableSeznam.bu_vl_txtColumn] = val;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class SeznamRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// The row the event refers to, as cast by the table's event overrides; it is never
            /// null there, since e.Row is always set.
            /// </summary>
            private SeznamRow eventRow;

            /// <summary>
            /// The DataRowAction passed through unchanged from the base event arguments.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;

            /// <summary>
            /// Holds the pair for the typed events. The table builds a new instance for each raise,
            /// and only when a subscriber exists.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRowChangeEvent(SeznamRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            /// <summary>
            /// Returns the row given to the constructor. For the deleted events this row has no
            /// current values to read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// Returns the action from the base event, for example Add, Change or Delete.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        /// Lists the Seznam columns in InitClass order, so each member's default value, 0 through
        /// 56, is that column's ordinal and its AddSeznamRow slot. Reordering either side breaks
        /// the match.
        /// </summary>
        public enum ColSeznam {
            
            /// <summary>
            /// Value 0: ixp, string key column, slot 0.
            /// </summary>
            ixp,
            
            /// <summary>
            /// Value 1: rok, short key column, slot 1.
            /// </summary>
            rok,
            
            /// <summary>
            /// Value 2: cislo, int key column, slot 2.
            /// </summary>
            cislo,
            
            /// <summary>
            /// Value 3: lic, string limited to 4.
            /// </summary>
            lic,
            
            /// <summary>
            /// Value 4: cis_pol_pla, nullable string limited to 16.
            /// </summary>
            cis_pol_pla,
            
            /// <summary>
            /// Value 5: nazev, nullable string limited to 254.
            /// </summary>
            nazev,
            
            /// <summary>
            /// Value 6: up_stav, not-null short.
            /// </summary>
            up_stav,
            
            /// <summary>
            /// Value 7: the decimal not-null column named c.
            /// </summary>
            c,
            
            /// <summary>
            /// Value 8: ico, string limited to 10.
            /// </summary>
            ico,
            
            /// <summary>
            /// Value 9: ucs, string limited to 10.
            /// </summary>
            ucs,
            
            /// <summary>
            /// Value 10: nks, string limited to 12.
            /// </summary>
            nks,
            
            /// <summary>
            /// Value 11: uea, first of the unlimited not-null strings uea to uej.
            /// </summary>
            uea,
            
            /// <summary>
            /// Value 12: ueb.
            /// </summary>
            ueb,
            
            /// <summary>
            /// Value 13: uec.
            /// </summary>
            uec,
            
            /// <summary>
            /// Value 14: ued.
            /// </summary>
            ued,
            
            /// <summary>
            /// Value 15: uee.
            /// </summary>
            uee,
            
            /// <summary>
            /// Value 16: uef.
            /// </summary>
            uef,
            
            /// <summary>
            /// Value 17: ueg.
            /// </summary>
            ueg,
            
            /// <summary>
            /// Value 18: ueh.
            /// </summary>
            ueh,
            
            /// <summary>
            /// Value 19: uei.
            /// </summary>
            uei,
            
            /// <summary>
            /// Value 20: uej, last of that run.
            /// </summary>
            uej,
            
            /// <summary>
            /// Value 21: te0, first of the not-null te0 to te4.
            /// </summary>
            te0,
            
            /// <summary>
            /// Value 22: te1.
            /// </summary>
            te1,
            
            /// <summary>
            /// Value 23: te2.
            /// </summary>
            te2,
            
            /// <summary>
            /// Value 24: te3.
            /// </summary>
            te3,
            
            /// <summary>
            /// Value 25: te4.
            /// </summary>
            te4,
            
            /// <summary>
            /// Value 26: uek, first of the nullable uek to uen.
            /// </summary>
            uek,
            
            /// <summary>
            /// Value 27: uel.
            /// </summary>
            uel,
            
            /// <summary>
            /// Value 28: uem.
            /// </summary>
            uem,
            
            /// <summary>
            /// Value 29: uen.
            /// </summary>
            uen,
            
            /// <summary>
            /// Value 30: te5, first of the nullable te5 to te9, placed after uen.
            /// </summary>
            te5,
            
            /// <summary>
            /// Value 31: te6.
            /// </summary>
            te6,
            
            /// <summary>
            /// Value 32: te7.
            /// </summary>
            te7,
            
            /// <summary>
            /// Value 33: te8.
            /// </summary>
            te8,
            
            /// <summary>
            /// Value 34: te9.
            /// </summary>
            te9,
            
            /// <summary>
            /// Value 35: sk_vl, not-null string.
            /// </summary>
            sk_vl,
            
            /// <summary>
            /// Value 36: bu_vl, not-null string.
            /// </summary>
            bu_vl,
            
            /// <summary>
            /// Value 37: c_fak, not-null decimal.
            /// </summary>
            c_fak,
            
            /// <summary>
            /// Value 38: dat_zmena, not-null DateTime.
            /// </summary>
            dat_zmena,
            
            /// <summary>
            /// Value 39: zmenu_prov, string limited to 12.
            /// </summary>
            zmenu_prov,
            
            /// <summary>
            /// Value 40: dat_vznik, nullable DateTime.
            /// </summary>
            dat_vznik,
            
            /// <summary>
            /// Value 41: c_obj_sml, not-null decimal.
            /// </summary>
            c_obj_sml,
            
            /// <summary>
            /// Value 42: drd, not-null short.
            /// </summary>
            drd,
            
            /// <summary>
            /// Value 43: ixp_sml, string limited to 12.
            /// </summary>
            ixp_sml,
            
            /// <summary>
            /// Value 44: rok_sml, not-null short.
            /// </summary>
            rok_sml,
            
            /// <summary>
            /// Value 45: cislo_sml, not-null int.
            /// </summary>
            cislo_sml,
            
            /// <summary>
            /// Value 46: uea_rr, string limited to 3.
            /// </summary>
            uea_rr,
            
            /// <summary>
            /// Value 47: ueb_rr, string limited to 4.
            /// </summary>
            ueb_rr,
            
            /// <summary>
            /// Value 48: ixs_pri, nullable string limited to 12.
            /// </summary>
            ixs_pri,
            
            /// <summary>
            /// Value 49: por_cis, nullable int.
            /// </summary>
            por_cis,
            
            /// <summary>
            /// Value 50: typ_ag_blok, nullable short.
            /// </summary>
            typ_ag_blok,
            
            /// <summary>
            /// Value 51: znam, not-null short.
            /// </summary>
            znam,
            
            /// <summary>
            /// Value 52: xuete, string limited to 148.
            /// </summary>
            xuete,
            
            /// <summary>
            /// Value 53: priz_zaz, not-null short.
            /// </summary>
            priz_zaz,
            
            /// <summary>
            /// Value 54: c_zbyva, nullable decimal.
            /// </summary>
            c_zbyva,
            
            /// <summary>
            /// Value 55: ac_sml, nullable string.
            /// </summary>
            ac_sml,
            
            /// <summary>
            /// Value 56: bu_vl_txt, nullable string, the last column.
            /// </summary>
            bu_vl_txt,
        }
        
        /// <summary>
        ///Represents the method that handles the row changing, changed, deleting and deleted events of the Seznam table.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
    }
}
