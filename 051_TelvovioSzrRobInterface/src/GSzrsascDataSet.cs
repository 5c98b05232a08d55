/*
 * Defines a DataSet with one table, Szrsasc, of 29 fixed columns keyed by the string column
 * iszr_zadost_id, together with its row, event-argument, column-index enum and handler types.
 * InitClass builds the schema in code when the set is constructed. InitVars then caches the table
 * and its columns in fields, looked up by name, and must run again whenever tables or columns may
 * have been replaced: cloning, deserialization, XML reading or removal of a table. Rows are
 * SzrsascRow objects whose properties convert stored values to and from GString, GInt16, GInt32,
 * GDecimal and GDateTime wrappers, and they write only when the value differs. Two static
 * schema-provider methods publish the schema into an XmlSchemaSet for XML serialization.
 */
#pragma warning disable 1591

namespace Telvovio.SzrRob.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GSzrsascDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    public class GSzrsascDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        /// Cached reference to the Szrsasc table inside base.Tables. InitClass assigns it and
        /// InitVars re-reads it by name. It becomes null if InitVars runs while no table of that
        /// name is present.
        /// </summary>
        private SzrsascDataTable tableSzrsasc;
        
        /// <summary>
        /// Returns the cached field and does no lookup, so it is current only after InitVars has
        /// run. After a Remove on the table collection, SchemaChanged rebinds the field, so once
        /// the table has been removed this property yields null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SzrsascDataTable Szrsasc {
            get {
                return this.tableSzrsasc;
            }
        }
        
        /// <summary>
        /// Backing field for the SchemaSerializationMode override. It starts as IncludeSchema, and
        /// InitClass sets the same value again. It is a private field of this class, so a clone
        /// made by the base DataSet does not carry it over; Clone therefore copies it by hand.
        /// </summary>
        private System.Data.SchemaSerializationMode _schemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            // A plain assignment with no side effects. The mode is consulted later, when the set
            // is serialized, and is not checked here.
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        /// <summary>
        /// Builds the fixed schema between BeginInit and EndInit. SchemaChanged is attached only
        /// after InitClass has added the table, so setting up the table raises no handler call. One
        /// handler instance serves both the table and the relation collections, and it reacts only
        /// to removals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GSzrsascDataSet() {
            this.BeginInit();
            this.InitClass();
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Deserialization constructor. The base call passes false so the base constructor does not
        /// build the schema itself. This constructor then takes one of two paths, depending on
        /// whether the payload is in binary form or carries the schema as an XML string.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GSzrsascDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // Binary path: the base constructor has already restored the tables, so only the
            // dataset's table field is rebound. initTable is false because SzrsascDataTable's own
            // serialization constructor calls its InitVars. The method returns before the
            // XmlSchema entry is read, and it attaches the handler before returning.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // XML path: the schema is stored as a string under the key XmlSchema. It has to be
            // applied before GetSerializationData loads the rows, because the rows need their
            // table and columns to exist.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema, the schema is first parsed into a scratch untyped DataSet. This
            // lets the table be re-created as a SzrsascDataTable instead of the plain DataTable
            // that ReadXmlSchema alone would produce.
            if ((this.DetermineSchemaSerializationMode(info, context) == System.Data.SchemaSerializationMode.IncludeSchema)) {
                System.Data.DataSet ds = new System.Data.DataSet();
                ds.ReadXmlSchema(new System.Xml.XmlTextReader(new System.IO.StringReader(strSchema)));
                // The typed table is made by the internal copying constructor, which copies the
                // name and table-level settings but no columns. If the parsed schema holds no
                // table named Szrsasc, nothing is added, and InitVars later leaves the table field
                // null.
                if ((ds.Tables["Szrsasc"] != null)) {
                    base.Tables.Add(new SzrsascDataTable(ds.Tables["Szrsasc"]));
                }
                // Dataset-level settings are copied one by one from the scratch set.
                // EnforceConstraints is among them, so the value from the serialized schema wins
                // over any default.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with preserveChanges false and MissingSchemaAction.Add brings the scratch
                // set's columns, constraints and any other tables into this set. This is the step
                // that gives the typed table its columns, which is why InitVars has to run after
                // it to bind the column fields.
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Any other mode reads the schema straight into this set, without copying it into
                // a typed table first.
                this.ReadXmlSchema(new System.Xml.XmlTextReader(new System.IO.StringReader(strSchema)));
            }
            // Loads the serialized row data into the schema just restored. The handler is attached
            // only afterwards, so neither schema setup nor data loading reaches SchemaChanged.
            this.GetSerializationData(info, context);
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Hook the base DataSet calls when it needs the typed schema built. It repeats the public
        /// constructor's BeginInit, InitClass, EndInit sequence but does not attach SchemaChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override System.Data.DataSet Clone() {
            // The base clone creates the new instance and copies the schema into it. The clone's
            // cached table and column fields may then point at objects that are not its current
            // tables, so InitVars rebinds them by name.
            GSzrsascDataSet cln = ((GSzrsascDataSet)(base.Clone()));
            cln.InitVars();
            // Copied because the mode lives in a private field. A source set in ExcludeSchema mode
            // would otherwise produce a clone in IncludeSchema mode, the field's initial value.
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returns false so that designer serialization does not write out the Tables collection.
        /// The schema is always rebuilt by InitClass instead.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Returns false for Relations for the same reason. InitClass creates no relations, so
        /// there is nothing to persist.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }

        /// <summary>
        /// Read side of XML serialization, reached through the XmlSchemaProvider path. The chosen
        /// mode decides whether the reader carries an inline schema that must rebuild the tables,
        /// or only data for the schema already in place.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset clears the current schema, including the table the constructor built, so
                // the incoming schema does not collide with it when tables are added back.
                this.Reset();
                System.Data.DataSet ds = new System.Data.DataSet();
                // Schema and data are read into the scratch set in one pass. The typed table is
                // then rebuilt and merged exactly as in the deserialization constructor, and the
                // scratch set's rows come in through Merge.
                ds.ReadXml(reader);
                if ((ds.Tables["Szrsasc"] != null)) {
                    base.Tables.Add(new SzrsascDataTable(ds.Tables["Szrsasc"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Here the XML is read directly into the existing schema. InitVars then refreshes
                // the table and column fields in case reading added or replaced anything.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            // Writes the schema into a memory stream and parses it back as an XmlSchema object for
            // the schema-provider methods.
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new System.Xml.XmlTextWriter(stream, null));
            // The rewind is required: after writing, the stream sits at its end, and
            // XmlSchema.Read would see no content without it.
            stream.Position = 0;
            return System.Xml.Schema.XmlSchema.Read(new System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Rebinds both the table field and the table's column fields. The dataset calls this after
        /// any operation that may have replaced its table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1807:AvoidUnnecessaryStringCreation")]
        protected virtual void InitVars(bool initTable) {
            // Looks the table up by the name Szrsasc. The collection indexer returns null for a
            // missing name, so the cast yields null and the null check below skips binding the
            // columns.
            this.tableSzrsasc = ((SzrsascDataTable)(base.Tables["Szrsasc"]));
            // initTable false skips the table's own InitVars; it is used when the table has
            // already bound its columns itself, as on the binary deserialization path.
            if ((initTable == true)) {
                if ((this.tableSzrsasc != null)) {
                    this.tableSzrsasc.InitVars();
                }
            }
            // The base-class UpdateFromNamespace(true) runs on every call, after the table field
            // has been set.
            this.UpdateFromNamespace(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // Fixes the dataset name, an empty prefix and a constant namespace string. The
            // schema-provider methods read that namespace from a fresh instance.
            this.DataSetName = "GSzrsascDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/SzrRob.GSzrRobSzrsasc/1.0";
            // The locale is fixed to en-US, and a SzrsascDataTable created through the copying
            // constructor inherits it unless its own locale differed.
            this.Locale = new System.Globalization.CultureInfo("en-US");
            // With EnforceConstraints false the set does not check unique constraints, so
            // duplicate iszr_zadost_id values are not rejected while the flag stays false.
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // The table's own constructor creates all 29 columns and the primary-key constraint
            // before the table joins the set here.
            this.tableSzrsasc = new SzrsascDataTable();
            base.Tables.Add(this.tableSzrsasc);
            // Sets three base-class fields to a fixed string and to the numbers 1 and 0. These
            // assignments are reached only through InitClass, which runs from the public
            // constructor and from InitializeDerivedDataSet.
            m_ixsxme = "SzrRob.GSzrRobSzrsasc";
            m_xmeta_ver = 1;
            m_xmeta_subver = 0;
        }
        
        /// <summary>
        /// Returns false so that designers do not persist the Szrsasc property; its content always
        /// comes from InitClass.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSzrsasc() {
            return false;
        }
        
        /// <summary>
        /// Runs for both the table and the relation collections. Only Remove actions call InitVars.
        /// An Add does not rebind, so a table added later under the name Szrsasc stays invisible to
        /// the Szrsasc property until something else calls InitVars.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Schema provider named in the XmlSchemaProvider attribute on the class. It returns a
        /// complex type whose content is one wildcard element in the set's namespace, and it makes
        /// sure the full dataset schema is present in xs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(System.Xml.Schema.XmlSchemaSet xs) {
            // A fresh set is built only to supply its namespace and serialized schema. Nothing
            // else from it reaches the caller.
            GSzrsascDataSet ds = new GSzrsascDataSet();
            System.Xml.Schema.XmlSchemaComplexType type = new System.Xml.Schema.XmlSchemaComplexType();
            System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
            System.Xml.Schema.XmlSchemaAny any = new System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // If xs already holds schemas for the target namespace, each one is serialized and
            // compared with this schema's serialization. When the scan below ends at the end of
            // s1, nothing is added.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                try {
                    dsSchema.Write(s1);
                    // s1 is written once before the loop. s2 is emptied with SetLength(0) and
                    // refilled for each candidate, and only candidates whose serialized length
                    // equals s1's length are scanned.
                    for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        System.Xml.Schema.XmlSchema schema = ((System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Advances both streams together until s1 is exhausted or a pair of
                            // bytes differs. The empty body is intended: all the work happens in
                            // the condition.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // Reaching the end of s1 counts as a match, and the type is returned
                            // without touching xs. The finally block still closes both streams.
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
            // Reached when the namespace is absent or no candidate matched. The schema is added in
            // that case, so xs may end up holding several schemas for the same namespace.
            xs.Add(dsSchema);
            return type;
        }
        
        /// <summary>
        /// Redeclared with new only to hide the collection from designer serialization. It returns
        /// base.Tables unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        /// <summary>
        /// Same hiding for Relations, which also returns the base collection unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SzrsascDataTable : System.Data.DataTable, System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SzrsascRow> {
            
            /// <summary>
            /// Column fields in schema order. InitClass creates and assigns them, and InitVars
            /// re-reads them by column name, leaving a field null for any name the table lacks.
            /// </summary>
            private System.Data.DataColumn columniszr_zadost_id;
            
            private System.Data.DataColumn columnagenda_zadost_id;
            
            private System.Data.DataColumn columntyp_registr;
            
            private System.Data.DataColumn columnstav_async;
            
            private System.Data.DataColumn columnpocet_dotazu;
            
            private System.Data.DataColumn columnixs_esu;
            
            private System.Data.DataColumn columnixs;
            
            private System.Data.DataColumn columnixp;
            
            private System.Data.DataColumn columnnazev;
            
            private System.Data.DataColumn columnico;
            
            private System.Data.DataColumn columnicp;
            
            private System.Data.DataColumn columnagenda;
            
            private System.Data.DataColumn columnais;
            
            private System.Data.DataColumn columnovm;
            
            private System.Data.DataColumn columnixs_fun;
            
            private System.Data.DataColumn columndat_odpoved;
            
            private System.Data.DataColumn columncas_cekani;
            
            private System.Data.DataColumn columnaktivita;
            
            private System.Data.DataColumn columnixs_lpc;
            
            private System.Data.DataColumn columndat_zmena;
            
            private System.Data.DataColumn columnzmenu_prov;
            
            private System.Data.DataColumn columntyp_registr_txt;
            
            private System.Data.DataColumn columnzmenu_prov_txt;
            
            private System.Data.DataColumn columnagendova_role;
            
            private System.Data.DataColumn columnduvod_ucel;
            
            private System.Data.DataColumn columntyp_sluzby_txt;
            
            private System.Data.DataColumn columndat_dotaz;
            
            private System.Data.DataColumn columnstav_async_txt;
            
            private System.Data.DataColumn columntyp_sluzby;
            
            /// <summary>
            /// Each Column property returns its cached field. SzrsascRow's properties go through
            /// these accessors, so they rely on InitVars having run after any change to the table's
            /// columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn iszr_zadost_idColumn {
                get {
                    return this.columniszr_zadost_id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn agenda_zadost_idColumn {
                get {
                    return this.columnagenda_zadost_id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn typ_registrColumn {
                get {
                    return this.columntyp_registr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn stav_asyncColumn {
                get {
                    return this.columnstav_async;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn pocet_dotazuColumn {
                get {
                    return this.columnpocet_dotazu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn ixs_esuColumn {
                get {
                    return this.columnixs_esu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn ixsColumn {
                get {
                    return this.columnixs;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn ixpColumn {
                get {
                    return this.columnixp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn icoColumn {
                get {
                    return this.columnico;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn icpColumn {
                get {
                    return this.columnicp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn agendaColumn {
                get {
                    return this.columnagenda;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn aisColumn {
                get {
                    return this.columnais;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn ovmColumn {
                get {
                    return this.columnovm;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn ixs_funColumn {
                get {
                    return this.columnixs_fun;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn dat_odpovedColumn {
                get {
                    return this.columndat_odpoved;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn cas_cekaniColumn {
                get {
                    return this.columncas_cekani;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn ixs_lpcColumn {
                get {
                    return this.columnixs_lpc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn zmenu_provColumn {
                get {
                    return this.columnzmenu_prov;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn typ_registr_txtColumn {
                get {
                    return this.columntyp_registr_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn zmenu_prov_txtColumn {
                get {
                    return this.columnzmenu_prov_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn agendova_roleColumn {
                get {
                    return this.columnagendova_role;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn duvod_ucelColumn {
                get {
                    return this.columnduvod_ucel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn typ_sluzby_txtColumn {
                get {
                    return this.columntyp_sluzby_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn dat_dotazColumn {
                get {
                    return this.columndat_dotaz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn stav_async_txtColumn {
                get {
                    return this.columnstav_async_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn typ_sluzbyColumn {
                get {
                    return this.columntyp_sluzby;
                }
            }
            
            /// <summary>
            /// Counts through the Rows property declared further down, which wraps base.Rows, and
            /// not through DataTable.Rows directly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the row at the given index to SzrsascRow. The cast holds for rows this table
            /// created, because NewRowFromBuilder returns a SzrsascRow every time.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SzrsascRow this[int index] {
                get {
                    return ((SzrsascRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed counterparts of RowChanging, RowChanged, RowDeleting and RowDeleted. The On…
            /// overrides below raise them after the base event.
            /// </summary>
            public event SzrsascRowChangeEventHandler SzrsascRowChanging;
            
            public event SzrsascRowChangeEventHandler SzrsascRowChanged;
            
            public event SzrsascRowChangeEventHandler SzrsascRowDeleting;
            
            public event SzrsascRowChangeEventHandler SzrsascRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SzrsascDataTable() {
                // TableName is set before BeginInit, so the table already has its name when
                // InitClass adds columns and the primary-key constraint.
                this.TableName = "Szrsasc";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copying constructor used by the XML deserialization and XML reading paths. It copies
            /// no columns; those arrive through the later Merge. The source table must belong to a
            /// DataSet, since table.DataSet is read in each comparison.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SzrsascDataTable(System.Data.DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are copied only when they differ from the
                // source table's dataset; otherwise the typed table keeps taking them from the set
                // it joins. Locale is compared by its ToString form.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied on every call, whatever the dataset values
                // are.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// Binary deserialization path: the base restores columns and rows, then InitVars binds
            /// the column fields by name. This is what lets the dataset call InitVars(false).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SzrsascDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Adds a row that already exists, normally one from NewSzrsascRow, through the Rows
            /// wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSzrsascRow(SzrsascRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Looks a row up by primary key. This works because InitClass registers the
            /// iszr_zadost_id UniqueConstraint with isPrimaryKey true. The key array holds one
            /// element, matching that single key column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SzrsascRow FindByiszr_zadost_id(string iszr_zadost_id) {
                return ((SzrsascRow)(this.Rows.Find(new object[] {
                            iszr_zadost_id})));
            }
            
            /// <summary>
            /// Non-generic enumeration also goes through the Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// The base clone builds its table through CreateInstance and may replace the columns
            /// that instance created. InitVars rebinds the clone's column fields to whatever
            /// columns it ends up with.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override System.Data.DataTable Clone() {
                SzrsascDataTable cln = ((SzrsascDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets base operations such as Clone create a SzrsascDataTable instead of a plain
            /// DataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Data.DataTable CreateInstance() {
                return new SzrsascDataTable();
            }
            
            /// <summary>
            /// Reads each of the 29 column fields from base.Columns by name. A missing column
            /// leaves its field null, and the matching SzrsascRow property would then fail when it
            /// reads MaxLength or indexes the row with that column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columniszr_zadost_id = base.Columns["iszr_zadost_id"];
                this.columnagenda_zadost_id = base.Columns["agenda_zadost_id"];
                this.columntyp_registr = base.Columns["typ_registr"];
                this.columnstav_async = base.Columns["stav_async"];
                this.columnpocet_dotazu = base.Columns["pocet_dotazu"];
                this.columnixs_esu = base.Columns["ixs_esu"];
                this.columnixs = base.Columns["ixs"];
                this.columnixp = base.Columns["ixp"];
                this.columnnazev = base.Columns["nazev"];
                this.columnico = base.Columns["ico"];
                this.columnicp = base.Columns["icp"];
                this.columnagenda = base.Columns["agenda"];
                this.columnais = base.Columns["ais"];
                this.columnovm = base.Columns["ovm"];
                this.columnixs_fun = base.Columns["ixs_fun"];
                this.columndat_odpoved = base.Columns["dat_odpoved"];
                this.columncas_cekani = base.Columns["cas_cekani"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columnixs_lpc = base.Columns["ixs_lpc"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columntyp_registr_txt = base.Columns["typ_registr_txt"];
                this.columnzmenu_prov_txt = base.Columns["zmenu_prov_txt"];
                this.columnagendova_role = base.Columns["agendova_role"];
                this.columnduvod_ucel = base.Columns["duvod_ucel"];
                this.columntyp_sluzby_txt = base.Columns["typ_sluzby_txt"];
                this.columndat_dotaz = base.Columns["dat_dotaz"];
                this.columnstav_async_txt = base.Columns["stav_async_txt"];
                this.columntyp_sluzby = base.Columns["typ_sluzby"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Creates the columns in the same order that ColSzrsasc numbers them and that
                // AddSzrsascRow fills ItemArray, so all three must change together. Each column
                // maps as an XML element and has no expression.
                this.columniszr_zadost_id = new System.Data.DataColumn("iszr_zadost_id", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columniszr_zadost_id);
                this.columnagenda_zadost_id = new System.Data.DataColumn("agenda_zadost_id", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnagenda_zadost_id);
                this.columntyp_registr = new System.Data.DataColumn("typ_registr", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_registr);
                this.columnstav_async = new System.Data.DataColumn("stav_async", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_async);
                this.columnpocet_dotazu = new System.Data.DataColumn("pocet_dotazu", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpocet_dotazu);
                this.columnixs_esu = new System.Data.DataColumn("ixs_esu", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_esu);
                this.columnixs = new System.Data.DataColumn("ixs", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs);
                this.columnixp = new System.Data.DataColumn("ixp", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columnnazev = new System.Data.DataColumn("nazev", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnico = new System.Data.DataColumn("ico", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnico);
                this.columnicp = new System.Data.DataColumn("icp", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnicp);
                this.columnagenda = new System.Data.DataColumn("agenda", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnagenda);
                this.columnais = new System.Data.DataColumn("ais", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnais);
                this.columnovm = new System.Data.DataColumn("ovm", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnovm);
                this.columnixs_fun = new System.Data.DataColumn("ixs_fun", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun);
                this.columndat_odpoved = new System.Data.DataColumn("dat_odpoved", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_odpoved);
                this.columncas_cekani = new System.Data.DataColumn("cas_cekani", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncas_cekani);
                this.columnaktivita = new System.Data.DataColumn("aktivita", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columnixs_lpc = new System.Data.DataColumn("ixs_lpc", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_lpc);
                this.columndat_zmena = new System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new System.Data.DataColumn("zmenu_prov", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columntyp_registr_txt = new System.Data.DataColumn("typ_registr_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_registr_txt);
                this.columnzmenu_prov_txt = new System.Data.DataColumn("zmenu_prov_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov_txt);
                this.columnagendova_role = new System.Data.DataColumn("agendova_role", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnagendova_role);
                this.columnduvod_ucel = new System.Data.DataColumn("duvod_ucel", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnduvod_ucel);
                this.columntyp_sluzby_txt = new System.Data.DataColumn("typ_sluzby_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_sluzby_txt);
                this.columndat_dotaz = new System.Data.DataColumn("dat_dotaz", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_dotaz);
                this.columnstav_async_txt = new System.Data.DataColumn("stav_async_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_async_txt);
                this.columntyp_sluzby = new System.Data.DataColumn("typ_sluzby", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_sluzby);
                // The constraint is flagged as a primary key, which makes iszr_zadost_id the
                // table's PrimaryKey and enables Rows.Find. The AllowDBNull and Unique settings
                // below state the same rule on the column itself.
                this.Constraints.Add(new System.Data.UniqueConstraint("PrimaryKey", new System.Data.DataColumn[] {
                                this.columniszr_zadost_id}, true));
                this.columniszr_zadost_id.AllowDBNull = false;
                this.columniszr_zadost_id.Unique = true;
                // The MaxLength values set from here on are read back by the string row getters
                // and cast to ushort. String columns given no MaxLength keep -1; stav_async_txt
                // and typ_sluzby are such columns, so their getters pass (ushort)(-1), which is
                // 65535.
                this.columniszr_zadost_id.MaxLength = 36;
                this.columnagenda_zadost_id.MaxLength = 36;
                // Thirteen columns are marked as rejecting DBNull: iszr_zadost_id, typ_registr,
                // stav_async, pocet_dotazu, ais, ovm, cas_cekani, aktivita, ixs_lpc, dat_zmena,
                // zmenu_prov, typ_registr_txt and zmenu_prov_txt. The other sixteen accept DBNull.
                this.columntyp_registr.AllowDBNull = false;
                this.columnstav_async.AllowDBNull = false;
                this.columnpocet_dotazu.AllowDBNull = false;
                this.columnixs_esu.MaxLength = 12;
                this.columnixs.MaxLength = 12;
                this.columnixp.MaxLength = 12;
                this.columnnazev.MaxLength = 255;
                this.columnico.MaxLength = 10;
                this.columnagenda.MaxLength = 15;
                this.columnais.AllowDBNull = false;
                this.columnovm.AllowDBNull = false;
                this.columnovm.MaxLength = 36;
                this.columnixs_fun.MaxLength = 12;
                this.columncas_cekani.AllowDBNull = false;
                this.columnaktivita.AllowDBNull = false;
                this.columnixs_lpc.AllowDBNull = false;
                this.columnixs_lpc.MaxLength = 12;
                this.columndat_zmena.AllowDBNull = false;
                this.columnzmenu_prov.AllowDBNull = false;
                this.columnzmenu_prov.MaxLength = 12;
                this.columntyp_registr_txt.AllowDBNull = false;
                this.columntyp_registr_txt.MaxLength = 50;
                this.columnzmenu_prov_txt.AllowDBNull = false;
                this.columnzmenu_prov_txt.MaxLength = 200;
                this.columnagendova_role.MaxLength = 15;
                this.columnduvod_ucel.MaxLength = 254;
                this.columntyp_sluzby_txt.MaxLength = 254;
            }
            
            /// <summary>
            /// Creates a detached row through NewRow. NewRowFromBuilder makes it a SzrsascRow, so
            /// the cast holds. The row is not in the table until AddSzrsascRow or Rows.Add is
            /// called.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SzrsascRow NewSzrsascRow() {
                return ((SzrsascRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Makes every row this table creates a SzrsascRow. The casts in the indexer,
            /// NewSzrsascRow, both AddSzrsascRow overloads and the event overrides depend on it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new SzrsascRow(builder);
            }

            /// <summary>
            /// Each of the four overrides calls the base first, so plain DataTable event
            /// subscribers run before the typed ones. A SzrsascRowChangeEvent wrapping the row and
            /// action is created only when a typed handler is attached.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SzrsascRowChanged != null)) {
                    this.SzrsascRowChanged(this, new SzrsascRowChangeEvent(((SzrsascRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Raised before a change is applied. The base call runs first, so an exception thrown
            /// by a plain RowChanging subscriber stops the typed handler from running.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SzrsascRowChanging != null)) {
                    this.SzrsascRowChanging(this, new SzrsascRowChangeEvent(((SzrsascRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Deletion notifications follow the same order: the base event first, then the typed
            /// one. The argument carries the row being deleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SzrsascRowDeleted != null)) {
                    this.SzrsascRowDeleted(this, new SzrsascRowChangeEvent(((SzrsascRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SzrsascRowDeleting != null)) {
                    this.SzrsascRowDeleting(this, new SzrsascRowChangeEvent(((SzrsascRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row from the table through the Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSzrsascRow(SzrsascRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Schema provider for the table type. Its complex type holds any number of lax
            /// wildcards from the XML Schema namespace, then at least one lax wildcard from the
            /// diffgram namespace, plus two attributes fixed to the dataset namespace and to the
            /// name SzrsascDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(System.Xml.Schema.XmlSchemaSet xs) {
                System.Xml.Schema.XmlSchemaComplexType type = new System.Xml.Schema.XmlSchemaComplexType();
                System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
                // A fresh dataset supplies the namespace for the fixed attribute and the full
                // schema that is added to xs.
                GSzrsascDataSet ds = new GSzrsascDataSet();
                System.Xml.Schema.XmlSchemaAny any1 = new System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                // decimal.MaxValue is how XmlSchemaParticle represents an unbounded MaxOccurs.
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                System.Xml.Schema.XmlSchemaAny any2 = new System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // MinOccurs 1 makes the diffgram wildcard required. Its MaxOccurs is not set, so
                // it keeps the particle default of 1.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                System.Xml.Schema.XmlSchemaAttribute attribute1 = new System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                System.Xml.Schema.XmlSchemaAttribute attribute2 = new System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SzrsascDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Same duplicate check as in GetTypedDataSetSchema: candidates of equal length are
                // scanned byte by byte, and reaching the end of s1 returns the type without adding
                // anything to xs.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                    System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            System.Xml.Schema.XmlSchema schema = ((System.Xml.Schema.XmlSchema)(schemas.Current));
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
            /// Hides DataTable.Rows for code typed as SzrsascDataTable. A new GDataRowCollection
            /// wrapper over base.Rows is created on every access, so each use in Count, the
            /// indexer, Find, Add, Remove and enumeration builds its own wrapper.
            /// </summary>
            public Telvovio.General.GDataRowCollection<SzrsascRow> Rows {
                get {
                    return new Telvovio.General.GDataRowCollection<SzrsascRow>(base.Rows);
                }
            }
            
            /// <summary>
            /// Creates a row and fills all 29 columns in one ItemArray assignment, in InitClass
            /// column order. Each non-null argument contributes its DbValue. A null argument puts
            /// null into the array, which ItemArray treats as the column's default value; no column
            /// here sets a default, so that default is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SzrsascRow AddSzrsascRow(Telvovio.General.GString iszr_zadost_id, Telvovio.General.GString agenda_zadost_id, Telvovio.General.GInt16 typ_registr, Telvovio.General.GInt16 stav_async, Telvovio.General.GInt16 pocet_dotazu, Telvovio.General.GString ixs_esu, Telvovio.General.GString ixs, Telvovio.General.GString ixp, Telvovio.General.GString nazev, Telvovio.General.GString ico, Telvovio.General.GDecimal icp, Telvovio.General.GString agenda, Telvovio.General.GInt32 ais, Telvovio.General.GString ovm, Telvovio.General.GString ixs_fun, Telvovio.General.GDateTime dat_odpoved, Telvovio.General.GInt32 cas_cekani, Telvovio.General.GInt16 aktivita, Telvovio.General.GString ixs_lpc, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString zmenu_prov, Telvovio.General.GString typ_registr_txt, Telvovio.General.GString zmenu_prov_txt, Telvovio.General.GString agendova_role, Telvovio.General.GString duvod_ucel, Telvovio.General.GString typ_sluzby_txt, Telvovio.General.GDateTime dat_dotaz, Telvovio.General.GString stav_async_txt, Telvovio.General.GString typ_sluzby) {
                SzrsascRow rowSzrsascRow = ((SzrsascRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((iszr_zadost_id != null) 
                                    ? iszr_zadost_id.DbValue
                                    : null),
                        ((agenda_zadost_id != null) 
                                    ? agenda_zadost_id.DbValue
                                    : null),
                        ((typ_registr != null) 
                                    ? typ_registr.DbValue
                                    : null),
                        ((stav_async != null) 
                                    ? stav_async.DbValue
                                    : null),
                        ((pocet_dotazu != null) 
                                    ? pocet_dotazu.DbValue
                                    : null),
                        ((ixs_esu != null) 
                                    ? ixs_esu.DbValue
                                    : null),
                        ((ixs != null) 
                                    ? ixs.DbValue
                                    : null),
                        ((ixp != null) 
                                    ? ixp.DbValue
                                    : null),
                        ((nazev != null) 
                                    ? nazev.DbValue
                                    : null),
                        ((ico != null) 
                                    ? ico.DbValue
                                    : null),
                        ((icp != null) 
                                    ? icp.DbValue
                                    : null),
                        ((agenda != null) 
                                    ? agenda.DbValue
                                    : null),
                        ((ais != null) 
                                    ? ais.DbValue
                                    : null),
                        ((ovm != null) 
                                    ? ovm.DbValue
                                    : null),
                        ((ixs_fun != null) 
                                    ? ixs_fun.DbValue
                                    : null),
                        ((dat_odpoved != null) 
                                    ? dat_odpoved.DbValue
                                    : null),
                        ((cas_cekani != null) 
                                    ? cas_cekani.DbValue
                                    : null),
                        ((aktivita != null) 
                                    ? aktivita.DbValue
                                    : null),
                        ((ixs_lpc != null) 
                                    ? ixs_lpc.DbValue
                                    : null),
                        ((dat_zmena != null) 
                                    ? dat_zmena.DbValue
                                    : null),
                        ((zmenu_prov != null) 
                                    ? zmenu_prov.DbValue
                                    : null),
                        ((typ_registr_txt != null) 
                                    ? typ_registr_txt.DbValue
                                    : null),
                        ((zmenu_prov_txt != null) 
                                    ? zmenu_prov_txt.DbValue
                                    : null),
                        ((agendova_role != null) 
                                    ? agendova_role.DbValue
                                    : null),
                        ((duvod_ucel != null) 
                                    ? duvod_ucel.DbValue
                                    : null),
                        ((typ_sluzby_txt != null) 
                                    ? typ_sluzby_txt.DbValue
                                    : null),
                        ((dat_dotaz != null) 
                                    ? dat_dotaz.DbValue
                                    : null),
                        ((stav_async_txt != null) 
                                    ? stav_async_txt.DbValue
                                    : null),
                        ((typ_sluzby != null) 
                                    ? typ_sluzby.DbValue
                                    : null)};
                // ItemArray assigns by position, so an element in the wrong slot lands in the
                // wrong column or fails conversion to that column's type. The row is still
                // detached at this point and joins the table on the next line.
                rowSzrsascRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSzrsascRow);
                return rowSzrsascRow;
            }
            
            /// <summary>
            /// Adds a row at once with every column at its default. Values for its columns are then
            /// set through the properties of the returned row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SzrsascRow AddSzrsascRow() {
                SzrsascRow rowSzrsascRow = ((SzrsascRow)(this.NewRow()));
                this.Rows.Add(rowSzrsascRow);
                return rowSzrsascRow;
            }
            /// <summary>
            /// Generic enumeration over the Rows wrapper, used by foreach and by LINQ over the
            /// table.
            /// </summary>
            public virtual global::System.Collections.Generic.IEnumerator<SzrsascRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SzrsascRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Table reference cached at construction. Every property uses it to reach the column
            /// objects and their MaxLength values.
            /// </summary>
            private SzrsascDataTable tableSzrsasc;
            
            /// <summary>
            /// Rows are created only through the table's NewRowFromBuilder. The builder has already
            /// tied the row to its table when the cast to SzrsascDataTable runs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SzrsascRow(System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSzrsasc = ((SzrsascDataTable)(this.Table));
            }
            
            /// <summary>
            /// Key column. The getter passes the stored object, which may be DBNull, to
            /// GString.Parse together with the column MaxLength of 36 and true. The setter writes
            /// DBNull for a null wrapper or one whose IsNull is set, and otherwise writes the
            /// wrapper's BaseValue, but only when the stored value differs, so unchanged rows see
            /// no column writes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(36)]
            public Telvovio.General.GString iszr_zadost_id {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSzrsasc.iszr_zadost_idColumn], ((ushort)(this.tableSzrsasc.iszr_zadost_idColumn.MaxLength)), true);
                }
                set {
                    object valueObject = this[this.tableSzrsasc.iszr_zadost_idColumn];
                    // Null path: DBNull is written only if the column does not already hold it, so
                    // clearing a column that is already empty writes nothing.
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((valueObject != System.DBNull.Value)) {
                            this[this.tableSzrsasc.iszr_zadost_idColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string valueBase = value.BaseValue;
                        // The type test comes first, so the string cast never sees DBNull or
                        // another boxed type, and a stored DBNull always leads to a write. String
                        // != compares ordinally: "abc" over "ABC" is written, while "A" over "A"
                        // is skipped.
                        if (((valueObject.GetType() != typeof(string)) 
                                    || (valueBase != ((string)(valueObject))))) {
                            this[this.tableSzrsasc.iszr_zadost_idColumn] = valueBase;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same pattern as iszr_zadost_id with MaxLength 36, but this column accepts DBNull, so
            /// assigning null simply clears it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(36)]
            public Telvovio.General.GString agenda_zadost_id {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSzrsasc.agenda_zadost_idColumn], ((ushort)(this.tableSzrsasc.agenda_zadost_idColumn.MaxLength)), true);
                }
                set {
                    object valueObject = this[this.tableSzrsasc.agenda_zadost_idColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((valueObject != System.DBNull.Value)) {
                            this[this.tableSzrsasc.agenda_zadost_idColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string valueBase = value.BaseValue;
                        if (((valueObject.GetType() != typeof(string)) 
                                    || (valueBase != ((string)(valueObject))))) {
                            this[this.tableSzrsasc.agenda_zadost_idColumn] = valueBase;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short column that rejects DBNull. GInt16.Parse receives the raw stored object. The
            /// setter compares the short BaseValue with the stored boxed short, so writing 3 over 3
            /// is skipped, while writing 3 over 4 or over DBNull is stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_registr {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSzrsasc.typ_registrColumn]);
                }
                set {
                    object valueObject = this[this.tableSzrsasc.typ_registrColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((valueObject != System.DBNull.Value)) {
                            this[this.tableSzrsasc.typ_registrColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        // The type check guards the unboxing. A stored DBNull would make the
                        // (short) cast throw, so it forces a write instead.
                        short valueBase = value.BaseValue;
                        if (((valueObject.GetType() != typeof(short)) 
                                    || (valueBase != ((short)(valueObject))))) {
                            this[this.tableSzrsasc.typ_registrColumn] = valueBase;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short column that rejects DBNull, using the same read and compare-before-write
            /// pattern. stav_async_txt is a separate string column, and this property does not
            /// touch it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 stav_async {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSzrsasc.stav_asyncColumn]);
                }
                set {
                    object valueObject = this[this.tableSzrsasc.stav_asyncColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((valueObject != System.DBNull.Value)) {
                            this[this.tableSzrsasc.stav_asyncColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short valueBase = value.BaseValue;
                        if (((valueObject.GetType() != typeof(short)) 
                                    || (valueBase != ((short)(valueObject))))) {
                            this[this.tableSzrsasc.stav_asyncColumn] = valueBase;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short column that rejects DBNull. BaseValue is already a short, so only values from
            /// -32768 to 32767 can reach the column through this property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 pocet_dotazu {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSzrsasc.pocet_dotazuColumn]);
                }
                set {
                    object valueObject = this[this.tableSzrsasc.pocet_dotazuColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((valueObject != System.DBNull.Value)) {
                            this[this.tableSzrsasc.pocet_dotazuColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short valueBase = value.BaseValue;
                        if (((valueObject.GetType() != typeof(short)) 
                                    || (valueBase != ((short)(valueObject))))) {
                            this[this.tableSzrsasc.pocet_dotazuColumn] = valueBase;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Twelve-character string column. The getter reads the length from the column's
            /// MaxLength, not from the GLength attribute, so changing MaxLength in InitClass
            /// changes what the getter passes to GString.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12)]
            public Telvovio.General.GString ixs_esu {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSzrsasc.ixs_esuColumn], ((ushort)(this.tableSzrsasc.ixs_esuColumn.MaxLength)), true);
                }
                set {
                    object valueObject = this[this.tableSzrsasc.ixs_esuColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((valueObject != System.DBNull.Value)) {
                            this[this.tableSzrsasc.ixs_esuColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string valueBase = value.BaseValue;
                        if (((valueObject.GetType() != typeof(string)) 
                                    || (valueBase != ((string)(valueObject))))) {
                            this[this.tableSzrsasc.ixs_esuColumn] = valueBase;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Twelve-character string column that accepts DBNull. The setter skips the write when
            /// the stored string already equals BaseValue.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12)]
            public Telvovio.General.GString ixs {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSzrsasc.ixsColumn], ((ushort)(this.tableSzrsasc.ixsColumn.MaxLength)), true);
                }
                set {
                    object valueObject = this[this.tableSzrsasc.ixsColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((valueObject != System.DBNull.Value)) {
                            this[this.tableSzrsasc.ixsColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string valueBase = value.BaseValue;
                        if (((valueObject.GetType() != typeof(string)) 
                                    || (valueBase != ((string)(valueObject))))) {
                            this[this.tableSzrsasc.ixsColumn] = valueBase;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Twelve-character string column with the same null handling and ordinal compare
            /// before writing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12)]
            public Telvovio.General.GString ixp {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSzrsasc.ixpColumn], ((ushort)(this.tableSzrsasc.ixpColumn.MaxLength)), true);
                }
                set {
                    object valueObject = this[this.tableSzrsasc.ixpColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((valueObject != System.DBNull.Value)) {
                            this[this.tableSzrsasc.ixpColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string valueBase = value.BaseValue;
                        if (((valueObject.GetType() != typeof(string)) 
                                    || (valueBase != ((string)(valueObject))))) {
                            this[this.tableSzrsasc.ixpColumn] = valueBase;
                        }
                    }
                }
            }
            
            /// <summary>
            /// 255-character column. GLength(255) and the MaxLength set in InitClass are separate
            /// values that must be kept equal by hand.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(255)]
            public Telvovio.General.GString nazev {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSzrsasc.nazevColumn], ((ushort)(this.tableSzrsasc.nazevColumn.MaxLength)), true);
                }
                set {
                    object valueObject = this[this.tableSzrsasc.nazevColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((valueObject != System.DBNull.Value)) {
                            this[this.tableSzrsasc.nazevColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string valueBase = value.BaseValue;
                        if (((valueObject.GetType() != typeof(string)) 
                                    || (valueBase != ((string)(valueObject))))) {
                            this[this.tableSzrsasc.nazevColumn] = valueBase;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ten-character column, the shortest length limit in the table. It accepts DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(10)]
            public Telvovio.General.GString ico {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSzrsasc.icoColumn], ((ushort)(this.tableSzrsasc.icoColumn.MaxLength)), true);
                }
                set {
                    object valueObject = this[this.tableSzrsasc.icoColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((valueObject != System.DBNull.Value)) {
                            this[this.tableSzrsasc.icoColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string valueBase = value.BaseValue;
                        if (((valueObject.GetType() != typeof(string)) 
                                    || (valueBase != ((string)(valueObject))))) {
                            this[this.tableSzrsasc.icoColumn] = valueBase;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Decimal column with no MaxLength, so GDecimal.Parse takes only the stored object.
            /// Decimal != compares values and ignores scale: writing 1.00 over a stored 1.0 is
            /// skipped, and the stored 1.0 keeps its scale.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDecimal icp {
                get {
                    return Telvovio.General.GDecimal.Parse(this[this.tableSzrsasc.icpColumn]);
                }
                set {
                    object valueObject = this[this.tableSzrsasc.icpColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((valueObject != System.DBNull.Value)) {
                            this[this.tableSzrsasc.icpColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        decimal valueBase = value.BaseValue;
                        if (((valueObject.GetType() != typeof(decimal)) 
                                    || (valueBase != ((decimal)(valueObject))))) {
                            this[this.tableSzrsasc.icpColumn] = valueBase;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Fifteen-character column that accepts DBNull, using the same string pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(15)]
            public Telvovio.General.GString agenda {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSzrsasc.agendaColumn], ((ushort)(this.tableSzrsasc.agendaColumn.MaxLength)), true);
                }
                set {
                    object valueObject = this[this.tableSzrsasc.agendaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((valueObject != System.DBNull.Value)) {
                            this[this.tableSzrsasc.agendaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string valueBase = value.BaseValue;
                        if (((valueObject.GetType() != typeof(string)) 
                                    || (valueBase != ((string)(valueObject))))) {
                            this[this.tableSzrsasc.agendaColumn] = valueBase;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Int column that rejects DBNull. The int comparison skips equal writes, so 42 over 42
            /// changes nothing, while the type check makes any value over DBNull a write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 ais {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSzrsasc.aisColumn]);
                }
                set {
                    object valueObject = this[this.tableSzrsasc.aisColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((valueObject != System.DBNull.Value)) {
                            this[this.tableSzrsasc.aisColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int valueBase = value.BaseValue;
                        if (((valueObject.GetType() != typeof(int)) 
                                    || (valueBase != ((int)(valueObject))))) {
                            this[this.tableSzrsasc.aisColumn] = valueBase;
                        }
                    }
                }
            }
            
            /// <summary>
            /// 36-character column. Unlike agenda_zadost_id, which has the same length, it rejects
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(36)]
            public Telvovio.General.GString ovm {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSzrsasc.ovmColumn], ((ushort)(this.tableSzrsasc.ovmColumn.MaxLength)), true);
                }
                set {
                    object valueObject = this[this.tableSzrsasc.ovmColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((valueObject != System.DBNull.Value)) {
                            this[this.tableSzrsasc.ovmColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string valueBase = value.BaseValue;
                        if (((valueObject.GetType() != typeof(string)) 
                                    || (valueBase != ((string)(valueObject))))) {
                            this[this.tableSzrsasc.ovmColumn] = valueBase;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Twelve-character column that accepts DBNull, using the same string pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12)]
            public Telvovio.General.GString ixs_fun {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSzrsasc.ixs_funColumn], ((ushort)(this.tableSzrsasc.ixs_funColumn.MaxLength)), true);
                }
                set {
                    object valueObject = this[this.tableSzrsasc.ixs_funColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((valueObject != System.DBNull.Value)) {
                            this[this.tableSzrsasc.ixs_funColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string valueBase = value.BaseValue;
                        if (((valueObject.GetType() != typeof(string)) 
                                    || (valueBase != ((string)(valueObject))))) {
                            this[this.tableSzrsasc.ixs_funColumn] = valueBase;
                        }
                    }
                }
            }
            
            /// <summary>
            /// DateTime column that accepts DBNull. DateTime != compares ticks only, so a value
            /// equal in ticks but different in Kind is not written, and the stored Kind stays as it
            /// was.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_odpoved {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSzrsasc.dat_odpovedColumn]);
                }
                set {
                    object valueObject = this[this.tableSzrsasc.dat_odpovedColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((valueObject != System.DBNull.Value)) {
                            this[this.tableSzrsasc.dat_odpovedColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime valueBase = value.BaseValue;
                        if (((valueObject.GetType() != typeof(global::System.DateTime)) 
                                    || (valueBase != ((global::System.DateTime)(valueObject))))) {
                            this[this.tableSzrsasc.dat_odpovedColumn] = valueBase;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Int column that rejects DBNull. Equal values are not rewritten, and the type check
            /// forces a write over DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 cas_cekani {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSzrsasc.cas_cekaniColumn]);
                }
                set {
                    object valueObject = this[this.tableSzrsasc.cas_cekaniColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((valueObject != System.DBNull.Value)) {
                            this[this.tableSzrsasc.cas_cekaniColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int valueBase = value.BaseValue;
                        if (((valueObject.GetType() != typeof(int)) 
                                    || (valueBase != ((int)(valueObject))))) {
                            this[this.tableSzrsasc.cas_cekaniColumn] = valueBase;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short column that rejects DBNull, using the same compare-before-write pattern as
            /// typ_registr.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 aktivita {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSzrsasc.aktivitaColumn]);
                }
                set {
                    object valueObject = this[this.tableSzrsasc.aktivitaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((valueObject != System.DBNull.Value)) {
                            this[this.tableSzrsasc.aktivitaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short valueBase = value.BaseValue;
                        if (((valueObject.GetType() != typeof(short)) 
                                    || (valueBase != ((short)(valueObject))))) {
                            this[this.tableSzrsasc.aktivitaColumn] = valueBase;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Twelve-character column that rejects DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12)]
            public Telvovio.General.GString ixs_lpc {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSzrsasc.ixs_lpcColumn], ((ushort)(this.tableSzrsasc.ixs_lpcColumn.MaxLength)), true);
                }
                set {
                    object valueObject = this[this.tableSzrsasc.ixs_lpcColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((valueObject != System.DBNull.Value)) {
                            this[this.tableSzrsasc.ixs_lpcColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string valueBase = value.BaseValue;
                        if (((valueObject.GetType() != typeof(string)) 
                                    || (valueBase != ((string)(valueObject))))) {
                            this[this.tableSzrsasc.ixs_lpcColumn] = valueBase;
                        }
                    }
                }
            }
            
            /// <summary>
            /// DateTime column that rejects DBNull. The same tick-only comparison means a change of
            /// Kind alone is never stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSzrsasc.dat_zmenaColumn]);
                }
                set {
                    object valueObject = this[this.tableSzrsasc.dat_zmenaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((valueObject != System.DBNull.Value)) {
                            this[this.tableSzrsasc.dat_zmenaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime valueBase = value.BaseValue;
                        if (((valueObject.GetType() != typeof(global::System.DateTime)) 
                                    || (valueBase != ((global::System.DateTime)(valueObject))))) {
                            this[this.tableSzrsasc.dat_zmenaColumn] = valueBase;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Twelve-character column that rejects DBNull, using the same string pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12)]
            public Telvovio.General.GString zmenu_prov {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSzrsasc.zmenu_provColumn], ((ushort)(this.tableSzrsasc.zmenu_provColumn.MaxLength)), true);
                }
                set {
                    object valueObject = this[this.tableSzrsasc.zmenu_provColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((valueObject != System.DBNull.Value)) {
                            this[this.tableSzrsasc.zmenu_provColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string valueBase = value.BaseValue;
                        if (((valueObject.GetType() != typeof(string)) 
                                    || (valueBase != ((string)(valueObject))))) {
                            this[this.tableSzrsasc.zmenu_provColumn] = valueBase;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Fifty-character column that rejects DBNull. It sits beside typ_registr, but nothing
            /// in this row ties the two values together.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(50)]
            public Telvovio.General.GString typ_registr_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSzrsasc.typ_registr_txtColumn], ((ushort)(this.tableSzrsasc.typ_registr_txtColumn.MaxLength)), true);
                }
                set {
                    object valueObject = this[this.tableSzrsasc.typ_registr_txtColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((valueObject != System.DBNull.Value)) {
                            this[this.tableSzrsasc.typ_registr_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string valueBase = value.BaseValue;
                        if (((valueObject.GetType() != typeof(string)) 
                                    || (valueBase != ((string)(valueObject))))) {
                            this[this.tableSzrsasc.typ_registr_txtColumn] = valueBase;
                        }
                    }
                }
            }
            
            /// <summary>
            /// 200-character column that rejects DBNull. Like every other property, it writes only
            /// when the ordinal string compare finds a difference.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(200)]
            public Telvovio.General.GString zmenu_prov_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSzrsasc.zmenu_prov_txtColumn], ((ushort)(this.tableSzrsasc.zmenu_prov_txtColumn.MaxLength)), true);
                }
                set {
                    object valueObject = this[this.tableSzrsasc.zmenu_prov_txtColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((valueObject != System.DBNull.Value)) {
                            this[this.tableSzrsasc.zmenu_prov_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string valueBase = value.BaseValue;
                        if (((valueObject.GetType() != typeof(string)) 
                                    || (valueBase != ((string)(valueObject))))) {
                            this[this.tableSzrsasc.zmenu_prov_txtColumn] = valueBase;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Fifteen-character column that accepts DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(15)]
            public Telvovio.General.GString agendova_role {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSzrsasc.agendova_roleColumn], ((ushort)(this.tableSzrsasc.agendova_roleColumn.MaxLength)), true);
                }
                set {
                    object valueObject = this[this.tableSzrsasc.agendova_roleColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((valueObject != System.DBNull.Value)) {
                            this[this.tableSzrsasc.agendova_roleColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string valueBase = value.BaseValue;
                        if (((valueObject.GetType() != typeof(string)) 
                                    || (valueBase != ((string)(valueObject))))) {
                            this[this.tableSzrsasc.agendova_roleColumn] = valueBase;
                        }
                    }
                }
            }
            
            /// <summary>
            /// 254-character column that accepts DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(254)]
            public Telvovio.General.GString duvod_ucel {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSzrsasc.duvod_ucelColumn], ((ushort)(this.tableSzrsasc.duvod_ucelColumn.MaxLength)), true);
                }
                set {
                    object valueObject = this[this.tableSzrsasc.duvod_ucelColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((valueObject != System.DBNull.Value)) {
                            this[this.tableSzrsasc.duvod_ucelColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string valueBase = value.BaseValue;
                        if (((valueObject.GetType() != typeof(string)) 
                                    || (valueBase != ((string)(valueObject))))) {
                            this[this.tableSzrsasc.duvod_ucelColumn] = valueBase;
                        }
                    }
                }
            }
            
            /// <summary>
            /// 254-character column that accepts DBNull; the typ_sluzby property below reads and
            /// writes a different column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(254)]
            public Telvovio.General.GString typ_sluzby_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSzrsasc.typ_sluzby_txtColumn], ((ushort)(this.tableSzrsasc.typ_sluzby_txtColumn.MaxLength)), true);
                }
                set {
                    object valueObject = this[this.tableSzrsasc.typ_sluzby_txtColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((valueObject != System.DBNull.Value)) {
                            this[this.tableSzrsasc.typ_sluzby_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string valueBase = value.BaseValue;
                        if (((valueObject.GetType() != typeof(string)) 
                                    || (valueBase != ((string)(valueObject))))) {
                            this[this.tableSzrsasc.typ_sluzby_txtColumn] = valueBase;
                        }
                    }
                }
            }
            
            /// <summary>
            /// DateTime column that accepts DBNull, with the same tick-only comparison as the other
            /// date columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_dotaz {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSzrsasc.dat_dotazColumn]);
                }
                set {
                    object valueObject = this[this.tableSzrsasc.dat_dotazColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((valueObject != System.DBNull.Value)) {
                            this[this.tableSzrsasc.dat_dotazColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime valueBase = value.BaseValue;
                        if (((valueObject.GetType() != typeof(global::System.DateTime)) 
                                    || (valueBase != ((global::System.DateTime)(valueObject))))) {
                            this[this.tableSzrsasc.dat_dotazColumn] = valueBase;
                        }
                    }
                }
            }
            
            /// <summary>
            /// No MaxLength is set for this column and it carries no GLength attribute, so
            /// MaxLength stays -1 and the getter passes (ushort)(-1), which is 65535, to
            /// GString.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString stav_async_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSzrsasc.stav_async_txtColumn], ((ushort)(this.tableSzrsasc.stav_async_txtColumn.MaxLength)), true);
                }
                set {
                    object valueObject = this[this.tableSzrsasc.stav_async_txtColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((valueObject != System.DBNull.Value)) {
                            this[this.tableSzrsasc.stav_async_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string valueBase = value.BaseValue;
                        if (((valueObject.GetType() != typeof(string)) 
                                    || (valueBase != ((string)(valueObject))))) {
                            this[this.tableSzrsasc.stav_async_txtColumn] = valueBase;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Also a string column without MaxLength or GLength, so its getter passes 65535 as
            /// well. typ_sluzby_txt, by contrast, is limited to 254.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString typ_sluzby {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSzrsasc.typ_sluzbyColumn], ((ushort)(this.tableSzrsasc.typ_sluzbyColumn.MaxLength)), true);
                }
                set {
                    object valueObject = this[this.tableSzrsasc.typ_sluzbyColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((valueObject != System.DBNull.Value)) {
                            this[this.tableSzrsasc.typ_sluzbyColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string valueBase = value.BaseValue;
                        if (((valueObject.GetType() != typeof(string)) 
                                    || (valueBase != ((string)(valueObject))))) {
                            this[this.tableSzrsasc.typ_sluzbyColumn] = valueBase;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SzrsascRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Holds the affected row and its DataRowAction. Both are set once in the constructor
            /// and exposed read-only.
            /// </summary>
            private SzrsascRow eventRow;
            
            private System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SzrsascRowChangeEvent(SzrsascRow row, System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SzrsascRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        /// Zero-based column positions in InitClass order. For example (int)ColSzrsasc.icp is 10,
        /// the icp column's index in Columns and in ItemArray, so this enum must be kept in step
        /// with any change to the column order.
        /// </summary>
        public enum ColSzrsasc : int {
            iszr_zadost_id = 0,
            agenda_zadost_id = 1,
            typ_registr = 2,
            stav_async = 3,
            pocet_dotazu = 4,
            ixs_esu = 5,
            ixs = 6,
            ixp = 7,
            nazev = 8,
            ico = 9,
            icp = 10,
            agenda = 11,
            ais = 12,
            ovm = 13,
            ixs_fun = 14,
            dat_odpoved = 15,
            cas_cekani = 16,
            aktivita = 17,
            ixs_lpc = 18,
            dat_zmena = 19,
            zmenu_prov = 20,
            typ_registr_txt = 21,
            zmenu_prov_txt = 22,
            agendova_role = 23,
            duvod_ucel = 24,
            typ_sluzby_txt = 25,
            dat_dotaz = 26,
            stav_async_txt = 27,
            typ_sluzby = 28,
        }
        
        /// <summary>
        ///Represents the method that handles the <see cref="SzrsascDataTable.SzrsascRowChanging"/>, <see cref="SzrsascDataTable.SzrsascRowChanged"/>, <see cref="SzrsascDataTable.SzrsascRowDeleting"/>, or <see cref="SzrsascDataTable.SzrsascRowDeleted"/> event.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SzrsascRowChangeEventHandler(object sender, SzrsascRowChangeEvent e);
    }
}

#pragma warning restore 1591
