#pragma warning disable 1591

namespace Telvovio.ControlsLogic.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GGinckatDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    public partial class GGinckatDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        /// Cached reference to the Seznam table. InitClass sets it, and InitVars re-reads it by
        /// name, so it becomes null whenever the Tables collection holds no table called "Seznam",
        /// for example after that table is removed and SchemaChanged runs.
        /// </summary>
        private SeznamDataTable tableSeznam;
        
        /// <summary>
        /// Returns the cached field rather than looking the table up, so it is only as current as
        /// the last InitClass or InitVars call. Browsable(false) keeps it out of property grids,
        /// while Content visibility lets designer serialization walk into the table.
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
        /// Overrides the base property with a private backing field so the mode chosen for this
        /// instance is kept here. Clone copies it onto the new instance by hand.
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
        /// Starts as IncludeSchema, the same value InitClass assigns again during construction.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        /// <summary>
        /// In the normal construction path, BeginInit and EndInit bracket InitClass so the table
        /// and its columns are set up as one initialization. The shared handler is attached only
        /// after InitClass has added the table, and in any case it acts only on removals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GGinckatDataSet() {
            this.BeginInit();
            this.InitClass();
            // One handler serves both the table and relation collections. It reacts only to Remove
            // actions, re-running InitVars so the cached table field does not keep pointing at a
            // table that has left the set.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Deserialization constructor. The base call passes false so the base does not build the
        /// schema itself, and this body chooses between the binary path and the XML-schema path.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GGinckatDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // A binary payload already carries the tables, so only the cached table field is
            // re-bound. InitVars(false) skips the table's own InitVars because the table's
            // serialization constructor has already run it.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                // Leaving here means the schema-string handling, GetSerializationData and the
                // later handler hookup below run only for non-binary payloads.
                return;
            }
            // The schema travels as a string under the key "XmlSchema". It is read before the mode
            // check because both branches below parse it.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema, the schema is first loaded into a plain DataSet. That lets the
            // typed SeznamDataTable be put in place before any columns exist, and the Merge below
            // then fills it.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // Only a table named "Seznam" gets the typed wrapper. Any other table in the
                // schema arrives as a plain DataTable through the Merge with
                // MissingSchemaAction.Add.
                if ((ds.Tables["Seznam"] != null)) {
                    // The copying constructor takes the table name and any settings that differ
                    // from its dataset, but no columns. The columns arrive through Merge, and
                    // InitVars binds them to the typed fields.
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                // Copies the dataset-level settings read from the schema onto this instance before
                // merging, so it carries the same name, prefix, namespace, locale, case rule and
                // constraint flag as the serialized dataset.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Passing preserveChanges false and MissingSchemaAction.Add creates any column or
                // table that exists only in the parsed schema. The parameterless InitVars then
                // binds both the table field and every column field of the typed table.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // With ExcludeSchema, the schema string is read straight into this instance
                // instead of going through a temporary DataSet.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Loads the row data from the serialization info. This runs after the schema is in
            // place because the data needs its columns to exist first.
            this.GetSerializationData(info, context);
            // Attached last, so the table additions made above do not reach SchemaChanged.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Used by the base class when a derived instance must be set up. It runs the same
        /// InitClass as the public constructor but does not attach the SchemaChanged handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// The copy's tables are new objects, so InitVars re-points the copy's cached table and
        /// column fields at them. The schema mode lives in this class's own field, so it is carried
        /// over explicitly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            GGinckatDataSet cln = ((GGinckatDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false tells designer serialization to skip the Tables collection, whose
        /// content InitClass fixes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Same as ShouldSerializeTables, but for the Relations collection, which this dataset
        /// leaves empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// Entry point used when the dataset is read as IXmlSerializable. Its two branches mirror
        /// the serialization constructor: rebuild through a temporary DataSet when the schema is
        /// included, otherwise read directly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset clears the existing tables first, so the typed table is added fresh rather
                // than twice. The cached fields stay stale until InitVars runs at the end of this
                // branch.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // Reads the whole element, schema and data together, into the plain DataSet so the
                // typed table can be slotted in before merging.
                ds.ReadXml(reader);
                if ((ds.Tables["Seznam"] != null)) {
                    // Same substitution as in the serialization constructor: only "Seznam" is
                    // wrapped, and its columns and rows arrive through the Merge below.
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Brings the columns and rows from the temporary DataSet into this one, adding
                // whatever schema is missing, after which InitVars binds the typed fields.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // With ExcludeSchema, the XML is read straight in. InitVars follows because
                // reading can change the tables and columns the cached fields point to.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Produces an XmlSchema object by writing the current schema to memory and parsing it
        /// back. Both schema-provider methods use it to get a schema they can compare and add to a
        /// schema set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Rewinds to the first written byte. Without this, the reader would start at the end
            // of the stream and find nothing to parse.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// The usual re-binding call: it refreshes the table field and then the table's column
        /// fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// initTable false is passed only on the binary deserialization path, where the table has
        /// already bound its own columns. The lookup uses a direct cast, so a plain DataTable that
        /// happens to be named "Seznam" would raise InvalidCastException here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            this.tableSeznam = ((SeznamDataTable)(base.Tables["Seznam"]));
            if ((initTable == true)) {
                // The null check covers datasets whose schema has no "Seznam" table, for example
                // after it has been removed.
                if ((this.tableSeznam != null)) {
                    this.tableSeznam.InitVars();
                }
            }
            base.UpdateFromNamespace(true);
        }
        
        /// <summary>
        /// Sets the dataset-wide identity and settings, then creates the typed table with its
        /// columns and adds it. The table is fully built before it joins the collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "GGinckatDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.vendor.example/TR/data/ControlsLogic.GControlsLogicGinckat/1.0";
            // Fixes the locale to en-US regardless of the machine's culture, so string comparisons
            // and sorting inside the dataset follow en-US rules everywhere.
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            // With enforcement off, the primary-key constraint on ktg_typ is not checked while the
            // table sits in this dataset, so duplicate keys can be added. Turning enforcement back
            // on while duplicates exist raises ConstraintException.
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // The table constructor runs its own InitClass, so all twenty columns and the key
            // constraint exist before the table is added to the set.
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
            m_ixsxme = "ControlsLogic.GControlsLogicGinckat";m_xmeta_ver=1;m_xmeta_subver=0;        }

        /// <summary>
        /// Returning false keeps designer serialization from writing the Seznam property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznam() {
            return false;
        }
        
        /// <summary>
        /// Only Remove actions matter. Re-binding after an addition is left to the code paths that
        /// add tables, such as the constructors and ReadXmlSerializable, which call InitVars
        /// themselves.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Schema provider named in the class attribute. It describes the dataset as a sequence
        /// allowing any element from the dataset's namespace, and makes sure the full dataset
        /// schema is present in xs without adding a copy that matches one already there.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A throwaway instance supplies the namespace and the schema. Building it runs the
            // full constructor, including InitClass.
            GGinckatDataSet ds = new GGinckatDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            // The xs:any wildcard is limited to this dataset's namespace, so only elements from
            // that namespace fit the described type.
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // The comparison runs only when xs already holds schemas for the same target
            // namespace. Otherwise the schema is added directly below.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    // Writes this dataset's schema into s1 once. Each candidate from xs is then
                    // written into s2 for comparison.
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // Truncating s2 before each write keeps bytes from a longer earlier
                        // candidate from trailing behind a shorter one.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Lengths are compared first. For example, if s1 holds 1500 bytes and a
                        // candidate writes 1480, the byte loop is skipped and the next candidate
                        // is tried.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Each pass reads one byte from each stream. The loop stops at the end
                            // of s1 or at the first pair that differs.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // If the loop ran s1 to its end, the schema counts as already present,
                            // and the type is returned without adding a second copy.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // The finally block closes both streams whether the method returns from inside
                    // the loop, falls through, or throws.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // No candidate matched, or none existed for this namespace, so the dataset schema is
            // added before the wildcard type is returned.
            xs.Add(dsSchema);
            return type;
        }
        
        /// <summary>
        /// Hides the base property with new only to attach Hidden designer visibility. It returns
        /// the very same collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        /// <summary>
        /// Same as Tables: the base Relations collection, hidden from designer serialization.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }

        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public partial class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamRow>  {
            
            /// <summary>
            /// Column fields. InitClass sets them for a freshly built table and InitVars sets them
            /// otherwise. Each is null if the Columns collection has no column of that name,
            /// because the name indexer returns null when nothing matches.
            /// </summary>
            private global::System.Data.DataColumn columnktg_typ;
            
            private global::System.Data.DataColumn columnktg_typ_txt;
            
            private global::System.Data.DataColumn columnk_v;
            
            private global::System.Data.DataColumn columnk_s;
            
            private global::System.Data.DataColumn columntyp_ag;
            
            private global::System.Data.DataColumn columnspis_pl;
            
            private global::System.Data.DataColumn columnspis_znak;
            
            private global::System.Data.DataColumn columndrd;
            
            private global::System.Data.DataColumn columnpriz_dd;
            
            private global::System.Data.DataColumn columnpriz_vaz;
            
            private global::System.Data.DataColumn columnofic_nazev;
            
            private global::System.Data.DataColumn columnpriz_val_esu;
            
            private global::System.Data.DataColumn columnk_xml;
            
            private global::System.Data.DataColumn columncs_nazev;
            
            private global::System.Data.DataColumn columnktg_isdoc;
            
            private global::System.Data.DataColumn columnpriz_rpr;
            
            private global::System.Data.DataColumn columnaktivita;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnzmenu_prov;
            
            private global::System.Data.DataColumn columnpriz_aut_vyriz;
            
            /// <summary>
            /// The column accessors return the cached fields. Every SeznamRow property reads and
            /// writes through them, so they must be bound before any row property is used.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ktg_typColumn {
                get {
                    return this.columnktg_typ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ktg_typ_txtColumn {
                get {
                    return this.columnktg_typ_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn k_vColumn {
                get {
                    return this.columnk_v;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn k_sColumn {
                get {
                    return this.columnk_s;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_agColumn {
                get {
                    return this.columntyp_ag;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn spis_plColumn {
                get {
                    return this.columnspis_pl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn spis_znakColumn {
                get {
                    return this.columnspis_znak;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn drdColumn {
                get {
                    return this.columndrd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_ddColumn {
                get {
                    return this.columnpriz_dd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_vazColumn {
                get {
                    return this.columnpriz_vaz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ofic_nazevColumn {
                get {
                    return this.columnofic_nazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_val_esuColumn {
                get {
                    return this.columnpriz_val_esu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn k_xmlColumn {
                get {
                    return this.columnk_xml;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cs_nazevColumn {
                get {
                    return this.columncs_nazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ktg_isdocColumn {
                get {
                    return this.columnktg_isdoc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_rprColumn {
                get {
                    return this.columnpriz_rpr;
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
            public global::System.Data.DataColumn priz_aut_vyrizColumn {
                get {
                    return this.columnpriz_aut_vyriz;
                }
            }
            
            /// <summary>
            /// Counts rows through the Rows wrapper below. Browsable(false) keeps it out of
            /// property grids.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// The cast holds for rows this table creates, because NewRowFromBuilder makes every
            /// new row a SeznamRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow this[int index] {
                get {
                    return ((SeznamRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed counterparts of the DataTable row events. Each one is raised from the matching
            /// OnRow override after the base handlers have run.
            /// </summary>
            public event SeznamRowChangeEventHandler SeznamRowChanging;
            
            public event SeznamRowChangeEventHandler SeznamRowChanged;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleting;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleted;
            
            /// <summary>
            /// The name is set before InitClass, and BeginInit and EndInit bracket the column setup
            /// so it counts as one initialization.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamDataTable() {
                this.TableName = "Seznam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies only the table name and the settings that differ from the owning dataset, so
            /// settings inherited from the dataset stay inherited. No columns are created here: the
            /// dataset adds them through Merge and binds them with InitVars. The source table must
            /// belong to a DataSet, or the comparisons throw NullReferenceException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // For example, if the source table and its DataSet are both case-insensitive,
                // nothing is set and this table keeps following whatever dataset it joins.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by culture name, so an "en-US" table inside an "en-US"
                // dataset leaves Locale untouched.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                // Copies the row pre-allocation size so the typed table reserves the same initial
                // capacity as the source.
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// Table deserialization: the base restores the columns and rows, and InitVars binds
            /// the column fields to them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Adds a row through the Rows wrapper. Rows should come from NewSeznamRow on this
            /// table so that they carry its columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// The key array has one element because the primary key is the single ktg_typ column
            /// set up in InitClass. For example, FindByktg_typ(3) searches for the row whose
            /// ktg_typ equals 3, and the short boxes as Int16 to match the column's type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow FindByktg_typ(short ktg_typ) {
                return ((SeznamRow)(this.Rows.Find(new object[] {
                            ktg_typ})));
            }
            
            /// <summary>
            /// Non-generic enumeration goes over the same rows as the typed GetEnumerator below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// The cloned table has its own new column objects, so InitVars re-binds the copy's
            /// fields by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// DataTable uses this when it makes copies, such as in Clone. Returning the typed
            /// class is what makes the cast in Clone succeed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamDataTable();
            }
            
            /// <summary>
            /// Re-binds every column field by name. The strings must match those used in InitClass,
            /// or the matching field becomes null and the corresponding row property fails.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnktg_typ = base.Columns["ktg_typ"];
                this.columnktg_typ_txt = base.Columns["ktg_typ_txt"];
                this.columnk_v = base.Columns["k_v"];
                this.columnk_s = base.Columns["k_s"];
                this.columntyp_ag = base.Columns["typ_ag"];
                this.columnspis_pl = base.Columns["spis_pl"];
                this.columnspis_znak = base.Columns["spis_znak"];
                this.columndrd = base.Columns["drd"];
                this.columnpriz_dd = base.Columns["priz_dd"];
                this.columnpriz_vaz = base.Columns["priz_vaz"];
                this.columnofic_nazev = base.Columns["ofic_nazev"];
                this.columnpriz_val_esu = base.Columns["priz_val_esu"];
                this.columnk_xml = base.Columns["k_xml"];
                this.columncs_nazev = base.Columns["cs_nazev"];
                this.columnktg_isdoc = base.Columns["ktg_isdoc"];
                this.columnpriz_rpr = base.Columns["priz_rpr"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnpriz_aut_vyriz = base.Columns["priz_aut_vyriz"];
            }
            
            /// <summary>
            /// The order in which columns are added sets their positions: 0 for ktg_typ up to 19
            /// for priz_aut_vyriz. AddSeznamRow's value array and the ColSeznam enum both depend on
            /// this order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Every column maps as an XML element and has no expression. The third argument,
                // null, means no computed value.
                this.columnktg_typ = new global::System.Data.DataColumn("ktg_typ", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnktg_typ);
                this.columnktg_typ_txt = new global::System.Data.DataColumn("ktg_typ_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnktg_typ_txt);
                this.columnk_v = new global::System.Data.DataColumn("k_v", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnk_v);
                this.columnk_s = new global::System.Data.DataColumn("k_s", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnk_s);
                this.columntyp_ag = new global::System.Data.DataColumn("typ_ag", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_ag);
                this.columnspis_pl = new global::System.Data.DataColumn("spis_pl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnspis_pl);
                this.columnspis_znak = new global::System.Data.DataColumn("spis_znak", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnspis_znak);
                this.columndrd = new global::System.Data.DataColumn("drd", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndrd);
                this.columnpriz_dd = new global::System.Data.DataColumn("priz_dd", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_dd);
                this.columnpriz_vaz = new global::System.Data.DataColumn("priz_vaz", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_vaz);
                this.columnofic_nazev = new global::System.Data.DataColumn("ofic_nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnofic_nazev);
                this.columnpriz_val_esu = new global::System.Data.DataColumn("priz_val_esu", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_val_esu);
                this.columnk_xml = new global::System.Data.DataColumn("k_xml", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnk_xml);
                this.columncs_nazev = new global::System.Data.DataColumn("cs_nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncs_nazev);
                this.columnktg_isdoc = new global::System.Data.DataColumn("ktg_isdoc", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnktg_isdoc);
                this.columnpriz_rpr = new global::System.Data.DataColumn("priz_rpr", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_rpr);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                // dat_zmena is the only DateTime column. All other columns hold either short or
                // string.
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnpriz_aut_vyriz = new global::System.Data.DataColumn("priz_aut_vyriz", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_aut_vyriz);
                // The true flag makes this constraint the table's PrimaryKey on ktg_typ, which the
                // key lookup in FindByktg_typ needs.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimaryKey", new global::System.Data.DataColumn[] {
                                this.columnktg_typ}, true));
                this.columnktg_typ.AllowDBNull = false;
                this.columnktg_typ.Unique = true;
                // String length limits: 50 for ktg_typ_txt, 15 for k_s, 5 for spis_pl, 50 for
                // spis_znak, 50 for ofic_nazev, 254 for k_xml, 50 for cs_nazev and 12 for
                // zmenu_prov. The GLength attributes on the row properties repeat these numbers,
                // and the row getters read MaxLength back, so any change must be made in both
                // places.
                this.columnktg_typ_txt.MaxLength = 50;
                this.columnk_s.MaxLength = 15;
                // Eleven columns are declared non-nullable: ktg_typ, typ_ag, priz_dd, priz_vaz,
                // priz_val_esu, k_xml, priz_rpr, aktivita, dat_zmena, zmenu_prov and
                // priz_aut_vyriz. The other nine accept DBNull.
                this.columntyp_ag.AllowDBNull = false;
                this.columnspis_pl.MaxLength = 5;
                this.columnspis_znak.MaxLength = 50;
                this.columnpriz_dd.AllowDBNull = false;
                this.columnpriz_vaz.AllowDBNull = false;
                this.columnofic_nazev.MaxLength = 50;
                this.columnpriz_val_esu.AllowDBNull = false;
                this.columnk_xml.AllowDBNull = false;
                this.columnk_xml.MaxLength = 254;
                this.columncs_nazev.MaxLength = 50;
                this.columnpriz_rpr.AllowDBNull = false;
                this.columnaktivita.AllowDBNull = false;
                this.columndat_zmena.AllowDBNull = false;
                this.columnzmenu_prov.AllowDBNull = false;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnpriz_aut_vyriz.AllowDBNull = false;
            }
            
            /// <summary>
            /// Returns a detached row that is not yet in the table. The cast holds because NewRow
            /// goes through NewRowFromBuilder below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow NewSeznamRow() {
                return ((SeznamRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Overriding the row factory is what makes every row this table creates a SeznamRow,
            /// which the casts in this class rely on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamRow(builder);
            }
            
            /// <summary>
            /// Base handlers run first, then the typed event. The row is cast to SeznamRow, which
            /// holds for rows this table creates.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamRowChanged != null)) {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before a change is applied, in the same base-then-typed order as
            /// OnRowChanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null)) {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised after deletion. The row object is still passed on so handlers can see which
            /// row was affected.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null)) {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before deletion, in the same base-then-typed order as the other three hooks.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamRowDeleting != null)) {
                    this.SeznamRowDeleting(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes through the Rows wrapper, the counterpart of AddSeznamRow(SeznamRow).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamRow(SeznamRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Schema provider for the table type. It describes the table as an optional run of XML
            /// Schema elements followed by a diffgram element, tags the type with the dataset
            /// namespace and the table type name, and adds the dataset schema to xs in the same way
            /// as GetTypedDataSetSchema.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GGinckatDataSet ds = new GGinckatDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                // The first wildcard allows zero to unlimited elements from the XML Schema
                // namespace, validated laxly, leaving room for an inline schema before the data.
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                // The second wildcard requires one element from the diffgram namespace. MaxOccurs
                // keeps its default of one, and validation is lax.
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                // Two fixed attributes identify which dataset namespace and which table type the
                // element belongs to.
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SeznamDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The remaining steps repeat GetTypedDataSetSchema's check: compare against
                // schemas already held for the namespace byte by byte, and add the dataset schema
                // only if none matches.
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
            /// Hides DataTable.Rows with a typed wrapper. A new wrapper is built on every access,
            /// around the base collection reached through the cast to DataTable. Every this.Rows
            /// call inside this class goes through such a wrapper.
            /// </summary>
            public Telvovio.General.GDataRowCollection<SeznamRow> Rows {
                get {
                    return new global::Telvovio.General.GDataRowCollection<SeznamRow> (((global::System.Data.DataTable)(this)).Rows);
                }
            }
            
            /// <summary>
            /// Adds a SeznamRow to the this DataTable with the specified values.
            /// </summary>
            /// <returns>the new SeznamRow added to the this DataTalbe</returns>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow(global::Telvovio.General.GInt16 ktg_typ, global::Telvovio.General.GString ktg_typ_txt, global::Telvovio.General.GInt16 k_v, global::Telvovio.General.GString k_s, global::Telvovio.General.GInt16 typ_ag, global::Telvovio.General.GString spis_pl, global::Telvovio.General.GString spis_znak, global::Telvovio.General.GInt16 drd, global::Telvovio.General.GInt16 priz_dd, global::Telvovio.General.GInt16 priz_vaz, global::Telvovio.General.GString ofic_nazev, global::Telvovio.General.GInt16 priz_val_esu, global::Telvovio.General.GString k_xml, global::Telvovio.General.GString cs_nazev, global::Telvovio.General.GInt16 ktg_isdoc, global::Telvovio.General.GInt16 priz_rpr, global::Telvovio.General.GInt16 aktivita, global::Telvovio.General.GDateTime dat_zmena, global::Telvovio.General.GString zmenu_prov, global::Telvovio.General.GInt16 priz_aut_vyriz) {
                // Builds the row first, sets all values at once, then adds it. A null argument
                // puts null in the array, and ItemArray treats null as "use the column default",
                // which is DBNull here because InitClass sets no defaults.
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                // The values must stay in column order, 0 to 19, as in InitClass and ColSeznam.
                // Reordering either the columns or this list would shift values into the wrong
                // columns.
                object[] columnValuesArray = new object[] {
                        ((ktg_typ != null) ? ((global::Telvovio.General.GDbType)(ktg_typ)).DbValue : null),
                        ((ktg_typ_txt != null) ? ((global::Telvovio.General.GDbType)(ktg_typ_txt)).DbValue : null),
                        ((k_v != null) ? ((global::Telvovio.General.GDbType)(k_v)).DbValue : null),
                        ((k_s != null) ? ((global::Telvovio.General.GDbType)(k_s)).DbValue : null),
                        ((typ_ag != null) ? ((global::Telvovio.General.GDbType)(typ_ag)).DbValue : null),
                        ((spis_pl != null) ? ((global::Telvovio.General.GDbType)(spis_pl)).DbValue : null),
                        ((spis_znak != null) ? ((global::Telvovio.General.GDbType)(spis_znak)).DbValue : null),
                        ((drd != null) ? ((global::Telvovio.General.GDbType)(drd)).DbValue : null),
                        ((priz_dd != null) ? ((global::Telvovio.General.GDbType)(priz_dd)).DbValue : null),
                        ((priz_vaz != null) ? ((global::Telvovio.General.GDbType)(priz_vaz)).DbValue : null),
                        ((ofic_nazev != null) ? ((global::Telvovio.General.GDbType)(ofic_nazev)).DbValue : null),
                        ((priz_val_esu != null) ? ((global::Telvovio.General.GDbType)(priz_val_esu)).DbValue : null),
                        ((k_xml != null) ? ((global::Telvovio.General.GDbType)(k_xml)).DbValue : null),
                        ((cs_nazev != null) ? ((global::Telvovio.General.GDbType)(cs_nazev)).DbValue : null),
                        ((ktg_isdoc != null) ? ((global::Telvovio.General.GDbType)(ktg_isdoc)).DbValue : null),
                        ((priz_rpr != null) ? ((global::Telvovio.General.GDbType)(priz_rpr)).DbValue : null),
                        ((aktivita != null) ? ((global::Telvovio.General.GDbType)(aktivita)).DbValue : null),
                        ((dat_zmena != null) ? ((global::Telvovio.General.GDbType)(dat_zmena)).DbValue : null),
                        ((zmenu_prov != null) ? ((global::Telvovio.General.GDbType)(zmenu_prov)).DbValue : null),
                        ((priz_aut_vyriz != null) ? ((global::Telvovio.General.GDbType)(priz_aut_vyriz)).DbValue : null)};
                // A single ItemArray assignment writes all twenty cells while the row is still
                // detached.
                rowSeznamRow.ItemArray = columnValuesArray;
                // The row joins the table only after all values are set, so the table's change
                // events see the complete row.
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }

            /// <summary>
            /// Adds a SeznamRow to the this DataTable with the default values.
            /// </summary>
            /// <returns>the new SeznamRow added to the this DataTable</returns>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow() {
                // The new row keeps every column at its default, DBNull since no defaults are set,
                // until the caller assigns values through the typed properties.
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }
            
            /// <summary>
            /// Returns a typed enumerator
            /// </summary>
            public virtual global::System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
                // Typed enumeration delegates to the wrapper's enumerator over the same rows the
                // non-generic version walks.
                return this.Rows.GetEnumerator();
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public partial class SeznamRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// The owning table, cached so each property can reach its column object without
            /// repeated casts.
            /// </summary>
            private SeznamDataTable tableSeznam;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The base constructor has already attached the row to its table, so Table is set
                // here. The cast holds because only SeznamDataTable's NewRowFromBuilder creates
                // these rows.
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }
            
            /// <summary>
            /// The key column. The getter hands the raw cell, a short or DBNull, to GInt16.Parse.
            /// Because EnforceConstraints is off at dataset level, assigning a value another row
            /// already has is not rejected as a duplicate key.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 ktg_typ {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.ktg_typColumn]);
                }
                // The setter writes only when the stored value actually changes. Each assignment
                // to a DataRow cell raises column and row change events and can move the row state
                // to Modified, so skipping equal values keeps them untouched.
                set {
                    object wValue = this[this.tableSeznam.ktg_typColumn];
                    // A null wrapper and a wrapper reporting IsNull are treated alike. Both clear
                    // the cell, and only when it is not already DBNull.
                    if ((value == null || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((wValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ktg_typColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // For example, if the cell holds 4 and the new value is 4, nothing is
                        // written; if the new value is 9, the cell becomes 9.
                        short dbValue = value.BaseValue;
                        // A DBNull cell fails the type test, since its type is DBNull and not
                        // short, so any real value is written into it.
                        if (wValue.GetType() != typeof(short) || dbValue != (short)wValue)
                        this[this.tableSeznam.ktg_typColumn] = dbValue;
                    }
                }
            }
            
            /// <summary>
            /// Nullable text column limited to 50 characters. The getter passes the column's
            /// current MaxLength to GString.Parse. The setter follows the same skip-if-equal rule,
            /// and string != compares by content, not by reference.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(50, 0)]
            public global::Telvovio.General.GString ktg_typ_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ktg_typ_txtColumn], (ushort)tableSeznam.ktg_typ_txtColumn.MaxLength, true);
                }
                set {
                    object wValue = this[this.tableSeznam.ktg_typ_txtColumn];
                    if ((value == null || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((wValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ktg_typ_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string dbValue = value.BaseValue;
                        if (wValue.GetType() != typeof(string) || dbValue != (string)wValue)
                        this[this.tableSeznam.ktg_typ_txtColumn] = dbValue;
                    }
                }
            }
            
            /// <summary>
            /// Nullable short column. It uses the same getter and skip-if-equal setter pattern as
            /// ktg_typ.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 k_v {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.k_vColumn]);
                }
                set {
                    object wValue = this[this.tableSeznam.k_vColumn];
                    if ((value == null || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((wValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.k_vColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short dbValue = value.BaseValue;
                        if (wValue.GetType() != typeof(short) || dbValue != (short)wValue)
                        this[this.tableSeznam.k_vColumn] = dbValue;
                    }
                }
            }
            
            /// <summary>
            /// Nullable text column limited to 15 characters, the limit the getter passes to
            /// GString.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(15, 0)]
            public global::Telvovio.General.GString k_s {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.k_sColumn], (ushort)tableSeznam.k_sColumn.MaxLength, true);
                }
                set {
                    object wValue = this[this.tableSeznam.k_sColumn];
                    if ((value == null || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((wValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.k_sColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string dbValue = value.BaseValue;
                        if (wValue.GetType() != typeof(string) || dbValue != (string)wValue)
                        this[this.tableSeznam.k_sColumn] = dbValue;
                    }
                }
            }
            
            /// <summary>
            /// Non-nullable short column. Clearing it through a null or IsNull value writes DBNull
            /// into a column declared AllowDBNull false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 typ_ag {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.typ_agColumn]);
                }
                set {
                    object wValue = this[this.tableSeznam.typ_agColumn];
                    if ((value == null || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((wValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.typ_agColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short dbValue = value.BaseValue;
                        if (wValue.GetType() != typeof(short) || dbValue != (short)wValue)
                        this[this.tableSeznam.typ_agColumn] = dbValue;
                    }
                }
            }
            
            /// <summary>
            /// Nullable text column limited to 5 characters, the shortest string limit in the
            /// table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(5, 0)]
            public global::Telvovio.General.GString spis_pl {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.spis_plColumn], (ushort)tableSeznam.spis_plColumn.MaxLength, true);
                }
                set {
                    object wValue = this[this.tableSeznam.spis_plColumn];
                    if ((value == null || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((wValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.spis_plColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string dbValue = value.BaseValue;
                        if (wValue.GetType() != typeof(string) || dbValue != (string)wValue)
                        this[this.tableSeznam.spis_plColumn] = dbValue;
                    }
                }
            }
            
            /// <summary>
            /// Nullable text column limited to 50 characters, handled like ktg_typ_txt.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(50, 0)]
            public global::Telvovio.General.GString spis_znak {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.spis_znakColumn], (ushort)tableSeznam.spis_znakColumn.MaxLength, true);
                }
                set {
                    object wValue = this[this.tableSeznam.spis_znakColumn];
                    if ((value == null || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((wValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.spis_znakColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string dbValue = value.BaseValue;
                        if (wValue.GetType() != typeof(string) || dbValue != (string)wValue)
                        this[this.tableSeznam.spis_znakColumn] = dbValue;
                    }
                }
            }
            
            /// <summary>
            /// Nullable short column. A cell holding DBNull is replaced by any non-null value,
            /// because the type test fails first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 drd {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.drdColumn]);
                }
                set {
                    object wValue = this[this.tableSeznam.drdColumn];
                    if ((value == null || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((wValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.drdColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short dbValue = value.BaseValue;
                        if (wValue.GetType() != typeof(short) || dbValue != (short)wValue)
                        this[this.tableSeznam.drdColumn] = dbValue;
                    }
                }
            }
            
            /// <summary>
            /// Non-nullable short column using the standard short setter pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_dd {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_ddColumn]);
                }
                set {
                    object wValue = this[this.tableSeznam.priz_ddColumn];
                    if ((value == null || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((wValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.priz_ddColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short dbValue = value.BaseValue;
                        if (wValue.GetType() != typeof(short) || dbValue != (short)wValue)
                        this[this.tableSeznam.priz_ddColumn] = dbValue;
                    }
                }
            }
            
            /// <summary>
            /// Non-nullable short column. An equal value leaves the cell and the row state
            /// untouched.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_vaz {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_vazColumn]);
                }
                set {
                    object wValue = this[this.tableSeznam.priz_vazColumn];
                    if ((value == null || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((wValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.priz_vazColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short dbValue = value.BaseValue;
                        if (wValue.GetType() != typeof(short) || dbValue != (short)wValue)
                        this[this.tableSeznam.priz_vazColumn] = dbValue;
                    }
                }
            }
            
            /// <summary>
            /// Nullable text column limited to 50 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(50, 0)]
            public global::Telvovio.General.GString ofic_nazev {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ofic_nazevColumn], (ushort)tableSeznam.ofic_nazevColumn.MaxLength, true);
                }
                set {
                    object wValue = this[this.tableSeznam.ofic_nazevColumn];
                    if ((value == null || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((wValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ofic_nazevColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string dbValue = value.BaseValue;
                        if (wValue.GetType() != typeof(string) || dbValue != (string)wValue)
                        this[this.tableSeznam.ofic_nazevColumn] = dbValue;
                    }
                }
            }
            
            /// <summary>
            /// Non-nullable short column using the same write-on-change logic.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_val_esu {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_val_esuColumn]);
                }
                set {
                    object wValue = this[this.tableSeznam.priz_val_esuColumn];
                    if ((value == null || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((wValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.priz_val_esuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short dbValue = value.BaseValue;
                        if (wValue.GetType() != typeof(short) || dbValue != (short)wValue)
                        this[this.tableSeznam.priz_val_esuColumn] = dbValue;
                    }
                }
            }
            
            /// <summary>
            /// The only non-nullable string column, and the longest, limited to 254 characters,
            /// which the getter passes to GString.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(254, 0)]
            public global::Telvovio.General.GString k_xml {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.k_xmlColumn], (ushort)tableSeznam.k_xmlColumn.MaxLength, true);
                }
                set {
                    object wValue = this[this.tableSeznam.k_xmlColumn];
                    if ((value == null || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((wValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.k_xmlColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string dbValue = value.BaseValue;
                        if (wValue.GetType() != typeof(string) || dbValue != (string)wValue)
                        this[this.tableSeznam.k_xmlColumn] = dbValue;
                    }
                }
            }
            
            /// <summary>
            /// Nullable text column limited to 50 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(50, 0)]
            public global::Telvovio.General.GString cs_nazev {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.cs_nazevColumn], (ushort)tableSeznam.cs_nazevColumn.MaxLength, true);
                }
                set {
                    object wValue = this[this.tableSeznam.cs_nazevColumn];
                    if ((value == null || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((wValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.cs_nazevColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string dbValue = value.BaseValue;
                        if (wValue.GetType() != typeof(string) || dbValue != (string)wValue)
                        this[this.tableSeznam.cs_nazevColumn] = dbValue;
                    }
                }
            }
            
            /// <summary>
            /// Nullable short column using the standard pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 ktg_isdoc {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.ktg_isdocColumn]);
                }
                set {
                    object wValue = this[this.tableSeznam.ktg_isdocColumn];
                    if ((value == null || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((wValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ktg_isdocColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short dbValue = value.BaseValue;
                        if (wValue.GetType() != typeof(short) || dbValue != (short)wValue)
                        this[this.tableSeznam.ktg_isdocColumn] = dbValue;
                    }
                }
            }
            
            /// <summary>
            /// Non-nullable short column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_rpr {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_rprColumn]);
                }
                set {
                    object wValue = this[this.tableSeznam.priz_rprColumn];
                    if ((value == null || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((wValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.priz_rprColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short dbValue = value.BaseValue;
                        if (wValue.GetType() != typeof(short) || dbValue != (short)wValue)
                        this[this.tableSeznam.priz_rprColumn] = dbValue;
                    }
                }
            }
            
            /// <summary>
            /// Non-nullable short column. As with the others, a write happens only when the cell is
            /// DBNull or holds a different short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 aktivita {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.aktivitaColumn]);
                }
                set {
                    object wValue = this[this.tableSeznam.aktivitaColumn];
                    if ((value == null || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((wValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.aktivitaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short dbValue = value.BaseValue;
                        if (wValue.GetType() != typeof(short) || dbValue != (short)wValue)
                        this[this.tableSeznam.aktivitaColumn] = dbValue;
                    }
                }
            }
            
            /// <summary>
            /// The single DateTime column, non-nullable. The setter compares with DateTime's !=
            /// operator, which looks only at ticks and ignores Kind, so a value that differs only
            /// in Kind is not written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_zmena {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_zmenaColumn]);
                }
                set {
                    object wValue = this[this.tableSeznam.dat_zmenaColumn];
                    if ((value == null || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((wValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime dbValue = value.BaseValue;
                        if (wValue.GetType() != typeof(System.DateTime) || dbValue != (System.DateTime)wValue)
                        this[this.tableSeznam.dat_zmenaColumn] = dbValue;
                    }
                }
            }
            
            /// <summary>
            /// Non-nullable text column limited to 12 characters. It is read back through
            /// GString.Parse with that limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString zmenu_prov {
                get {
                    return global::Telvovio.General.GString.Parse( this[this.tableSeznam.zmenu_provColumn], (ushort)tableSeznam.zmenu_provColumn.MaxLength, true);
                }
                set {
                    object wValue = this[this.tableSeznam.zmenu_provColumn];
                    if ((value == null || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((wValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.zmenu_provColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string dbValue = value.BaseValue;
                        if (wValue.GetType() != typeof(string) || dbValue != (string)wValue)
                        this[this.tableSeznam.zmenu_provColumn] = dbValue;
                    }
                }
            }
            
            /// <summary>
            /// Non-nullable short column, the last at position 19.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_aut_vyriz {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_aut_vyrizColumn]);
                }
                set {
                    object wValue = this[this.tableSeznam.priz_aut_vyrizColumn];
                    if ((value == null || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((wValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.priz_aut_vyrizColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short dbValue = value.BaseValue;
                        if (wValue.GetType() != typeof(short) || dbValue != (short)wValue)
                        this[this.tableSeznam.priz_aut_vyrizColumn] = dbValue;
                    }
                }
            }
        }
        
        /// <summary>
        /// Event data for the four typed row events, carrying the affected row and the
        /// DataRowAction taken from the base event.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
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
        /// Each value is the column's position as added in InitClass, so it can index ItemArray or
        /// Columns. For example, (int)ColSeznam.k_xml is 12, the thirteenth column added.
        /// Reordering the columns without updating this enum would break such lookups.
        /// </summary>
        public enum ColSeznam : int { ktg_typ = 0, ktg_typ_txt = 1, k_v = 2, k_s = 3, typ_ag = 4, spis_pl = 5, spis_znak = 6, drd = 7, priz_dd = 8, priz_vaz = 9, ofic_nazev = 10, priz_val_esu = 11, k_xml = 12, cs_nazev = 13, ktg_isdoc = 14, priz_rpr = 15, aktivita = 16, dat_zmena = 17, zmenu_prov = 18, priz_aut_vyriz = 19 }

        /// <summary>
        /// Handler signature shared by the four typed row events.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
    }
}

#pragma warning restore 1591
