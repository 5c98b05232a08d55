/*
 * Holds a typed ADO.NET DataSet with a single table, ParElPodani, of 26 string, DateTime, short,
 * int and bool columns, together with its typed row, row-change event arguments, a column-ordinal
 * enum and the event delegate. The dataset creates its table in InitClass and caches a reference
 * to it. InitVars looks that reference up again by name after deserialization, cloning, XML
 * reading or removal of a table. The table caches its DataColumn objects in the same way, and
 * every row property reads and writes through them, converting to and from GString, GDateTime,
 * GInt16 and GInt32. The order in which the table's InitClass adds its columns must match
 * ColParElPodani and the value order of the many-argument AddParElPodaniRow.
 */
#pragma warning disable 1591

namespace Telvovio.Wfl.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("ParSeznamElPodani")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "472.1.0.0")]
    public class ParSeznamElPodani : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator470 {
        
        /// <summary>
        /// Cached reference to the ParElPodani table. InitClass assigns it at construction, and
        /// InitVars reads it again from Tables by name, so it is null whenever no table of that
        /// name is present.
        /// </summary>
        private ParElPodaniDataTable tableParElPodani;

        /// <summary>
        /// Backing value for SchemaSerializationMode, starting at IncludeSchema. It is held only in
        /// this plain field and is not part of the schema, which is why Clone copies it to the new
        /// instance by hand.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ParElPodaniDataTable ParElPodani {
            // Returns the cached field rather than looking the table up, so the value reflects the
            // last InitClass or InitVars call and can be null after the table is removed from
            // Tables.
            get {
                return this.tableParElPodani;
            }
        }

        /// <summary>
        /// Overrides the DataSet property with a plain field. The deserializing constructor and
        /// ReadXmlSerializable do not read this value; they ask DetermineSchemaSerializationMode
        /// about the incoming payload instead.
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

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ParSeznamElPodani() {
            // BeginInit and EndInit bracket InitClass, which sets the dataset name, namespace and
            // constraint mode and creates the one table.
            this.BeginInit();
            this.InitClass();
            // One handler instance serves both the Tables and Relations collections. It is
            // attached only after InitClass has added the table. SchemaChanged acts only on
            // removals, so tables or relations added later leave the cached field as it is.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }

        /// <summary>
        /// Deserialization constructor. Passing false to the base constructor leaves the XML schema
        /// to be restored by the branches below instead of by DataSet itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected ParSeznamElPodani(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // For a binary payload the base constructor has already restored the contents.
            // InitVars(false) therefore only refreshes the cached table reference without
            // resolving the table's column fields again, then the handlers are attached and the
            // method returns early.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // Otherwise the payload carries the schema as an XML string stored under the key
            // XmlSchema, and both branches below parse that string.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema the schema is first read into a scratch DataSet. If that schema
            // has a ParElPodani table, it is wrapped in a typed table before anything is merged
            // into this instance.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["ParElPodani"] != null)) {
                    // The internal copy constructor takes only the name, locale, namespace, prefix
                    // and capacity from the source table. The columns arrive through the Merge
                    // further down.
                    base.Tables.Add(new ParElPodaniDataTable(ds.Tables["ParElPodani"]));
                }
                // Copies the dataset-level settings read from the schema onto this instance. In
                // this path InitClass has not run, so these values are the only ones set.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with preserveChanges false and MissingSchemaAction.Add brings in the
                // columns of the wrapped table and any other tables the schema declares. InitVars
                // then binds the cached table and all its column fields by name.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // With ExcludeSchema the schema string is read straight into this instance, with
                // no scratch DataSet and no typed wrapping.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Loads the row data from info once the schema is in place. The SchemaChanged handlers
            // are attached only afterwards, so nothing done while loading reaches SchemaChanged.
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
            // base.Clone produces an instance of this type carrying the schema. InitVars then
            // binds the copy's cached table and column fields to the copy's own collections by
            // name. The serialization mode is copied separately because it lives in a plain field.
            ParSeznamElPodani cln = ((ParSeznamElPodani)(base.Clone()));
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
                // Reset empties this instance first, so the schema and data read below replace the
                // current contents rather than adding to them.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // ReadXml on the scratch DataSet reads both the inline schema and the data in one
                // pass.
                ds.ReadXml(reader);
                if ((ds.Tables["ParElPodani"] != null)) {
                    // As in the deserialization constructor, the typed table starts without
                    // columns and receives them, along with the rows, from the Merge below.
                    base.Tables.Add(new ParElPodaniDataTable(ds.Tables["ParElPodani"]));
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
                // Without an inline schema the XML is read against the schema already present.
                // InitVars afterwards picks up any tables or columns the read created.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            // Writes the current schema into memory and parses it back as an XmlSchema object.
            // Setting Position to 0 makes the reader start at the beginning instead of at the end
            // where the writer stopped.
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            // A missing table yields null, which the cast passes through. A table named
            // ParElPodani that is not a ParElPodaniDataTable would make the cast throw
            // InvalidCastException.
            this.tableParElPodani = ((ParElPodaniDataTable)(base.Tables["ParElPodani"]));
            // initTable is false only on the binary deserialization path. Every other caller goes
            // through InitVars(), which passes true.
            if ((initTable == true)) {
                if ((this.tableParElPodani != null)) {
                    this.tableParElPodani.InitVars();
                }
            }
			// UpdateFromNamespace(true) runs after every table lookup, whichever overload was
			// used. What it does is defined in GDataSet.
			UpdateFromNamespace( true);
        }

        // -- inicializace --

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "ParSeznamElPodani";
            this.Prefix = "";
            // This namespace becomes the target namespace of the schema written by
            // GetSchemaSerializable. Both schema providers also embed it, one in the xs:any and
            // one in a fixed attribute value.
            this.Namespace = "http://www.vendor.example/TR/data/Telvovio.Wfl.Interface.Par.Datasety.ParSeznamElPodani/" +
                "1.0";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // The table's constructor builds all 26 columns. Adding the table to Tables binds it
            // to this dataset, so it inherits the dataset's settings.
            this.tableParElPodani = new ParElPodaniDataTable();
            base.Tables.Add(this.tableParElPodani);
