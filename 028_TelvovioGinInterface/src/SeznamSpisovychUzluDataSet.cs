/*
 * Holds an in-memory DataSet with one table, SeznamSu, made of 32 columns keyed by ixs_su, and
 * typed rows that expose each column through Telvovio.General wrapper types. The public
 * constructor runs InitClass, which builds the table and its columns. The serialization
 * constructor and ReadXmlSerializable rebuild the table from a binary or XML payload. InitVars
 * looks the cached table and column fields up again by name, so code that swaps tables in must
 * call it for those fields to follow. Each SeznamSuRow reads and writes through its owning table's
 * cached column fields, and the table re-raises the standard row events as typed events carrying a
 * SeznamSuRowChangeEvent.
 */
#pragma warning disable 1591

namespace Telvovio.Gin.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("SeznamSpisovychUzluDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
    public class SeznamSpisovychUzluDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        /// Cached reference to the SeznamSu table in base.Tables. InitClass sets it and InitVars
        /// reads it again by name, so it becomes null after InitVars if no table of that name is
        /// present.
        /// </summary>
        private SeznamSuDataTable tableSeznamSu;

        /// <summary>
        /// Backs the overridden SchemaSerializationMode property and starts at IncludeSchema; the
        /// base DataSet reads that property when it serializes, and Clone copies it to the copy
        /// because the value lives in this field rather than in the schema.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamSuDataTable SeznamSu {
            // Returns the cached field rather than looking in base.Tables, so the result reflects
            // the last InitClass or InitVars and can be null once the table has been removed.
            get {
                return this.tableSeznamSu;
            }
        }
        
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
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public SeznamSpisovychUzluDataSet() {
            // BeginInit and EndInit bracket the schema setup, so the base DataSet treats the table
            // and column creation in InitClass as one initialization.
            base.BeginInit();
            this.InitClass();
            // The handler is attached only after InitClass has added the table, and the table and
            // relation collections share it; SchemaChanged acts only on removals, looking the
            // cached table field up again.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            base.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected SeznamSpisovychUzluDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // Binary payloads are restored by the base constructor, and each SeznamSuDataTable
            // restored that way already binds its own columns in its serialization constructor, so
            // InitVars(false) only looks the table field up again and skips the per-table column
            // binding.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                // Returning here keeps the XML schema handling below for non-binary payloads only.
                return;
            }
            // The XML form carries its schema as a string under the XmlSchema key; both branches
            // below parse that string.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema the schema is first read into a plain DataSet, and its SeznamSu
            // table is replaced by a typed SeznamSuDataTable, so rows created later are
            // SeznamSuRow instances; in the other mode the schema is read straight into this
            // instance.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["SeznamSu"] != null)) {
                    // The typed table copies only the name and table-level settings from the plain
                    // one; Merge below, with MissingSchemaAction.Add, brings in the columns and
                    // any other tables of the parsed schema.
                    base.Tables.Add(new SeznamSuDataTable(ds.Tables["SeznamSu"]));
                }
                // Dataset-level properties come from the parsed schema, because this constructor
                // does not call InitClass itself.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with preserveChanges false and MissingSchemaAction.Add adds whatever
                // schema is not yet present; InitVars then binds the cached table and column
                // fields to the result.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Loads the rows from the serialization info into the tables set up by either branch
            // above.
            this.GetSerializationData(info, context);
            // The handler is attached only after the schema and data are in place, matching the
            // order used by the public constructor.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void InitializeDerivedDataSet() {
            // Builds the same schema as the public constructor, but attaches no SchemaChanged
            // handler.
            base.BeginInit();
            this.InitClass();
            base.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override global::System.Data.DataSet Clone() {
            // base.Clone creates a new instance of this type and copies the schema. InitVars then
            // points the copy's cached fields at its own table and columns, and the serialization
            // mode is copied explicitly because it is stored in this class's own field.
            SeznamSpisovychUzluDataSet cln = ((SeznamSpisovychUzluDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            // Takes the same two routes as the serialization constructor, but reads the schema and
            // the data together from the XML reader instead of from serialization info.
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset clears the existing tables first, so the typed table added below does not
                // clash with the one InitClass already created.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // The plain DataSet reads both schema and rows, and they reach this instance
                // through Merge below.
                ds.ReadXml(reader);
                if ((ds.Tables["SeznamSu"] != null)) {
                    base.Tables.Add(new SeznamSuDataTable(ds.Tables["SeznamSu"]));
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
                // Without an included schema, the XML is read into this instance's existing typed
                // table, and InitVars binds the cached fields again afterwards.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            // The schema is written to memory and parsed back into an XmlSchema object; resetting
            // Position to 0 is needed because the reader would otherwise start at the end of the
            // stream and find nothing.
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal void InitVars() {
            // The call made after cloning and deserialization, which also binds each table's
            // column fields again.
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected virtual void InitVars(bool initTable) {
            // Looks the table up by name. A missing table leaves the field null, and the cast
            // fails if a table named SeznamSu is not a SeznamSuDataTable.
            this.tableSeznamSu = ((SeznamSuDataTable)(base.Tables["SeznamSu"]));
            // initTable false skips the column binding, for the case where the table has already
            // bound its own columns.
            if ((initTable == true)) {
                if ((this.tableSeznamSu != null)) {
                    this.tableSeznamSu.InitVars();
                }
            }
            base.UpdateFromNamespace(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void InitClass() {
            // Sets the dataset name, prefix and namespace used for XML reads and writes;
            // GetTypedDataSetSchema and GetTypedTableSchema read Namespace back from a fresh
            // instance.
            this.DataSetName = "SeznamSpisovychUzluDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.example/TR/data/Gin.GGinGinspod/1.0";
            // A fixed en-US culture makes the locale the same on every machine, where the DataSet
            // default would follow the current thread culture.
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            // While EnforceConstraints stays false, the primary key and the other constraints set
            // on the table are not checked against the rows.
            this.EnforceConstraints = false;
            // Keeps the serialization mode at IncludeSchema after construction, so serialized data
            // carries its schema.
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // The table's own constructor builds all 32 columns before the table is added here.
            this.tableSeznamSu = new SeznamSuDataTable();
            base.Tables.Add(this.tableSeznamSu);
            // These three values go into fields inherited from Telvovio.General.GDataSet, set
            // after the table has been added.
            m_ixsxme = "Gin.GGinGinspod";
            m_xmeta_ver = 1;
            m_xmeta_subver = 0;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeSeznamSu() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            // Only removals matter. Looking the table up by name after a removal sets the cached
            // field to null, so SeznamSu stops returning the detached table; additions are left
            // alone.
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A temporary instance supplies the namespace and the serialized dataset schema.
            SeznamSpisovychUzluDataSet ds = new SeznamSpisovychUzluDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            // The returned type is a sequence holding one xs:any element from the dataset's
            // namespace; the full dataset schema goes into the set xs instead.
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);

            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // Before adding, each schema already in xs with the same target namespace is compared
            // byte for byte with this one; a match returns the type without adding the schema
            // again.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    // s1 is written once and holds this dataset's schema for every comparison in
                    // the loop.
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // SetLength(0) empties s2, so each candidate is written from the start and
                        // its length can be compared with s1.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Schemas of different lengths are skipped, so only equal-length
                        // candidates are compared byte by byte.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // The empty loop reads one byte from each stream until a pair differs
                            // or s1 runs out. For 100-byte streams that differ at the 40th byte,
                            // it stops with s1.Position at 40, not 100.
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
                    // The finally block closes both memory streams whether the method returns from
                    // inside the loop or falls through.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when xs holds no schema for this namespace or none of them compared equal;
            // the schema is then added.
            xs.Add(dsSchema);
            return type;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                // Exposes base.Tables under the new modifier with designer serialization hidden,
                // in line with ShouldSerializeTables.
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                // Exposes base.Relations the same way, hidden from designer serialization.
                return base.Relations;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
        public class SeznamSuDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamSuRow>  {
            
            /// <summary>
            /// One cached column reference per column. InitClass creates them and InitVars reads
            /// them again by name, so a column missing from base.Columns leaves its field null.
            /// </summary>
            private global::System.Data.DataColumn columnixs_su;
            
            private global::System.Data.DataColumn columnlic;
            
            private global::System.Data.DataColumn columnaktivita;
            
            /// <summary>
            /// arw and num_pod are the only short columns that allow DBNull; every other short
            /// column is set non-null in InitClass.
            /// </summary>
            private global::System.Data.DataColumn columnarw;
            
            private global::System.Data.DataColumn columnpoznamka;
            
            /// <summary>
            /// dat_od, dat_do, dat_zmena and dat_mpd all store DateTime; the row exposes dat_od and
            /// dat_do as GDate and the other two as GDateTime.
            /// </summary>
            private global::System.Data.DataColumn columndat_od;
            
            private global::System.Data.DataColumn columndat_do;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnzmenu_prov;
            
            private global::System.Data.DataColumn columnzkratka;
            
            private global::System.Data.DataColumn columnnazev;
            
            private global::System.Data.DataColumn columnpriz_pod;
            
            private global::System.Data.DataColumn columnpriz_vyp;
            
            private global::System.Data.DataColumn columnixs_nad;
            
            private global::System.Data.DataColumn columnlic_adr;
            
            private global::System.Data.DataColumn columnofic_nazev;
            
            private global::System.Data.DataColumn columncs_nazev;
            
            private global::System.Data.DataColumn columnnum_pod;
            
            private global::System.Data.DataColumn columnmail;
            
            private global::System.Data.DataColumn columnurl;
            
            private global::System.Data.DataColumn columnpriz_kur;
            
            private global::System.Data.DataColumn columnixs_fun;
            
            private global::System.Data.DataColumn columnixs_tre;
            
            private global::System.Data.DataColumn columnpriz_evy;

            private global::System.Data.DataColumn columnz_int;
            
            private global::System.Data.DataColumn columndat_mpd;
            
            private global::System.Data.DataColumn columnpriz_prut;
            
            private global::System.Data.DataColumn columnpriz_servis;

            private global::System.Data.DataColumn columntel;

            private global::System.Data.DataColumn columnfax;
            
            private global::System.Data.DataColumn columnixs_lpc;
            
            private global::System.Data.DataColumn columnico;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ixs_suColumn {
                get {
                    // Returns the cached field, so it follows the last InitClass or InitVars;
                    // every row property reaches its column through one of these accessors.
                    return this.columnixs_su;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn licColumn {
                get {
                    return this.columnlic;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn arwColumn {
                get {
                    return this.columnarw;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn poznamkaColumn {
                get {
                    return this.columnpoznamka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dat_odColumn {
                get {
                    return this.columndat_od;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dat_doColumn {
                get {
                    return this.columndat_do;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn zmenu_provColumn {
                get {
                    return this.columnzmenu_prov;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn zkratkaColumn {
                get {
                    return this.columnzkratka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn priz_podColumn {
                get {
                    return this.columnpriz_pod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn priz_vypColumn {
                get {
                    return this.columnpriz_vyp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ixs_nadColumn {
                get {
                    return this.columnixs_nad;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn lic_adrColumn {
                get {
                    return this.columnlic_adr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ofic_nazevColumn {
                get {
                    return this.columnofic_nazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn cs_nazevColumn {
                get {
                    return this.columncs_nazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn num_podColumn {
                get {
                    return this.columnnum_pod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn mailColumn {
                get {
                    return this.columnmail;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn urlColumn {
                get {
                    return this.columnurl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn priz_kurColumn {
                get {
                    return this.columnpriz_kur;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ixs_funColumn {
                get {
                    return this.columnixs_fun;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ixs_treColumn {
                get {
                    return this.columnixs_tre;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn priz_evyColumn {
                get {
                    return this.columnpriz_evy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn z_intColumn {
                get {
                    return this.columnz_int;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dat_mpdColumn {
                get {
                    return this.columndat_mpd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn priz_prutColumn {
                get {
                    return this.columnpriz_prut;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn priz_servisColumn {
                get {
                    return this.columnpriz_servis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn telColumn {
                get {
                    return this.columntel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn faxColumn {
                get {
                    return this.columnfax;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ixs_lpcColumn {
                get {
                    return this.columnixs_lpc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn icoColumn {
                // Like the other column accessors, this returns null if InitVars ran on a table
                // without an ico column.
                get {
                    return this.columnico;
                }
            }

            /// <summary>
            ///The count of rows in the table.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    // Goes through the Rows property declared further down, which wraps base.Rows
                    // in a new GDataRowCollection on each access.
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SeznamSuRow this[int index] {
                get {
                    // The cast holds because the table creates its rows through NewRowFromBuilder,
                    // which returns SeznamSuRow.
                    return ((SeznamSuRow)(this.Rows[index]));
                }
            }

            /// <summary>
            ///Occurs when a row is being changed.
            ///</summary>
            public event SeznamSuRowChangeEventHandler SeznamSuRowChanging;
            
            /// <summary>
            ///Occurs when a row has been changed.
            ///</summary>
            public event SeznamSuRowChangeEventHandler SeznamSuRowChanged;
            
            /// <summary>
            ///Occurs when a row is being deleted.
            ///</summary>
            public event SeznamSuRowChangeEventHandler SeznamSuRowDeleting;
            
            /// <summary>
            ///Occurs when a row has been deleted.
            ///</summary>
            public event SeznamSuRowChangeEventHandler SeznamSuRowDeleted;

            /// <summary>
            ///Constructs a new empty table.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SeznamSuDataTable() {
                // The name must be SeznamSu, because the dataset's InitVars and its
                // deserialization paths look the table up by that name.
                this.TableName = "SeznamSu";
                base.BeginInit();
                // BeginInit and EndInit bracket InitClass, so all columns and constraints are set
                // up as one initialization.
                this.InitClass();
                base.EndInit();
            }
            
            /// <summary>
            ///Called by generated DataSet code when the schema is changed after having been initialized previously.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal SeznamSuDataTable(global::System.Data.DataTable table) {
                // Copies only table-level settings from an untyped table; the columns arrive later
                // through the dataset's Merge.
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are copied only when the source table
                // differs from its own DataSet, so equal values keep following the owning dataset.
                // table.DataSet is dereferenced, and the dataset's callers pass a table read from
                // ds.Tables.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by name through ToString, so two distinct CultureInfo
                // objects both named en-US count as equal and nothing is copied.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied unconditionally, unlike the three settings
                // above.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected SeznamSuDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // The base constructor restores the columns from the serialized data, and InitVars
                // then binds the cached fields to them by name.
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddSeznamSuRow(SeznamSuRow row) {
                // Adds an existing row, such as one from NewSeznamSuRow, through the Rows wrapper.
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SeznamSuRow FindByixs_su(string ixs_su) {
                // Searches by primary key. The key set in InitClass is the single ixs_su column,
                // so the key array holds exactly one value.
                return ((SeznamSuRow)(this.Rows.Find(new object[] {
                            ixs_su})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                // The non-generic enumerator uses the Rows wrapper, like the generic GetEnumerator
                // at the end of the class.
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                // base.Clone builds the new table through CreateInstance and copies the schema;
                // InitVars then binds the copy's cached fields to its own columns by name.
                SeznamSuDataTable cln = ((SeznamSuDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                // Lets the base DataTable create copies of this table as SeznamSuDataTable rather
                // than as a plain DataTable.
                return new SeznamSuDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                // Each lookup is by name, so these names must match the ones given in InitClass;
                // any that does not resolve leaves its field null.
                this.columnixs_su = base.Columns["ixs_su"];
                this.columnlic = base.Columns["lic"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columnarw = base.Columns["arw"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columndat_od = base.Columns["dat_od"];
                this.columndat_do = base.Columns["dat_do"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnzkratka = base.Columns["zkratka"];
                this.columnnazev = base.Columns["nazev"];
                this.columnpriz_pod = base.Columns["priz_pod"];
                this.columnpriz_vyp = base.Columns["priz_vyp"];
                this.columnixs_nad = base.Columns["ixs_nad"];
                this.columnlic_adr = base.Columns["lic_adr"];
                this.columnofic_nazev = base.Columns["ofic_nazev"];
                this.columncs_nazev = base.Columns["cs_nazev"];
                this.columnnum_pod = base.Columns["num_pod"];
                this.columnmail = base.Columns["mail"];
                this.columnurl = base.Columns["url"];
                this.columnpriz_kur = base.Columns["priz_kur"];
                this.columnixs_fun = base.Columns["ixs_fun"];
                this.columnixs_tre = base.Columns["ixs_tre"];
                this.columnpriz_evy = base.Columns["priz_evy"];
                this.columnz_int = base.Columns["z_int"];
                this.columndat_mpd = base.Columns["dat_mpd"];
                this.columnpriz_prut = base.Columns["priz_prut"];
                this.columnpriz_servis = base.Columns["priz_servis"];
                this.columntel = base.Columns["tel"];
                this.columnfax = base.Columns["fax"];
                this.columnixs_lpc = base.Columns["ixs_lpc"];
                this.columnico = base.Columns["ico"];
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                // Columns are added in the order of the ColSeznamSu values and of the value array
                // in AddSeznamSuRow, with ixs_su at 0 and ico at 31. Inserting or moving a column
                // shifts all three.
                this.columnixs_su = new global::System.Data.DataColumn("ixs_su", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_su);
                this.columnlic = new global::System.Data.DataColumn("lic", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlic);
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
                this.columnzkratka = new global::System.Data.DataColumn("zkratka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzkratka);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnpriz_pod = new global::System.Data.DataColumn("priz_pod", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_pod);
                this.columnpriz_vyp = new global::System.Data.DataColumn("priz_vyp", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_vyp);
                this.columnixs_nad = new global::System.Data.DataColumn("ixs_nad", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_nad);
                this.columnlic_adr = new global::System.Data.DataColumn("lic_adr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlic_adr);
                this.columnofic_nazev = new global::System.Data.DataColumn("ofic_nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnofic_nazev);
                this.columncs_nazev = new global::System.Data.DataColumn("cs_nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncs_nazev);
                this.columnnum_pod = new global::System.Data.DataColumn("num_pod", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnum_pod);
                this.columnmail = new global::System.Data.DataColumn("mail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmail);
                this.columnurl = new global::System.Data.DataColumn("url", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnurl);
                this.columnpriz_kur = new global::System.Data.DataColumn("priz_kur", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_kur);
                this.columnixs_fun = new global::System.Data.DataColumn("ixs_fun", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun);
                this.columnixs_tre = new global::System.Data.DataColumn("ixs_tre", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_tre);
                this.columnpriz_evy = new global::System.Data.DataColumn("priz_evy", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_evy);
                this.columnz_int = new global::System.Data.DataColumn("z_int", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnz_int);
                this.columndat_mpd = new global::System.Data.DataColumn("dat_mpd", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_mpd);
                this.columnpriz_prut = new global::System.Data.DataColumn("priz_prut", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_prut);
                this.columnpriz_servis = new global::System.Data.DataColumn("priz_servis", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_servis);
                this.columntel = new global::System.Data.DataColumn("tel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntel);
                this.columnfax = new global::System.Data.DataColumn("fax", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfax);
                this.columnixs_lpc = new global::System.Data.DataColumn("ixs_lpc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_lpc);
                this.columnico = new global::System.Data.DataColumn("ico", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnico);
                // The unique constraint marked as primary key makes ixs_su the table's PrimaryKey,
                // which FindByixs_su relies on.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimaryKey", new global::System.Data.DataColumn[] {
                                this.columnixs_su}, true));
                // ixs_su must be non-null and unique, and is limited to 12 characters.
                this.columnixs_su.AllowDBNull = false;
                this.columnixs_su.Unique = true;
                this.columnixs_su.MaxLength = 12;
                // The non-null text columns are ixs_su, lic, zmenu_prov, lic_adr, ixs_lpc and ico;
                // every other text column allows DBNull.
                this.columnlic.AllowDBNull = false;
                this.columnlic.MaxLength = 4;
                // aktivita is non-null; arw, added right after it, gets no rule here and so allows
                // DBNull.
                this.columnaktivita.AllowDBNull = false;
                // poznamka sets only a length limit and stays nullable, like zkratka, nazev,
                // ixs_nad, ofic_nazev, cs_nazev, mail, url, ixs_fun, ixs_tre, tel and fax.
                this.columnpoznamka.MaxLength = 254;
                // All four DateTime columns, dat_od, dat_do, dat_zmena and dat_mpd, are non-null.
                this.columndat_od.AllowDBNull = false;
                this.columndat_do.AllowDBNull = false;
                this.columndat_zmena.AllowDBNull = false;
                this.columnzmenu_prov.AllowDBNull = false;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnzkratka.MaxLength = 16;
                this.columnnazev.MaxLength = 25;
                // priz_pod and priz_vyp are non-null shorts, like aktivita, priz_kur, priz_evy,
                // z_int, priz_prut and priz_servis.
                this.columnpriz_pod.AllowDBNull = false;
                this.columnpriz_vyp.AllowDBNull = false;
                this.columnixs_nad.MaxLength = 12;
                this.columnlic_adr.AllowDBNull = false;
                this.columnlic_adr.MaxLength = 4;
                this.columnofic_nazev.MaxLength = 100;
                this.columncs_nazev.MaxLength = 25;
                this.columnmail.MaxLength = 254;
                this.columnurl.MaxLength = 254;
                this.columnpriz_kur.AllowDBNull = false;
                this.columnixs_fun.MaxLength = 12;
                this.columnixs_tre.MaxLength = 12;
                this.columnpriz_evy.AllowDBNull = false;
                this.columnz_int.AllowDBNull = false;
                this.columndat_mpd.AllowDBNull = false;
                this.columnpriz_prut.AllowDBNull = false;
                this.columnpriz_servis.AllowDBNull = false;
                // tel and fax share a limit of 33 characters.
                this.columntel.MaxLength = 33;
                this.columnfax.MaxLength = 33;
                this.columnixs_lpc.AllowDBNull = false;
                this.columnixs_lpc.MaxLength = 12;
                // ico is non-null, with the shortest text limit after lic and lic_adr.
                this.columnico.AllowDBNull = false;
                this.columnico.MaxLength = 10;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SeznamSuRow NewSeznamSuRow() {
                // NewRow goes through NewRowFromBuilder, so the cast holds; the row stays detached
                // until it is added with AddSeznamSuRow.
                return ((SeznamSuRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Called by the base DataTable for each new row, so the rows of this table are
                // SeznamSuRow.
                return new SeznamSuRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // The base handler runs first; then, if anyone subscribed, the typed event
                // receives the same row cast to SeznamSuRow and the same action.
                base.OnRowChanged(e);
                if ((this.SeznamSuRowChanged != null)) {
                    this.SeznamSuRowChanged(this, new SeznamSuRowChangeEvent(((SeznamSuRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                // Runs before the change is committed, in the same order: base handler first, then
                // the typed event.
                base.OnRowChanging(e);
                if ((this.SeznamSuRowChanging != null)) {
                    this.SeznamSuRowChanging(this, new SeznamSuRowChangeEvent(((SeznamSuRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                // Same pattern for a completed deletion; the row passed along is the deleted row
                // itself.
                base.OnRowDeleted(e);
                if ((this.SeznamSuRowDeleted != null)) {
                    this.SeznamSuRowDeleted(this, new SeznamSuRowChangeEvent(((SeznamSuRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                // Same pattern for a deletion that has not happened yet, with the base handler
                // first.
                base.OnRowDeleting(e);
                if ((this.SeznamSuRowDeleting != null)) {
                    this.SeznamSuRowDeleting(this, new SeznamSuRowChangeEvent(((SeznamSuRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveSeznamSuRow(SeznamSuRow row) {
                // Removes the row from the collection through the Rows wrapper.
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                // The table-level type is a sequence of any number of XML Schema elements,
                // processed lax, followed by at least one diffgram element, plus fixed namespace
                // and tableTypeName attributes.
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A temporary dataset supplies the namespace for the attribute and the schema
                // added to xs.
                SeznamSpisovychUzluDataSet ds = new SeznamSpisovychUzluDataSet();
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
                // The fixed namespace value is read from the dataset, so it follows whatever
                // InitClass sets.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SeznamSuDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Uses the same byte-for-byte check as GetTypedDataSetSchema, so an identical
                // dataset schema is not added to xs twice.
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
                                // Reads byte pairs until one differs or s1 is exhausted;
                                // equal-length schemas of 100 bytes that first differ at byte 40
                                // leave s1.Position at 40.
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
                // Reached when no equal schema for this namespace was found in xs.
                xs.Add(dsSchema);
                return type;
            }

			/// <summary>
			/// Declared with the same name as DataTable.Rows, so this.Rows inside the class
			/// resolves here; each access builds a new GDataRowCollection over base.Rows.
			/// </summary>
			public Telvovio.General.GDataRowCollection<SeznamSpisovychUzluDataSet.SeznamSuRow> Rows {
				get {
					return new Telvovio.General.GDataRowCollection<SeznamSpisovychUzluDataSet.SeznamSuRow>(base.Rows);
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public SeznamSpisovychUzluDataSet.SeznamSuRow AddSeznamSuRow(Telvovio.General.GString ixs_su, Telvovio.General.GString lic, Telvovio.General.GInt16 aktivita, Telvovio.General.GInt16 arw, Telvovio.General.GString poznamka, Telvovio.General.GDate dat_od, Telvovio.General.GDate dat_do, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString zmenu_prov, Telvovio.General.GString zkratka, Telvovio.General.GString nazev, Telvovio.General.GInt16 priz_pod, Telvovio.General.GInt16 priz_vyp, Telvovio.General.GString ixs_nad, Telvovio.General.GString lic_adr, Telvovio.General.GString ofic_nazev, Telvovio.General.GString cs_nazev, Telvovio.General.GInt16 num_pod, Telvovio.General.GString mail, Telvovio.General.GString url, Telvovio.General.GInt16 priz_kur, Telvovio.General.GString ixs_fun, Telvovio.General.GString ixs_tre, Telvovio.General.GInt16 priz_evy, Telvovio.General.GInt16 z_int, Telvovio.General.GDateTime dat_mpd, Telvovio.General.GInt16 priz_prut, Telvovio.General.GInt16 priz_servis, Telvovio.General.GString tel, Telvovio.General.GString fax, Telvovio.General.GString ixs_lpc, Telvovio.General.GString ico) {
				// Creates a detached typed row first, then fills it from the array and adds it.
				SeznamSpisovychUzluDataSet.SeznamSuRow rowSeznamSuRow = ((SeznamSpisovychUzluDataSet.SeznamSuRow)(this.NewRow()));
				// Values must follow the column order, ixs_su first and ico last. A null argument
				// yields a null entry, which leaves that column at the value it got from NewRow; a
				// non-null argument contributes its DbValue.
				object[] columnValuesArray = new object[] {
						((ixs_su != null) ? ixs_su.DbValue : null),
						((lic != null) ? lic.DbValue : null),
						((aktivita != null) ? aktivita.DbValue : null),
						((arw != null) ? arw.DbValue : null),
						((poznamka != null) ? poznamka.DbValue : null),
						((dat_od != null) ? dat_od.DbValue : null),
						((dat_do != null) ? dat_do.DbValue : null),
						((dat_zmena != null) ? dat_zmena.DbValue : null),
						((zmenu_prov != null) ? zmenu_prov.DbValue : null),
						((zkratka != null) ? zkratka.DbValue : null),
						((nazev != null) ? nazev.DbValue : null),
						((priz_pod != null) ? priz_pod.DbValue : null),
						((priz_vyp != null) ? priz_vyp.DbValue : null),
						((ixs_nad != null) ? ixs_nad.DbValue : null),
						((lic_adr != null) ? lic_adr.DbValue : null),
						((ofic_nazev != null) ? ofic_nazev.DbValue : null),
						((cs_nazev != null) ? cs_nazev.DbValue : null),
						((num_pod != null) ? num_pod.DbValue : null),
						((mail != null) ? mail.DbValue : null),
						((url != null) ? url.DbValue : null),
						((priz_kur != null) ? priz_kur.DbValue : null),
						((ixs_fun != null) ? ixs_fun.DbValue : null),
						((ixs_tre != null) ? ixs_tre.DbValue : null),
						((priz_evy != null) ? priz_evy.DbValue : null),
						((z_int != null) ? z_int.DbValue : null),
						((dat_mpd != null) ? dat_mpd.DbValue : null),
						((priz_prut != null) ? priz_prut.DbValue : null),
						((priz_servis != null) ? priz_servis.DbValue : null),
						((tel != null) ? tel.DbValue : null),
						((fax != null) ? fax.DbValue : null),
						((ixs_lpc != null) ? ixs_lpc.DbValue : null),
						((ico != null) ? ico.DbValue : null)};
				// Assigning ItemArray requires one entry per column; the 32 entries match the 32
				// columns created in InitClass.
				rowSeznamSuRow.ItemArray = columnValuesArray;
				// The row is added only after all values are set, so it enters the table already
				// filled.
				this.Rows.Add(rowSeznamSuRow);
				return rowSeznamSuRow;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public SeznamSpisovychUzluDataSet.SeznamSuRow AddSeznamSuRow() {
				SeznamSpisovychUzluDataSet.SeznamSuRow rowSeznamSuRow = ((SeznamSpisovychUzluDataSet.SeznamSuRow)(this.NewRow()));
				// Adds the row at once with every column at its default, before the caller can
				// assign any values.
				this.Rows.Add(rowSeznamSuRow);
				return rowSeznamSuRow;
			}
			
			#region IEnumerable<SeznamSuRow>
			public virtual global::System.Collections.Generic.IEnumerator<SeznamSpisovychUzluDataSet.SeznamSuRow> GetEnumerator() {
				// Enumerates through the Rows wrapper, yielding SeznamSuRow items.
				return this.Rows.GetEnumerator();
			}
			#endregion
		}

		/// <summary>
		///Represents strongly named DataRow class.
		///</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
		public class SeznamSuRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
			
			/// <summary>
			/// Owning table, captured once when the row is built; every property reaches its column
			/// through this table's cached column fields.
			/// </summary>
			private SeznamSuDataTable tableSeznamSu;

			[global::System.Diagnostics.DebuggerNonUserCode()]
			internal SeznamSuRow(global::System.Data.DataRowBuilder rb) : 
					base(rb) {
				// The DataRowBuilder ties the row to its table, so Table is set by the time the
				// base constructor returns.
				this.tableSeznamSu = ((SeznamSuDataTable)(this.Table));
			}

			/// <summary>
			/// ixs_su is the primary key: non-null, unique, at most 12 characters. The getter
			/// passes the raw value, DBNull included, to GString.Parse together with the column's
			/// MaxLength as a ushort.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[Telvovio.General.GLength(12, 0)]
			public global::Telvovio.General.GString ixs_su {
				get {
					return Telvovio.General.GString.Parse(this[this.tableSeznamSu.ixs_suColumn], (ushort)(this.tableSeznamSu.ixs_suColumn.MaxLength), true);
				}
				set {
					object obj = this[this.tableSeznamSu.ixs_suColumn];
					// A null wrapper and a wrapper with IsNull set both mean DBNull, and DBNull is
					// written only if the column does not already hold it, so no change events
					// fire for a repeat.
					if (((value == null) 
							|| value.IsNull)) {
						if ((obj != global::System.DBNull.Value)) {
							this[this.tableSeznamSu.ixs_suColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string val = value.BaseValue;
						// Writes when the stored value is not a string, such as DBNull, or differs
						// under ordinal string equality. Setting "AB" over "AB" writes nothing;
						// setting it over "Ab" writes.
						if (((obj.GetType() != typeof(string)) 
									|| (((string)(obj)) != val))) {
							this[this.tableSeznamSu.ixs_suColumn] = val;
						}
					}
				}
			}
			
			/// <summary>
			/// lic is non-null and at most 4 characters; reads and writes follow the same pattern
			/// as ixs_su, writing only on a real change.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[Telvovio.General.GLength(4, 0)]
			public global::Telvovio.General.GString lic {
				get {
					return Telvovio.General.GString.Parse(this[this.tableSeznamSu.licColumn], (ushort)(this.tableSeznamSu.licColumn.MaxLength), true);
				}
				set {
					object obj = this[this.tableSeznamSu.licColumn];
					if (((value == null) 
							|| value.IsNull)) {
						if ((obj != global::System.DBNull.Value)) {
							this[this.tableSeznamSu.licColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string val = value.BaseValue;
						if (((obj.GetType() != typeof(string)) 
									|| (((string)(obj)) != val))) {
							this[this.tableSeznamSu.licColumn] = val;
						}
					}
				}
			}
			
			/// <summary>
			/// aktivita is a non-null short, read through GInt16.Parse, with no length argument.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::Telvovio.General.GInt16 aktivita {
				get {
					return Telvovio.General.GInt16.Parse(this[this.tableSeznamSu.aktivitaColumn]);
				}
				set {
					object obj = this[this.tableSeznamSu.aktivitaColumn];
					if (((value == null) 
							|| value.IsNull)) {
						if ((obj != global::System.DBNull.Value)) {
							this[this.tableSeznamSu.aktivitaColumn] = global::System.DBNull.Value;
						}
					}
					else {
						// Shorts are compared by value: with 1 stored, setting 1 writes nothing
						// and setting 2 writes 2.
						short val = value.BaseValue;
						if (((obj.GetType() != typeof(short)) 
									|| (((short)(obj)) != val))) {
							this[this.tableSeznamSu.aktivitaColumn] = val;
						}
					}
				}
			}
			
			/// <summary>
			/// arw is a nullable short, so assigning null or an IsNull wrapper stores DBNull.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::Telvovio.General.GInt16 arw {
				get {
					return Telvovio.General.GInt16.Parse(this[this.tableSeznamSu.arwColumn]);
				}
				set {
					object obj = this[this.tableSeznamSu.arwColumn];
					if (((value == null) 
							|| value.IsNull)) {
						if ((obj != global::System.DBNull.Value)) {
							this[this.tableSeznamSu.arwColumn] = global::System.DBNull.Value;
						}
					}
					else {
						short val = value.BaseValue;
						if (((obj.GetType() != typeof(short)) 
									|| (((short)(obj)) != val))) {
							this[this.tableSeznamSu.arwColumn] = val;
						}
					}
				}
			}
			
			/// <summary>
			/// poznamka is nullable text of up to 254 characters; its getter passes 254 as the
			/// length to GString.Parse.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[Telvovio.General.GLength(254, 0)]
			public global::Telvovio.General.GString poznamka {
				get {
					return Telvovio.General.GString.Parse(this[this.tableSeznamSu.poznamkaColumn], (ushort)(this.tableSeznamSu.poznamkaColumn.MaxLength), true);
				}
				set {
					object obj = this[this.tableSeznamSu.poznamkaColumn];
					if (((value == null) 
							|| value.IsNull)) {
						if ((obj != global::System.DBNull.Value)) {
							this[this.tableSeznamSu.poznamkaColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string val = value.BaseValue;
						if (((obj.GetType() != typeof(string)) 
									|| (((string)(obj)) != val))) {
							this[this.tableSeznamSu.poznamkaColumn] = val;
						}
					}
				}
			}
			
			/// <summary>
			/// dat_od is exposed as GDate but stored as DateTime in a non-null column.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::Telvovio.General.GDate dat_od {
				get {
					return Telvovio.General.GDate.Parse(this[this.tableSeznamSu.dat_odColumn]);
				}
				set {
					object obj = this[this.tableSeznamSu.dat_odColumn];
					if (((value == null) 
							|| value.IsNull)) {
						if ((obj != global::System.DBNull.Value)) {
							this[this.tableSeznamSu.dat_odColumn] = global::System.DBNull.Value;
						}
					}
					else {
						// DateTime inequality compares ticks only, so a value that differs only in
						// Kind counts as unchanged and is not written.
						System.DateTime val = value.BaseValue;
						if (((obj.GetType() != typeof(System.DateTime)) 
									|| (((System.DateTime)(obj)) != val))) {
							this[this.tableSeznamSu.dat_odColumn] = val;
						}
					}
				}
			}
			
			/// <summary>
			/// dat_do works like dat_od: GDate outside, non-null DateTime inside.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::Telvovio.General.GDate dat_do {
				get {
					return Telvovio.General.GDate.Parse(this[this.tableSeznamSu.dat_doColumn]);
				}
				set {
					object obj = this[this.tableSeznamSu.dat_doColumn];
					if (((value == null) 
							|| value.IsNull)) {
						if ((obj != global::System.DBNull.Value)) {
							this[this.tableSeznamSu.dat_doColumn] = global::System.DBNull.Value;
						}
					}
					else {
						System.DateTime val = value.BaseValue;
						if (((obj.GetType() != typeof(System.DateTime)) 
									|| (((System.DateTime)(obj)) != val))) {
							this[this.tableSeznamSu.dat_doColumn] = val;
						}
					}
				}
			}
			
			/// <summary>
			/// dat_zmena is exposed as GDateTime over a non-null DateTime column, compared by ticks
			/// in the setter like the GDate columns.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::Telvovio.General.GDateTime dat_zmena {
				get {
					return Telvovio.General.GDateTime.Parse(this[this.tableSeznamSu.dat_zmenaColumn]);
				}
				set {
					object obj = this[this.tableSeznamSu.dat_zmenaColumn];
					if (((value == null) 
							|| value.IsNull)) {
						if ((obj != global::System.DBNull.Value)) {
							this[this.tableSeznamSu.dat_zmenaColumn] = global::System.DBNull.Value;
						}
					}
					else {
						System.DateTime val = value.BaseValue;
						if (((obj.GetType() != typeof(System.DateTime)) 
									|| (((System.DateTime)(obj)) != val))) {
							this[this.tableSeznamSu.dat_zmenaColumn] = val;
						}
					}
				}
			}
			
			/// <summary>
			/// zmenu_prov is non-null text of up to 12 characters.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[Telvovio.General.GLength(12, 0)]
			public global::Telvovio.General.GString zmenu_prov {
				get {
					return Telvovio.General.GString.Parse(this[this.tableSeznamSu.zmenu_provColumn], (ushort)(this.tableSeznamSu.zmenu_provColumn.MaxLength), true);
				}
				set {
					object obj = this[this.tableSeznamSu.zmenu_provColumn];
					if (((value == null) 
							|| value.IsNull)) {
						if ((obj != global::System.DBNull.Value)) {
							this[this.tableSeznamSu.zmenu_provColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string val = value.BaseValue;
						if (((obj.GetType() != typeof(string)) 
									|| (((string)(obj)) != val))) {
							this[this.tableSeznamSu.zmenu_provColumn] = val;
						}
					}
				}
			}
			
			/// <summary>
			/// zkratka is nullable text of up to 16 characters.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[Telvovio.General.GLength(16, 0)]
			public global::Telvovio.General.GString zkratka {
				get {
					return Telvovio.General.GString.Parse(this[this.tableSeznamSu.zkratkaColumn], (ushort)(this.tableSeznamSu.zkratkaColumn.MaxLength), true);
				}
				set {
					object obj = this[this.tableSeznamSu.zkratkaColumn];
					if (((value == null) 
							|| value.IsNull)) {
						if ((obj != global::System.DBNull.Value)) {
							this[this.tableSeznamSu.zkratkaColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string val = value.BaseValue;
						if (((obj.GetType() != typeof(string)) 
									|| (((string)(obj)) != val))) {
							this[this.tableSeznamSu.zkratkaColumn] = val;
						}
					}
				}
			}
			
			/// <summary>
			/// nazev is nullable text of up to 25 characters, the same limit as cs_nazev.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[Telvovio.General.GLength(25, 0)]
			public global::Telvovio.General.GString nazev {
				get {
					return Telvovio.General.GString.Parse(this[this.tableSeznamSu.nazevColumn], (ushort)(this.tableSeznamSu.nazevColumn.MaxLength), true);
				}
				set {
					object obj = this[this.tableSeznamSu.nazevColumn];
					if (((value == null) 
							|| value.IsNull)) {
						if ((obj != global::System.DBNull.Value)) {
							this[this.tableSeznamSu.nazevColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string val = value.BaseValue;
						if (((obj.GetType() != typeof(string)) 
									|| (((string)(obj)) != val))) {
							this[this.tableSeznamSu.nazevColumn] = val;
						}
					}
				}
			}
			
			/// <summary>
			/// priz_pod is a non-null short.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::Telvovio.General.GInt16 priz_pod {
				get {
					return Telvovio.General.GInt16.Parse(this[this.tableSeznamSu.priz_podColumn]);
				}
				set {
					object obj = this[this.tableSeznamSu.priz_podColumn];
					if (((value == null) 
							|| value.IsNull)) {
						if ((obj != global::System.DBNull.Value)) {
							this[this.tableSeznamSu.priz_podColumn] = global::System.DBNull.Value;
						}
					}
					else {
						short val = value.BaseValue;
						if (((obj.GetType() != typeof(short)) 
									|| (((short)(obj)) != val))) {
							this[this.tableSeznamSu.priz_podColumn] = val;
						}
					}
				}
			}
			
			/// <summary>
			/// priz_vyp is a non-null short, handled like priz_pod.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::Telvovio.General.GInt16 priz_vyp {
				get {
					return Telvovio.General.GInt16.Parse(this[this.tableSeznamSu.priz_vypColumn]);
				}
				set {
					object obj = this[this.tableSeznamSu.priz_vypColumn];
					if (((value == null) 
							|| value.IsNull)) {
						if ((obj != global::System.DBNull.Value)) {
							this[this.tableSeznamSu.priz_vypColumn] = global::System.DBNull.Value;
						}
					}
					else {
						short val = value.BaseValue;
						if (((obj.GetType() != typeof(short)) 
									|| (((short)(obj)) != val))) {
							this[this.tableSeznamSu.priz_vypColumn] = val;
						}
					}
				}
			}
			
			/// <summary>
			/// ixs_nad is nullable text of up to 12 characters, unlike the non-null key ixs_su.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[Telvovio.General.GLength(12, 0)]
			public global::Telvovio.General.GString ixs_nad {
				get {
					return Telvovio.General.GString.Parse(this[this.tableSeznamSu.ixs_nadColumn], (ushort)(this.tableSeznamSu.ixs_nadColumn.MaxLength), true);
				}
				set {
					object obj = this[this.tableSeznamSu.ixs_nadColumn];
					if (((value == null) 
							|| value.IsNull)) {
						if ((obj != global::System.DBNull.Value)) {
							this[this.tableSeznamSu.ixs_nadColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string val = value.BaseValue;
						if (((obj.GetType() != typeof(string)) 
									|| (((string)(obj)) != val))) {
							this[this.tableSeznamSu.ixs_nadColumn] = val;
						}
					}
				}
			}
			
			/// <summary>
			/// lic_adr is non-null text of up to 4 characters, the same limit as lic.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[Telvovio.General.GLength(4, 0)]
			public global::Telvovio.General.GString lic_adr {
				get {
					return Telvovio.General.GString.Parse(this[this.tableSeznamSu.lic_adrColumn], (ushort)(this.tableSeznamSu.lic_adrColumn.MaxLength), true);
				}
				set {
					object obj = this[this.tableSeznamSu.lic_adrColumn];
					if (((value == null) 
							|| value.IsNull)) {
						if ((obj != global::System.DBNull.Value)) {
							this[this.tableSeznamSu.lic_adrColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string val = value.BaseValue;
						if (((obj.GetType() != typeof(string)) 
									|| (((string)(obj)) != val))) {
							this[this.tableSeznamSu.lic_adrColumn] = val;
						}
					}
				}
			}
			
			/// <summary>
			/// ofic_nazev is nullable text of up to 100 characters.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[Telvovio.General.GLength(100, 0)]
			public global::Telvovio.General.GString ofic_nazev {
				get {
					return Telvovio.General.GString.Parse(this[this.tableSeznamSu.ofic_nazevColumn], (ushort)(this.tableSeznamSu.ofic_nazevColumn.MaxLength), true);
				}
				set {
					object obj = this[this.tableSeznamSu.ofic_nazevColumn];
					if (((value == null) 
							|| value.IsNull)) {
						if ((obj != global::System.DBNull.Value)) {
							this[this.tableSeznamSu.ofic_nazevColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string val = value.BaseValue;
						if (((obj.GetType() != typeof(string)) 
									|| (((string)(obj)) != val))) {
							this[this.tableSeznamSu.ofic_nazevColumn] = val;
						}
					}
				}
			}
			
			/// <summary>
			/// cs_nazev is nullable text of up to 25 characters.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[Telvovio.General.GLength(25, 0)]
			public global::Telvovio.General.GString cs_nazev {
				get {
					return Telvovio.General.GString.Parse(this[this.tableSeznamSu.cs_nazevColumn], (ushort)(this.tableSeznamSu.cs_nazevColumn.MaxLength), true);
				}
				set {
					object obj = this[this.tableSeznamSu.cs_nazevColumn];
					if (((value == null) 
							|| value.IsNull)) {
						if ((obj != global::System.DBNull.Value)) {
							this[this.tableSeznamSu.cs_nazevColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string val = value.BaseValue;
						if (((obj.GetType() != typeof(string)) 
									|| (((string)(obj)) != val))) {
							this[this.tableSeznamSu.cs_nazevColumn] = val;
						}
					}
				}
			}
			
			/// <summary>
			/// num_pod is a short that allows DBNull, one of the two nullable short columns along
			/// with arw.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::Telvovio.General.GInt16 num_pod {
				get {
					return Telvovio.General.GInt16.Parse(this[this.tableSeznamSu.num_podColumn]);
				}
				set {
					object obj = this[this.tableSeznamSu.num_podColumn];
					if (((value == null) 
							|| value.IsNull)) {
						if ((obj != global::System.DBNull.Value)) {
							this[this.tableSeznamSu.num_podColumn] = global::System.DBNull.Value;
						}
					}
					else {
						short val = value.BaseValue;
						if (((obj.GetType() != typeof(short)) 
									|| (((short)(obj)) != val))) {
							this[this.tableSeznamSu.num_podColumn] = val;
						}
					}
				}
			}
			
			/// <summary>
			/// mail is nullable text of up to 254 characters.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[Telvovio.General.GLength(254, 0)]
			public global::Telvovio.General.GString mail {
				get {
					return Telvovio.General.GString.Parse(this[this.tableSeznamSu.mailColumn], (ushort)(this.tableSeznamSu.mailColumn.MaxLength), true);
				}
				set {
					object obj = this[this.tableSeznamSu.mailColumn];
					if (((value == null) 
							|| value.IsNull)) {
						if ((obj != global::System.DBNull.Value)) {
							this[this.tableSeznamSu.mailColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string val = value.BaseValue;
						if (((obj.GetType() != typeof(string)) 
									|| (((string)(obj)) != val))) {
							this[this.tableSeznamSu.mailColumn] = val;
						}
					}
				}
			}
			
			/// <summary>
			/// url is nullable text of up to 254 characters.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[Telvovio.General.GLength(254, 0)]
			public global::Telvovio.General.GString url {
				get {
					return Telvovio.General.GString.Parse(this[this.tableSeznamSu.urlColumn], (ushort)(this.tableSeznamSu.urlColumn.MaxLength), true);
				}
				set {
					object obj = this[this.tableSeznamSu.urlColumn];
					if (((value == null) 
							|| value.IsNull)) {
						if ((obj != global::System.DBNull.Value)) {
							this[this.tableSeznamSu.urlColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string val = value.BaseValue;
						if (((obj.GetType() != typeof(string)) 
									|| (((string)(obj)) != val))) {
							this[this.tableSeznamSu.urlColumn] = val;
						}
					}
				}
			}
			
			/// <summary>
			/// priz_kur is a non-null short.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::Telvovio.General.GInt16 priz_kur {
				get {
					return Telvovio.General.GInt16.Parse(this[this.tableSeznamSu.priz_kurColumn]);
				}
				set {
					object obj = this[this.tableSeznamSu.priz_kurColumn];
					if (((value == null) 
							|| value.IsNull)) {
						if ((obj != global::System.DBNull.Value)) {
							this[this.tableSeznamSu.priz_kurColumn] = global::System.DBNull.Value;
						}
					}
					else {
						short val = value.BaseValue;
						if (((obj.GetType() != typeof(short)) 
									|| (((short)(obj)) != val))) {
							this[this.tableSeznamSu.priz_kurColumn] = val;
						}
					}
				}
			}
			
			/// <summary>
			/// ixs_fun is nullable text of up to 12 characters.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[Telvovio.General.GLength(12, 0)]
			public global::Telvovio.General.GString ixs_fun {
				get {
					return Telvovio.General.GString.Parse(this[this.tableSeznamSu.ixs_funColumn], (ushort)(this.tableSeznamSu.ixs_funColumn.MaxLength), true);
				}
				set {
					object obj = this[this.tableSeznamSu.ixs_funColumn];
					if (((value == null) 
							|| value.IsNull)) {
						if ((obj != global::System.DBNull.Value)) {
							this[this.tableSeznamSu.ixs_funColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string val = value.BaseValue;
						if (((obj.GetType() != typeof(string)) 
									|| (((string)(obj)) != val))) {
							this[this.tableSeznamSu.ixs_funColumn] = val;
						}
					}
				}
			}
			
			/// <summary>
			/// ixs_tre is nullable text of up to 12 characters.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[Telvovio.General.GLength(12, 0)]
			public global::Telvovio.General.GString ixs_tre {
				get {
					return Telvovio.General.GString.Parse(this[this.tableSeznamSu.ixs_treColumn], (ushort)(this.tableSeznamSu.ixs_treColumn.MaxLength), true);
				}
				set {
					object obj = this[this.tableSeznamSu.ixs_treColumn];
					if (((value == null) 
							|| value.IsNull)) {
						if ((obj != global::System.DBNull.Value)) {
							this[this.tableSeznamSu.ixs_treColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string val = value.BaseValue;
						if (((obj.GetType() != typeof(string)) 
									|| (((string)(obj)) != val))) {
							this[this.tableSeznamSu.ixs_treColumn] = val;
						}
					}
				}
			}
			
			/// <summary>
			/// priz_evy is a non-null short.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::Telvovio.General.GInt16 priz_evy {
				get {
					return Telvovio.General.GInt16.Parse(this[this.tableSeznamSu.priz_evyColumn]);
				}
				set {
					object obj = this[this.tableSeznamSu.priz_evyColumn];
					if (((value == null) 
							|| value.IsNull)) {
						if ((obj != global::System.DBNull.Value)) {
							this[this.tableSeznamSu.priz_evyColumn] = global::System.DBNull.Value;
						}
					}
					else {
						short val = value.BaseValue;
						if (((obj.GetType() != typeof(short)) 
									|| (((short)(obj)) != val))) {
							this[this.tableSeznamSu.priz_evyColumn] = val;
						}
					}
				}
			}

			/// <summary>
			/// z_int is a non-null short.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::Telvovio.General.GInt16 z_int {
				get {
					return Telvovio.General.GInt16.Parse(this[this.tableSeznamSu.z_intColumn]);
				}
				set {
					object obj = this[this.tableSeznamSu.z_intColumn];
					if (((value == null) 
							|| value.IsNull)) {
						if ((obj != global::System.DBNull.Value)) {
							this[this.tableSeznamSu.z_intColumn] = global::System.DBNull.Value;
						}
					}
					else {
						short val = value.BaseValue;
						if (((obj.GetType() != typeof(short)) 
									|| (((short)(obj)) != val))) {
							this[this.tableSeznamSu.z_intColumn] = val;
						}
					}
				}
			}
			
			/// <summary>
			/// dat_mpd is exposed as GDateTime over a non-null DateTime column.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::Telvovio.General.GDateTime dat_mpd {
				get {
					return Telvovio.General.GDateTime.Parse(this[this.tableSeznamSu.dat_mpdColumn]);
				}
				set {
					object obj = this[this.tableSeznamSu.dat_mpdColumn];
					if (((value == null) 
							|| value.IsNull)) {
						if ((obj != global::System.DBNull.Value)) {
							this[this.tableSeznamSu.dat_mpdColumn] = global::System.DBNull.Value;
						}
					}
					else {
						System.DateTime val = value.BaseValue;
						if (((obj.GetType() != typeof(System.DateTime)) 
									|| (((System.DateTime)(obj)) != val))) {
							this[this.tableSeznamSu.dat_mpdColumn] = val;
						}
					}
				}
			}
			
			/// <summary>
			/// priz_prut is a non-null short.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::Telvovio.General.GInt16 priz_prut {
				get {
					return Telvovio.General.GInt16.Parse(this[this.tableSeznamSu.priz_prutColumn]);
				}
				set {
					object obj = this[this.tableSeznamSu.priz_prutColumn];
					if (((value == null) 
							|| value.IsNull)) {
						if ((obj != global::System.DBNull.Value)) {
							this[this.tableSeznamSu.priz_prutColumn] = global::System.DBNull.Value;
						}
					}
					else {
						short val = value.BaseValue;
						if (((obj.GetType() != typeof(short)) 
									|| (((short)(obj)) != val))) {
							this[this.tableSeznamSu.priz_prutColumn] = val;
						}
					}
				}
			}
			
			/// <summary>
			/// priz_servis is a non-null short.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::Telvovio.General.GInt16 priz_servis {
				get {
					return Telvovio.General.GInt16.Parse(this[this.tableSeznamSu.priz_servisColumn]);
				}
				set {
					object obj = this[this.tableSeznamSu.priz_servisColumn];
					if (((value == null) 
							|| value.IsNull)) {
						if ((obj != global::System.DBNull.Value)) {
							this[this.tableSeznamSu.priz_servisColumn] = global::System.DBNull.Value;
						}
					}
					else {
						short val = value.BaseValue;
						if (((obj.GetType() != typeof(short)) 
									|| (((short)(obj)) != val))) {
							this[this.tableSeznamSu.priz_servisColumn] = val;
						}
					}
				}
			}
			
			/// <summary>
			/// tel is nullable text of up to 33 characters.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[Telvovio.General.GLength(33, 0)]
			public global::Telvovio.General.GString tel {
				get {
					return Telvovio.General.GString.Parse(this[this.tableSeznamSu.telColumn], (ushort)(this.tableSeznamSu.telColumn.MaxLength), true);
				}
				set {
					object obj = this[this.tableSeznamSu.telColumn];
					if (((value == null) 
							|| value.IsNull)) {
						if ((obj != global::System.DBNull.Value)) {
							this[this.tableSeznamSu.telColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string val = value.BaseValue;
						if (((obj.GetType() != typeof(string)) 
									|| (((string)(obj)) != val))) {
							this[this.tableSeznamSu.telColumn] = val;
						}
					}
				}
			}
			
			/// <summary>
			/// fax is nullable text of up to 33 characters, the same limit as tel.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[Telvovio.General.GLength(33, 0)]
			public global::Telvovio.General.GString fax {
				get {
					return Telvovio.General.GString.Parse(this[this.tableSeznamSu.faxColumn], (ushort)(this.tableSeznamSu.faxColumn.MaxLength), true);
				}
				set {
					object obj = this[this.tableSeznamSu.faxColumn];
					if (((value == null) 
							|| value.IsNull)) {
						if ((obj != global::System.DBNull.Value)) {
							this[this.tableSeznamSu.faxColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string val = value.BaseValue;
						if (((obj.GetType() != typeof(string)) 
									|| (((string)(obj)) != val))) {
							this[this.tableSeznamSu.faxColumn] = val;
						}
					}
				}
			}
			
			/// <summary>
			/// ixs_lpc is non-null text of up to 12 characters.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[Telvovio.General.GLength(12, 0)]
			public global::Telvovio.General.GString ixs_lpc {
				get {
					return Telvovio.General.GString.Parse(this[this.tableSeznamSu.ixs_lpcColumn], (ushort)(this.tableSeznamSu.ixs_lpcColumn.MaxLength), true);
				}
				set {
					object obj = this[this.tableSeznamSu.ixs_lpcColumn];
					if (((value == null) 
							|| value.IsNull)) {
						if ((obj != global::System.DBNull.Value)) {
							this[this.tableSeznamSu.ixs_lpcColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string val = value.BaseValue;
						if (((obj.GetType() != typeof(string)) 
									|| (((string)(obj)) != val))) {
							this[this.tableSeznamSu.ixs_lpcColumn] = val;
						}
					}
				}
			}
			
			/// <summary>
			/// ico is non-null text of up to 10 characters and is the last column, at position 31.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[Telvovio.General.GLength(10, 0)]
			public global::Telvovio.General.GString ico {
				get {
					return Telvovio.General.GString.Parse(this[this.tableSeznamSu.icoColumn], (ushort)(this.tableSeznamSu.icoColumn.MaxLength), true);
				}
				set {
					object obj = this[this.tableSeznamSu.icoColumn];
					if (((value == null) 
							|| value.IsNull)) {
						if ((obj != global::System.DBNull.Value)) {
							this[this.tableSeznamSu.icoColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string val = value.BaseValue;
						if (((obj.GetType() != typeof(string)) 
									|| (((string)(obj)) != val))) {
							this[this.tableSeznamSu.icoColumn] = val;
						}
					}
				}
			}
		}
		
		/// <summary>
		///Row event argument class
		///</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
		public class SeznamSuRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
			
			/// <summary>
			/// Row the event refers to, already cast to SeznamSuRow by the table's On... overrides.
			/// </summary>
			private SeznamSuRow eventRow;

			/// <summary>
			/// Action copied from the underlying DataRowChangeEventArgs, telling subscribers what
			/// happened to the row.
			/// </summary>
			private global::System.Data.DataRowAction eventAction;

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public SeznamSuRowChangeEvent(SeznamSuRow row, global::System.Data.DataRowAction action) {
				this.eventRow = row;
				this.eventAction = action;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public SeznamSuRow Row {
				get {
					return this.eventRow;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataRowAction Action {
				get {
					return this.eventAction;
				}
			}
		}
		
		/// <summary>
		/// Each value equals the position of its column as added in InitClass and in the value
		/// array of AddSeznamSuRow, so casting a value to int gives the matching column or
		/// ItemArray index.
		/// </summary>
		public enum ColSeznamSu {
			ixs_su = 0,
			lic = 1,
			aktivita = 2,
			arw = 3,
			poznamka = 4,
			dat_od = 5,
			dat_do = 6,
			dat_zmena = 7,
			zmenu_prov = 8,
			zkratka = 9,
			nazev = 10,
			priz_pod = 11,
			priz_vyp = 12,
			ixs_nad = 13,
			lic_adr = 14,
			ofic_nazev = 15,
			cs_nazev = 16,
			num_pod = 17,
			mail = 18,
			url = 19,
			priz_kur = 20,
			ixs_fun = 21,
			ixs_tre = 22,
			priz_evy = 23,
			z_int = 24,
			dat_mpd = 25,
			priz_prut = 26,
			priz_servis = 27,
			tel = 28,
			fax = 29,
			ixs_lpc = 30,
			ico = 31,
		}
		
		///<summary>
		///Represents the method that will handle the <see cref="SeznamSuRowChanging">SeznamSuRowChanging</see> event.
		///</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
		public delegate void SeznamSuRowChangeEventHandler(object sender, SeznamSuRowChangeEvent e);
	}
}

#pragma warning restore 1591
