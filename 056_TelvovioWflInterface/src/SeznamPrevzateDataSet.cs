/*
 * Defines a typed DataSet with one table, SeznamPrevzate, of 37 fixed columns: 15 string, 15
 * short, 6 int and 1 DateTime. It also defines a typed row class whose properties wrap each cell
 * in the library's nullable value types. Construction runs InitClass to build the table and its
 * columns, and InitVars then binds the cached table and column fields by name. The paths that
 * rebuild the schema (deserialization, XML reading, cloning, removal from the Tables or Relations
 * collections) call InitVars again so those fields follow the current schema. Row properties reach
 * their cells only through the table's column fields, so they depend on that binding. Two static
 * schema providers give XML serialization a schema taken from a fresh instance and add it to the
 * caller's schema set unless a matching copy is found there.
 */
namespace Telvovio.Wfl.Interface {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("SeznamPrevzateDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
    public class SeznamPrevzateDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        /// <summary>
        /// Cached reference to the SeznamPrevzate table. InitClass sets it and InitVars reassigns
        /// it; it is null whenever no table of that name is present, for example right after Reset
        /// in ReadXmlSerializable.
        /// </summary>
        private SeznamPrevzateDataTable tableSeznamPrevzate;

        /// <summary>
        /// Typed access to the table without a name lookup. It returns the cached field, so after a
        /// schema change it reflects the current table only once InitVars has run. Browsable false
        /// keeps it off the property grid, while Content visibility lets the designer persist the
        /// table's contents.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamPrevzateDataTable SeznamPrevzate {
            get {
                return this.tableSeznamPrevzate;
            }
        }
		
