/*
 * Holds one in-memory table, Popisy, with eleven typed columns, plus a row class, an
 * event-argument class, a column-index enum and a handler delegate. Every construction and load
 * path builds or reads the schema first and then calls InitVars, which re-reads the cached table
 * and column references by name so the typed accessors point at live objects. SchemaChanged runs
 * InitVars again when a table or relation is removed. Row properties read and write through the
 * table's cached column fields, so those must be set before rows are used. Two static schema
 * providers hand XML serialization a complex type and add the data set's schema to the caller's
 * schema set when no matching schema is already present.
 */
namespace Telvovio.Gin.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("PopisyDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "472.1.0.0")]
    public class PopisyDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator470 {
        
        /// <summary>
        /// Cached reference to the one typed table. InitClass sets it to a new table, and InitVars
        /// sets it from Tables["Popisy"], where it becomes null if no table has that name.
        /// </summary>
        private PopisyDataTable tablePopisy;

        /// <summary>
        /// Starts as IncludeSchema, and InitClass assigns the same value again. The override below
        /// stores the mode here, so Clone has to copy it across by hand.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// Returns the cached field and does no lookup, so it is only current after InitClass or
        /// InitVars has run. It can be null after a load that brought no Popisy table.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public PopisyDataTable Popisy {
            get {
                return this.tablePopisy;
            }
        }

        /// <summary>
        /// Plain field-backed override, shown in the designer, unlike Tables and Relations below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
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
        /// Hidden from designer code serialization; it passes straight through to the base
        /// collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        /// <summary>
        /// Hidden from designer code serialization in the same way as Tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }

        /// <summary>
        /// BeginInit and EndInit bracket InitClass so that the schema is built as one
        /// initialization step.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public PopisyDataSet() {
            this.BeginInit();
            this.InitClass();
            // One delegate instance serves both collections. It is attached after InitClass, so
            // adding the table during setup never reaches SchemaChanged.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }

        /// <summary>
        /// Deserialization constructor. Passing false tells the base DataSet constructor not to
        /// build the schema, so this body restores it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected PopisyDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // Binary path: the base has already restored the tables, and the table's own
            // serialization constructor has already run its InitVars. Passing false therefore only
            // re-reads the table reference and skips a second column lookup.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // The serialized schema travels as a string under the key "XmlSchema" and is read on
            // both branches below.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // IncludeSchema path: the schema is loaded into a plain DataSet first. Its Popisy
            // table is then re-created as the typed table through the copying constructor, which
            // copies names and properties but no columns.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["Popisy"] != null)) {
                    base.Tables.Add(new PopisyDataTable(ds.Tables["Popisy"]));
                }
                // Copies the data-set-level settings from the parsed schema, so this instance
                // takes on what the stream declared rather than the InitClass defaults.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with MissingSchemaAction.Add supplies the columns that the copying
                // constructor left out. InitVars can then find every column by name.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // ExcludeSchema path: the schema is read straight into this instance without the
                // typed-table wrapping step.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Row data is restored only after the schema is in place, because the data needs the
            // columns to exist.
            this.GetSerializationData(info, context);
            // Handlers are attached only after the load, so removals or additions made while
            // restoring do not trigger InitVars halfway through.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        /// <summary>
        /// Base-class hook that this type answers by building its fixed schema, with the same
        /// bracketing as the public constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// The base clone holds new table and column objects. InitVars points the clone's cached
        /// fields at those objects instead of at this instance's table, and the serialization mode
        /// is copied because it lives in a plain field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override global::System.Data.DataSet Clone() {
            PopisyDataSet cln = ((PopisyDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        /// <summary>
        /// Returning false keeps designer code serialization from writing out tables that the
        /// constructor rebuilds anyway.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override bool ShouldSerializeTables() {
            return false;
        }

        /// <summary>
        /// Same reasoning as ShouldSerializeTables, applied to relations.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }

        /// <summary>
        /// XML-serializer entry point. The schema-mode choice mirrors the deserialization
        /// constructor, so both ways in produce the same typed table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset clears the current contents so the incoming document replaces them rather
                // than adding to them.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // The whole document, schema and data, is read into the plain DataSet, and Merge
                // below copies both into this instance.
                ds.ReadXml(reader);
                if ((ds.Tables["Popisy"] != null)) {
                    base.Tables.Add(new PopisyDataTable(ds.Tables["Popisy"]));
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
                // No schema to wrap here, so the XML is read directly into this instance and the
                // cached references are refreshed afterwards.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Builds an XmlSchema object by writing this instance's schema to memory and parsing it
        /// back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Rewinds the stream to the start; otherwise the reader would begin at the end of what
            // was just written and find nothing.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        /// <summary>
        /// Shorthand that also refreshes the table's column references. Every caller in this type
        /// except the binary deserialization path goes through it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal void InitVars() {
            this.InitVars(true);
        }

        #region TELVOVIO
        /// <summary>
        /// initTable is false only where the table has already looked up its own columns. The
        /// cached table reference is read first, and UpdateFromNamespace runs last on every call,
        /// whatever initTable is.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected virtual void InitVars(bool initTable) {
            tablePopisy = ((PopisyDataTable)(base.Tables["Popisy"]));
            if ((initTable == true)) {
                if ((this.tablePopisy != null)) {
                    this.tablePopisy.InitVars();
                }
            }

            UpdateFromNamespace(true);
        }
        #endregion TELVOVIO

        /// <summary>
        /// Sets the data set's identity and adds the one table; Popisy is the only table added. The
        /// cs-CZ locale also governs culture-sensitive string comparison and sorting in the table,
        /// because the table inherits it. EnforceConstraints makes column constraints such as
        /// AllowDBNull and MaxLength apply.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void InitClass() {
            this.DataSetName = "PopisyDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.vendor.example/TR/data/Telvovio.Gin.Interface.Popisy/1.0";
            this.Locale = new global::System.Globalization.CultureInfo("cs-CZ");
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tablePopisy = new PopisyDataTable();
            base.Tables.Add(this.tablePopisy);

            #region TELVOVIO
            // These three base-class fields are assigned the same dotted name and the 1 and 0 that
            // end the Namespace URI above. Changing one without the other would leave them
            // differing.
            m_ixsxme = "Telvovio.Gin.Interface.Popisy";
            m_xmeta_ver = 1;
            m_xmeta_subver = 0;
            #endregion TELVOVIO
        }

        /// <summary>
        /// Keeps the Popisy property out of designer code serialization, matching
        /// ShouldSerializeTables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializePopisy() {
            return false;
        }

        /// <summary>
        /// Only removals trigger a refresh, because a removed table would otherwise stay cached in
        /// tablePopisy. Add and Refresh actions are ignored.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        /// <summary>
        /// Schema provider named in the class attribute. It returns a type whose only content is
        /// xs:any in this data set's namespace, and the real schema goes into xs. A fresh instance
        /// is built so that the schema reflects InitClass and not the state of any loaded data.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            PopisyDataSet ds = new PopisyDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // When xs already holds schemas for this target namespace, each is written out and
            // compared with this one. A match returns without adding, so repeated calls do not add
            // the same schema twice.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // One stream is reused for every candidate. Truncating it first stops a
                        // longer earlier write from leaving trailing bytes behind.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Compares lengths first, so differently sized serializations skip the
                        // byte scan. For example, writes of 1200 and 1180 bytes are never scanned.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // The loop body is empty; the condition reads one byte from each
                            // stream and advances both. Two matching 100-byte writes run it until
                            // Position reaches 100.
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
                    // The finally block closes both streams on every exit, including the early
                    // return from inside the loop.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when no existing schema for the namespace passed the comparison, or when the
            // namespace was absent.
            xs.Add(dsSchema);
            return type;
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "472.1.0.0")]
        public class PopisyDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::System.Collections.Generic.IEnumerable<PopisyRow>, global::Telvovio.General.GeneratedBy.GDataSetGenerator470 {

            /// <summary>
            /// Cached column references. Each row property reaches its cell through these fields,
            /// so a null left by a failed name lookup in InitVars surfaces as a failure on the
            /// first row access.
            /// </summary>
            private global::System.Data.DataColumn columnradek;
            
            private global::System.Data.DataColumn columnixp_den;
            
            private global::System.Data.DataColumn columnixs_fun;
            
            private global::System.Data.DataColumn columnpopis;
            
            private global::System.Data.DataColumn columnaktivita;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnzmenu_prov;
            
            private global::System.Data.DataColumn columndat_pristup;
            
            private global::System.Data.DataColumn columncetnost;
            
            private global::System.Data.DataColumn columnixp_den_txt;
            
            private global::System.Data.DataColumn columnnazev_rf;

            /// <summary>
            /// Returns the cached column. Row properties index cells with it instead of looking up
            /// the name each time.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn radekColumn {
                get {
                    return this.columnradek;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ixp_denColumn {
                get {
                    return this.columnixp_den;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ixs_funColumn {
                get {
                    return this.columnixs_fun;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn popisColumn {
                get {
                    return this.columnpopis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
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
            public global::System.Data.DataColumn dat_pristupColumn {
                get {
                    return this.columndat_pristup;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn cetnostColumn {
                get {
                    return this.columncetnost;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ixp_den_txtColumn {
                get {
                    return this.columnixp_den_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn nazev_rfColumn {
                get {
                    return this.columnnazev_rf;
                }
            }
            
            /// <summary>
            /// this.Rows resolves to the hiding Rows property further down, so each read builds a
            /// new wrapper around the base collection before taking its Count.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Indexes through the Rows wrapper and casts the result. Every row this table creates
            /// is a PopisyRow, because of NewRowFromBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public PopisyRow this[int index] {
                get {
                    return ((PopisyRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// The four typed events are raised from the On* overrides, after the base handlers,
            /// and only when something has subscribed.
            /// </summary>
            public event PopisyRowChangeEventHandler PopisyRowChanging;
            
            public event PopisyRowChangeEventHandler PopisyRowChanged;
            
            public event PopisyRowChangeEventHandler PopisyRowDeleting;
            
            public event PopisyRowChangeEventHandler PopisyRowDeleted;

            /// <summary>
            /// TableName is set before InitClass, so the name is in place when the columns are
            /// added and when the data set looks the table up by "Popisy".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public PopisyDataTable() {
                this.TableName = "Popisy";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Used only to wrap a table parsed from a schema. It copies the name, prefix and
            /// capacity, and copies case sensitivity, locale and namespace only where they differ
            /// from the source's data set, leaving the rest inherited. For example, a source table
            /// with the data set's cs-CZ locale leaves Locale alone. The source must belong to a
            /// DataSet, since that DataSet's properties are read, and no columns are created here;
            /// Merge adds them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal PopisyDataTable(global::System.Data.DataTable table) {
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
            /// The base restores the columns from the serialized state, and InitVars then binds the
            /// cached fields to them by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected PopisyDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Goes through the Rows wrapper rather than the base collection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddPopisyRow(PopisyRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// The non-generic enumeration also goes through the Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// A cloned table holds new column objects, so its cached fields are refreshed to point
            /// at them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                PopisyDataTable cln = ((PopisyDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets base-class cloning and copying create the typed table instead of a plain
            /// DataTable. That constructor rebuilds the columns through InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PopisyDataTable();
            }
            
            /// <summary>
            /// Binds each field by column name. The names must match InitClass exactly, since the
            /// DataColumnCollection string indexer yields null for a missing name rather than
            /// failing here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnradek = base.Columns["radek"];
                this.columnixp_den = base.Columns["ixp_den"];
                this.columnixs_fun = base.Columns["ixs_fun"];
                this.columnpopis = base.Columns["popis"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columndat_pristup = base.Columns["dat_pristup"];
                this.columncetnost = base.Columns["cetnost"];
                this.columnixp_den_txt = base.Columns["ixp_den_txt"];
                this.columnnazev_rf = base.Columns["nazev_rf"];
            }
            
            /// <summary>
            /// Column order here sets the ordinal of each column. The ColPopisy enum values and the
            /// array positions in the wide AddPopisyRow follow the same 0 to 10 order, so adding,
            /// removing or moving a column means updating all three.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnradek = new global::System.Data.DataColumn("radek", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnradek);
                this.columnixp_den = new global::System.Data.DataColumn("ixp_den", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp_den);
                this.columnixs_fun = new global::System.Data.DataColumn("ixs_fun", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun);
                this.columnpopis = new global::System.Data.DataColumn("popis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpopis);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columndat_pristup = new global::System.Data.DataColumn("dat_pristup", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_pristup);
                this.columncetnost = new global::System.Data.DataColumn("cetnost", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncetnost);
                this.columnixp_den_txt = new global::System.Data.DataColumn("ixp_den_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp_den_txt);
                this.columnnazev_rf = new global::System.Data.DataColumn("nazev_rf", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_rf);
                #region TELVOVIO
                // radek is the only column that rejects DBNull, so a row without radek breaks this
                // constraint. MaxLength is set only on the three columns below; the others keep
                // the default of -1, meaning no limit.
                this.columnradek.AllowDBNull = false;
                // A value longer than 12 characters assigned to ixp_den, ixs_fun or zmenu_prov is
                // rejected by the column. The getters pass these limits to GString.Parse.
                this.columnixp_den.MaxLength = 12;
                this.columnixs_fun.MaxLength = 12;
                this.columnzmenu_prov.MaxLength = 12;
                #endregion TELVOVIO
            }
            
            /// <summary>
            /// NewRow goes through NewRowFromBuilder below, which is why the cast holds. The row is
            /// detached until it is added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public PopisyRow NewPopisyRow() {
                return ((PopisyRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Makes every row created for this table a PopisyRow, which the casts in the indexer
            /// and in the event overrides rely on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PopisyRow(builder);
            }
            
            /// <summary>
            /// The base event runs first, then the typed event, with the same action wrapped in
            /// PopisyRowChangeEvent. The three overrides below follow the same order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.PopisyRowChanged != null)) {
                    this.PopisyRowChanged(this, new PopisyRowChangeEvent(((PopisyRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before a change is committed, so a handler here still sees the old values in
            /// the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.PopisyRowChanging != null)) {
                    this.PopisyRowChanging(this, new PopisyRowChangeEvent(((PopisyRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised after deletion, when the row's current values are no longer readable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.PopisyRowDeleted != null)) {
                    this.PopisyRowDeleted(this, new PopisyRowChangeEvent(((PopisyRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before deletion, while the row's values can still be read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.PopisyRowDeleting != null)) {
                    this.PopisyRowDeleting(this, new PopisyRowChangeEvent(((PopisyRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row through the Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemovePopisyRow(PopisyRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Schema provider for the table on its own. The type allows any number of XML Schema
            /// elements, processed laxly, followed by at least one diffgram element. Its two fixed
            /// attributes name the data set's namespace and this table type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                PopisyDataSet ds = new PopisyDataSet();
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
                attribute2.FixedValue = "PopisyDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // Same add-once handling as GetTypedDataSetSchema: the schema comes from a fresh
                // data set, and writes of matching length are compared byte by byte before
                // anything is added to xs.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // Truncation keeps each candidate's bytes from mixing with those of
                            // the previous one.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Only equally long serializations reach the byte scan.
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
                        // Both streams are closed whether the method returns from the loop or
                        // falls through.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Adds the data set's schema when no comparison matched.
                xs.Add(dsSchema);
                return type;
            }
            #region TELVOVIO
            /// <summary>
            /// Hides DataTable.Rows with a typed wrapper that is built anew on each access, so
            /// wrappers should not be compared by reference. Code that holds the table as a plain
            /// DataTable still reaches the base collection.
            /// </summary>
            public new Telvovio.General.GDataRowCollection<PopisyRow> Rows {
                get {
                    return new Telvovio.General.GDataRowCollection<PopisyRow>(base.Rows);
                }
            }

            /// <summary>
            /// Null wrapper arguments leave their slot null, and ItemArray treats a null as the
            /// column default, which is DBNull here because no defaults are set. For example,
            /// passing only radek and popis yields a row with cells 0 and 3 filled and the other
            /// nine DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public PopisyRow AddPopisyRow(Telvovio.General.GInt32 radek, Telvovio.General.GString ixp_den, Telvovio.General.GString ixs_fun, Telvovio.General.GString popis, Telvovio.General.GInt16 aktivita, Telvovio.General.GDateTime dat_zmena
                        , Telvovio.General.GString zmenu_prov, Telvovio.General.GDateTime dat_pristup, Telvovio.General.GInt32 cetnost, Telvovio.General.GString ixp_den_txt, Telvovio.General.GString nazev_rf) {
                PopisyRow rowPopisyRow = ((PopisyRow)(this.NewRow()));
                // Eleven slots, one per column in the order InitClass adds them.
                object[] columnValuesArray = new object[] {
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null};
                // Each non-null argument contributes its DbValue at the position of its column.
                if (radek != null) {
                    columnValuesArray[0] = radek.DbValue;
                }

                if (ixp_den != null) {
                    columnValuesArray[1] = ixp_den.DbValue;
                }

                if (ixs_fun != null) {
                    columnValuesArray[2] = ixs_fun.DbValue;
                }

                if (popis != null) {
                    columnValuesArray[3] = popis.DbValue;
                }

                if (aktivita != null) {
                    columnValuesArray[4] = aktivita.DbValue;
                }

                if (dat_zmena != null) {
                    columnValuesArray[5] = dat_zmena.DbValue;
                }

                if (zmenu_prov != null) {
                    columnValuesArray[6] = zmenu_prov.DbValue;
                }

                if (dat_pristup != null) {
                    columnValuesArray[7] = dat_pristup.DbValue;
                }

                if (cetnost != null) {
                    columnValuesArray[8] = cetnost.DbValue;
                }

                if (ixp_den_txt != null) {
                    columnValuesArray[9] = ixp_den_txt.DbValue;
                }

                if (nazev_rf != null) {
                    columnValuesArray[10] = nazev_rf.DbValue;
                }

                // Assigning the whole array at once checks each value against its column's type
                // and length before the row is added.
                rowPopisyRow.ItemArray = columnValuesArray;
                // Added through the Rows wrapper, the same path as the other Add and Remove
                // methods.
                this.Rows.Add(rowPopisyRow);
                return rowPopisyRow;
            }
            #endregion TELVOVIO
            
            /// <summary>
            /// Creates and adds a row without assigning any cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public PopisyRow AddPopisyRow() {
                PopisyRow rowPopisyRow = ((PopisyRow)(this.NewRow()));
                this.Rows.Add(rowPopisyRow);
                return rowPopisyRow;
            }
            
            #region TELVOVIO
            /// <summary>
            /// Yields typed rows through the Rows wrapper and serves as the implementation of
            /// IEnumerable of PopisyRow.
            /// </summary>
            public virtual new global::System.Collections.Generic.IEnumerator<PopisyRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            #endregion TELVOVIO
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "472.1.0.0")]
        public class PopisyRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator470 {
            
            /// <summary>
            /// Owning table cached once at construction, so property access needs no cast from
            /// Table.
            /// </summary>
            private PopisyDataTable tablePopisy;
            
            /// <summary>
            /// Reached only through the table's NewRowFromBuilder, which ties every row to a
            /// PopisyDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal PopisyRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePopisy = ((PopisyDataTable)(this.Table));
            }

            /// <summary>
            /// The getter passes the raw cell, which may be DBNull, to GInt32.Parse. The setter
            /// writes DBNull for a null wrapper or one whose IsNull is true, and otherwise writes
            /// BaseValue. In both cases it writes only when the stored value would change, because
            /// a write, even of an equal value, raises row change events and can mark an unchanged
            /// row Modified. For example, a stored 5 and an incoming 5 skip the write, while a
            /// stored DBNull fails the int type test and is overwritten.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt32 radek { 
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tablePopisy.radekColumn]);
                }
                set {
                    object oColVal = this[this.tablePopisy.radekColumn];
                    if(value == null || value.IsNull) {
                        if(oColVal != System.DBNull.Value) {
                            this[this.tablePopisy.radekColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int i = value.BaseValue;
                        if(oColVal.GetType() != typeof(int) || i != (int) oColVal) {
                            this[this.tablePopisy.radekColumn] = i;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Passes the column's MaxLength of 12 to GString.Parse on reads. The setter uses
            /// ordinal string comparison to skip unchanged writes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString ixp_den {
                get {
                    return Telvovio.General.GString.Parse(this[this.tablePopisy.ixp_denColumn], (ushort)tablePopisy.ixp_denColumn.MaxLength, true);
                }
                set {
                    object oColVal = this[this.tablePopisy.ixp_denColumn];
                    if(value == null || value.IsNull) {
                        if(oColVal != System.DBNull.Value) {
                            this[this.tablePopisy.ixp_denColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string s = value.BaseValue;
                        if(oColVal.GetType() != typeof(string) || s != (string) oColVal) {
                            this[this.tablePopisy.ixp_denColumn] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same read and write pattern as ixp_den, also with a 12-character limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString ixs_fun {
                get {
                    return Telvovio.General.GString.Parse(this[this.tablePopisy.ixs_funColumn], (ushort)tablePopisy.ixs_funColumn.MaxLength, true);
                }
                set {
                    object oColVal = this[this.tablePopisy.ixs_funColumn];
                    if(value == null || value.IsNull) {
                        if(oColVal != System.DBNull.Value) {
                            this[this.tablePopisy.ixs_funColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string s = value.BaseValue;
                        if(oColVal.GetType() != typeof(string) || s != (string) oColVal) {
                            this[this.tablePopisy.ixs_funColumn] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// popis has no MaxLength set, so the -1 default becomes 65535 when cast to ushort in
            /// the default unchecked context. That figure is what the getter passes to
            /// GString.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString popis {
                get {
                    return Telvovio.General.GString.Parse(this[this.tablePopisy.popisColumn], (ushort)tablePopisy.popisColumn.MaxLength, true);
                }
                set {
                    object oColVal = this[this.tablePopisy.popisColumn];
                    if(value == null || value.IsNull) {
                        if(oColVal != System.DBNull.Value) {
                            this[this.tablePopisy.popisColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string s = value.BaseValue;
                        if(oColVal.GetType() != typeof(string) || s != (string) oColVal) {
                            this[this.tablePopisy.popisColumn] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Stores a short. The type test also catches DBNull, so setting a value on an empty
            /// cell always writes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt16 aktivita {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tablePopisy.aktivitaColumn]);
                }
                set {
                    object oColVal = this[this.tablePopisy.aktivitaColumn];
                    if(value == null || value.IsNull) {
                        if(oColVal != System.DBNull.Value) {
                            this[this.tablePopisy.aktivitaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short s = value.BaseValue;
                        if(oColVal.GetType() != typeof(short) || s != (short) oColVal) {
                            this[this.tablePopisy.aktivitaColumn] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// The DateTime comparison uses DateTime inequality, which compares ticks and ignores
            /// Kind. A value with the same ticks but a different Kind therefore leaves the stored
            /// cell unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GDateTime dat_zmena {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tablePopisy.dat_zmenaColumn]);
                }
                set {
                    object oColVal = this[this.tablePopisy.dat_zmenaColumn];
                    if(value == null || value.IsNull) {
                        if(oColVal != System.DBNull.Value) {
                            this[this.tablePopisy.dat_zmenaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime s = value.BaseValue;
                        if(oColVal.GetType() != typeof(System.DateTime) || s != (System.DateTime) oColVal) {
                            this[this.tablePopisy.dat_zmenaColumn] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// 12-character column. Over-long values are rejected by the column when written, not
            /// by this setter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString zmenu_prov {
                get {
                    return Telvovio.General.GString.Parse(this[this.tablePopisy.zmenu_provColumn], (ushort)tablePopisy.zmenu_provColumn.MaxLength, true);
                }
                set {
                    object oColVal = this[this.tablePopisy.zmenu_provColumn];
                    if(value == null || value.IsNull) {
                        if(oColVal != System.DBNull.Value) {
                            this[this.tablePopisy.zmenu_provColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string s = value.BaseValue;
                        if(oColVal.GetType() != typeof(string) || s != (string) oColVal) {
                            this[this.tablePopisy.zmenu_provColumn] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same tick-based change test as dat_zmena, so a change of Kind alone is not written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GDateTime dat_pristup {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tablePopisy.dat_pristupColumn]);
                }
                set {
                    object oColVal = this[this.tablePopisy.dat_pristupColumn];
                    if(value == null || value.IsNull) {
                        if(oColVal != System.DBNull.Value) {
                            this[this.tablePopisy.dat_pristupColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime s = value.BaseValue;
                        if(oColVal.GetType() != typeof(System.DateTime) || s != (System.DateTime) oColVal) {
                            this[this.tablePopisy.dat_pristupColumn] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same null-to-DBNull and change-only write rules as radek, but this column accepts
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt32 cetnost {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tablePopisy.cetnostColumn]);
                }
                set {
                    object oColVal = this[this.tablePopisy.cetnostColumn];
                    if(value == null || value.IsNull) {
                        if(oColVal != System.DBNull.Value) {
                            this[this.tablePopisy.cetnostColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int i = value.BaseValue;
                        if(oColVal.GetType() != typeof(int) || i != (int) oColVal) {
                            this[this.tablePopisy.cetnostColumn] = i;
                        }
                    }
                }
            }
            
            /// <summary>
            /// No MaxLength is set, so GString.Parse receives 65535, as for popis.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString ixp_den_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tablePopisy.ixp_den_txtColumn], (ushort)tablePopisy.ixp_den_txtColumn.MaxLength, true);
                }
                set {
                    object oColVal = this[this.tablePopisy.ixp_den_txtColumn];
                    if(value == null || value.IsNull) {
                        if(oColVal != System.DBNull.Value) {
                            this[this.tablePopisy.ixp_den_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string s = value.BaseValue;
                        if(oColVal.GetType() != typeof(string) || s != (string) oColVal) {
                            this[this.tablePopisy.ixp_den_txtColumn] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// No MaxLength is set either, so reads pass 65535 to GString.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString nazev_rf {
                get {
                    return Telvovio.General.GString.Parse(this[this.tablePopisy.nazev_rfColumn], (ushort)tablePopisy.nazev_rfColumn.MaxLength, true);
                }
                set {
                    object oColVal = this[this.tablePopisy.nazev_rfColumn];
                    if(value == null || value.IsNull) {
                        if(oColVal != System.DBNull.Value) {
                            this[this.tablePopisy.nazev_rfColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string s = value.BaseValue;
                        if(oColVal.GetType() != typeof(string) || s != (string) oColVal) {
                            this[this.tablePopisy.nazev_rfColumn] = s;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "472.1.0.0")]
        public class PopisyRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator470 {
            
            /// <summary>
            /// The row the event concerns, as passed from DataRowChangeEventArgs.Row by the table's
            /// On* overrides.
            /// </summary>
            private PopisyRow eventRow;
            
            /// <summary>
            /// The DataRowAction copied from the underlying base event, for example Add, Change or
            /// Delete.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Holds the row and action given; the table builds a new instance for each event it
            /// raises.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public PopisyRowChangeEvent(PopisyRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public PopisyRow Row {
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

        #region TELVOVIO
        /// <summary>
        /// Enumerace jmen sloupců v tabulce Popisy.
        /// </summary>
        public enum ColPopisy : int {
            /// <summary>1</summary>
            radek = 0,
            /// <summary>2</summary>
            ixp_den = 1,
            /// <summary>3</summary>
            ixs_fun = 2,
            /// <summary>4</summary>
            popis = 3,
            /// <summary>5</summary>
            aktivita = 4,
            /// <summary>6</summary>
            dat_zmena = 5,
            /// <summary>7</summary>
            zmenu_prov = 6,
            /// <summary>8</summary>
            dat_pristup = 7,
            /// <summary>9</summary>
            cetnost = 8,
            /// <summary>10</summary>
            ixp_den_txt = 9,
            /// <summary>11</summary>
            nazev_rf = 10,
        }
        #endregion
        /// <summary>
        /// Signature shared by the four typed row events on PopisyDataTable.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "472.1.0.0")]
        public delegate void PopisyRowChangeEventHandler(object sender, PopisyRowChangeEvent e);
    }
}
