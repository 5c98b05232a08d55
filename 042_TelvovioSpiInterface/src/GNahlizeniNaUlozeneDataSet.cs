#pragma warning disable 1591

namespace Telvovio.Spi.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GNahlizeniNaUlozeneDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public class GNahlizeniNaUlozeneDataSet :  global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478
    {
        /// <summary>
        /// Cached reference to the Seznam table in base.Tables. InitClass sets it when building the
        /// schema, and InitVars re-reads it by name, so it becomes null when no table named
        /// "Seznam" is present, for example after a loaded schema lacked one or after a removal;
        /// the Seznam property then returns null.
        /// </summary>
        private SeznamDataTable tableSeznam;

        /// <summary>
        /// Starts as IncludeSchema, and InitClass sets IncludeSchema again; Clone copies this value
        /// to the clone, and the SchemaSerializationMode override reads and writes this field
        /// instead of any base storage.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        /// <summary>
        /// Returns the cached field rather than looking the table up, so it reflects the last
        /// InitClass or InitVars call; Browsable(false) keeps it out of the property grid, while
        /// DesignerSerializationVisibility.Content asks a designer to persist the table's contents
        /// instead of the reference.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamDataTable Seznam {
            get {
                return this.tableSeznam;
            }
        }

        /// <summary>
        /// Backed by _schemaSerializationMode rather than the base implementation; InitClass resets
        /// it to IncludeSchema, Clone copies it to the clone explicitly, and Browsable(true) lets a
        /// designer show and edit it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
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
        /// Public constructor: builds the whole schema through InitClass inside a BeginInit/EndInit
        /// pair, then subscribes SchemaChanged so that later removals from Tables or Relations
        /// re-bind the cached table field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public GNahlizeniNaUlozeneDataSet() {
            this.BeginInit();
            this.InitClass();
            // One delegate instance serves both Tables and Relations; it is attached only after
            // InitClass has added Seznam, so building the schema never reaches SchemaChanged,
            // which reacts only to removals anyway.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler1;
            this.Relations.CollectionChanged += schemaChangedHandler1;
            // Closes the initialization bracket opened before InitClass; the handlers are already
            // attached when the dataset reports initialization finished.
            this.EndInit();
        }
        
        /// <summary>
        /// Deserialization constructor choosing between two paths: the binary one, where the
        /// formatted data already carries the tables, and the XML-schema one, which rebuilds the
        /// typed table from the "XmlSchema" string in the SerializationInfo before loading rows
        /// with GetSerializationData. Both paths end by attaching SchemaChanged to Tables and
        /// Relations.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        protected GNahlizeniNaUlozeneDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // IsBinarySerialized is the DataSet test for the binary remoting format; in that case
            // every table arrives already deserialized, and each SeznamDataTable has bound its own
            // column fields in its serialization constructor, so only the dataset-level field
            // still needs binding.
            if ((this.IsBinarySerialized(info, context) == true)) {
                // Passing false re-reads tableSeznam from base.Tables but skips the table's own
                // InitVars, since the table's deserialization constructor already ran it.
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                // Returns before the XML branch, which would otherwise read the schema string and
                // load the data a second time.
                return;
            }
            // The schema arrives as a single XSD string under the key "XmlSchema", and both
            // branches below parse it.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema the schema is parsed into a scratch DataSet first, so that its
            // Seznam table can be wrapped as a SeznamDataTable before merging; with any other mode
            // the schema is read straight into this instance.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // A schema without a table named "Seznam" adds no typed table here; Merge below
                // can still bring in other tables as plain DataTables, and InitVars then leaves
                // tableSeznam null.
                if ((ds.Tables["Seznam"] != null)) {
                    // The internal SeznamDataTable constructor copies only table-level settings
                    // and creates no columns; the columns and constraints arrive with the Merge
                    // below, which is why InitVars has to run after it.
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                // Dataset-level name, prefix, namespace, locale, case sensitivity and constraint
                // enforcement are taken from the serialized schema, replacing the values present
                // before, and all of them are set before Merge compares tables by name.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // MissingSchemaAction.Add lets Merge add the columns and constraints of the
                // scratch Seznam table to the typed table of the same name, and add any other
                // tables whole; false is passed as preserveChanges.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Binds tableSeznam and, through the table's InitVars, the 26 column fields to the
                // columns Merge just created; until this call those column fields are null.
                this.InitVars();
            }
            else {
                // Without an included schema, the XSD string is read directly into this instance
                // instead of going through a scratch DataSet.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Loads the row data from the SerializationInfo into the tables that now exist; it
            // comes after either schema branch so that the values have columns to land in.
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler;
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
        public override global::System.Data.DataSet Clone() {
            GNahlizeniNaUlozeneDataSet cln = ((GNahlizeniNaUlozeneDataSet)(base.Clone()));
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
            // Same rule as ShouldSerializeTables, applied to Relations; InitClass defines no
            // relations.
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset empties this instance of its tables and relations first, so the merge
                // below does not land on top of the schema the constructor built; tableSeznam is
                // re-bound by InitVars at the end of the branch.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // ReadXml on the scratch set reads both the inline schema and the data from the
                // reader.
                ds.ReadXml(reader);
                if ((ds.Tables["Seznam"] != null)) {
                    // As in the deserialization constructor, the wrapper brings no columns of its
                    // own; the Merge below supplies them together with the rows.
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // MissingSchemaAction.Add lets the merge create the columns of the typed table and
                // any other tables present in the XML, together with their rows.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Without an included schema, the XML is read into the schema already in place,
                // and InitVars then re-binds the fields to whatever tables and columns that
                // leaves.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            // With a null encoding, XmlTextWriter writes UTF-8 and omits the encoding attribute
            // from the XML declaration.
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // The stream is rewound to 0 because writing leaves the position at the end, where the
            // reader would find no content.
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
            this.tableSeznam = ((SeznamDataTable)(base.Tables["Seznam"]));
            if ((initTable == true)) {
                // The null test covers a schema without a "Seznam" table, such as after its
                // removal; then only the dataset field is updated, to null.
                if ((this.tableSeznam != null)) {
                    this.tableSeznam.InitVars();
                }
            }
            this.UpdateFromNamespace(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        private void InitClass() {
            this.DataSetName = "GNahlizeniNaUlozeneDataSet";
            this.Prefix = "";
            // GetTypedDataSetSchema and GetTypedTableSchema read this namespace back from a fresh
            // instance, so the any element and the fixed namespace attribute of both schemas
            // follow any change made here.
            this.Namespace = "http://schemas.example/TR/data/Spi.GSpiWflhpis/1.0";
            // The locale is fixed to en-US instead of following the current thread's culture, so
            // string comparison and sorting in the tables behave the same on every machine.
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            // With EnforceConstraints false the DataSet does not check its constraints, including
            // the PrimaryKey unique constraint on ixp and por_cislo, so duplicate keys are not
            // rejected; setting it to true later checks all rows and throws ConstraintException on
            // a violation.
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // The field is assigned before the table is added, so tableSeznam and
            // base.Tables["Seznam"] refer to the same object from construction on.
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
            this.m_ixsxme = "Spi.GSpiWflhpis";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        private bool ShouldSerializeSeznam() {
            // Returning false keeps the designer from persisting the Seznam property, whose table
            // InitClass recreates for each new instance.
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
            GNahlizeniNaUlozeneDataSet ds = new GNahlizeniNaUlozeneDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            // any.Namespace is read from a new instance, so it is the namespace InitClass sets;
            // the element's content is described by the registered dataset schema.
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            // The schema comes from GetSchemaSerializable on the new instance, so it reflects
            // InitClass and not any instance the caller holds.
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // A comparison is needed only when xs already holds schemas for the same target
            // namespace; otherwise the schema is added straight away below.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    // The new schema is written once into s1, and each existing schema for the
                    // namespace is written into s2 in turn, so the two can be compared as bytes.
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        global::System.Xml.Schema.XmlSchema current = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // SetLength(0) empties s2 before each candidate is written, so no bytes
                        // from a longer earlier schema remain behind a shorter one.
                        s2.SetLength(0);
                        current.Write(s2);
                        // Schemas of different byte lengths are skipped without reading; for
                        // example 1200 bytes against 1180 bytes moves straight on to the next
                        // candidate.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // The loop body is empty: the condition reads one byte from each
                            // stream per pass and stops at the end of s1 or at the first pair of
                            // bytes that differ.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // The match test is that the read position of s1 reached its length;
                            // the method then returns without adding the schema to xs again.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // The finally block closes both memory streams on every exit, including the
                    // early return from inside the loop.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when no existing schema matched or when xs held none for the namespace; the
            // schema is added, and the same complex type is returned as in the match case.
            xs.Add(dsSchema);
            return type;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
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
        public class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<GNahlizeniNaUlozeneDataSet.SeznamRow> {
            
            /// <summary>
            /// Each column field is set in two ways over a table's life: InitClass creates and adds
            /// the column, and InitVars looks it up again by name in base.Columns, leaving the
            /// field null when no column of that name exists.
            /// </summary>
            private global::System.Data.DataColumn columnixp;
            
            private global::System.Data.DataColumn columnnazev;
            
            private global::System.Data.DataColumn columnpopis;
            
            private global::System.Data.DataColumn columnakt_znacka;
            
            private global::System.Data.DataColumn columnpriz_spis;
            
            private global::System.Data.DataColumn columnobsah_text;
            
            private global::System.Data.DataColumn columnpriz_neevid;
            
            private global::System.Data.DataColumn columns_ele;
            
            private global::System.Data.DataColumn columns_fyz;
            
            private global::System.Data.DataColumn columntyp_spis;
            
            private global::System.Data.DataColumn columnzmena;
            
            private global::System.Data.DataColumn columnnazev_zmenu_prov;
            
            /// <summary>
            /// por_cislo and ixp form the two-column PrimaryKey constraint, in the order ixp first
            /// and por_cislo second.
            /// </summary>
            private global::System.Data.DataColumn columnpor_cislo;
            
            private global::System.Data.DataColumn columnzmena_ext;
            
            private global::System.Data.DataColumn columnzmena_txt;
            
            private global::System.Data.DataColumn columnzmena_ktg;
            
            private global::System.Data.DataColumn columnpoznamka;
            
            /// <summary>
            /// dat_zmena is the only DateTime column; of the other 25, 11 are string, 10 are short
            /// and 4 are int.
            /// </summary>
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnzmenu_prov;
            
            private global::System.Data.DataColumn columntyp_ag;
            
            private global::System.Data.DataColumn columnz_int;
            
            private global::System.Data.DataColumn columnixs_lpc;
            
            private global::System.Data.DataColumn columnixx;
            
            private global::System.Data.DataColumn columndoctype_bitmap;
            
            private global::System.Data.DataColumn columntyp_entity_ico;
            
            private global::System.Data.DataColumn columnpozice_spis_ico;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public global::System.Data.DataColumn ixpColumn {
                // Each column property returns its cached field, so it is null until InitClass or
                // InitVars has run; SeznamRow reads MaxLength through these properties, for
                // example 12 for ixp.
                get {
                    return this.columnixp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public global::System.Data.DataColumn popisColumn {
                get {
                    return this.columnpopis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public global::System.Data.DataColumn akt_znackaColumn {
                get {
                    return this.columnakt_znacka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public global::System.Data.DataColumn priz_spisColumn {
                get {
                    return this.columnpriz_spis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public global::System.Data.DataColumn obsah_textColumn {
                get {
                    return this.columnobsah_text;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public global::System.Data.DataColumn priz_neevidColumn {
                get {
                    return this.columnpriz_neevid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public global::System.Data.DataColumn s_eleColumn {
                get {
                    return this.columns_ele;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public global::System.Data.DataColumn s_fyzColumn {
                get {
                    return this.columns_fyz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public global::System.Data.DataColumn typ_spisColumn {
                get {
                    return this.columntyp_spis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public global::System.Data.DataColumn zmenaColumn {
                get {
                    return this.columnzmena;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public global::System.Data.DataColumn nazev_zmenu_provColumn {
                get {
                    return this.columnnazev_zmenu_prov;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public global::System.Data.DataColumn por_cisloColumn {
                get {
                    return this.columnpor_cislo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public global::System.Data.DataColumn zmena_extColumn {
                get {
                    return this.columnzmena_ext;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public global::System.Data.DataColumn zmena_txtColumn {
                get {
                    return this.columnzmena_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public global::System.Data.DataColumn zmena_ktgColumn {
                get {
                    return this.columnzmena_ktg;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public global::System.Data.DataColumn poznamkaColumn {
                get {
                    return this.columnpoznamka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public global::System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public global::System.Data.DataColumn zmenu_provColumn {
                get {
                    return this.columnzmenu_prov;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public global::System.Data.DataColumn typ_agColumn {
                get {
                    return this.columntyp_ag;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public global::System.Data.DataColumn z_intColumn {
                get {
                    return this.columnz_int;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public global::System.Data.DataColumn ixs_lpcColumn {
                get {
                    return this.columnixs_lpc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public global::System.Data.DataColumn ixxColumn {
                get {
                    return this.columnixx;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public global::System.Data.DataColumn doctype_bitmapColumn {
                // doctype_bitmap, typ_entity_ico and pozice_spis_ico are the three columns to
                // which InitClass gives a DefaultValue of 0.
                get {
                    return this.columndoctype_bitmap;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public global::System.Data.DataColumn typ_entity_icoColumn {
                get {
                    return this.columntyp_entity_ico;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public global::System.Data.DataColumn pozice_spis_icoColumn {
                get {
                    return this.columnpozice_spis_ico;
                }
            }

            /// <summary>
            /// Counts through the Rows wrapper rather than base.Rows; Browsable(false) keeps it out
            /// of the property grid.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Casts the row at a zero-based position, 0 to Count minus 1, to SeznamRow; rows this
            /// table creates through NewRow are SeznamRow because NewRowFromBuilder builds them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public SeznamRow this[int index] {
                get {
                    return ((SeznamRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed counterparts of RowChanging, RowChanged, RowDeleting and RowDeleted; the On...
            /// overrides below raise them right after the base events, with the same row and
            /// action.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public event SeznamRowChangeEventHandler SeznamRowChanging;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public event SeznamRowChangeEventHandler SeznamRowChanged;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public event SeznamRowChangeEventHandler SeznamRowDeleting;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public event SeznamRowChangeEventHandler SeznamRowDeleted;

            /// <summary>
            /// Table for a new dataset: the name "Seznam" is set first, because the dataset's
            /// InitVars and both schema-loading paths find the table by that name, and the columns
            /// are then built inside BeginInit/EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public SeznamDataTable() {
                this.TableName = "Seznam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Called when the Seznam table of a scratch DataSet is wrapped during deserialization
            /// or XML reading; it copies table-level settings but creates no columns, leaving those
            /// to the Merge and InitVars that follow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            internal SeznamDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // Case sensitivity, locale and namespace are copied only when the source table
                // overrides its DataSet's value, so a setting the table merely inherited keeps
                // being inherited from this dataset; the test needs table.DataSet, which a table
                // taken from ds.Tables has.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their ToString names, so two distinct CultureInfo
                // objects for "en-US" count as equal and nothing is copied.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied whatever their values.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// Binary deserialization constructor; base(info, context) restores the columns and
            /// rows, and InitVars then binds the column fields, which is what lets the dataset's
            /// binary path call InitVars(false).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            protected SeznamDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            /// <summary>
            /// Adds a row made by NewSeznamRow, going through the Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Searches on the primary key values in key order, ixp first and por_cislo second,
            /// matching the column order of the PrimaryKey constraint; the object array must keep
            /// that order for the lookup to compare the right columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public SeznamRow FindByixppor_cislo(string ixp, int por_cislo) {
                return ((SeznamRow)(this.Rows.Find(new object[] {
                            ixp,
                            por_cislo})));
            }
            
            /// <summary>
            /// Non-generic enumeration for IEnumerable, through the Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone copies the structure into an instance made by CreateInstance; InitVars
            /// then re-binds the clone's column fields by name to the columns the clone actually
            /// holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public override global::System.Data.DataTable Clone() {
                SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// DataTable calls CreateInstance when it needs an empty table of the same type, as in
            /// Clone, so copies remain SeznamDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamDataTable();
            }
            
            /// <summary>
            /// Re-binds all 26 column fields by name, for columns that came from somewhere other
            /// than InitClass, such as Merge or deserialization; the names here must stay the same
            /// as in InitClass, or the field stays null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            internal void InitVars() {
                this.columnixp = base.Columns["ixp"];
                this.columnnazev = base.Columns["nazev"];
                this.columnpopis = base.Columns["popis"];
                this.columnakt_znacka = base.Columns["akt_znacka"];
                this.columnpriz_spis = base.Columns["priz_spis"];
                this.columnobsah_text = base.Columns["obsah_text"];
                this.columnpriz_neevid = base.Columns["priz_neevid"];
                this.columns_ele = base.Columns["s_ele"];
                this.columns_fyz = base.Columns["s_fyz"];
                this.columntyp_spis = base.Columns["typ_spis"];
                this.columnzmena = base.Columns["zmena"];
                this.columnnazev_zmenu_prov = base.Columns["nazev_zmenu_prov"];
                this.columnpor_cislo = base.Columns["por_cislo"];
                this.columnzmena_ext = base.Columns["zmena_ext"];
                this.columnzmena_txt = base.Columns["zmena_txt"];
                this.columnzmena_ktg = base.Columns["zmena_ktg"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columntyp_ag = base.Columns["typ_ag"];
                this.columnz_int = base.Columns["z_int"];
                this.columnixs_lpc = base.Columns["ixs_lpc"];
                this.columnixx = base.Columns["ixx"];
                this.columndoctype_bitmap = base.Columns["doctype_bitmap"];
                this.columntyp_entity_ico = base.Columns["typ_entity_ico"];
                this.columnpozice_spis_ico = base.Columns["pozice_spis_ico"];
            }
            
            /// <summary>
            /// Creates the 26 columns in ColSeznam order, each mapped to an XML element, then adds
            /// the PrimaryKey constraint and sets nullability, length limits and defaults.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            private void InitClass() {
                // The add order here is the column ordinal: it matches ColSeznam and the value
                // array in AddSeznamRow, so inserting or moving a column shifts the ordinal of
                // every column after it.
                this.columnixp = new global::System.Data.DataColumn("ixp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnpopis = new global::System.Data.DataColumn("popis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpopis);
                this.columnakt_znacka = new global::System.Data.DataColumn("akt_znacka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnakt_znacka);
                this.columnpriz_spis = new global::System.Data.DataColumn("priz_spis", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_spis);
                this.columnobsah_text = new global::System.Data.DataColumn("obsah_text", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnobsah_text);
                this.columnpriz_neevid = new global::System.Data.DataColumn("priz_neevid", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_neevid);
                this.columns_ele = new global::System.Data.DataColumn("s_ele", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_ele);
                this.columns_fyz = new global::System.Data.DataColumn("s_fyz", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_fyz);
                this.columntyp_spis = new global::System.Data.DataColumn("typ_spis", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_spis);
                this.columnzmena = new global::System.Data.DataColumn("zmena", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmena);
                this.columnnazev_zmenu_prov = new global::System.Data.DataColumn("nazev_zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_zmenu_prov);
                this.columnpor_cislo = new global::System.Data.DataColumn("por_cislo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cislo);
                this.columnzmena_ext = new global::System.Data.DataColumn("zmena_ext", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmena_ext);
                this.columnzmena_txt = new global::System.Data.DataColumn("zmena_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmena_txt);
                this.columnzmena_ktg = new global::System.Data.DataColumn("zmena_ktg", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmena_ktg);
                this.columnpoznamka = new global::System.Data.DataColumn("poznamka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columntyp_ag = new global::System.Data.DataColumn("typ_ag", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_ag);
                this.columnz_int = new global::System.Data.DataColumn("z_int", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnz_int);
                this.columnixs_lpc = new global::System.Data.DataColumn("ixs_lpc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_lpc);
                this.columnixx = new global::System.Data.DataColumn("ixx", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixx);
                this.columndoctype_bitmap = new global::System.Data.DataColumn("doctype_bitmap", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndoctype_bitmap);
                this.columntyp_entity_ico = new global::System.Data.DataColumn("typ_entity_ico", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_entity_ico);
                this.columnpozice_spis_ico = new global::System.Data.DataColumn("pozice_spis_ico", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpozice_spis_ico);
                // The constraint is named "PrimaryKey" and created with isPrimaryKey true, which
                // makes ixp and por_cislo, in that order, the table's primary key; the AllowDBNull
                // settings that follow keep both key columns non-null.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimaryKey", new global::System.Data.DataColumn[] {
                                this.columnixp,
                                this.columnpor_cislo}, true));
                this.columnixp.AllowDBNull = false;
                // These MaxLength values equal the GLengthAttribute on each SeznamRow string
                // property and are what the row getters pass to GString.Parse; for example ixp
                // uses 12 in both places, so a change has to be made in both.
                this.columnixp.MaxLength = 12;
                this.columnnazev.MaxLength = 100;
                this.columnpopis.MaxLength = 100;
                this.columnakt_znacka.MaxLength = 50;
                this.columnobsah_text.MaxLength = 254;
                this.columnnazev_zmenu_prov.MaxLength = 254;
                this.columnpor_cislo.AllowDBNull = false;
                this.columnzmena_txt.MaxLength = 160;
                this.columnpoznamka.MaxLength = 254;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnixs_lpc.MaxLength = 12;
                this.columnixx.MaxLength = 12;
                // The three int columns with a default start new rows at 0 instead of DBNull;
                // por_cislo, the remaining int column, has no default.
                this.columndoctype_bitmap.DefaultValue = 0;
                this.columntyp_entity_ico.DefaultValue = 0;
                this.columnpozice_spis_ico.DefaultValue = 0;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public SeznamRow NewSeznamRow() {
                return ((SeznamRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamRowChanged != null)) {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null)) {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null)) {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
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
                GNahlizeniNaUlozeneDataSet ds = new GNahlizeniNaUlozeneDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                // MinOccurs 0 with MaxOccurs decimal.MaxValue, which XmlSchemaParticle treats as
                // unbounded, allows zero or more schema elements, and Lax processing validates
                // them only where a matching schema is known.
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                // The diffgram element is required once, with MinOccurs 1; it is the part that
                // carries the rows.
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // The fixed namespace comes from a new dataset instance, so it equals the value
                // set in the dataset's InitClass.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                // The table type is named here as the literal SeznamDataTable; renaming the class
                // does not change this string.
                attribute2.FixedValue = "SeznamDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // From here the registration follows GetTypedDataSetSchema: write the schema to
                // s1, compare it with each schema of the same target namespace written to s2, and
                // add it only when none matches in length and bytes.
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
                // Adds the dataset schema when nothing matched; the returned type is the same
                // either way.
                xs.Add(dsSchema);
                return type;
            }

            /// <summary>
            /// Each read returns a new GDataRowCollection wrapping base.Rows; inside this class
            /// this.Rows means such a wrapper rather than the DataRowCollection itself.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public new global::Telvovio.General.GDataRowCollection<GNahlizeniNaUlozeneDataSet.SeznamRow> Rows {
                get {
                    return new global::Telvovio.General.GDataRowCollection<GNahlizeniNaUlozeneDataSet.SeznamRow>(base.Rows);
                }
            }
            
            /// <summary>
            /// Creates, fills and adds a row in one call; each argument contributes null when it is
            /// a C# null, and otherwise its DbValue read through the GDbType cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public SeznamRow AddSeznamRow(
                        global::Telvovio.General.GString ixp, 
                        global::Telvovio.General.GString nazev, 
                        global::Telvovio.General.GString popis, 
                        global::Telvovio.General.GString akt_znacka, 
                        global::Telvovio.General.GInt16 priz_spis, 
                        global::Telvovio.General.GString obsah_text, 
                        global::Telvovio.General.GInt16 priz_neevid, 
                        global::Telvovio.General.GInt16 s_ele, 
                        global::Telvovio.General.GInt16 s_fyz, 
                        global::Telvovio.General.GInt16 typ_spis, 
                        global::Telvovio.General.GInt16 zmena, 
                        global::Telvovio.General.GString nazev_zmenu_prov, 
                        global::Telvovio.General.GInt32 por_cislo, 
                        global::Telvovio.General.GInt16 zmena_ext, 
                        global::Telvovio.General.GString zmena_txt, 
                        global::Telvovio.General.GInt16 zmena_ktg, 
                        global::Telvovio.General.GString poznamka, 
                        global::Telvovio.General.GDateTime dat_zmena, 
                        global::Telvovio.General.GString zmenu_prov, 
                        global::Telvovio.General.GInt16 typ_ag, 
                        global::Telvovio.General.GInt16 z_int, 
                        global::Telvovio.General.GString ixs_lpc, 
                        global::Telvovio.General.GString ixx, 
                        global::Telvovio.General.GInt32 doctype_bitmap, 
                        global::Telvovio.General.GInt32 typ_entity_ico, 
                        global::Telvovio.General.GInt32 pozice_spis_ico) {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                // Array positions follow the column order from InitClass and ColSeznam, for
                // example por_cislo at index 12 and dat_zmena at 17; a value placed at the wrong
                // index would be written into a different column.
                object[] columnValuesArray = new object[] {
                        ((ixp != null) ? ((global::Telvovio.General.GDbType)(ixp)).DbValue : null),
                        ((nazev != null) ? ((global::Telvovio.General.GDbType)(nazev)).DbValue : null),
                        ((popis != null) ? ((global::Telvovio.General.GDbType)(popis)).DbValue : null),
                        ((akt_znacka != null) ? ((global::Telvovio.General.GDbType)(akt_znacka)).DbValue : null),
                        ((priz_spis != null) ? ((global::Telvovio.General.GDbType)(priz_spis)).DbValue : null),
                        ((obsah_text != null) ? ((global::Telvovio.General.GDbType)(obsah_text)).DbValue : null),
                        ((priz_neevid != null) ? ((global::Telvovio.General.GDbType)(priz_neevid)).DbValue : null),
                        ((s_ele != null) ? ((global::Telvovio.General.GDbType)(s_ele)).DbValue : null),
                        ((s_fyz != null) ? ((global::Telvovio.General.GDbType)(s_fyz)).DbValue : null),
                        ((typ_spis != null) ? ((global::Telvovio.General.GDbType)(typ_spis)).DbValue : null),
                        ((zmena != null) ? ((global::Telvovio.General.GDbType)(zmena)).DbValue : null),
                        ((nazev_zmenu_prov != null) ? ((global::Telvovio.General.GDbType)(nazev_zmenu_prov)).DbValue : null),
                        ((por_cislo != null) ? ((global::Telvovio.General.GDbType)(por_cislo)).DbValue : null),
                        ((zmena_ext != null) ? ((global::Telvovio.General.GDbType)(zmena_ext)).DbValue : null),
                        ((zmena_txt != null) ? ((global::Telvovio.General.GDbType)(zmena_txt)).DbValue : null),
                        ((zmena_ktg != null) ? ((global::Telvovio.General.GDbType)(zmena_ktg)).DbValue : null),
                        ((poznamka != null) ? ((global::Telvovio.General.GDbType)(poznamka)).DbValue : null),
                        ((dat_zmena != null) ? ((global::Telvovio.General.GDbType)(dat_zmena)).DbValue : null),
                        ((zmenu_prov != null) ? ((global::Telvovio.General.GDbType)(zmenu_prov)).DbValue : null),
                        ((typ_ag != null) ? ((global::Telvovio.General.GDbType)(typ_ag)).DbValue : null),
                        ((z_int != null) ? ((global::Telvovio.General.GDbType)(z_int)).DbValue : null),
                        ((ixs_lpc != null) ? ((global::Telvovio.General.GDbType)(ixs_lpc)).DbValue : null),
                        ((ixx != null) ? ((global::Telvovio.General.GDbType)(ixx)).DbValue : null),
                        ((doctype_bitmap != null) ? ((global::Telvovio.General.GDbType)(doctype_bitmap)).DbValue : null),
                        ((typ_entity_ico != null) ? ((global::Telvovio.General.GDbType)(typ_entity_ico)).DbValue : null),
                        ((pozice_spis_ico != null) ? ((global::Telvovio.General.GDbType)(pozice_spis_ico)).DbValue : null)};
                // Setting ItemArray assigns all 26 slots in one step; a null slot leaves that
                // column as NewRow set it, so a null doctype_bitmap argument keeps the default 0.
                rowSeznamRow.ItemArray = columnValuesArray;
                // The row is added only after its values are set, so the table's change events
                // fire for a row that is already filled.
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }
            
            /// <summary>
            /// Adds a row whose values come from the column defaults, for example 0 in
            /// doctype_bitmap, typ_entity_ico and pozice_spis_ico; the caller then sets the rest
            /// through the SeznamRow properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public SeznamRow AddSeznamRow() {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }

            /// <summary>
            /// Generic enumeration through the Rows wrapper; unlike the explicit non-generic
            /// version it is public and virtual, so a subclass can replace it.
            /// </summary>
            public virtual global::System.Collections.Generic.IEnumerator<GNahlizeniNaUlozeneDataSet.SeznamRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// The owning typed table, taken once in the constructor; every property reaches its
            /// column through this field, so a row uses whatever column fields its table has bound
            /// at the moment of access.
            /// </summary>
            private SeznamDataTable tableSeznam;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // this.Table is the table whose NewRowFromBuilder created the row, so the cast to
                // SeznamDataTable holds.
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }
            
            /// <summary>
            /// Every property of this class follows one pattern: the getter hands the raw cell to a
            /// G type's Parse, and the setter writes DBNull for a null or IsNull value and
            /// otherwise the BaseValue, skipping the write when the cell already holds that value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixp {
                get {
                    // The column's MaxLength, 12 here, is passed as a ushort; every string column
                    // has a MaxLength set in InitClass, so this cast never sees the DataColumn
                    // default of -1, which would turn into 65535.
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixpColumn], ((ushort)(this.tableSeznam.ixpColumn.MaxLength)), true);
                }
                set {
                    // The current cell value is read first so that an unchanged value can be
                    // detected and the indexer write, with the change events it raises, skipped.
                    global::System.Object obj = this[this.tableSeznam.ixpColumn];
                    // A C# null and a wrapper whose IsNull is true are treated alike: both clear
                    // the cell to DBNull, and nothing is written when the cell already holds
                    // DBNull.
                    if ((value == null) || value.IsNull) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ixpColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.String value_p1 = value.BaseValue;
                        // The type test comes first so the cast cannot fail: a DBNull cell has
                        // another type and always leads to a write; a cell holding "A" with a new
                        // value "A" skips the write, while a DBNull cell with "A" writes it.
                        if ((obj.GetType() != typeof(string))
                                    || (value_p1 != ((global::System.String)(obj)))) {
                            this[this.tableSeznam.ixpColumn] = value_p1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            [global::Telvovio.General.GLengthAttribute(100, 0)]
            public global::Telvovio.General.GString nazev {
                get {
                    // Same pattern as ixp, passing a MaxLength of 100, which matches
                    // GLengthAttribute(100, 0) above.
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.nazevColumn], ((ushort)(this.tableSeznam.nazevColumn.MaxLength)), true);
                }
                set {
                    global::System.Object obj = this[this.tableSeznam.nazevColumn];
                    if ((value == null) || value.IsNull) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableSeznam.nazevColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.String value_p1 = value.BaseValue;
                        if ((obj.GetType() != typeof(string))
                                    || (value_p1 != ((global::System.String)(obj)))) {
                            this[this.tableSeznam.nazevColumn] = value_p1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            [global::Telvovio.General.GLengthAttribute(100, 0)]
            public global::Telvovio.General.GString popis {
                get {
                    // Same pattern, with a MaxLength of 100 from popisColumn.
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.popisColumn], ((ushort)(this.tableSeznam.popisColumn.MaxLength)), true);
                }
                set {
                    global::System.Object obj = this[this.tableSeznam.popisColumn];
                    if ((value == null) || value.IsNull) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableSeznam.popisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.String value_p1 = value.BaseValue;
                        if ((obj.GetType() != typeof(string))
                                    || (value_p1 != ((global::System.String)(obj)))) {
                            this[this.tableSeznam.popisColumn] = value_p1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            [global::Telvovio.General.GLengthAttribute(50, 0)]
            public global::Telvovio.General.GString akt_znacka {
                get {
                    // Same pattern, with a MaxLength of 50, the value InitClass gives akt_znacka.
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.akt_znackaColumn], ((ushort)(this.tableSeznam.akt_znackaColumn.MaxLength)), true);
                }
                set {
                    global::System.Object obj = this[this.tableSeznam.akt_znackaColumn];
                    if ((value == null) || value.IsNull) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableSeznam.akt_znackaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.String value_p1 = value.BaseValue;
                        if ((obj.GetType() != typeof(string))
                                    || (value_p1 != ((global::System.String)(obj)))) {
                            this[this.tableSeznam.akt_znackaColumn] = value_p1;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Numeric properties call Parse with the cell alone, without a length, and their
            /// setters compare as short; the other short properties below follow this one exactly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public global::Telvovio.General.GInt16 priz_spis {
                get {
                    // GInt16.Parse receives the raw cell, which is DBNull when the column holds no
                    // value.
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_spisColumn]);
                }
                set {
                    global::System.Object obj = this[this.tableSeznam.priz_spisColumn];
                    if ((value == null) || value.IsNull) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableSeznam.priz_spisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.Int16 value_p1 = value.BaseValue;
                        // Because the type test runs before the comparison, a DBNull cell, or one
                        // holding a value of another type, is always overwritten; equal shorts
                        // such as 3 and 3 leave the cell untouched.
                        if ((obj.GetType() != typeof(short))
                                    || (value_p1 != ((global::System.Int16)(obj)))) {
                            this[this.tableSeznam.priz_spisColumn] = value_p1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public global::Telvovio.General.GString obsah_text {
                get {
                    // Same string pattern, with a MaxLength of 254.
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.obsah_textColumn], ((ushort)(this.tableSeznam.obsah_textColumn.MaxLength)), true);
                }
                set {
                    global::System.Object obj = this[this.tableSeznam.obsah_textColumn];
                    if ((value == null) || value.IsNull) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableSeznam.obsah_textColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.String value_p1 = value.BaseValue;
                        if ((obj.GetType() != typeof(string))
                                    || (value_p1 != ((global::System.String)(obj)))) {
                            this[this.tableSeznam.obsah_textColumn] = value_p1;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public global::Telvovio.General.GInt16 priz_neevid {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_neevidColumn]);
                }
                set {
                    global::System.Object obj = this[this.tableSeznam.priz_neevidColumn];
                    if ((value == null) || value.IsNull) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableSeznam.priz_neevidColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.Int16 value_p1 = value.BaseValue;
                        if ((obj.GetType() != typeof(short))
                                    || (value_p1 != ((global::System.Int16)(obj)))) {
                            this[this.tableSeznam.priz_neevidColumn] = value_p1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public global::Telvovio.General.GInt16 s_ele {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.s_eleColumn]);
                }
                set {
                    global::System.Object obj = this[this.tableSeznam.s_eleColumn];
                    if ((value == null) || value.IsNull) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableSeznam.s_eleColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.Int16 value_p1 = value.BaseValue;
                        if ((obj.GetType() != typeof(short))
                                    || (value_p1 != ((global::System.Int16)(obj)))) {
                            this[this.tableSeznam.s_eleColumn] = value_p1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public global::Telvovio.General.GInt16 s_fyz {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.s_fyzColumn]);
                }
                set {
                    global::System.Object obj = this[this.tableSeznam.s_fyzColumn];
                    if ((value == null) || value.IsNull) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableSeznam.s_fyzColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.Int16 value_p1 = value.BaseValue;
                        if ((obj.GetType() != typeof(short))
                                    || (value_p1 != ((global::System.Int16)(obj)))) {
                            this[this.tableSeznam.s_fyzColumn] = value_p1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public global::Telvovio.General.GInt16 typ_spis {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.typ_spisColumn]);
                }
                set {
                    global::System.Object obj = this[this.tableSeznam.typ_spisColumn];
                    if ((value == null) || value.IsNull) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableSeznam.typ_spisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.Int16 value_p1 = value.BaseValue;
                        if ((obj.GetType() != typeof(short))
                                    || (value_p1 != ((global::System.Int16)(obj)))) {
                            this[this.tableSeznam.typ_spisColumn] = value_p1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public global::Telvovio.General.GInt16 zmena {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.zmenaColumn]);
                }
                set {
                    global::System.Object obj = this[this.tableSeznam.zmenaColumn];
                    if ((value == null) || value.IsNull) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableSeznam.zmenaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.Int16 value_p1 = value.BaseValue;
                        if ((obj.GetType() != typeof(short))
                                    || (value_p1 != ((global::System.Int16)(obj)))) {
                            this[this.tableSeznam.zmenaColumn] = value_p1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public global::Telvovio.General.GString nazev_zmenu_prov {
                get {
                    // Same string pattern, with a MaxLength of 254.
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.nazev_zmenu_provColumn], ((ushort)(this.tableSeznam.nazev_zmenu_provColumn.MaxLength)), true);
                }
                set {
                    global::System.Object obj = this[this.tableSeznam.nazev_zmenu_provColumn];
                    if ((value == null) || value.IsNull) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableSeznam.nazev_zmenu_provColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.String value_p1 = value.BaseValue;
                        if ((obj.GetType() != typeof(string))
                                    || (value_p1 != ((global::System.String)(obj)))) {
                            this[this.tableSeznam.nazev_zmenu_provColumn] = value_p1;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Second part of the primary key; changing it through this setter changes the key
            /// values FindByixppor_cislo must be given to find this row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public global::Telvovio.General.GInt32 por_cislo {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznam.por_cisloColumn]);
                }
                set {
                    global::System.Object obj = this[this.tableSeznam.por_cisloColumn];
                    if ((value == null) || value.IsNull) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableSeznam.por_cisloColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.Int32 value_p1 = value.BaseValue;
                        // Compared as int, the column type InitClass gives por_cislo.
                        if ((obj.GetType() != typeof(int))
                                    || (value_p1 != ((global::System.Int32)(obj)))) {
                            this[this.tableSeznam.por_cisloColumn] = value_p1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public global::Telvovio.General.GInt16 zmena_ext {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.zmena_extColumn]);
                }
                set {
                    global::System.Object obj = this[this.tableSeznam.zmena_extColumn];
                    if ((value == null) || value.IsNull) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableSeznam.zmena_extColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.Int16 value_p1 = value.BaseValue;
                        if ((obj.GetType() != typeof(short))
                                    || (value_p1 != ((global::System.Int16)(obj)))) {
                            this[this.tableSeznam.zmena_extColumn] = value_p1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            [global::Telvovio.General.GLengthAttribute(160, 0)]
            public global::Telvovio.General.GString zmena_txt {
                get {
                    // Same string pattern, with a MaxLength of 160.
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.zmena_txtColumn], ((ushort)(this.tableSeznam.zmena_txtColumn.MaxLength)), true);
                }
                set {
                    global::System.Object obj = this[this.tableSeznam.zmena_txtColumn];
                    if ((value == null) || value.IsNull) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableSeznam.zmena_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.String value_p1 = value.BaseValue;
                        if ((obj.GetType() != typeof(string))
                                    || (value_p1 != ((global::System.String)(obj)))) {
                            this[this.tableSeznam.zmena_txtColumn] = value_p1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public global::Telvovio.General.GInt16 zmena_ktg {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.zmena_ktgColumn]);
                }
                set {
                    global::System.Object obj = this[this.tableSeznam.zmena_ktgColumn];
                    if ((value == null) || value.IsNull) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableSeznam.zmena_ktgColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.Int16 value_p1 = value.BaseValue;
                        if ((obj.GetType() != typeof(short))
                                    || (value_p1 != ((global::System.Int16)(obj)))) {
                            this[this.tableSeznam.zmena_ktgColumn] = value_p1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public global::Telvovio.General.GString poznamka {
                get {
                    // Same string pattern, with a MaxLength of 254.
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.poznamkaColumn], ((ushort)(this.tableSeznam.poznamkaColumn.MaxLength)), true);
                }
                set {
                    global::System.Object obj = this[this.tableSeznam.poznamkaColumn];
                    if ((value == null) || value.IsNull) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableSeznam.poznamkaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.String value_p1 = value.BaseValue;
                        if ((obj.GetType() != typeof(string))
                                    || (value_p1 != ((global::System.String)(obj)))) {
                            this[this.tableSeznam.poznamkaColumn] = value_p1;
                        }
                    }
                }
            }

            /// <summary>
            /// DateTime values are compared with !=, which compares ticks only, so two values
            /// differing only in Kind count as equal and the write is skipped.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public global::Telvovio.General.GDateTime dat_zmena {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_zmenaColumn]);
                }
                set {
                    global::System.Object obj = this[this.tableSeznam.dat_zmenaColumn];
                    if ((value == null) || value.IsNull) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableSeznam.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime value_p1 = value.BaseValue;
                        if ((obj.GetType() != typeof(global::System.DateTime))
                                    || (value_p1 != ((global::System.DateTime)(obj)))) {
                            this[this.tableSeznam.dat_zmenaColumn] = value_p1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString zmenu_prov {
                get {
                    // Same string pattern, with a MaxLength of 12.
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.zmenu_provColumn], ((ushort)(this.tableSeznam.zmenu_provColumn.MaxLength)), true);
                }
                set {
                    global::System.Object obj = this[this.tableSeznam.zmenu_provColumn];
                    if ((value == null) || value.IsNull) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableSeznam.zmenu_provColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.String value_p1 = value.BaseValue;
                        if ((obj.GetType() != typeof(string))
                                    || (value_p1 != ((global::System.String)(obj)))) {
                            this[this.tableSeznam.zmenu_provColumn] = value_p1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public global::Telvovio.General.GInt16 typ_ag {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.typ_agColumn]);
                }
                set {
                    global::System.Object obj = this[this.tableSeznam.typ_agColumn];
                    if ((value == null) || value.IsNull) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableSeznam.typ_agColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.Int16 value_p1 = value.BaseValue;
                        if ((obj.GetType() != typeof(short))
                                    || (value_p1 != ((global::System.Int16)(obj)))) {
                            this[this.tableSeznam.typ_agColumn] = value_p1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public global::Telvovio.General.GInt16 z_int {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.z_intColumn]);
                }
                set {
                    global::System.Object obj = this[this.tableSeznam.z_intColumn];
                    if ((value == null) || value.IsNull) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableSeznam.z_intColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.Int16 value_p1 = value.BaseValue;
                        if ((obj.GetType() != typeof(short))
                                    || (value_p1 != ((global::System.Int16)(obj)))) {
                            this[this.tableSeznam.z_intColumn] = value_p1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixs_lpc {
                get {
                    // Same string pattern, with a MaxLength of 12.
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_lpcColumn], ((ushort)(this.tableSeznam.ixs_lpcColumn.MaxLength)), true);
                }
                set {
                    global::System.Object obj = this[this.tableSeznam.ixs_lpcColumn];
                    if ((value == null) || value.IsNull) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_lpcColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.String value_p1 = value.BaseValue;
                        if ((obj.GetType() != typeof(string))
                                    || (value_p1 != ((global::System.String)(obj)))) {
                            this[this.tableSeznam.ixs_lpcColumn] = value_p1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixx {
                get {
                    // Same string pattern, with a MaxLength of 12.
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixxColumn], ((ushort)(this.tableSeznam.ixxColumn.MaxLength)), true);
                }
                set {
                    global::System.Object obj = this[this.tableSeznam.ixxColumn];
                    if ((value == null) || value.IsNull) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ixxColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.String value_p1 = value.BaseValue;
                        if ((obj.GetType() != typeof(string))
                                    || (value_p1 != ((global::System.String)(obj)))) {
                            this[this.tableSeznam.ixxColumn] = value_p1;
                        }
                    }
                }
            }
            
            /// <summary>
            /// The column has a default of 0, so a new row reads back 0 here until it is set;
            /// writing null replaces that default with DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public global::Telvovio.General.GInt32 doctype_bitmap {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznam.doctype_bitmapColumn]);
                }
                set {
                    global::System.Object obj = this[this.tableSeznam.doctype_bitmapColumn];
                    if ((value == null) || value.IsNull) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableSeznam.doctype_bitmapColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.Int32 value_p1 = value.BaseValue;
                        if ((obj.GetType() != typeof(int))
                                    || (value_p1 != ((global::System.Int32)(obj)))) {
                            this[this.tableSeznam.doctype_bitmapColumn] = value_p1;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Like doctype_bitmap: default 0 on new rows, DBNull only after a null or IsNull value
            /// is written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public global::Telvovio.General.GInt32 typ_entity_ico {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznam.typ_entity_icoColumn]);
                }
                set {
                    global::System.Object obj = this[this.tableSeznam.typ_entity_icoColumn];
                    if ((value == null) || value.IsNull) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableSeznam.typ_entity_icoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.Int32 value_p1 = value.BaseValue;
                        if ((obj.GetType() != typeof(int))
                                    || (value_p1 != ((global::System.Int32)(obj)))) {
                            this[this.tableSeznam.typ_entity_icoColumn] = value_p1;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Like doctype_bitmap: default 0 on new rows, DBNull only after a null or IsNull value
            /// is written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public global::Telvovio.General.GInt32 pozice_spis_ico {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznam.pozice_spis_icoColumn]);
                }
                set {
                    global::System.Object obj = this[this.tableSeznam.pozice_spis_icoColumn];
                    if ((value == null) || value.IsNull) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableSeznam.pozice_spis_icoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.Int32 value_p1 = value.BaseValue;
                        if ((obj.GetType() != typeof(int))
                                    || (value_p1 != ((global::System.Int32)(obj)))) {
                            this[this.tableSeznam.pozice_spis_icoColumn] = value_p1;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Row and action are captured at construction and exposed read-only; the table's On...
            /// overrides create one instance per raised typed event.
            /// </summary>
            private SeznamRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public SeznamRowChangeEvent(SeznamRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            /// <summary>
            /// The row cast from e.Row by the override that raised the event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public SeznamRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// The DataRowAction taken from the untyped event, for example Delete for the deleting
            /// and deleted events.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        /// Ordinals of the Seznam columns, from 0 for ixp to 25 for pozice_spis_ico; they match the
        /// add order in SeznamDataTable.InitClass and the positions of the AddSeznamRow value
        /// array, so they can index row values by position.
        /// </summary>
        public enum ColSeznam : int {

            ixp = 0,
            nazev = 1,
            popis = 2,
            akt_znacka = 3,
            priz_spis = 4,
            obsah_text = 5,
            priz_neevid = 6,
            s_ele = 7,
            s_fyz = 8,
            typ_spis = 9,
            zmena = 10,
            nazev_zmenu_prov = 11,
            /// <summary>
            /// por_cislo at 12 is the second key column, ixp at 0 the first.
            /// </summary>
            por_cislo = 12,
            zmena_ext = 13,
            zmena_txt = 14,
            zmena_ktg = 15,
            poznamka = 16,
            dat_zmena = 17,
            zmenu_prov = 18,
            typ_ag = 19,
            z_int = 20,
            ixs_lpc = 21,
            ixx = 22,
            doctype_bitmap = 23,
            typ_entity_ico = 24,
            pozice_spis_ico = 25,
        }
        
        /// <summary>
        /// Signature shared by the four typed row events of SeznamDataTable.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
    }
}

#pragma warning restore 1591