		/// <summary>
		/// The override keeps the mode in its own field rather than in the base class, which is why
		/// Clone copies it by hand. The deserialization constructor and ReadXmlSerializable decide
		/// their path from the mode recorded in the incoming data, not from this value.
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
		/// Defaults to IncludeSchema, which InitClass also sets, so a fresh instance writes its
		/// schema together with its data.
		/// </summary>
		private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SeznamPrevzateDataSet() {
            // BeginInit and EndInit bracket the schema set-up so the DataSet treats the whole of
            // InitClass as one initialization step.
            this.BeginInit();
            this.InitClass();
            // One handler serves both the Tables and the Relations collection. It is attached only
            // after InitClass has added the table, so the addition made during construction never
            // reaches it, and SchemaChanged reacts only to removals anyway.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }

		/// <summary>
		/// Deserialization constructor. Passing false to the base constructor stops it from
		/// building the schema itself. The code below then rebuilds the schema in one of two ways,
		/// chosen by the serialization mode recorded in the data.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected SeznamPrevzateDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // With binary-format data the base constructor has already restored the content. Only
            // the cached table field is looked up again, and passing false skips the column lookup
            // inside the table.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // The schema travels as an XML string under the key XmlSchema. It is read before the
            // branch because both branches need it.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // For IncludeSchema the schema is first parsed into a throw-away plain DataSet. The
            // typed table can then be created from that definition and filled by merging.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // Only a table named SeznamPrevzate gets a typed counterpart, built by the copying
                // constructor, which brings no columns. Any other tables in the schema arrive
                // later through Merge as plain DataTables.
                if ((ds.Tables["SeznamPrevzate"] != null)) {
                    base.Tables.Add(new SeznamPrevzateDataTable(ds.Tables["SeznamPrevzate"]));
                }
                // Dataset-level settings are copied before Merge, so the merged tables take this
                // name, namespace, locale and case rule. InitClass has not run on this path.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // With MissingSchemaAction.Add, Merge adds every column the empty typed table
                // lacks, here all of them, and any missing table. With preserveChanges false the
                // incoming values win.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Rebinds the table field and, through the table's own InitVars, all 37 column
                // fields to the columns Merge just created. Before this call every column field of
                // the new typed table is null.
                this.InitVars();
            }
            else {
                // Otherwise the schema string is read straight into this instance with
                // ReadXmlSchema.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Loads the row data carried in info into the schema built above. It must follow the
            // schema steps, because rows can only land in tables and columns that already exist.
            this.GetSerializationData(info, context);
            // Subscribed last, after the schema has been assembled, in the same order as in the
            // public constructor.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

		/// <summary>
		/// Builds the same schema as the public constructor but subscribes no SchemaChanged
		/// handler. It is an override the base DataSet can call to have the derived schema created
		/// for it.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
		
		/// <summary>
		/// base.Clone produces an instance of this same type, so the cast holds. The clone then
		/// needs InitVars to bind its table and column fields to the structure it carries. The mode
		/// is copied by hand because the override stores it outside the base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            SeznamPrevzateDataSet cln = ((SeznamPrevzateDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

		/// <summary>
		/// Returning false keeps designer serialization from writing the Tables collection; the
		/// constructor recreates it anyway.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }

		/// <summary>
		/// InitClass defines no relations, and like Tables this collection is rebuilt by
		/// construction, so designer serialization skips it.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }

		/// <summary>
		/// Reading side of the XML serialization contract. IncludeSchema input goes through a plain
		/// DataSet first, as in the deserialization constructor; any other input is read straight
		/// into the existing typed schema.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset drops the existing tables. Each removal fires SchemaChanged, which calls
                // InitVars and leaves the cached table field null until the table is added again
                // below.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // The plain DataSet consumes the reader and takes both the inline schema and the
                // rows.
                ds.ReadXml(reader);
                // If the incoming schema has no SeznamPrevzate table, none is added again, and the
                // SeznamPrevzate property stays null after InitVars.
                if ((ds.Tables["SeznamPrevzate"] != null)) {
                    base.Tables.Add(new SeznamPrevzateDataTable(ds.Tables["SeznamPrevzate"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge moves both columns and rows into this instance. The typed table receives
                // its columns here because it was created empty.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // The stream carries no schema on this path, so the XML is read against the tables
                // already present, and InitVars then refreshes the cached fields.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

		/// <summary>
		/// Serializes this instance's schema to memory and parses it back as an XmlSchema object,
		/// the form the two schema providers compare and add to a schema set.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Rewinds the stream to 0 before parsing; otherwise the reader would start at the end
            // of the written schema and find nothing.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

		/// <summary>
		/// Shorthand for the full rebinding: the table field and also every column field inside the
		/// table.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }

		/// <summary>
		/// Looks the table up by name. A missing table gives null and leaves the column fields
		/// untouched. A table of that name that is not a SeznamPrevzateDataTable makes the cast
		/// throw InvalidCastException.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            this.tableSeznamPrevzate = ((SeznamPrevzateDataTable)(base.Tables["SeznamPrevzate"]));
            // initTable false is passed only from the binary deserialization path and skips the
            // column lookup inside the table.
            if ((initTable == true)) {
                if ((this.tableSeznamPrevzate != null)) {
                    this.tableSeznamPrevzate.InitVars();
                }
            }

            // Runs on every rebinding, whatever initTable says and even when the table is missing.
            this.UpdateFromNamespace(true);
        }

		/// <summary>
		/// Fixes the schema identity. Locale is set to en-US regardless of the machine culture, so
		/// string comparison and sorting inside the DataSet do not change with the host's culture
		/// settings.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            base.DataSetName = "SeznamPrevzateDataSet";
            this.Prefix = "";
            // This namespace is what both schema providers copy into their wildcard element and
            // fixed namespace attribute.
            base.Namespace = "http://www.telvovio.cz/TR/data/Wfl.SeznamPrevzate/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            // With EnforceConstraints true, constraint violations throw as rows change. InitClass
            // defines no constraints, so this affects only constraints that arrive later, for
            // example through Merge.
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // The table builds all its columns in its own constructor before it is added. On this
            // path the Tables collection therefore never holds a column-less typed table.
            this.tableSeznamPrevzate = new SeznamPrevzateDataTable();
            base.Tables.Add(this.tableSeznamPrevzate);

            // These three inherited fields are assigned last, after the table exists; what they
            // mean is up to the base class that declares them.
            m_ixsxme = "Wfl.SeznamPrevzate";
            m_xmeta_ver = 1;
            m_xmeta_subver = 0;
        }

		/// <summary>
		/// By the ShouldSerialize naming convention that designers look up through reflection,
		/// returning false keeps the SeznamPrevzate property out of designer code.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznamPrevzate() {
            return false;
        }

		/// <summary>
		/// Only removals matter. After a table or relation is removed, InitVars looks the table up
		/// by name again so the cached field does not keep pointing at a detached table. Additions
		/// are not bound here, so the code that adds tables calls InitVars itself, as
		/// ReadXmlSerializable does.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

		/// <summary>
		/// Schema provider named by XmlSchemaProviderAttribute on the class. It describes the
		/// DataSet as a sequence holding one wildcard element in this DataSet's namespace, and it
		/// adds the full schema to the caller's set unless a matching copy is found.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A fresh instance is built only to read its namespace and schema; it carries no data.
            SeznamPrevzateDataSet ds = new SeznamPrevzateDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // The byte comparison runs only when the set already holds schemas for this target
            // namespace; otherwise the schema is added straight away.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    // s1 receives this schema's serialized bytes once. s2 is emptied with
                    // SetLength(0) and refilled for each candidate in the loop.
                    dsSchema.Write(s1);
#pragma warning disable
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
#pragma warning restore
                        s2.SetLength(0);
                        global::System.Xml.Schema.XmlSchema current = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        current.Write(s2);
                        // Lengths are compared first, so candidates of a different size are
                        // rejected without reading any bytes. For equal lengths both streams are
                        // rewound and read in step while their bytes agree. If s1 reaches its end,
                        // the schema counts as already present and the type is returned without
                        // adding it again.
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
                    // The streams are closed on every exit, including the early return from inside
                    // the loop.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when no candidate matched or the namespace was new to the set, so this
            // schema joins the set before the type is returned.
            xs.Add(dsSchema);
            return type;
        }

		/// <summary>
		/// Hides the inherited Tables property but returns the same collection. Hidden visibility
		/// stops designer code from being written for it.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::System.Data.DataTableCollection Tables
        {
            get
            {
                return base.Tables;
            }
        }

		/// <summary>
		/// The same pattern for Relations: the base collection comes back unchanged, and only its
		/// designer visibility differs.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::System.Data.DataRelationCollection Relations
        {
            get
            {
                return base.Relations;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
        public class SeznamPrevzateDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamPrevzateRow> {
            /// <summary>
            /// One cached DataColumn per column, declared in the order InitClass adds them.
            /// InitClass creates them, and InitVars later looks each one up by name, leaving null
            /// for any column the current schema lacks.
            /// </summary>
            private global::System.Data.DataColumn columnixp;
            private global::System.Data.DataColumn columndat_zmena;
            private global::System.Data.DataColumn columnakt_znacka;
            private global::System.Data.DataColumn columnnazev;
            private global::System.Data.DataColumn columnmisto_vzniku;
            private global::System.Data.DataColumn columnixs_esu;
            private global::System.Data.DataColumn columntyp_esu;
            private global::System.Data.DataColumn columnixs_esu_spis;
            private global::System.Data.DataColumn columntyp_esu_spis;
            private global::System.Data.DataColumn columnucel_dist_txt;
            private global::System.Data.DataColumn columnucel_dist;
            private global::System.Data.DataColumn columnstav_dist;
            private global::System.Data.DataColumn columnstav_pis;
            private global::System.Data.DataColumn columnpriz_spis;
            private global::System.Data.DataColumn columntyp_spis;
            private global::System.Data.DataColumn columns_ele;
            private global::System.Data.DataColumn columns_sgn;
            private global::System.Data.DataColumn columns_fyz;
            private global::System.Data.DataColumn columns_prij;
            private global::System.Data.DataColumn columns_schval;
            private global::System.Data.DataColumn columnpuvod;
            private global::System.Data.DataColumn columntyp_ag;
            private global::System.Data.DataColumn columnnazev_su;
            private global::System.Data.DataColumn columnnazev_rf;
            private global::System.Data.DataColumn columnixs_typ_txt;
            private global::System.Data.DataColumn columnvlastnik;
            private global::System.Data.DataColumn columnPredano__uzlu;
            private global::System.Data.DataColumn columnPredano__osobe;
            private global::System.Data.DataColumn columnNazev__sslstyp;
            private global::System.Data.DataColumn columndoctype_bitmap;
            private global::System.Data.DataColumn columnel_bitmap;
            private global::System.Data.DataColumn columntyp_entity_ico;
            private global::System.Data.DataColumn columnpozice_spis_ico;
            private global::System.Data.DataColumn columntechnicke_vlastnosti_ico;
            private global::System.Data.DataColumn columnstav_zpracovani_ico;
            private global::System.Data.DataColumn columnm_err;
            private global::System.Data.DataColumn columnm_vyber;
       
            /// <summary>
            /// The column accessors below only return the cached fields. They are null until
            /// InitClass or InitVars has bound them, for instance on a table made by the copying
            /// constructor before Merge.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixpColumn {
                get {
                    return this.columnixp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn akt_znackaColumn {
                get {
                    return this.columnakt_znacka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn misto_vznikuColumn {
                get {
                    return this.columnmisto_vzniku;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_esuColumn {
                get {
                    return this.columnixs_esu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_esuColumn {
                get {
                    return this.columntyp_esu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_esu_spisColumn {
                get {
                    return this.columnixs_esu_spis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_esu_spisColumn {
                get {
                    return this.columntyp_esu_spis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ucel_dist_txtColumn {
                get {
                    return this.columnucel_dist_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ucel_distColumn {
                get {
                    return this.columnucel_dist;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_distColumn {
                get {
                    return this.columnstav_dist;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_pisColumn {
                get {
                    return this.columnstav_pis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_spisColumn {
                get {
                    return this.columnpriz_spis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_spisColumn {
                get {
                    return this.columntyp_spis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_eleColumn {
                get {
                    return this.columns_ele;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_sgnColumn {
                get {
                    return this.columns_sgn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_fyzColumn {
                get {
                    return this.columns_fyz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_prijColumn {
                get {
                    return this.columns_prij;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_schvalColumn {
                get {
                    return this.columns_schval;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn puvodColumn {
                get {
                    return this.columnpuvod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_agColumn {
                get {
                    return this.columntyp_ag;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_suColumn {
                get {
                    return this.columnnazev_su;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_rfColumn {
                get {
                    return this.columnnazev_rf;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_typ_txtColumn {
                get {
                    return this.columnixs_typ_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vlastnikColumn {
                get {
                    return this.columnvlastnik;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Predano__uzluColumn {
                get {
                    return this.columnPredano__uzlu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Predano__osobeColumn {
                get {
                    return this.columnPredano__osobe;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Nazev__sslstypColumn {
                get {
                    return this.columnNazev__sslstyp;
                }
            }
            
            /// <summary>
            /// From doctype_bitmap through stav_zpracovani_ico are the six int columns, each of
            /// which InitClass gives a DefaultValue of 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn doctype_bitmapColumn {
                get {
                    return this.columndoctype_bitmap;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn el_bitmapColumn {
                get {
                    return this.columnel_bitmap;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_entity_icoColumn {
                get {
                    return this.columntyp_entity_ico;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pozice_spis_icoColumn {
                get {
                    return this.columnpozice_spis_ico;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn technicke_vlastnosti_icoColumn {
                get {
                    return this.columntechnicke_vlastnosti_ico;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_zpracovani_icoColumn {
                get {
                    return this.columnstav_zpracovani_ico;
                }
            }
            
            /// <summary>
            /// m_err is a string column without a default; m_vyber after it is the only short
            /// column with one, (short)0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn m_errColumn {
                get {
                    return this.columnm_err;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn m_vyberColumn {
                get {
                    return this.columnm_vyber;
                }
            }
			
			/// <summary>
			/// The row count is read through the wrapping Rows property, not base.Rows.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
			
			/// <summary>
			/// Typed access by position. The cast succeeds because NewRowFromBuilder makes every
			/// row of this table a SeznamPrevzateRow.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPrevzateRow this[int index] {
                get {
                    return ((SeznamPrevzateRow)(this.Rows[index]));
                }
            }
                        
			/// <summary>
			/// Typed counterparts of the four DataTable row events. The On overrides below raise
			/// them after the base event, with the row already cast.
			/// </summary>
			public event SeznamPrevzateRowChangeEventHandler SeznamPrevzateRowChanging;
            
            public event SeznamPrevzateRowChangeEventHandler SeznamPrevzateRowChanged;
            
            public event SeznamPrevzateRowChangeEventHandler SeznamPrevzateRowDeleting;
            
            public event SeznamPrevzateRowChangeEventHandler SeznamPrevzateRowDeleted;

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPrevzateDataTable() {
                // The table is found under this name by the DataSet's InitVars and by both
                // schema-reading paths, so the string must match theirs exactly.
                this.TableName = "SeznamPrevzate";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copying constructor used when the schema arrives as XML. It copies the name, plus
            /// only those settings that differ from the source's DataSet, so matching ones stay
            /// inherited from whichever DataSet this table joins. Prefix and MinimumCapacity are
            /// copied in every case. It adds no columns: Merge supplies them and InitVars binds
            /// them afterwards. table.DataSet is dereferenced, so the source table must belong to a
            /// DataSet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamPrevzateDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by name through ToString. For example, en-US against en-US
                // counts as equal and nothing is copied.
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
            /// The base constructor restores columns and rows from info, and InitVars then binds
            /// the column fields to them by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamPrevzateDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Appends an existing row, normally one from NewSeznamPrevzateRow, through the
            /// wrapping Rows property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamPrevzateRow(SeznamPrevzateRow row) {
                this.Rows.Add(row);
            }

			/// <summary>
			/// Non-generic enumeration over the rows; the generic GetEnumerator at the end of the
			/// class serves the typed interface.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

			/// <summary>
			/// base.Clone obtains its new table through CreateInstance, so the clone is of this
			/// type. InitVars then binds the clone's column fields to the columns it carries.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SeznamPrevzateDataTable cln = ((SeznamPrevzateDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

			/// <summary>
			/// The DataTable base calls this when it needs a new table of the same type, which
			/// keeps copies typed. The new table runs InitClass and so starts with all 37 columns.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamPrevzateDataTable();
            }
            
            /// <summary>
            /// Looks every column up by name. base.Columns returns null for an absent name, so a
            /// schema without m_vyber, for example, leaves columnm_vyber null for the row accessors
            /// to use.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixp = base.Columns["ixp"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnakt_znacka = base.Columns["akt_znacka"];
                this.columnnazev = base.Columns["nazev"];
                this.columnmisto_vzniku = base.Columns["misto_vzniku"];
                this.columnixs_esu = base.Columns["ixs_esu"];
                this.columntyp_esu = base.Columns["typ_esu"];
                this.columnixs_esu_spis = base.Columns["ixs_esu_spis"];
                this.columntyp_esu_spis = base.Columns["typ_esu_spis"];
                this.columnucel_dist_txt = base.Columns["ucel_dist_txt"];
                this.columnucel_dist = base.Columns["ucel_dist"];
                this.columnstav_dist = base.Columns["stav_dist"];
                this.columnstav_pis = base.Columns["stav_pis"];
                this.columnpriz_spis = base.Columns["priz_spis"];
                this.columntyp_spis = base.Columns["typ_spis"];
                this.columns_ele = base.Columns["s_ele"];
                this.columns_sgn = base.Columns["s_sgn"];
                this.columns_fyz = base.Columns["s_fyz"];
                this.columns_prij = base.Columns["s_prij"];
                this.columns_schval = base.Columns["s_schval"];
                this.columnpuvod = base.Columns["puvod"];
                this.columntyp_ag = base.Columns["typ_ag"];
                this.columnnazev_su = base.Columns["nazev_su"];
                this.columnnazev_rf = base.Columns["nazev_rf"];
                this.columnixs_typ_txt = base.Columns["ixs_typ_txt"];
                this.columnvlastnik = base.Columns["vlastnik"];
                this.columnPredano__uzlu = base.Columns["Predano__uzlu"];
                this.columnPredano__osobe = base.Columns["Predano__osobe"];
                this.columnNazev__sslstyp = base.Columns["Nazev__sslstyp"];
                this.columndoctype_bitmap = base.Columns["doctype_bitmap"];
                this.columnel_bitmap = base.Columns["el_bitmap"];
                this.columntyp_entity_ico = base.Columns["typ_entity_ico"];
                this.columnpozice_spis_ico = base.Columns["pozice_spis_ico"];
                this.columntechnicke_vlastnosti_ico = base.Columns["technicke_vlastnosti_ico"];
                this.columnstav_zpracovani_ico = base.Columns["stav_zpracovani_ico"];
                this.columnm_err = base.Columns["m_err"];
                this.columnm_vyber = base.Columns["m_vyber"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Each column is created with no expression, mapped as an XML element and added at
                // once. The order here therefore fixes the ItemArray order that
                // AddSeznamPrevzateRow relies on and the ordinals that ColSeznamPrevzate lists.
                this.columnixp = new global::System.Data.DataColumn("ixp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                // dat_zmena is the table's only DateTime column.
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnakt_znacka = new global::System.Data.DataColumn("akt_znacka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnakt_znacka);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnmisto_vzniku = new global::System.Data.DataColumn("misto_vzniku", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmisto_vzniku);
                this.columnixs_esu = new global::System.Data.DataColumn("ixs_esu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_esu);
                // typ_esu is the first of 15 short columns. A short column takes only values in
                // the short range, so a number such as 40000 does not fit.
                this.columntyp_esu = new global::System.Data.DataColumn("typ_esu", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_esu);
                this.columnixs_esu_spis = new global::System.Data.DataColumn("ixs_esu_spis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_esu_spis);
                this.columntyp_esu_spis = new global::System.Data.DataColumn("typ_esu_spis", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_esu_spis);
                this.columnucel_dist_txt = new global::System.Data.DataColumn("ucel_dist_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnucel_dist_txt);
                this.columnucel_dist = new global::System.Data.DataColumn("ucel_dist", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnucel_dist);
                this.columnstav_dist = new global::System.Data.DataColumn("stav_dist", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_dist);
                this.columnstav_pis = new global::System.Data.DataColumn("stav_pis", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_pis);
                this.columnpriz_spis = new global::System.Data.DataColumn("priz_spis", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_spis);
                this.columntyp_spis = new global::System.Data.DataColumn("typ_spis", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_spis);
                this.columns_ele = new global::System.Data.DataColumn("s_ele", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_ele);
                this.columns_sgn = new global::System.Data.DataColumn("s_sgn", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_sgn);
                this.columns_fyz = new global::System.Data.DataColumn("s_fyz", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_fyz);
                this.columns_prij = new global::System.Data.DataColumn("s_prij", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_prij);
                this.columns_schval = new global::System.Data.DataColumn("s_schval", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_schval);
                this.columnpuvod = new global::System.Data.DataColumn("puvod", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpuvod);
                this.columntyp_ag = new global::System.Data.DataColumn("typ_ag", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_ag);
                this.columnnazev_su = new global::System.Data.DataColumn("nazev_su", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_su);
                this.columnnazev_rf = new global::System.Data.DataColumn("nazev_rf", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_rf);
                this.columnixs_typ_txt = new global::System.Data.DataColumn("ixs_typ_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_typ_txt);
                this.columnvlastnik = new global::System.Data.DataColumn("vlastnik", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvlastnik);
                this.columnPredano__uzlu = new global::System.Data.DataColumn("Predano__uzlu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPredano__uzlu);
                this.columnPredano__osobe = new global::System.Data.DataColumn("Predano__osobe", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPredano__osobe);
                this.columnNazev__sslstyp = new global::System.Data.DataColumn("Nazev__sslstyp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNazev__sslstyp);
                // The six int columns start here and run to stav_zpracovani_ico.
                this.columndoctype_bitmap = new global::System.Data.DataColumn("doctype_bitmap", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndoctype_bitmap);
                this.columnel_bitmap = new global::System.Data.DataColumn("el_bitmap", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnel_bitmap);
                this.columntyp_entity_ico = new global::System.Data.DataColumn("typ_entity_ico", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_entity_ico);
                this.columnpozice_spis_ico = new global::System.Data.DataColumn("pozice_spis_ico", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpozice_spis_ico);
                this.columntechnicke_vlastnosti_ico = new global::System.Data.DataColumn("technicke_vlastnosti_ico", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntechnicke_vlastnosti_ico);
                this.columnstav_zpracovani_ico = new global::System.Data.DataColumn("stav_zpracovani_ico", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_zpracovani_ico);
                this.columnm_err = new global::System.Data.DataColumn("m_err", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnm_err);
                this.columnm_vyber = new global::System.Data.DataColumn("m_vyber", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnm_vyber);
                // Defaults apply to rows created by NewRow. A new row therefore reads 0 in these
                // seven columns and DBNull in the other 30.
                this.columndoctype_bitmap.DefaultValue = 0;
                this.columnel_bitmap.DefaultValue = 0;
                this.columntyp_entity_ico.DefaultValue = 0;
                this.columnpozice_spis_ico.DefaultValue = 0;
                this.columntechnicke_vlastnosti_ico.DefaultValue = 0;
                this.columnstav_zpracovani_ico.DefaultValue = 0;
                // The short cast gives this default the column's own type; the int columns above
                // take a plain 0, which is already an int.
                this.columnm_vyber.DefaultValue = ((short)(0));
            }
            
            /// <summary>
            /// Returns a detached row already holding the defaults. It joins the table only when it
            /// is passed to AddSeznamPrevzateRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPrevzateRow NewSeznamPrevzateRow() {
                return ((SeznamPrevzateRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Makes NewRow, and so every row this table creates, a SeznamPrevzateRow; the casts
            /// throughout the class depend on this.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamPrevzateRow(builder);
            }
            
            /// <summary>
            /// The base runs first, so untyped RowChanged handlers run before the typed ones. The
            /// typed event is raised only when it has subscribers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamPrevzateRowChanged != null)) {
                    this.SeznamPrevzateRowChanged(this, new SeznamPrevzateRowChangeEvent(((SeznamPrevzateRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Changing is raised before a change is committed, so an exception from the base
            /// handlers or from a typed handler stops the change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamPrevzateRowChanging != null)) {
                    this.SeznamPrevzateRowChanging(this, new SeznamPrevzateRowChangeEvent(((SeznamPrevzateRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised after a row is deleted; e.Row is the deleted row, whose current values can no
            /// longer be read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamPrevzateRowDeleted != null)) {
                    this.SeznamPrevzateRowDeleted(this, new SeznamPrevzateRowChangeEvent(((SeznamPrevzateRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Deleting runs before the delete takes effect, with typed handlers after the untyped
            /// ones, as for the other three events.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamPrevzateRowDeleting != null)) {
                    this.SeznamPrevzateRowDeleting(this, new SeznamPrevzateRowChangeEvent(((SeznamPrevzateRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Passes the row to the Remove of the wrapping Rows collection rather than calling
            /// Delete on the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamPrevzateRow(SeznamPrevzateRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Schema provider for the table when it is serialized alone. It describes any number
            /// of XML Schema elements, processed laxly, followed by a diffgram element, plus two
            /// attributes fixed to this DataSet's namespace and to the table's type name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                SeznamPrevzateDataSet ds = new SeznamPrevzateDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                // MinOccurs 0 together with MaxOccurs decimal.MaxValue makes the schema part
                // optional and unbounded.
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // The diffgram element is required (MinOccurs 1), and MaxOccurs stays at its
                // default of 1.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SeznamPrevzateDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The full DataSet schema, not a table-only one, is what gets compared against the
                // set and added to it.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
#pragma warning disable
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
#pragma warning restore
                            s2.SetLength(0);
                            global::System.Xml.Schema.XmlSchema current = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            current.Write(s2);
                            // Equal-length candidates are compared byte by byte from position 0.
                            // When s1 reaches its end, the type is returned and the add is
                            // skipped.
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
                        // Closed in finally, so the early return inside the loop also releases
                        // both streams.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Added only when no candidate matched or the set held nothing for this namespace.
                xs.Add(dsSchema);
                return type;
            }

            /// <summary>
            /// Each read builds a new GDataRowCollection over base.Rows. Count, the indexer, Add,
            /// Remove and both enumerators in this class all go through this wrapper instead of the
            /// inherited collection.
            /// </summary>
            public Telvovio.General.GDataRowCollection<SeznamPrevzateRow> Rows
            {
                get
                {
                    return new Telvovio.General.GDataRowCollection<SeznamPrevzateRow>(base.Rows);
                }
            }

			/// <summary>
			/// Creates, fills and appends a row in one call. Each wrapper argument contributes its
			/// DbValue, and a null argument becomes null in the array. Such a null leaves the
			/// column at the value NewRow gave it: a null doctype_bitmap keeps 0 and a null nazev
			/// keeps DBNull. The 37 array positions must line up with the column order InitClass
			/// sets.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPrevzateRow AddSeznamPrevzateRow(
                            global::Telvovio.General.GString ixp, 
                            global::Telvovio.General.GDateTime dat_zmena, 
                            global::Telvovio.General.GString akt_znacka, 
                            global::Telvovio.General.GString nazev, 
                            global::Telvovio.General.GString misto_vzniku, 
                            global::Telvovio.General.GString ixs_esu, 
                            global::Telvovio.General.GInt16 typ_esu, 
                            global::Telvovio.General.GString ixs_esu_spis, 
                            global::Telvovio.General.GInt16 typ_esu_spis, 
                            global::Telvovio.General.GString ucel_dist_txt, 
                            global::Telvovio.General.GInt16 ucel_dist, 
                            global::Telvovio.General.GInt16 stav_dist, 
                            global::Telvovio.General.GInt16 stav_pis, 
                            global::Telvovio.General.GInt16 priz_spis, 
                            global::Telvovio.General.GInt16 typ_spis, 
                            global::Telvovio.General.GInt16 s_ele, 
                            global::Telvovio.General.GInt16 s_sgn, 
                            global::Telvovio.General.GInt16 s_fyz, 
                            global::Telvovio.General.GInt16 s_prij, 
                            global::Telvovio.General.GInt16 s_schval, 
                            global::Telvovio.General.GInt16 puvod, 
                            global::Telvovio.General.GInt16 typ_ag, 
                            global::Telvovio.General.GString nazev_su, 
                            global::Telvovio.General.GString nazev_rf, 
                            global::Telvovio.General.GString ixs_typ_txt, 
                            global::Telvovio.General.GString vlastnik, 
                            global::Telvovio.General.GString Predano__uzlu, 
                            global::Telvovio.General.GString Predano__osobe, 
                            global::Telvovio.General.GString Nazev__sslstyp, 
                            global::Telvovio.General.GInt32 doctype_bitmap, 
                            global::Telvovio.General.GInt32 el_bitmap, 
                            global::Telvovio.General.GInt32 typ_entity_ico, 
                            global::Telvovio.General.GInt32 pozice_spis_ico, 
                            global::Telvovio.General.GInt32 technicke_vlastnosti_ico, 
                            global::Telvovio.General.GInt32 stav_zpracovani_ico, 
                            global::Telvovio.General.GString m_err, 
                            global::Telvovio.General.GInt16 m_vyber) {
                // NewRow applies the column defaults before the array is written; these are the
                // values that null entries fall back on.
                SeznamPrevzateRow rowSeznamPrevzateRow = ((SeznamPrevzateRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((ixp != null) ? ixp.DbValue : null),
                        ((dat_zmena != null) ? dat_zmena.DbValue : null),
                        ((akt_znacka != null) ? akt_znacka.DbValue : null),
                        ((nazev != null) ? nazev.DbValue : null),
                        ((misto_vzniku != null) ? misto_vzniku.DbValue : null),
                        ((ixs_esu != null) ? ixs_esu.DbValue : null),
                        ((typ_esu != null) ? typ_esu.DbValue : null),
                        ((ixs_esu_spis != null) ? ixs_esu_spis.DbValue : null),
                        ((typ_esu_spis != null) ? typ_esu_spis.DbValue : null),
                        ((ucel_dist_txt != null) ? ucel_dist_txt.DbValue : null),
                        ((ucel_dist != null) ? ucel_dist.DbValue : null),
                        ((stav_dist != null) ? stav_dist.DbValue : null),
                        ((stav_pis != null) ? stav_pis.DbValue : null),
                        ((priz_spis != null) ? priz_spis.DbValue : null),
                        ((typ_spis != null) ? typ_spis.DbValue : null),
                        ((s_ele != null) ? s_ele.DbValue : null),
                        ((s_sgn != null) ? s_sgn.DbValue : null),
                        ((s_fyz != null) ? s_fyz.DbValue : null),
                        ((s_prij != null) ? s_prij.DbValue : null),
                        ((s_schval != null) ? s_schval.DbValue : null),
                        ((puvod != null) ? puvod.DbValue : null),
                        ((typ_ag != null) ? typ_ag.DbValue : null),
                        ((nazev_su != null) ? nazev_su.DbValue : null),
                        ((nazev_rf != null) ? nazev_rf.DbValue : null),
                        ((ixs_typ_txt != null) ? ixs_typ_txt.DbValue : null),
                        ((vlastnik != null) ? vlastnik.DbValue : null),
                        ((Predano__uzlu != null) ? Predano__uzlu.DbValue : null),
                        ((Predano__osobe != null) ? Predano__osobe.DbValue : null),
                        ((Nazev__sslstyp != null) ? Nazev__sslstyp.DbValue : null),
                        ((doctype_bitmap != null) ? doctype_bitmap.DbValue : null),
                        ((el_bitmap != null) ? el_bitmap.DbValue : null),
                        ((typ_entity_ico != null) ? typ_entity_ico.DbValue : null),
                        ((pozice_spis_ico != null) ? pozice_spis_ico.DbValue : null),
                        ((technicke_vlastnosti_ico != null) ? technicke_vlastnosti_ico.DbValue : null),
                        ((stav_zpracovani_ico != null) ? stav_zpracovani_ico.DbValue : null),
                        ((m_err != null) ? m_err.DbValue : null),
                        ((m_vyber != null) ? m_vyber.DbValue : null)};
                // ItemArray writes the columns in order. A value the column type cannot take
                // throws here, before the row is added, so the table is left unchanged.
                rowSeznamPrevzateRow.ItemArray = columnValuesArray;
                // Adding raises RowChanging and RowChanged with action Add, so typed handlers see
                // the row with its values already set.
                this.Rows.Add(rowSeznamPrevzateRow);
                return rowSeznamPrevzateRow;
            }
			
			/// <summary>
			/// Parameterless overload. It appends a row holding only the defaults (0 in the seven
			/// defaulted columns, DBNull elsewhere) and returns it, so the caller can set
			/// properties afterwards on an attached row.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPrevzateRow AddSeznamPrevzateRow() {
                SeznamPrevzateRow rowSeznamPrevzateRow = ((SeznamPrevzateRow)(this.NewRow()));
                this.Rows.Add(rowSeznamPrevzateRow);
                return rowSeznamPrevzateRow;
            }

			/// <summary>
			/// Typed enumeration over the wrapped rows; it is virtual, so a subclass can replace
			/// it.
			/// </summary>
			public virtual System.Collections.Generic.IEnumerator<SeznamPrevzateRow> GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
        public class SeznamPrevzateRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// The owning table, cast once at construction. Every accessor reaches its column
            /// through this field, so the table's column fields must be bound before any property
            /// is used.
            /// </summary>
            private SeznamPrevzateDataTable tableSeznamPrevzate;

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamPrevzateRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast holds because NewRowFromBuilder creates these rows with the builder of
                // a SeznamPrevzateDataTable.
                this.tableSeznamPrevzate = ((SeznamPrevzateDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixp {
                // The cell, which may be DBNull, goes to GString.Parse together with the column's
                // MaxLength cast to ushort and the flag true. InitClass sets no MaxLength, so
                // unless a loaded schema does, MaxLength is -1, which an unchecked cast turns into
                // 65535.
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrevzate.ixpColumn],
                                                (ushort)this.tableSeznamPrevzate.ixpColumn.MaxLength,
                                                true);
                }
                // Writes only on a real change. A null wrapper, or one whose IsNull is true,
                // stores DBNull, and only if the cell is not DBNull already. Otherwise BaseValue
                // is compared with the cell and stored when they differ. Skipping equal writes
                // avoids the row indexer, which raises column and row change events.
                set {
                    object celValue = this[this.tableSeznamPrevzate.ixpColumn];
                    if (value == null || value.IsNull) {
                        if ((celValue != System.DBNull.Value)) {
                            this[this.tableSeznamPrevzate.ixpColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        // The type test comes first, so the cast is never tried on DBNull: a
                        // DBNull cell fails the test and the value is written. String inequality
                        // compares contents, so writing "A" over "A" does nothing.
                        if (celValue.GetType() != typeof(string) || baseValue != (string)celValue) {
                            this[this.tableSeznamPrevzate.ixpColumn] = baseValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena {
                // Unlike the string accessors, GDateTime.Parse receives only the cell, with no
                // length argument.
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznamPrevzate.dat_zmenaColumn]);
                }
                set {
                    object celValue = this[this.tableSeznamPrevzate.dat_zmenaColumn];
                    if (value == null || value.IsNull) {
                        if ((celValue != System.DBNull.Value)) {
                            this[this.tableSeznamPrevzate.dat_zmenaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime baseValue = value.BaseValue;
                        // DateTime inequality compares ticks only. A value that differs from the
                        // cell only in its Kind therefore counts as unchanged and is not written.
                        if (celValue.GetType() != typeof(System.DateTime) || baseValue != (System.DateTime)celValue) {
                            this[this.tableSeznamPrevzate.dat_zmenaColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString akt_znacka {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrevzate.akt_znackaColumn],
                                                (ushort)this.tableSeznamPrevzate.akt_znackaColumn.MaxLength,
                                                true);
                }
                // The same write-on-change rule as ixp. Assigning a wrapper whose BaseValue equals
                // the stored text leaves the row's RowState as it was, because the indexer is
                // never called.
                set {
                    object celValue = this[this.tableSeznamPrevzate.akt_znackaColumn];
                    if (value == null || value.IsNull) {
                        if ((celValue != System.DBNull.Value)) {
                            this[this.tableSeznamPrevzate.akt_znackaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if (celValue.GetType() != typeof(string) || baseValue != (string)celValue) {
                            this[this.tableSeznamPrevzate.akt_znackaColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString nazev {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrevzate.nazevColumn],
                                                (ushort)this.tableSeznamPrevzate.nazevColumn.MaxLength,
                                                true);
                }
                // Assigning null to nazev when the cell is already DBNull does nothing at all;
                // when the cell holds text, DBNull is stored once.
                set {
                    object celValue = this[this.tableSeznamPrevzate.nazevColumn];
                    if (value == null || value.IsNull) {
                        if ((celValue != System.DBNull.Value)) {
                            this[this.tableSeznamPrevzate.nazevColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if (celValue.GetType() != typeof(string) || baseValue != (string)celValue) {
                            this[this.tableSeznamPrevzate.nazevColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString misto_vzniku {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrevzate.misto_vznikuColumn],
                                                (ushort)this.tableSeznamPrevzate.misto_vznikuColumn.MaxLength,
                                                true);
                }
                // An empty string is a string, not DBNull, so it is stored and compared like any
                // other text, as long as the wrapper does not report IsNull.
                set {
                    object celValue = this[this.tableSeznamPrevzate.misto_vznikuColumn];
                    if (value == null || value.IsNull) {
                        if ((celValue != System.DBNull.Value)) {
                            this[this.tableSeznamPrevzate.misto_vznikuColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if (celValue.GetType() != typeof(string) || baseValue != (string)celValue) {
                            this[this.tableSeznamPrevzate.misto_vznikuColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixs_esu {
                // Nothing is cached: each get calls Parse again on the current cell, so a read
                // always reflects the latest value.
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrevzate.ixs_esuColumn],
                                                (ushort)this.tableSeznamPrevzate.ixs_esuColumn.MaxLength,
                                                true);
                }
                set {
                    object celValue = this[this.tableSeznamPrevzate.ixs_esuColumn];
                    if (value == null || value.IsNull) {
                        if ((celValue != System.DBNull.Value)) {
                            this[this.tableSeznamPrevzate.ixs_esuColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if (celValue.GetType() != typeof(string) || baseValue != (string)celValue) {
                            this[this.tableSeznamPrevzate.ixs_esuColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_esu {
                // GInt16.Parse receives the raw cell, DBNull included. The column holds short
                // values, so any other cell content is a boxed short.
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPrevzate.typ_esuColumn]);
                }
                set {
                    object celValue = this[this.tableSeznamPrevzate.typ_esuColumn];
                    if (value == null || value.IsNull) {
                        if ((celValue != System.DBNull.Value)) {
                            this[this.tableSeznamPrevzate.typ_esuColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short baseValue = value.BaseValue;
                        // The unboxing cast would throw for any other boxed type, which is why the
                        // type test guards it. A cell of 3 with a value of 3 writes nothing; a
                        // DBNull cell with a value of 3 writes 3.
                        if (celValue.GetType() != typeof(short) || baseValue != (short)celValue) {
                            this[this.tableSeznamPrevzate.typ_esuColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixs_esu_spis {
                // The getter goes through the table's column field, so it sees whichever column
                // InitVars last bound under the name ixs_esu_spis.
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrevzate.ixs_esu_spisColumn],
                                                (ushort)this.tableSeznamPrevzate.ixs_esu_spisColumn.MaxLength,
                                                true);
                }
                set {
                    object celValue = this[this.tableSeznamPrevzate.ixs_esu_spisColumn];
                    if (value == null || value.IsNull) {
                        if ((celValue != System.DBNull.Value)) {
                            this[this.tableSeznamPrevzate.ixs_esu_spisColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if (celValue.GetType() != typeof(string) || baseValue != (string)celValue) {
                            this[this.tableSeznamPrevzate.ixs_esu_spisColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_esu_spis {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPrevzate.typ_esu_spisColumn]);
                }
                // Assigning the number already stored, for example 5 over 5, is skipped by the
                // comparison.
                set {
                    object celValue = this[this.tableSeznamPrevzate.typ_esu_spisColumn];
                    if (value == null || value.IsNull) {
                        if ((celValue != System.DBNull.Value)) {
                            this[this.tableSeznamPrevzate.typ_esu_spisColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short baseValue = value.BaseValue;
                        if (celValue.GetType() != typeof(short) || baseValue != (short)celValue) {
                            this[this.tableSeznamPrevzate.typ_esu_spisColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ucel_dist_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrevzate.ucel_dist_txtColumn],
                                                (ushort)this.tableSeznamPrevzate.ucel_dist_txtColumn.MaxLength,
                                                true);
                }
                // The comparison is ordinal and case-sensitive, so "a" over "A" counts as a change
                // and is written.
                set {
                    object celValue = this[this.tableSeznamPrevzate.ucel_dist_txtColumn];
                    if (value == null || value.IsNull) {
                        if ((celValue != System.DBNull.Value)) {
                            this[this.tableSeznamPrevzate.ucel_dist_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if (celValue.GetType() != typeof(string) || baseValue != (string)celValue) {
                            this[this.tableSeznamPrevzate.ucel_dist_txtColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 ucel_dist {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPrevzate.ucel_distColumn]);
                }
                // Clearing a stored value, for example 7, goes through the indexer once with
                // DBNull, and an attached row raises its usual change events.
                set {
                    object celValue = this[this.tableSeznamPrevzate.ucel_distColumn];
                    if (value == null || value.IsNull) {
                        if ((celValue != System.DBNull.Value)) {
                            this[this.tableSeznamPrevzate.ucel_distColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short baseValue = value.BaseValue;
                        if (celValue.GetType() != typeof(short) || baseValue != (short)celValue) {
                            this[this.tableSeznamPrevzate.ucel_distColumn] = baseValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 stav_dist {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPrevzate.stav_distColumn]);
                }
                // The value is written as a short, which already matches the column type.
                set {
                    object celValue = this[this.tableSeznamPrevzate.stav_distColumn];
                    if (value == null || value.IsNull) {
                        if ((celValue != System.DBNull.Value)) {
                            this[this.tableSeznamPrevzate.stav_distColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short baseValue = value.BaseValue;
                        if (celValue.GetType() != typeof(short) || baseValue != (short)celValue) {
                            this[this.tableSeznamPrevzate.stav_distColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 stav_pis {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPrevzate.stav_pisColumn]);
                }
                // Only nullness and equality are checked, not range: -1 is written like any other
                // short.
                set {
                    object celValue = this[this.tableSeznamPrevzate.stav_pisColumn];
                    if (value == null || value.IsNull) {
                        if ((celValue != System.DBNull.Value)) {
                            this[this.tableSeznamPrevzate.stav_pisColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short baseValue = value.BaseValue;
                        if (celValue.GetType() != typeof(short) || baseValue != (short)celValue) {
                            this[this.tableSeznamPrevzate.stav_pisColumn] = baseValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_spis {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPrevzate.priz_spisColumn]);
                }
                // A null wrapper and a wrapper with IsNull true are treated alike; both clear
                // priz_spis to DBNull.
                set {
                    object celValue = this[this.tableSeznamPrevzate.priz_spisColumn];
                    if (value == null || value.IsNull) {
                        if ((celValue != System.DBNull.Value)) {
                            this[this.tableSeznamPrevzate.priz_spisColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short baseValue = value.BaseValue;
                        if (celValue.GetType() != typeof(short) || baseValue != (short)celValue) {
                            this[this.tableSeznamPrevzate.priz_spisColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_spis {
                // No MaxLength is involved here, unlike the string properties; Parse gets the cell
                // alone.
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPrevzate.typ_spisColumn]);
                }
                set {
                    object celValue = this[this.tableSeznamPrevzate.typ_spisColumn];
                    if (value == null || value.IsNull) {
                        if ((celValue != System.DBNull.Value)) {
                            this[this.tableSeznamPrevzate.typ_spisColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short baseValue = value.BaseValue;
                        if (celValue.GetType() != typeof(short) || baseValue != (short)celValue) {
                            this[this.tableSeznamPrevzate.typ_spisColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_ele {
                // s_ele reads DBNull on a new row because InitClass gives this column no
                // DefaultValue.
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPrevzate.s_eleColumn]);
                }
                set {
                    object celValue = this[this.tableSeznamPrevzate.s_eleColumn];
                    if (value == null || value.IsNull) {
                        if ((celValue != System.DBNull.Value)) {
                            this[this.tableSeznamPrevzate.s_eleColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short baseValue = value.BaseValue;
                        if (celValue.GetType() != typeof(short) || baseValue != (short)celValue) {
                            this[this.tableSeznamPrevzate.s_eleColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_sgn {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPrevzate.s_sgnColumn]);
                }
                // Cell and value are compared after unboxing, so object identity plays no part:
                // two separate boxes holding 2 count as equal.
                set {
                    object celValue = this[this.tableSeznamPrevzate.s_sgnColumn];
                    if (value == null || value.IsNull) {
                        if ((celValue != System.DBNull.Value)) {
                            this[this.tableSeznamPrevzate.s_sgnColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short baseValue = value.BaseValue;
                        if (celValue.GetType() != typeof(short) || baseValue != (short)celValue) {
                            this[this.tableSeznamPrevzate.s_sgnColumn] = baseValue;
                        }
                    }
                }
            }
           
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_fyz {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPrevzate.s_fyzColumn]);
                }
                // When the type test fails, as it does for DBNull, the value is written without
                // any comparison.
                set {
                    object celValue = this[this.tableSeznamPrevzate.s_fyzColumn];
                    if (value == null || value.IsNull) {
                        if ((celValue != System.DBNull.Value)) {
                            this[this.tableSeznamPrevzate.s_fyzColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short baseValue = value.BaseValue;
                        if (celValue.GetType() != typeof(short) || baseValue != (short)celValue) {
                            this[this.tableSeznamPrevzate.s_fyzColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_prij {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPrevzate.s_prijColumn]);
                }
                // The comparison runs before the write. Setting s_prij inside a RowChanged handler
                // to the value it already holds therefore raises no further change.
                set {
                    object celValue = this[this.tableSeznamPrevzate.s_prijColumn];
                    if (value == null || value.IsNull) {
                        if ((celValue != System.DBNull.Value)) {
                            this[this.tableSeznamPrevzate.s_prijColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short baseValue = value.BaseValue;
                        if (celValue.GetType() != typeof(short) || baseValue != (short)celValue) {
                            this[this.tableSeznamPrevzate.s_prijColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_schval {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPrevzate.s_schvalColumn]);
                }
                // Between BeginEdit and EndEdit the indexer's default version is the proposed one.
                // The comparison therefore sees earlier writes from the same edit, and a repeated
                // equal assignment is still skipped.
                set {
                    object celValue = this[this.tableSeznamPrevzate.s_schvalColumn];
                    if (value == null || value.IsNull) {
                        if ((celValue != System.DBNull.Value)) {
                            this[this.tableSeznamPrevzate.s_schvalColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short baseValue = value.BaseValue;
                        if (celValue.GetType() != typeof(short) || baseValue != (short)celValue) {
                            this[this.tableSeznamPrevzate.s_schvalColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 puvod {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPrevzate.puvodColumn]);
                }
                // Clearing puvod stores DBNull, which GInt16.Parse then receives on the next read.
                set {
                    object celValue = this[this.tableSeznamPrevzate.puvodColumn];
                    if (value == null || value.IsNull) {
                        if ((celValue != System.DBNull.Value)) {
                            this[this.tableSeznamPrevzate.puvodColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short baseValue = value.BaseValue;
                        if (celValue.GetType() != typeof(short) || baseValue != (short)celValue) {
                            this[this.tableSeznamPrevzate.puvodColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_ag {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPrevzate.typ_agColumn]);
                }
                // typ_ag has no default. On a fresh row the first non-null assignment is therefore
                // written, because the DBNull cell fails the type test.
                set {
                    object celValue = this[this.tableSeznamPrevzate.typ_agColumn];
                    if (value == null || value.IsNull) {
                        if ((celValue != System.DBNull.Value)) {
                            this[this.tableSeznamPrevzate.typ_agColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short baseValue = value.BaseValue;
                        if (celValue.GetType() != typeof(short) || baseValue != (short)celValue) {
                            this[this.tableSeznamPrevzate.typ_agColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString nazev_su {
                // MaxLength is read on each get, so a MaxLength that a loaded schema sets on
                // nazev_suColumn changes what Parse receives without any change here.
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrevzate.nazev_suColumn],
                                                (ushort)this.tableSeznamPrevzate.nazev_suColumn.MaxLength,
                                                true);
                }
                set {
                    object celValue = this[this.tableSeznamPrevzate.nazev_suColumn];
                    if (value == null || value.IsNull) {
                        if ((celValue != System.DBNull.Value)) {
                            this[this.tableSeznamPrevzate.nazev_suColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if (celValue.GetType() != typeof(string) || baseValue != (string)celValue) {
                            this[this.tableSeznamPrevzate.nazev_suColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString nazev_rf {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrevzate.nazev_rfColumn],
                                                (ushort)this.tableSeznamPrevzate.nazev_rfColumn.MaxLength,
                                                true);
                }
                // Whitespace counts: " x" and "x" differ under the string comparison, and each is
                // stored as given.
                set {
                    object celValue = this[this.tableSeznamPrevzate.nazev_rfColumn];
                    if (value == null || value.IsNull) {
                        if ((celValue != System.DBNull.Value)) {
                            this[this.tableSeznamPrevzate.nazev_rfColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if (celValue.GetType() != typeof(string) || baseValue != (string)celValue) {
                            this[this.tableSeznamPrevzate.nazev_rfColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixs_typ_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrevzate.ixs_typ_txtColumn],
                                                (ushort)this.tableSeznamPrevzate.ixs_typ_txtColumn.MaxLength,
                                                true);
                }
                // Only BaseValue reaches the cell; the row does not keep the wrapper object
                // itself.
                set {
                    object celValue = this[this.tableSeznamPrevzate.ixs_typ_txtColumn];
                    if (value == null || value.IsNull) {
                        if ((celValue != System.DBNull.Value)) {
                            this[this.tableSeznamPrevzate.ixs_typ_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if (celValue.GetType() != typeof(string) || baseValue != (string)celValue) {
                            this[this.tableSeznamPrevzate.ixs_typ_txtColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString vlastnik {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrevzate.vlastnikColumn],
                                                (ushort)this.tableSeznamPrevzate.vlastnikColumn.MaxLength,
                                                true);
                }
                // The setter never reads MaxLength. BaseValue of any length is passed to the
                // indexer, and a MaxLength set on the column is enforced there.
                set {
                    object celValue = this[this.tableSeznamPrevzate.vlastnikColumn];
                    if (value == null || value.IsNull) {
                        if ((celValue != System.DBNull.Value)) {
                            this[this.tableSeznamPrevzate.vlastnikColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if (celValue.GetType() != typeof(string) || baseValue != (string)celValue) {
                            this[this.tableSeznamPrevzate.vlastnikColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString Predano__uzlu {
                // The double-underscore name is used unchanged by the column, the enum member and
                // the array slot, and InitVars' lookup by name depends on that spelling.
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrevzate.Predano__uzluColumn],
                                                (ushort)this.tableSeznamPrevzate.Predano__uzluColumn.MaxLength,
                                                true);
                }
                set {
                    object celValue = this[this.tableSeznamPrevzate.Predano__uzluColumn];
                    if (value == null || value.IsNull) {
                        if ((celValue != System.DBNull.Value)) {
                            this[this.tableSeznamPrevzate.Predano__uzluColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if (celValue.GetType() != typeof(string) || baseValue != (string)celValue) {
                            this[this.tableSeznamPrevzate.Predano__uzluColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString Predano__osobe {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrevzate.Predano__osobeColumn],
                                                (ushort)this.tableSeznamPrevzate.Predano__osobeColumn.MaxLength,
                                                true);
                }
                // A cell of "X" with a value whose IsNull is true gets DBNull; a DBNull cell with
                // the same value is left alone.
                set {
                    object celValue = this[this.tableSeznamPrevzate.Predano__osobeColumn];
                    if (value == null || value.IsNull) {
                        if ((celValue != System.DBNull.Value)) {
                            this[this.tableSeznamPrevzate.Predano__osobeColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if (celValue.GetType() != typeof(string) || baseValue != (string)celValue) {
                            this[this.tableSeznamPrevzate.Predano__osobeColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString Nazev__sslstyp {
                // Reading an unset value passes a DBNull cell to Parse together with the length
                // argument.
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrevzate.Nazev__sslstypColumn],
                                                (ushort)this.tableSeznamPrevzate.Nazev__sslstypColumn.MaxLength,
                                                true);
                }
                set {
                    object celValue = this[this.tableSeznamPrevzate.Nazev__sslstypColumn];
                    if (value == null || value.IsNull) {
                        if ((celValue != System.DBNull.Value)) {
                            this[this.tableSeznamPrevzate.Nazev__sslstypColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if (celValue.GetType() != typeof(string) || baseValue != (string)celValue) {
                            this[this.tableSeznamPrevzate.Nazev__sslstypColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 doctype_bitmap {
                // A new row reads 0 here because of the column default, not DBNull, so Parse
                // receives a boxed 0.
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznamPrevzate.doctype_bitmapColumn]);
                }
                set {
                    object celValue = this[this.tableSeznamPrevzate.doctype_bitmapColumn];
                    if (value == null || value.IsNull) {
                        if ((celValue != System.DBNull.Value)) {
                            this[this.tableSeznamPrevzate.doctype_bitmapColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int baseValue = value.BaseValue;
                        // Setting 0 on a fresh row writes nothing, since the default 0 already
                        // matches.
                        if (celValue.GetType() != typeof(int) || baseValue != (int)celValue) {
                            this[this.tableSeznamPrevzate.doctype_bitmapColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 el_bitmap {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznamPrevzate.el_bitmapColumn]);
                }
                // Clearing el_bitmap stores DBNull, not the default; the default of 0 applies only
                // when a row is created.
                set {
                    object celValue = this[this.tableSeznamPrevzate.el_bitmapColumn];
                    if (value == null || value.IsNull) {
                        if ((celValue != System.DBNull.Value)) {
                            this[this.tableSeznamPrevzate.el_bitmapColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int baseValue = value.BaseValue;
                        if (celValue.GetType() != typeof(int) || baseValue != (int)celValue) {
                            this[this.tableSeznamPrevzate.el_bitmapColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 typ_entity_ico {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznamPrevzate.typ_entity_icoColumn]);
                }
                // The whole int range is accepted: -1 or int.MaxValue is compared and stored the
                // same way as 0.
                set {
                    object celValue = this[this.tableSeznamPrevzate.typ_entity_icoColumn];
                    if (value == null || value.IsNull) {
                        if ((celValue != System.DBNull.Value)) {
                            this[this.tableSeznamPrevzate.typ_entity_icoColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int baseValue = value.BaseValue;
                        if (celValue.GetType() != typeof(int) || baseValue != (int)celValue) {
                            this[this.tableSeznamPrevzate.typ_entity_icoColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 pozice_spis_ico {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznamPrevzate.pozice_spis_icoColumn]);
                }
                // Unlike the short accessors, BaseValue here is an int, so values above 32767,
                // such as 40000, fit.
                set {
                    object celValue = this[this.tableSeznamPrevzate.pozice_spis_icoColumn];
                    if (value == null || value.IsNull) {
                        if ((celValue != System.DBNull.Value)) {
                            this[this.tableSeznamPrevzate.pozice_spis_icoColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int baseValue = value.BaseValue;
                        if (celValue.GetType() != typeof(int) || baseValue != (int)celValue) {
                            this[this.tableSeznamPrevzate.pozice_spis_icoColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 technicke_vlastnosti_ico {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznamPrevzate.technicke_vlastnosti_icoColumn]);
                }
                // After the parameterless AddSeznamPrevzateRow the row is attached, so each write
                // that does happen raises change events on the table.
                set {
                    object celValue = this[this.tableSeznamPrevzate.technicke_vlastnosti_icoColumn];
                    if (value == null || value.IsNull) {
                        if ((celValue != System.DBNull.Value)) {
                            this[this.tableSeznamPrevzate.technicke_vlastnosti_icoColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int baseValue = value.BaseValue;
                        if (celValue.GetType() != typeof(int) || baseValue != (int)celValue) {
                            this[this.tableSeznamPrevzate.technicke_vlastnosti_icoColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 stav_zpracovani_ico {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznamPrevzate.stav_zpracovani_icoColumn]);
                }
                // Last of the six int columns with a default of 0, and last entry before m_err in
                // the column order.
                set {
                    object celValue = this[this.tableSeznamPrevzate.stav_zpracovani_icoColumn];
                    if (value == null || value.IsNull) {
                        if ((celValue != System.DBNull.Value)) {
                            this[this.tableSeznamPrevzate.stav_zpracovani_icoColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int baseValue = value.BaseValue;
                        if (celValue.GetType() != typeof(int) || baseValue != (int)celValue) {
                            this[this.tableSeznamPrevzate.stav_zpracovani_icoColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString m_err {
                // m_err has no default, so on a new row Parse receives DBNull together with the
                // length argument.
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrevzate.m_errColumn],
                                                (ushort)this.tableSeznamPrevzate.m_errColumn.MaxLength,
                                                true);
                }
                set {
                    object celValue = this[this.tableSeznamPrevzate.m_errColumn];
                    if (value == null || value.IsNull) {
                        if ((celValue != System.DBNull.Value)) {
                            this[this.tableSeznamPrevzate.m_errColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if (celValue.GetType() != typeof(string) || baseValue != (string)celValue) {
                            this[this.tableSeznamPrevzate.m_errColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 m_vyber {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPrevzate.m_vyberColumn]);
                }
                // The only short column with a default, (short)0: a fresh row reads 0 here, and
                // assigning 0 changes nothing.
                set {
                    object celValue = this[this.tableSeznamPrevzate.m_vyberColumn];
                    if (value == null || value.IsNull) {
                        if ((celValue != System.DBNull.Value)) {
                            this[this.tableSeznamPrevzate.m_vyberColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short baseValue = value.BaseValue;
                        if (celValue.GetType() != typeof(short) || baseValue != (short)celValue) {
                            this[this.tableSeznamPrevzate.m_vyberColumn] = baseValue;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Event data for the typed row events: the row already cast to SeznamPrevzateRow and the
        /// action copied from the DataRowChangeEventArgs.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
        public class SeznamPrevzateRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Set once by the constructor and only read afterwards.
            /// </summary>
            private SeznamPrevzateRow eventRow;

            private global::System.Data.DataRowAction eventAction;

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPrevzateRowChangeEvent(SeznamPrevzateRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// The row taken from the base event arguments by the On overrides of the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPrevzateRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// The DataRowAction passed on unchanged, for example Add when the row came in through
            /// AddSeznamPrevzateRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        /// Lists the columns in InitClass order, so each member's value equals the column's ordinal
        /// in a table built by InitClass: ixp is 0, doctype_bitmap is 29 and m_vyber is 36.
        /// </summary>
        public enum ColSeznamPrevzate
        {
            ixp,
            dat_zmena,
            akt_znacka,
            nazev,
            misto_vzniku,
            ixs_esu,
            typ_esu,
            ixs_esu_spis,
            typ_esu_spis,
            ucel_dist_txt,
            ucel_dist,
            stav_dist,
            stav_pis,
            priz_spis,
            typ_spis,
            s_ele,
            s_sgn,
            s_fyz,
            s_prij,
            s_schval,
            puvod,
            typ_ag,
            nazev_su,
            nazev_rf,
            ixs_typ_txt,
            vlastnik,
            Predano__uzlu,
            Predano__osobe,
            Nazev__sslstyp,
            doctype_bitmap,
            el_bitmap,
            typ_entity_ico,
            pozice_spis_ico,
            technicke_vlastnosti_ico,
            stav_zpracovani_ico,
            m_err,
            m_vyber
        }
		
		/// <summary>
		/// Signature shared by the four typed row events; sender is the table that raises them.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
        public delegate void SeznamPrevzateRowChangeEventHandler(object sender, SeznamPrevzateRowChangeEvent e);
    }
}