// Sets the inherited fields m_ixsxme, m_xmeta_ver to 1 and m_xmeta_subver to 0. GDataSet defines
// how they are used.
m_ixsxme = "Telvovio.Wfl.Interface.Par.Datasety.ParSeznamElPodani" ;
	        m_xmeta_ver = 1;
	        m_xmeta_subver = 0;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeParElPodani() {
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
            // A fresh instance supplies the namespace and schema, so the result depends only on
            // InitClass and not on the state of any live dataset.
            ParSeznamElPodani ds = new ParSeznamElPodani();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // If xs already holds schemas for this target namespace, each is written to s2 and
            // compared with this schema's written form in s1 before deciding whether to add.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // Truncating s2 on every pass keeps bytes from a longer earlier schema
                        // from trailing after a shorter one.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Schemas whose written length differs from s1 are passed over without any
                        // byte comparison.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // The loop body is empty. The condition reads one byte from each
                            // stream per pass and stops at the end of s1 or at the first pair of
                            // bytes that differ.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // When s1 has been read to its end, the candidate counts as a match
                            // and the type is returned without adding the schema a second time.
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
            // Reached when xs has no schema for the namespace or no candidate matched. The dataset
            // schema is added and the same complex type is returned.
            xs.Add(dsSchema);
            return type;
        }


        /// <summary>
        /// Re-exposes base.Tables under a property hidden from designer serialization. It returns
        /// the same collection that DataSet.Tables gives.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        /// <summary>
        /// Same treatment as Tables, for base.Relations. This dataset defines no relations of its
        /// own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }

        // -- ParElPodaniDataTable --

        ///<summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "472.1.0.0")]
        public class ParElPodaniDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator470, global::System.Collections.Generic.IEnumerable<ParElPodaniRow> {
            
            /// <summary>
            /// Each column field is assigned in InitClass when the table is built and bound again
            /// by InitVars. The matching xxxColumn property returns it unchanged. ixb is a string
            /// column capped at 12 characters.
            /// </summary>
            private global::System.Data.DataColumn columnixb;
            
            private global::System.Data.DataColumn columnixp;
            
            /// <summary>
            /// mailbox is a string column with no MaxLength set, unlike the other mail columns,
            /// which are capped at 254.
            /// </summary>
            private global::System.Data.DataColumn columnmailbox;
            
            private global::System.Data.DataColumn columnmail_to;
            
            private global::System.Data.DataColumn columnmail_from;
            
            private global::System.Data.DataColumn columnpoznamka;
            
            private global::System.Data.DataColumn columnixs_cer;
            
            private global::System.Data.DataColumn columnixs_cer_c;
            
            /// <summary>
            /// dat_pod is one of five DateTime columns, along with sigcer_dat_od, sigcer_dat_do,
            /// tscer_dat_od, tscer_dat_do and dat_zmena.
            /// </summary>
            private global::System.Data.DataColumn columndat_pod;
            
            /// <summary>
            /// stav_inb and zpusob_dor are short columns with no default, so new rows hold DBNull
            /// in them.
            /// </summary>
            private global::System.Data.DataColumn columnstav_inb;
            
            private global::System.Data.DataColumn columnzpusob_dor;
            
            private global::System.Data.DataColumn columnzpusob_dor_txt;
            
            private global::System.Data.DataColumn columnsigcer_name;
            
            private global::System.Data.DataColumn columnsigcer_dat_od;
            
            private global::System.Data.DataColumn columnsigcer_dat_do;
            
            /// <summary>
            /// sigcer_valid is a short column that refuses DBNull and defaults to 0. tscer_valid
            /// follows the same rule.
            /// </summary>
            private global::System.Data.DataColumn columnsigcer_valid;
            
            private global::System.Data.DataColumn columntscer_name;
            
            private global::System.Data.DataColumn columntscer_dat_od;
            
            private global::System.Data.DataColumn columntscer_dat_do;
            
            private global::System.Data.DataColumn columntscer_valid;
            
            /// <summary>
            /// expindayssig and expindaysts are int columns that default to 0.
            /// </summary>
            private global::System.Data.DataColumn columnexpindayssig;
            
            private global::System.Data.DataColumn columnexpindaysts;
            
            /// <summary>
            /// sel_row is the only bool column. It defaults to false, and its row property is the
            /// only one not wrapped in a G-type.
            /// </summary>
            private global::System.Data.DataColumn columnsel_row;
            
            /// <summary>
            /// stat_code is a short column that defaults to -1.
            /// </summary>
            private global::System.Data.DataColumn columnstat_code;
            
            private global::System.Data.DataColumn columnstat_text;
            
            private global::System.Data.DataColumn columndat_zmena;

            /// <summary>
            /// The column accessors let callers read DataColumn metadata such as MaxLength or index
            /// rows by column. Each returns null if InitVars ran against a table that lacks that
            /// column name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixbColumn {
                get {
                    return this.columnixb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixpColumn {
                get {
                    return this.columnixp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mailboxColumn {
                get {
                    return this.columnmailbox;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mail_toColumn {
                get {
                    return this.columnmail_to;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mail_fromColumn {
                get {
                    return this.columnmail_from;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poznamkaColumn {
                get {
                    return this.columnpoznamka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_cerColumn {
                get {
                    return this.columnixs_cer;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_cer_cColumn {
                get {
                    return this.columnixs_cer_c;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_podColumn {
                get {
                    return this.columndat_pod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_inbColumn {
                get {
                    return this.columnstav_inb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zpusob_dorColumn {
                get {
                    return this.columnzpusob_dor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zpusob_dor_txtColumn {
                get {
                    return this.columnzpusob_dor_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sigcer_nameColumn {
                get {
                    return this.columnsigcer_name;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sigcer_dat_odColumn {
                get {
                    return this.columnsigcer_dat_od;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sigcer_dat_doColumn {
                get {
                    return this.columnsigcer_dat_do;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sigcer_validColumn {
                get {
                    return this.columnsigcer_valid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tscer_nameColumn {
                get {
                    return this.columntscer_name;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tscer_dat_odColumn {
                get {
                    return this.columntscer_dat_od;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tscer_dat_doColumn {
                get {
                    return this.columntscer_dat_do;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tscer_validColumn {
                get {
                    return this.columntscer_valid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn expindayssigColumn {
                get {
                    return this.columnexpindayssig;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn expindaystsColumn {
                get {
                    return this.columnexpindaysts;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sel_rowColumn {
                get {
                    return this.columnsel_row;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stat_codeColumn {
                get {
                    return this.columnstat_code;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stat_textColumn {
                get {
                    return this.columnstat_text;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            /// <summary>
            /// Counts through the Rows property declared further down in this class, not through
            /// DataTable.Rows directly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the row at index to the typed row. An index outside 0 to Count-1 fails in the
            /// row collection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ParElPodaniRow this[int index] {
                get {
                    return ((ParElPodaniRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// The four typed events are raised by the OnRow overrides below, after the base
            /// events, and carry the row already cast to ParElPodaniRow.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "472.1.0.0")]
            public event ParElPodaniRowChangeEventHandler ParElPodaniRowChanging;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "472.1.0.0")]
            public event ParElPodaniRowChangeEventHandler ParElPodaniRowChanged;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "472.1.0.0")]
            public event ParElPodaniRowChangeEventHandler ParElPodaniRowDeleting;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "472.1.0.0")]
            public event ParElPodaniRowChangeEventHandler ParElPodaniRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ParElPodaniDataTable() {
                this.TableName = "ParElPodani";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ParElPodaniDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are copied only when they differ from the
                // source's DataSet. Values equal to the dataset's are left to be inherited from
                // whichever dataset this table joins.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their ToString names. For example, two cultures both
                // named en-US count as equal and nothing is copied.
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
            protected ParElPodaniDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddParElPodaniRow(ParElPodaniRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ParElPodaniDataTable cln = ((ParElPodaniDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ParElPodaniDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixb = base.Columns["ixb"];
                this.columnixp = base.Columns["ixp"];
                this.columnmailbox = base.Columns["mailbox"];
                this.columnmail_to = base.Columns["mail_to"];
                this.columnmail_from = base.Columns["mail_from"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columnixs_cer = base.Columns["ixs_cer"];
                this.columnixs_cer_c = base.Columns["ixs_cer_c"];
                this.columndat_pod = base.Columns["dat_pod"];
                this.columnstav_inb = base.Columns["stav_inb"];
                this.columnzpusob_dor = base.Columns["zpusob_dor"];
                this.columnzpusob_dor_txt = base.Columns["zpusob_dor_txt"];
                this.columnsigcer_name = base.Columns["sigcer_name"];
                this.columnsigcer_dat_od = base.Columns["sigcer_dat_od"];
                this.columnsigcer_dat_do = base.Columns["sigcer_dat_do"];
                this.columnsigcer_valid = base.Columns["sigcer_valid"];
                this.columntscer_name = base.Columns["tscer_name"];
                this.columntscer_dat_od = base.Columns["tscer_dat_od"];
                this.columntscer_dat_do = base.Columns["tscer_dat_do"];
                this.columntscer_valid = base.Columns["tscer_valid"];
                this.columnexpindayssig = base.Columns["expindayssig"];
                this.columnexpindaysts = base.Columns["expindaysts"];
                this.columnsel_row = base.Columns["sel_row"];
                this.columnstat_code = base.Columns["stat_code"];
                this.columnstat_text = base.Columns["stat_text"];
                this.columndat_zmena = base.Columns["dat_zmena"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Every column is created with no expression and MappingType.Element, so DataSet
                // XML writes each value as a child element of the row element.
                this.columnixb = new global::System.Data.DataColumn("ixb", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb);
                this.columnixp = new global::System.Data.DataColumn("ixp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columnmailbox = new global::System.Data.DataColumn("mailbox", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmailbox);
                this.columnmail_to = new global::System.Data.DataColumn("mail_to", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmail_to);
                this.columnmail_from = new global::System.Data.DataColumn("mail_from", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmail_from);
                this.columnpoznamka = new global::System.Data.DataColumn("poznamka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columnixs_cer = new global::System.Data.DataColumn("ixs_cer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_cer);
                this.columnixs_cer_c = new global::System.Data.DataColumn("ixs_cer_c", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_cer_c);
                // DateTime columns carry no length limit; only string columns receive a MaxLength
                // below.
                this.columndat_pod = new global::System.Data.DataColumn("dat_pod", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_pod);
                this.columnstav_inb = new global::System.Data.DataColumn("stav_inb", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_inb);
                this.columnzpusob_dor = new global::System.Data.DataColumn("zpusob_dor", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzpusob_dor);
                this.columnzpusob_dor_txt = new global::System.Data.DataColumn("zpusob_dor_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzpusob_dor_txt);
                this.columnsigcer_name = new global::System.Data.DataColumn("sigcer_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsigcer_name);
                this.columnsigcer_dat_od = new global::System.Data.DataColumn("sigcer_dat_od", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsigcer_dat_od);
                this.columnsigcer_dat_do = new global::System.Data.DataColumn("sigcer_dat_do", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsigcer_dat_do);
                this.columnsigcer_valid = new global::System.Data.DataColumn("sigcer_valid", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsigcer_valid);
                this.columntscer_name = new global::System.Data.DataColumn("tscer_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntscer_name);
                this.columntscer_dat_od = new global::System.Data.DataColumn("tscer_dat_od", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntscer_dat_od);
                this.columntscer_dat_do = new global::System.Data.DataColumn("tscer_dat_do", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntscer_dat_do);
                this.columntscer_valid = new global::System.Data.DataColumn("tscer_valid", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntscer_valid);
                this.columnexpindayssig = new global::System.Data.DataColumn("expindayssig", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnexpindayssig);
                this.columnexpindaysts = new global::System.Data.DataColumn("expindaysts", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnexpindaysts);
                this.columnsel_row = new global::System.Data.DataColumn("sel_row", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsel_row);
                this.columnstat_code = new global::System.Data.DataColumn("stat_code", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstat_code);
                this.columnstat_text = new global::System.Data.DataColumn("stat_text", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstat_text);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                // String caps: ixb, ixp, ixs_cer and ixs_cer_c at 12; mail_to, mail_from,
                // poznamka, sigcer_name and tscer_name at 254; zpusob_dor_txt at 50. mailbox and
                // stat_text keep MaxLength -1, meaning no limit.
                this.columnixb.MaxLength = 12;
                this.columnixp.MaxLength = 12;
                this.columnmail_to.MaxLength = 254;
                this.columnmail_from.MaxLength = 254;
                this.columnpoznamka.MaxLength = 254;
                this.columnixs_cer.MaxLength = 12;
                this.columnixs_cer_c.MaxLength = 12;
                this.columnzpusob_dor_txt.MaxLength = 50;
                this.columnsigcer_name.MaxLength = 254;
                // sigcer_valid and tscer_valid refuse DBNull and start at 0, so a fresh row
                // already holds a legal value for them.
                this.columnsigcer_valid.AllowDBNull = false;
                this.columnsigcer_valid.DefaultValue = ((short)(0));
                this.columntscer_name.MaxLength = 254;
                this.columntscer_valid.AllowDBNull = false;
                this.columntscer_valid.DefaultValue = ((short)(0));
                // Further defaults for new rows: expindayssig and expindaysts 0, sel_row false,
                // and stat_code -1.
                this.columnexpindayssig.DefaultValue = 0;
                this.columnexpindaysts.DefaultValue = 0;
                this.columnsel_row.DefaultValue = false;
                this.columnstat_code.DefaultValue = ((short)(-1));
                this.columnstat_text.DefaultValue = "\"\"";
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ParElPodaniRow NewParElPodaniRow() {
                return ((ParElPodaniRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ParElPodaniRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ParElPodaniRowChanged != null)) {
                    this.ParElPodaniRowChanged(this, new ParElPodaniRowChangeEvent(((ParElPodaniRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ParElPodaniRowChanging != null)) {
                    this.ParElPodaniRowChanging(this, new ParElPodaniRowChangeEvent(((ParElPodaniRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ParElPodaniRowDeleted != null)) {
                    this.ParElPodaniRowDeleted(this, new ParElPodaniRowChangeEvent(((ParElPodaniRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ParElPodaniRowDeleting != null)) {
                    this.ParElPodaniRowDeleting(this, new ParElPodaniRowChangeEvent(((ParElPodaniRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveParElPodaniRow(ParElPodaniRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                ParSeznamElPodani ds = new ParSeznamElPodani();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                // MinOccurs 0 together with MaxOccurs set to decimal.MaxValue is how the schema
                // object model expresses an unbounded particle.
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // any2 keeps the default MaxOccurs of 1, so exactly one diffgram element is
                // expected after the schema elements.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // Fixes the namespace attribute to the dataset namespace from InitClass, read from
                // a fresh instance just as in GetTypedDataSetSchema.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "ParElPodaniDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // From here the dataset schema is registered using the same length-and-byte
                // comparison as GetTypedDataSetSchema.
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
                            // As in the dataset provider, a candidate of a different written
                            // length is skipped, and one whose bytes the loop reads through to the
                            // end of s1 counts as already present.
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
                // No matching schema was found, so the dataset schema is added to xs and the table
                // type is returned.
                xs.Add(dsSchema);
                return type;
            }
            /// <summary>
            /// Hides DataTable.Rows inside this class and for callers holding this type. Each read
            /// wraps base.Rows in a new GDataRowCollection of ParElPodaniRow, and Count, the
            /// indexer, the Add and Remove helpers and both enumerators all go through it.
            /// </summary>
            public global::Telvovio.General.GDataRowCollection<ParElPodaniRow> Rows {
                get {
                    return new General.GDataRowCollection<ParElPodaniRow>(base.Rows);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ParElPodaniRow AddParElPodaniRow(global::Telvovio.General.GString ixb, global::Telvovio.General.GString ixp, global::Telvovio.General.GString mailbox, global::Telvovio.General.GString mail_to, global::Telvovio.General.GString mail_from, global::Telvovio.General.GString poznamka, global::Telvovio.General.GString ixs_cer, global::Telvovio.General.GString ixs_cer_c, global::Telvovio.General.GDateTime dat_pod, global::Telvovio.General.GInt16 stav_inb, global::Telvovio.General.GInt16 zpusob_dor, global::Telvovio.General.GString zpusob_dor_txt, global::Telvovio.General.GString sigcer_name, global::Telvovio.General.GDateTime sigcer_dat_od, global::Telvovio.General.GDateTime sigcer_dat_do, global::Telvovio.General.GInt16 sigcer_valid, global::Telvovio.General.GString tscer_name, global::Telvovio.General.GDateTime tscer_dat_od, global::Telvovio.General.GDateTime tscer_dat_do, global::Telvovio.General.GInt16 tscer_valid, global::Telvovio.General.GInt32 expindayssig, global::Telvovio.General.GInt32 expindaysts, bool sel_row, global::Telvovio.General.GInt16 stat_code, global::Telvovio.General.GString stat_text, global::Telvovio.General.GDateTime dat_zmena) {
                ParElPodaniRow rowParElPodaniRow = ((ParElPodaniRow)(this.NewRow()));
                // The entries must follow InitClass column order. For example, index 8 is dat_pod,
                // matching ColParElPodani.dat_pod = 8, and index 22 is the bool sel_row.
                object[] columnValuesArray = new object[] {
                        ((ixb == null) ? null : ((Telvovio.General.GDbType)ixb).DbValue),
                        ((ixp == null) ? null : ((Telvovio.General.GDbType)ixp).DbValue),
                        ((mailbox == null) ? null : ((Telvovio.General.GDbType)mailbox).DbValue),
                        ((mail_to == null) ? null : ((Telvovio.General.GDbType)mail_to).DbValue),
                        ((mail_from == null) ? null : ((Telvovio.General.GDbType)mail_from).DbValue),
                        ((poznamka == null) ? null : ((Telvovio.General.GDbType)poznamka).DbValue),
                        ((ixs_cer == null) ? null : ((Telvovio.General.GDbType)ixs_cer).DbValue),
                        ((ixs_cer_c == null) ? null : ((Telvovio.General.GDbType)ixs_cer_c).DbValue),
                        ((dat_pod == null) ? null : ((Telvovio.General.GDbType)dat_pod).DbValue),
                        ((stav_inb == null) ? null : ((Telvovio.General.GDbType)stav_inb).DbValue),
                        ((zpusob_dor == null) ? null : ((Telvovio.General.GDbType)zpusob_dor).DbValue),
                        ((zpusob_dor_txt == null) ? null : ((Telvovio.General.GDbType)zpusob_dor_txt).DbValue),
                        ((sigcer_name == null) ? null : ((Telvovio.General.GDbType)sigcer_name).DbValue),
                        ((sigcer_dat_od == null) ? null : ((Telvovio.General.GDbType)sigcer_dat_od).DbValue),
                        ((sigcer_dat_do == null) ? null : ((Telvovio.General.GDbType)sigcer_dat_do).DbValue),
                        ((sigcer_valid == null) ? null : ((Telvovio.General.GDbType)sigcer_valid).DbValue),
                        ((tscer_name == null) ? null : ((Telvovio.General.GDbType)tscer_name).DbValue),
                        ((tscer_dat_od == null) ? null : ((Telvovio.General.GDbType)tscer_dat_od).DbValue),
                        ((tscer_dat_do == null) ? null : ((Telvovio.General.GDbType)tscer_dat_do).DbValue),
                        ((tscer_valid == null) ? null : ((Telvovio.General.GDbType)tscer_valid).DbValue),
                        ((expindayssig == null) ? null : ((Telvovio.General.GDbType)expindayssig).DbValue),
                        ((expindaysts == null) ? null : ((Telvovio.General.GDbType)expindaysts).DbValue),
                        sel_row,
                        ((stat_code == null) ? null : ((Telvovio.General.GDbType)stat_code).DbValue),
                        ((stat_text == null) ? null : ((Telvovio.General.GDbType)stat_text).DbValue),
                        ((dat_zmena == null) ? null : ((Telvovio.General.GDbType)dat_zmena).DbValue)};
                // Assigning ItemArray writes all 26 entries at once. A null entry means no value
                // was given, so that column keeps its NewRow default; for example, a null
                // stat_code leaves -1.
                rowParElPodaniRow.ItemArray = columnValuesArray;
                // The row is added only after its values are set, so the table's row events see
                // the complete row.
                this.Rows.Add(rowParElPodaniRow);
                return rowParElPodaniRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ParElPodaniRow AddParElPodaniRow() {
                ParElPodaniRow rowParElPodaniRow = ((ParElPodaniRow)(this.NewRow()));
                this.Rows.Add(rowParElPodaniRow);
                return rowParElPodaniRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual new global::System.Collections.Generic.IEnumerator<ParElPodaniRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }

        // -- ParElPodaniRow --
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "472.1.0.0")]
        public class ParElPodaniRow : global::Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator470 {
            
            /// <summary>
            /// Typed table reference, cast once in the constructor. Every property reaches its
            /// DataColumn through it.
            /// </summary>
            private ParElPodaniDataTable tableParElPodani;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ParElPodaniRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The row builder has already tied this row to its table, so the cast yields the
                // owning ParElPodaniDataTable.
                this.tableParElPodani = ((ParElPodaniDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixb {
                get {
                    // GString.Parse receives the raw column value, which may be DBNull, the
                    // column's MaxLength cast to ushort (12 here), and the flag true.
                    return global::Telvovio.General.GString.Parse(this[this.tableParElPodani.ixbColumn], ((ushort)(this.tableParElPodani.ixbColumn.MaxLength)), true);
                }
                set {
                    object objValue = this[this.tableParElPodani.ixbColumn];
                    // The setter compares before writing. Null, or a GString whose IsNull is set,
                    // clears the column only if it is not already DBNull.
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (objValue != global::System.DBNull.Value)
                            this[this.tableParElPodani.ixbColumn] = global::System.DBNull.Value;
                    }
                    else {
                        string newValue = value.BaseValue;
                        // A DBNull or non-string current value fails the type test and is
                        // overwritten. For example, with a current value A1, assigning A1 again
                        // skips the write, while A2 is written.
                        if (objValue.GetType() != typeof(string) || newValue != (string) objValue)
                            this[this.tableParElPodani.ixbColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixp {
                get {
                    // ixp is also capped at 12, so Parse receives 12.
                    return global::Telvovio.General.GString.Parse(this[this.tableParElPodani.ixpColumn], ((ushort)(this.tableParElPodani.ixpColumn.MaxLength)), true);
                }
                set {
                    object objValue = this[this.tableParElPodani.ixpColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (objValue != global::System.DBNull.Value)
                            this[this.tableParElPodani.ixpColumn] = global::System.DBNull.Value;
                    }
                    else {
                        string newValue = value.BaseValue;
                        // As with ixb, skipping equal values means an unchanged assignment causes
                        // no write through the row indexer.
                        if (objValue.GetType() != typeof(string) || newValue != (string) objValue)
                            this[this.tableParElPodani.ixpColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString mailbox {
                get {
                    // mailbox has MaxLength -1, which the unchecked ushort cast turns into 65535
                    // before it reaches Parse.
                    return global::Telvovio.General.GString.Parse(this[this.tableParElPodani.mailboxColumn], ((ushort)(this.tableParElPodani.mailboxColumn.MaxLength)), true);
                }
                set {
                    object objValue = this[this.tableParElPodani.mailboxColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (objValue != global::System.DBNull.Value)
                            this[this.tableParElPodani.mailboxColumn] = global::System.DBNull.Value;
                    }
                    else {
                        string newValue = value.BaseValue;
                        // Writing only on change keeps an equal assignment from raising the
                        // table's column and row change events.
                        if (objValue.GetType() != typeof(string) || newValue != (string) objValue)
                            this[this.tableParElPodani.mailboxColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString mail_to {
                get {
                    // mail_to passes 254 as the length.
                    return global::Telvovio.General.GString.Parse(this[this.tableParElPodani.mail_toColumn], ((ushort)(this.tableParElPodani.mail_toColumn.MaxLength)), true);
                }
                set {
                    object objValue = this[this.tableParElPodani.mail_toColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (objValue != global::System.DBNull.Value)
                            this[this.tableParElPodani.mail_toColumn] = global::System.DBNull.Value;
                    }
                    else {
                        string newValue = value.BaseValue;
                        // The string comparison is ordinal and case-sensitive, so changing only
                        // letter case counts as a change and is written.
                        if (objValue.GetType() != typeof(string) || newValue != (string) objValue)
                            this[this.tableParElPodani.mail_toColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString mail_from {
                get {
                    // mail_from passes 254 as the length.
                    return global::Telvovio.General.GString.Parse(this[this.tableParElPodani.mail_fromColumn], ((ushort)(this.tableParElPodani.mail_fromColumn.MaxLength)), true);
                }
                set {
                    object objValue = this[this.tableParElPodani.mail_fromColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (objValue != global::System.DBNull.Value)
                            this[this.tableParElPodani.mail_fromColumn] = global::System.DBNull.Value;
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (objValue.GetType() != typeof(string) || newValue != (string) objValue)
                            this[this.tableParElPodani.mail_fromColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString poznamka {
                get {
                    // poznamka passes 254 as the length.
                    return global::Telvovio.General.GString.Parse(this[this.tableParElPodani.poznamkaColumn], ((ushort)(this.tableParElPodani.poznamkaColumn.MaxLength)), true);
                }
                set {
                    object objValue = this[this.tableParElPodani.poznamkaColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (objValue != global::System.DBNull.Value)
                            this[this.tableParElPodani.poznamkaColumn] = global::System.DBNull.Value;
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (objValue.GetType() != typeof(string) || newValue != (string) objValue)
                            this[this.tableParElPodani.poznamkaColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixs_cer {
                get {
                    // ixs_cer passes 12 as the length.
                    return global::Telvovio.General.GString.Parse(this[this.tableParElPodani.ixs_cerColumn], ((ushort)(this.tableParElPodani.ixs_cerColumn.MaxLength)), true);
                }
                set {
                    object objValue = this[this.tableParElPodani.ixs_cerColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (objValue != global::System.DBNull.Value)
                            this[this.tableParElPodani.ixs_cerColumn] = global::System.DBNull.Value;
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (objValue.GetType() != typeof(string) || newValue != (string) objValue)
                            this[this.tableParElPodani.ixs_cerColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixs_cer_c {
                get {
                    // ixs_cer_c passes 12 as the length.
                    return global::Telvovio.General.GString.Parse(this[this.tableParElPodani.ixs_cer_cColumn], ((ushort)(this.tableParElPodani.ixs_cer_cColumn.MaxLength)), true);
                }
                set {
                    object objValue = this[this.tableParElPodani.ixs_cer_cColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (objValue != global::System.DBNull.Value)
                            this[this.tableParElPodani.ixs_cer_cColumn] = global::System.DBNull.Value;
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (objValue.GetType() != typeof(string) || newValue != (string) objValue)
                            this[this.tableParElPodani.ixs_cer_cColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_pod {
                get {
                    // DateTime columns hand the raw value, DBNull included, to GDateTime.Parse
                    // with no length argument.
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableParElPodani.dat_podColumn]);
                }
                set {
                    object objValue = this[this.tableParElPodani.dat_podColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (objValue != global::System.DBNull.Value)
                            this[this.tableParElPodani.dat_podColumn] = global::System.DBNull.Value;
                    }
                    else {
                        System.DateTime newValue = value.BaseValue;
                        // DateTime inequality compares ticks only, so the same instant with a
                        // different DateTimeKind counts as equal and is not written.
                        if (objValue.GetType() != typeof(System.DateTime) || newValue != (System.DateTime) objValue)
                            this[this.tableParElPodani.dat_podColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 stav_inb {
                get {
                    // Short columns hand the raw value to GInt16.Parse; stav_inb has no default,
                    // so a new row passes DBNull.
                    return global::Telvovio.General.GInt16.Parse(this[this.tableParElPodani.stav_inbColumn]);
                }
                set {
                    object objValue = this[this.tableParElPodani.stav_inbColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (objValue != global::System.DBNull.Value)
                            this[this.tableParElPodani.stav_inbColumn] = global::System.DBNull.Value;
                    }
                    else {
                        short newValue = value.BaseValue;
                        // The type test runs first and the || short-circuits, so the unboxing cast
                        // to short is reached only when the stored value really is a boxed short.
                        if (objValue.GetType() != typeof(short) || newValue != (short) objValue)
                            this[this.tableParElPodani.stav_inbColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 zpusob_dor {
                get {
                    // zpusob_dor is read the same way as stav_inb and is DBNull on a fresh row.
                    return global::Telvovio.General.GInt16.Parse(this[this.tableParElPodani.zpusob_dorColumn]);
                }
                set {
                    object objValue = this[this.tableParElPodani.zpusob_dorColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (objValue != global::System.DBNull.Value)
                            this[this.tableParElPodani.zpusob_dorColumn] = global::System.DBNull.Value;
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (objValue.GetType() != typeof(short) || newValue != (short) objValue)
                            this[this.tableParElPodani.zpusob_dorColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString zpusob_dor_txt {
                get {
                    // zpusob_dor_txt passes 50 as the length.
                    return global::Telvovio.General.GString.Parse(this[this.tableParElPodani.zpusob_dor_txtColumn], ((ushort)(this.tableParElPodani.zpusob_dor_txtColumn.MaxLength)), true);
                }
                set {
                    object objValue = this[this.tableParElPodani.zpusob_dor_txtColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (objValue != global::System.DBNull.Value)
                            this[this.tableParElPodani.zpusob_dor_txtColumn] = global::System.DBNull.Value;
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (objValue.GetType() != typeof(string) || newValue != (string) objValue)
                            this[this.tableParElPodani.zpusob_dor_txtColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString sigcer_name {
                get {
                    // sigcer_name passes 254 as the length.
                    return global::Telvovio.General.GString.Parse(this[this.tableParElPodani.sigcer_nameColumn], ((ushort)(this.tableParElPodani.sigcer_nameColumn.MaxLength)), true);
                }
                set {
                    object objValue = this[this.tableParElPodani.sigcer_nameColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (objValue != global::System.DBNull.Value)
                            this[this.tableParElPodani.sigcer_nameColumn] = global::System.DBNull.Value;
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (objValue.GetType() != typeof(string) || newValue != (string) objValue)
                            this[this.tableParElPodani.sigcer_nameColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime sigcer_dat_od {
                get {
                    // sigcer_dat_od is parsed like the other DateTime columns.
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableParElPodani.sigcer_dat_odColumn]);
                }
                set {
                    object objValue = this[this.tableParElPodani.sigcer_dat_odColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (objValue != global::System.DBNull.Value)
                            this[this.tableParElPodani.sigcer_dat_odColumn] = global::System.DBNull.Value;
                    }
                    else {
                        System.DateTime newValue = value.BaseValue;
                        if (objValue.GetType() != typeof(System.DateTime) || newValue != (System.DateTime) objValue)
                            this[this.tableParElPodani.sigcer_dat_odColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime sigcer_dat_do {
                get {
                    // sigcer_dat_do is parsed like the other DateTime columns.
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableParElPodani.sigcer_dat_doColumn]);
                }
                set {
                    object objValue = this[this.tableParElPodani.sigcer_dat_doColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (objValue != global::System.DBNull.Value)
                            this[this.tableParElPodani.sigcer_dat_doColumn] = global::System.DBNull.Value;
                    }
                    else {
                        System.DateTime newValue = value.BaseValue;
                        if (objValue.GetType() != typeof(System.DateTime) || newValue != (System.DateTime) objValue)
                            this[this.tableParElPodani.sigcer_dat_doColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 sigcer_valid {
                get {
                    // sigcer_valid starts at 0 in a fresh row, so the getter parses 0 rather than
                    // DBNull.
                    return global::Telvovio.General.GInt16.Parse(this[this.tableParElPodani.sigcer_validColumn]);
                }
                set {
                    object objValue = this[this.tableParElPodani.sigcer_validColumn];
                    // The column has AllowDBNull false, so the clearing branch reached with null
                    // input is refused by the table; callers are expected to pass a value.
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (objValue != global::System.DBNull.Value)
                            this[this.tableParElPodani.sigcer_validColumn] = global::System.DBNull.Value;
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (objValue.GetType() != typeof(short) || newValue != (short) objValue)
                            this[this.tableParElPodani.sigcer_validColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString tscer_name {
                get {
                    // tscer_name passes 254 as the length.
                    return global::Telvovio.General.GString.Parse(this[this.tableParElPodani.tscer_nameColumn], ((ushort)(this.tableParElPodani.tscer_nameColumn.MaxLength)), true);
                }
                set {
                    object objValue = this[this.tableParElPodani.tscer_nameColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (objValue != global::System.DBNull.Value)
                            this[this.tableParElPodani.tscer_nameColumn] = global::System.DBNull.Value;
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (objValue.GetType() != typeof(string) || newValue != (string) objValue)
                            this[this.tableParElPodani.tscer_nameColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime tscer_dat_od {
                get {
                    // tscer_dat_od is parsed like the other DateTime columns.
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableParElPodani.tscer_dat_odColumn]);
                }
                set {
                    object objValue = this[this.tableParElPodani.tscer_dat_odColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (objValue != global::System.DBNull.Value)
                            this[this.tableParElPodani.tscer_dat_odColumn] = global::System.DBNull.Value;
                    }
                    else {
                        System.DateTime newValue = value.BaseValue;
                        if (objValue.GetType() != typeof(System.DateTime) || newValue != (System.DateTime) objValue)
                            this[this.tableParElPodani.tscer_dat_odColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime tscer_dat_do {
                get {
                    // tscer_dat_do is parsed like the other DateTime columns.
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableParElPodani.tscer_dat_doColumn]);
                }
                set {
                    object objValue = this[this.tableParElPodani.tscer_dat_doColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (objValue != global::System.DBNull.Value)
                            this[this.tableParElPodani.tscer_dat_doColumn] = global::System.DBNull.Value;
                    }
                    else {
                        System.DateTime newValue = value.BaseValue;
                        if (objValue.GetType() != typeof(System.DateTime) || newValue != (System.DateTime) objValue)
                            this[this.tableParElPodani.tscer_dat_doColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 tscer_valid {
                get {
                    // tscer_valid also starts at 0 and refuses DBNull, as sigcer_valid does.
                    return global::Telvovio.General.GInt16.Parse(this[this.tableParElPodani.tscer_validColumn]);
                }
                set {
                    object objValue = this[this.tableParElPodani.tscer_validColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (objValue != global::System.DBNull.Value)
                            this[this.tableParElPodani.tscer_validColumn] = global::System.DBNull.Value;
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (objValue.GetType() != typeof(short) || newValue != (short) objValue)
                            this[this.tableParElPodani.tscer_validColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 expindayssig {
                get {
                    // expindayssig defaults to 0, so a fresh row gives GInt32 parsed from 0.
                    return global::Telvovio.General.GInt32.Parse(this[this.tableParElPodani.expindayssigColumn]);
                }
                set {
                    object objValue = this[this.tableParElPodani.expindayssigColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (objValue != global::System.DBNull.Value)
                            this[this.tableParElPodani.expindayssigColumn] = global::System.DBNull.Value;
                    }
                    else {
                        int newValue = value.BaseValue;
                        // Int columns compare as int after the same type test, so an equal number
                        // skips the write.
                        if (objValue.GetType() != typeof(int) || newValue != (int) objValue)
                            this[this.tableParElPodani.expindayssigColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 expindaysts {
                get {
                    // expindaysts behaves like expindayssig, with the same default of 0.
                    return global::Telvovio.General.GInt32.Parse(this[this.tableParElPodani.expindaystsColumn]);
                }
                set {
                    object objValue = this[this.tableParElPodani.expindaystsColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (objValue != global::System.DBNull.Value)
                            this[this.tableParElPodani.expindaystsColumn] = global::System.DBNull.Value;
                    }
                    else {
                        int newValue = value.BaseValue;
                        if (objValue.GetType() != typeof(int) || newValue != (int) objValue)
                            this[this.tableParElPodani.expindaystsColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool sel_row {
                get {
                    // Unlike the other properties this one returns a plain bool. A DBNull value
                    // fails the cast with InvalidCastException, which is rethrown as
                    // StrongTypingException naming the column and table, with the original
                    // exception kept as inner exception.
                    try {
                        return ((bool)(this[this.tableParElPodani.sel_rowColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sel_row\' in table \'ParElPodani\' is DBNull.", e);
                    }
                }
                set {
                    // The setter writes without comparing, so assigning the current value still
                    // goes through the row indexer and its change events.
                    this[this.tableParElPodani.sel_rowColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 stat_code {
                get {
                    // stat_code defaults to -1, so a fresh row gives GInt16 parsed from -1.
                    return global::Telvovio.General.GInt16.Parse(this[this.tableParElPodani.stat_codeColumn]);
                }
                set {
                    object objValue = this[this.tableParElPodani.stat_codeColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (objValue != global::System.DBNull.Value)
                            this[this.tableParElPodani.stat_codeColumn] = global::System.DBNull.Value;
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (objValue.GetType() != typeof(short) || newValue != (short) objValue)
                            this[this.tableParElPodani.stat_codeColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString stat_text {
                get {
                    // stat_text has MaxLength -1, so, as with mailbox, Parse receives 65535.
                    return global::Telvovio.General.GString.Parse(this[this.tableParElPodani.stat_textColumn], ((ushort)(this.tableParElPodani.stat_textColumn.MaxLength)), true);
                }
                set {
                    object objValue = this[this.tableParElPodani.stat_textColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (objValue != global::System.DBNull.Value)
                            this[this.tableParElPodani.stat_textColumn] = global::System.DBNull.Value;
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (objValue.GetType() != typeof(string) || newValue != (string) objValue)
                            this[this.tableParElPodani.stat_textColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_zmena {
                get {
                    // dat_zmena has no default, so it stays DBNull until it is set.
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableParElPodani.dat_zmenaColumn]);
                }
                set {
                    object objValue = this[this.tableParElPodani.dat_zmenaColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (objValue != global::System.DBNull.Value)
                            this[this.tableParElPodani.dat_zmenaColumn] = global::System.DBNull.Value;
                    }
                    else {
                        System.DateTime newValue = value.BaseValue;
                        if (objValue.GetType() != typeof(System.DateTime) || newValue != (System.DateTime) objValue)
                            this[this.tableParElPodani.dat_zmenaColumn] = newValue;
                    }
                }
            }
        }
        
        /// <summary>
        ///Represents the event arguments of a row change in the ParElPodani table.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "472.1.0.0")]
        public class ParElPodaniRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator470 {
            
            /// <summary>
            /// The row and action are fixed at construction. The table's OnRow overrides create one
            /// instance per notification.
            /// </summary>
            private ParElPodaniRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ParElPodaniRowChangeEvent(ParElPodaniRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                // The action is the DataRowAction reported by the untyped event, for example Add,
                // Change or Delete.
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ParElPodaniRow Row {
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
        /// Represents the strongly typed column type enumeration.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "472.1.0.0")]
        public enum ColParElPodani {
            
            /// <summary>
            /// Values equal the column ordinals set by the table's InitClass, so the integer value
            /// of a member indexes Columns or ItemArray; reordering either side breaks the match.
            /// </summary>
            ixb = 0,
            
            ixp = 1,
            
            mailbox = 2,
            
            mail_to = 3,
            
            mail_from = 4,
            
            poznamka = 5,
            
            ixs_cer = 6,
            
            ixs_cer_c = 7,
            
            /// <summary>
            /// dat_pod = 8 is the first DateTime column in the order.
            /// </summary>
            dat_pod = 8,
            
            stav_inb = 9,
            
            zpusob_dor = 10,
            
            zpusob_dor_txt = 11,
            
            sigcer_name = 12,
            
            sigcer_dat_od = 13,
            
            sigcer_dat_do = 14,
            
            /// <summary>
            /// sigcer_valid = 15 is the first of the two columns that refuse DBNull.
            /// </summary>
            sigcer_valid = 15,
            
            tscer_name = 16,
            
            tscer_dat_od = 17,
            
            tscer_dat_do = 18,
            
            tscer_valid = 19,
            
            expindayssig = 20,
            
            expindaysts = 21,
            
            /// <summary>
            /// sel_row = 22 is the only bool column and the only unwrapped argument of
            /// AddParElPodaniRow.
            /// </summary>
            sel_row = 22,
            
            stat_code = 23,
            
            stat_text = 24,
            
            /// <summary>
            /// dat_zmena = 25 is the last of the 26 columns.
            /// </summary>
            dat_zmena = 25,
        }

        /// <summary>
        ///Represents the strongly typed event handler delegate for the ParElPodaniRowChanging event.
        ///</summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event data.</param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "472.1.0.0")]
        public delegate void ParElPodaniRowChangeEventHandler(object sender, ParElPodaniRowChangeEvent e);
    }
}

#pragma warning restore 1591
