/*
 * Defines a DataSet with a single typed table, Seznam, which has 52 typed columns and a
 * single-column key on ixs_zup. Alongside it are the typed row class, the row-change event
 * arguments, a column enum and a handler delegate. The public constructor runs InitClass to build
 * the table and its columns. InitVars re-reads the cached table and column references whenever
 * deserialization, XML reading, cloning or a table removal rebuilds the schema, and SeznamRow's
 * properties depend on those references. Each row property converts between the stored cell value
 * (or DBNull) and a G wrapper type, and writes only when the value differs from what is stored.
 * Two static schema providers add the dataset's XML schema to an XmlSchemaSet, unless a byte
 * comparison matches a schema already in the set under the same namespace.
 */
namespace Telvovio.Spi.Interface {
    using System;
    using System.Data;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.ToolboxItem(true)]
    [XmlSchemaProvider("GetTypedDataSetSchema")]
    [XmlRootAttribute("GSpitpreDataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public class GSpitpreDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        /// Typed reference to the table named "Seznam". InitClass sets it for a new instance, and
        /// InitVars re-reads it after every rebuild. It is null while the Tables collection holds
        /// no table of that name, so the Seznam property can return null as well.
        /// </summary>
        private SeznamDataTable tableSeznam;
        
        /// <summary>
        /// Backing store for the SchemaSerializationMode override. It starts at IncludeSchema, and
        /// InitClass assigns the same value again. The deserialization constructor and
        /// ReadXmlSerializable pick their loading path through DetermineSchemaSerializationMode on
        /// the incoming data, not through this field.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        /// <summary>
        /// Returns the cached field without looking the table up, so its value is whatever the last
        /// InitVars or InitClass stored. Browsable(false) hides it from property grids, while
        /// DesignerSerializationVisibility.Content still lets designers reach the table's contents.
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
        /// Overrides the base mode with this class's own field. Clone copies the setting across
        /// explicitly, so a source set to ExcludeSchema gives a clone that is also set to
        /// ExcludeSchema.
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
        /// Builds a fresh instance. InitClass creates the Seznam table and all its columns between
        /// BeginInit and EndInit. SchemaChanged is attached to the Tables and Relations collections
        /// only after that, so the handler sees nothing of the initial table setup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GSpitpreDataSet() {
            this.BeginInit();
            this.InitClass();
            // A single handler instance serves both collections. SchemaChanged acts only on
            // removals, and for those it re-runs InitVars so tableSeznam never keeps pointing at a
            // table that has left the collection.
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Deserialization constructor. It passes false as the third base argument and then
        /// restores the schema from the serialized data below, by one of two paths.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GSpitpreDataSet(SerializationInfo info, StreamingContext context) : 
                base(info, context, false) {
            // Binary form: InitVars(false) binds tableSeznam to the Seznam table already present
            // in base.Tables. It does not ask that table to rebind its columns, because
            // SeznamDataTable's own deserialization constructor calls InitVars itself. The
            // handlers are attached and the constructor returns before any XML schema work.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // XML form: the schema travels as a string stored under the key "XmlSchema". It is
            // parsed before GetSerializationData loads any rows, so the rows have columns to land
            // in.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema, the schema is parsed into a plain DataSet and merged in, so this
            // class controls which object becomes the Seznam table. With any other mode, the
            // schema text is read straight into this instance.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                DataSet ds = new global::System.Data.DataSet();
                // XmlResolver set to null stops the reader from resolving external resources, such
                // as DTDs or referenced documents, while it parses the schema string.
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)) { XmlResolver = null });
                // The typed table is added before Merge, so Merge matches it by name and fills
                // this SeznamDataTable with the incoming columns instead of adding a plain
                // DataTable. When the schema has no Seznam table, none is created and InitVars
                // later leaves tableSeznam null.
                if ((ds.Tables["Seznam"] != null)) {
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                // Takes the dataset-level settings (name, prefix, namespace, locale, case
                // sensitivity, constraint enforcement) from the parsed schema. This constructor
                // never calls InitClass, so these values come only from the serialized data.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // MissingSchemaAction.Add brings into this instance every table, column and
                // constraint that the parsed schema has and this instance lacks. The parsed
                // DataSet holds only schema at this point, so no rows come across here.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Rebinds tableSeznam and, through InitVars(true), every column field of the table
                // to the columns Merge just added. A column name absent from the serialized schema
                // leaves its field null, and the matching SeznamRow property then has no column to
                // use.
                this.InitVars();
            }
            else {
                // Non-IncludeSchema path: the schema text is read straight into this instance with
                // external resolution disabled in the same way as above.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)) { XmlResolver = null });
            }
            // Loads the serialized row data into the tables that now exist. It relies on the
            // schema steps above having created the columns first.
            this.GetSerializationData(info, context);
            // The handler is attached once restoration has finished, matching the order used by
            // the public constructor.
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Override hook that builds the default schema exactly as the public constructor does,
        /// with InitClass between BeginInit and EndInit. Unlike the constructor, it does not attach
        /// the SchemaChanged handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// base.Clone yields a copy of this type with the schema and no rows. InitVars then rebinds
        /// the clone's cached table and column fields, so they point at the clone's own Seznam
        /// table and columns and not at any other instance's.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            GSpitpreDataSet cln = ((GSpitpreDataSet)(base.Clone()));
            cln.InitVars();
            // The mode lives in this class's own field, so it has to be copied explicitly. For
            // example, a source set to ExcludeSchema produces a clone that also reports
            // ExcludeSchema.
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false keeps designer code serialization from writing out the Tables
        /// collection, which InitClass rebuilds on every construction.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Returning false likewise keeps the Relations collection out of designer serialization;
        /// InitClass creates no relations.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// Reads this instance back from XML on the IXmlSerializable path. It makes the same
        /// two-way choice as the deserialization constructor, but here the data arrives inline
        /// together with the schema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset clears the current schema and data first, so the merge below starts from
                // an empty instance and not on top of the InitClass table.
                this.Reset();
                DataSet ds = new global::System.Data.DataSet();
                // Reads both schema and rows into the plain DataSet. The Merge below then moves
                // columns and rows together into this instance.
                ds.ReadXml(reader);
                // The typed table goes in before Merge, so the incoming Seznam rows land in a
                // SeznamDataTable and their rows are built as SeznamRow through NewRowFromBuilder.
                if ((ds.Tables["Seznam"] != null)) {
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // With MissingSchemaAction.Add the incoming columns are created in the typed table
                // before its rows are copied in. preserveChanges is false for this merge.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Rebinds the table reference and every column field to the objects the merge just
                // produced.
                this.InitVars();
            }
            else {
                // Any other mode: the XML is read into the schema this instance already has, and
                // InitVars then refreshes the cached references in case reading changed the
                // tables.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Serializes this instance's current schema into memory and parses it back as an XmlSchema
        /// object. Both static schema providers compare and publish the result.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            // A null encoding makes XmlTextWriter write UTF-8 without an encoding declaration.
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // WriteXmlSchema leaves the stream positioned at its end. Without rewinding,
            // XmlSchema.Read would start at the end and find no document to parse.
            stream.Position = 0;
            // Passing no validation handler means schema errors surface as exceptions rather than
            // being reported to a callback.
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Shortcut that rebinds both the table reference and the table's own column fields. Clone,
        /// ReadXmlSerializable, the XML deserialization path and SchemaChanged use it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Virtual so a derived class can extend the rebinding. initTable false skips the table's
        /// InitVars for the binary path, where the table has already bound its own columns. The
        /// cast expects any table named "Seznam" to be a SeznamDataTable; a plain DataTable under
        /// that name throws InvalidCastException here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            this.tableSeznam = ((SeznamDataTable)(base.Tables["Seznam"]));
            if ((initTable == true)) {
                if ((this.tableSeznam != null)) {
                    this.tableSeznam.InitVars();
                }
            }
            // Base-class step that runs after the references are rebound.
            this.UpdateFromNamespace(true);
        }
        
        /// <summary>
        /// Builds the default schema for a new instance. It sets the dataset's name, empty prefix,
        /// namespace, locale, constraint setting and serialization mode, then creates and adds the
        /// single Seznam table, and finally sets three base-class fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "GSpitpreDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Spi.GSpiSpitpre/1.0";
            // The Seznam table created below sets no Locale of its own, so it inherits this
            // culture for its string comparisons.
            this.Locale = new System.Globalization.CultureInfo("en-US");
            // With constraints off, neither the ixs_zup unique key nor its non-null rule is
            // checked as rows are added or edited inside this dataset. Setting EnforceConstraints
            // back to true checks every row and throws ConstraintException if any violation is
            // present.
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // The SeznamDataTable constructor runs its own InitClass, so the table already has all
            // 52 columns and its key constraint before it joins the collection.
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
            m_ixsxme = "Spi.GSpiSpitpre";
            m_xmeta_ver = 1;
            m_xmeta_subver = 0;
        }
        
        /// <summary>
        /// Designer hook for the Seznam property; returning false keeps the table's contents out of
        /// designer code serialization.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznam() {
            return false;
        }
        
        /// <summary>
        /// Keeps tableSeznam in step with the collection. After Tables.Remove of the Seznam table,
        /// InitVars looks the name up again, finds nothing and sets tableSeznam to null. Add and
        /// Refresh actions are ignored.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Schema provider for XML serialization of the whole dataset. It returns a complex type
        /// whose only content is an xs:any in the dataset's namespace. As a side effect it adds the
        /// dataset's full schema to xs, unless the comparison below matches a schema already there.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A fresh instance exists only to supply the namespace and the schema produced by
            // InitClass; it is discarded when the method returns.
            GSpitpreDataSet ds = new GSpitpreDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            // The wildcard uses the dataset's namespace, so the typed content is described by the
            // schema added to xs rather than inline in this type.
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // Checks for existing schemas under the same target namespace. With none, the
            // comparison is skipped and the schema is added directly.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    // The new schema is written once into s1 and reused as the reference for every
                    // candidate.
                    dsSchema.Write(s1);
                    // Walks each schema already registered under the same target namespace.
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // SetLength(0) truncates whatever the previous candidate left in s2, so
                        // each comparison starts from an empty stream.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Lengths are compared first, and only candidates of equal byte length go
                        // on to the byte-by-byte loop.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Reads both streams in lockstep. The loop stops at the first pair of
                            // unequal bytes or when s1's position reaches its length.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // If s1's position has reached its length when the loop stops, the
                            // candidate counts as the same schema. The type is then returned
                            // without adding another copy, so repeated calls on the same set do
                            // not pile up duplicates.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // Both streams are closed on every exit from the try, including the early
                    // return of a match.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when no candidate matched or the namespace was absent, for example on the
            // first call against an empty set. The dataset schema is added to xs.
            xs.Add(dsSchema);
            return type;
        }
        
        /// <summary>
        /// Hides the base Tables with DesignerSerializationVisibility.Hidden so designers do not
        /// serialize the collection. It returns the base collection itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        /// <summary>
        /// Same hiding for Relations, again returning the base collection itself.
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
        [Serializable()]
        [XmlSchemaProvider("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
        public class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamRow> {
            
            /// <summary>
            /// Each column field below caches one DataColumn of this table. InitClass creates and
            /// assigns them for a new table. InitVars re-reads them by name after deserialization,
            /// merging or cloning, and leaves a field null when no column of that name exists.
            /// </summary>
            private global::System.Data.DataColumn columnlog_por_cislo;
            
            /// <summary>
            /// The key column. The PrimaryKey unique constraint covers it alone, AllowDBNull is
            /// false and MaxLength is 12.
            /// </summary>
            private global::System.Data.DataColumn columnixs_zup;
            
            private global::System.Data.DataColumn columnixs_ulm;
            
            private global::System.Data.DataColumn columnixs_zup_nad;
            
            private global::System.Data.DataColumn columnpriz_nad;
            
            private global::System.Data.DataColumn columnpocet_pis;
            
            private global::System.Data.DataColumn columnpocet_j;
            
            private global::System.Data.DataColumn columnstav_sul;
            
            private global::System.Data.DataColumn columnpriz_vyp;
            
            private global::System.Data.DataColumn columnpriz_skn;
            
            private global::System.Data.DataColumn columnkod_tyz;
            
            private global::System.Data.DataColumn columntyp_bal_add;
            
            private global::System.Data.DataColumn columnkod_tyz_txt;
            
            private global::System.Data.DataColumn columnspis_pl;
            
            private global::System.Data.DataColumn columnspis_znak;
            
            private global::System.Data.DataColumn columnskar_znak;
            
            private global::System.Data.DataColumn columnskar_lhuta;
            
            private global::System.Data.DataColumn columnnazev;
            
            private global::System.Data.DataColumn columnpopis;
            
            private global::System.Data.DataColumn columnprevzato_od_txt;
            
            private global::System.Data.DataColumn columnprevzal_txt;
            
            private global::System.Data.DataColumn columnrok_skartace;
            
            private global::System.Data.DataColumn columnpor_cislo;
            
            private global::System.Data.DataColumn columnzkratka;
            
            private global::System.Data.DataColumn columnrok;
            
            private global::System.Data.DataColumn columnbm;
            
            private global::System.Data.DataColumn columnkubatura;
            
            private global::System.Data.DataColumn columnvaha;
            
            private global::System.Data.DataColumn columnbm_pos;
            
            private global::System.Data.DataColumn columnixs_su_od;
            
            private global::System.Data.DataColumn columnixs_fun_od;
            
            private global::System.Data.DataColumn columnixs_spi_do;
            
            private global::System.Data.DataColumn columnixs_fun_do;
            
            private global::System.Data.DataColumn columnixs_spi_akt;
            
            private global::System.Data.DataColumn columnixs_fun_akt;
            
            private global::System.Data.DataColumn columndat_skartace;
            
            private global::System.Data.DataColumn columndat_vzniku;
            
            private global::System.Data.DataColumn columndat_uloz_spi;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columns_ele;
            
            private global::System.Data.DataColumn columns_fyz;
            
            private global::System.Data.DataColumn columnpoc_krabic;
            
            /// <summary>
            /// The only column InitClass gives a default value, (short)0, so new rows start with 0
            /// here and not with DBNull.
            /// </summary>
            private global::System.Data.DataColumn columnm_vyber;
            
            private global::System.Data.DataColumn columnpoznamka;
            
            /// <summary>
            /// One of three string columns that InitClass gives no MaxLength; the other two are
            /// prevzato_od_su_txt_tooltip and rok_od_do_add.
            /// </summary>
            private global::System.Data.DataColumn columnm_err;
            
            private global::System.Data.DataColumn columnixs_zmp_od;
            
            private global::System.Data.DataColumn columnpocet_pis_jed_txt_add;
            
            private global::System.Data.DataColumn columnznacka_zup;
            
            private global::System.Data.DataColumn columnprevzato_od_su_txt_tooltip;
            
            private global::System.Data.DataColumn columnrok_od_do_add;
            
            private global::System.Data.DataColumn columnrok_od;
            
            private global::System.Data.DataColumn columnrok_do;
            
            /// <summary>
            /// Each ...Column property returns its cached field unchanged. After a merge or
            /// deserialization the field can be null if the schema lacked that column. SeznamRow
            /// reads and writes every cell through these properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn log_por_cisloColumn {
                get {
                    return this.columnlog_por_cislo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_zupColumn {
                get {
                    return this.columnixs_zup;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_ulmColumn {
                get {
                    return this.columnixs_ulm;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_zup_nadColumn {
                get {
                    return this.columnixs_zup_nad;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_nadColumn {
                get {
                    return this.columnpriz_nad;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pocet_pisColumn {
                get {
                    return this.columnpocet_pis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pocet_jColumn {
                get {
                    return this.columnpocet_j;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_sulColumn {
                get {
                    return this.columnstav_sul;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_vypColumn {
                get {
                    return this.columnpriz_vyp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_sknColumn {
                get {
                    return this.columnpriz_skn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kod_tyzColumn {
                get {
                    return this.columnkod_tyz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_bal_addColumn {
                get {
                    return this.columntyp_bal_add;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kod_tyz_txtColumn {
                get {
                    return this.columnkod_tyz_txt;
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
            public global::System.Data.DataColumn skar_znakColumn {
                get {
                    return this.columnskar_znak;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn skar_lhutaColumn {
                get {
                    return this.columnskar_lhuta;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn popisColumn {
                get {
                    return this.columnpopis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn prevzato_od_txtColumn {
                get {
                    return this.columnprevzato_od_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn prevzal_txtColumn {
                get {
                    return this.columnprevzal_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rok_skartaceColumn {
                get {
                    return this.columnrok_skartace;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn por_cisloColumn {
                get {
                    return this.columnpor_cislo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zkratkaColumn {
                get {
                    return this.columnzkratka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rokColumn {
                get {
                    return this.columnrok;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bmColumn {
                get {
                    return this.columnbm;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kubaturaColumn {
                get {
                    return this.columnkubatura;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vahaColumn {
                get {
                    return this.columnvaha;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bm_posColumn {
                get {
                    return this.columnbm_pos;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_su_odColumn {
                get {
                    return this.columnixs_su_od;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_fun_odColumn {
                get {
                    return this.columnixs_fun_od;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_spi_doColumn {
                get {
                    return this.columnixs_spi_do;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_fun_doColumn {
                get {
                    return this.columnixs_fun_do;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_spi_aktColumn {
                get {
                    return this.columnixs_spi_akt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_fun_aktColumn {
                get {
                    return this.columnixs_fun_akt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_skartaceColumn {
                get {
                    return this.columndat_skartace;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_vznikuColumn {
                get {
                    return this.columndat_vzniku;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_uloz_spiColumn {
                get {
                    return this.columndat_uloz_spi;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_eleColumn {
                get {
                    return this.columns_ele;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_fyzColumn {
                get {
                    return this.columns_fyz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poc_krabicColumn {
                get {
                    return this.columnpoc_krabic;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn m_vyberColumn {
                get {
                    return this.columnm_vyber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poznamkaColumn {
                get {
                    return this.columnpoznamka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn m_errColumn {
                get {
                    return this.columnm_err;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_zmp_odColumn {
                get {
                    return this.columnixs_zmp_od;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pocet_pis_jed_txt_addColumn {
                get {
                    return this.columnpocet_pis_jed_txt_add;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn znacka_zupColumn {
                get {
                    return this.columnznacka_zup;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn prevzato_od_su_txt_tooltipColumn {
                get {
                    return this.columnprevzato_od_su_txt_tooltip;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rok_od_do_addColumn {
                get {
                    return this.columnrok_od_do_add;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rok_odColumn {
                get {
                    return this.columnrok_od;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rok_doColumn {
                get {
                    return this.columnrok_do;
                }
            }
            
            /// <summary>
            /// Reads base.Rows directly, bypassing the typed Rows wrapper. The count includes rows
            /// marked deleted until their changes are accepted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return base.Rows.Count;
                }
            }
            
            /// <summary>
            /// Indexes base.Rows directly and casts the result. The cast holds because
            /// NewRowFromBuilder builds every row of this table as SeznamRow. An index outside 0 to
            /// Count - 1 throws IndexOutOfRangeException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow this[int index] {
                get {
                    return ((SeznamRow)(base.Rows[index]));
                }
            }

            /// <summary>
            /// Typed row events, raised by the On... overrides after the standard DataTable events
            /// with the same row and action. A new SeznamRowChangeEvent object is created only when
            /// at least one handler is subscribed.
            /// </summary>
            public event SeznamRowChangeEventHandler SeznamRowChanging;
            
            public event SeznamRowChangeEventHandler SeznamRowChanged;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleting;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleted;
            
            /// <summary>
            /// Sets TableName before InitClass, so the columns and the PrimaryKey constraint are
            /// created on a table already named "Seznam". BeginInit and EndInit wrap the setup.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamDataTable() {
                this.TableName = "Seznam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Builds an empty typed table that takes its name and table-level settings from a
            /// schema-only table. It creates no columns; the caller's Merge adds those afterwards.
            /// The source table must belong to a DataSet, since a null DataSet throws
            /// NullReferenceException on the first comparison.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive is copied only when it differs from the source's dataset. When it
                // matches, it is left unset and the typed table keeps inheriting the value from
                // the dataset it joins.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their culture names. As with CaseSensitive, the typed
                // table sets a Locale only when the source overrode its dataset's, for example
                // cs-CZ on a table whose dataset uses en-US.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                // The namespace is copied only when the source table's differs from its dataset's,
                // so an unchanged table keeps inheriting its namespace.
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied regardless of the dataset's values.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// Table-level deserialization constructor. The base restores columns and rows, then
            /// InitVars binds every column field. This is why the dataset's binary path can call
            /// InitVars(false).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Adds an existing row, normally one from NewSeznamRow, through the typed Rows wrapper
            /// and not through base.Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Looks a row up by its key. The one-element object array matches the single-column
            /// primary key set by InitClass. The lookup goes through the typed Rows wrapper, and
            /// its result is cast to SeznamRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow FindByixs_zup(string ixs_zup) {
                return ((SeznamRow)(this.Rows.Find(new object[] {
                            ixs_zup})));
            }
            
            /// <summary>
            /// Non-generic enumeration also goes through the typed Rows wrapper, so foreach over
            /// the table as a plain IEnumerable uses the wrapper's enumerator.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone copies the schema without rows into a SeznamDataTable made by
            /// CreateInstance. InitVars then points the clone's column fields at its own columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// DataTable calls this when it needs a new table of this type, for example during
            /// Clone and Copy, so those operations return SeznamDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamDataTable();
            }
            
            /// <summary>
            /// Rebinds each column field by name, so it works whatever order the columns are in.
            /// Any name missing from Columns leaves that field null, and every SeznamRow property
            /// that uses the field would then fail.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnlog_por_cislo = base.Columns["log_por_cislo"];
                this.columnixs_zup = base.Columns["ixs_zup"];
                this.columnixs_ulm = base.Columns["ixs_ulm"];
                this.columnixs_zup_nad = base.Columns["ixs_zup_nad"];
                this.columnpriz_nad = base.Columns["priz_nad"];
                this.columnpocet_pis = base.Columns["pocet_pis"];
                this.columnpocet_j = base.Columns["pocet_j"];
                this.columnstav_sul = base.Columns["stav_sul"];
                this.columnpriz_vyp = base.Columns["priz_vyp"];
                this.columnpriz_skn = base.Columns["priz_skn"];
                this.columnkod_tyz = base.Columns["kod_tyz"];
                this.columntyp_bal_add = base.Columns["typ_bal_add"];
                this.columnkod_tyz_txt = base.Columns["kod_tyz_txt"];
                this.columnspis_pl = base.Columns["spis_pl"];
                this.columnspis_znak = base.Columns["spis_znak"];
                this.columnskar_znak = base.Columns["skar_znak"];
                this.columnskar_lhuta = base.Columns["skar_lhuta"];
                this.columnnazev = base.Columns["nazev"];
                this.columnpopis = base.Columns["popis"];
                this.columnprevzato_od_txt = base.Columns["prevzato_od_txt"];
                this.columnprevzal_txt = base.Columns["prevzal_txt"];
                this.columnrok_skartace = base.Columns["rok_skartace"];
                this.columnpor_cislo = base.Columns["por_cislo"];
                this.columnzkratka = base.Columns["zkratka"];
                this.columnrok = base.Columns["rok"];
                this.columnbm = base.Columns["bm"];
                this.columnkubatura = base.Columns["kubatura"];
                this.columnvaha = base.Columns["vaha"];
                this.columnbm_pos = base.Columns["bm_pos"];
                this.columnixs_su_od = base.Columns["ixs_su_od"];
                this.columnixs_fun_od = base.Columns["ixs_fun_od"];
                this.columnixs_spi_do = base.Columns["ixs_spi_do"];
                this.columnixs_fun_do = base.Columns["ixs_fun_do"];
                this.columnixs_spi_akt = base.Columns["ixs_spi_akt"];
                this.columnixs_fun_akt = base.Columns["ixs_fun_akt"];
                this.columndat_skartace = base.Columns["dat_skartace"];
                this.columndat_vzniku = base.Columns["dat_vzniku"];
                this.columndat_uloz_spi = base.Columns["dat_uloz_spi"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columns_ele = base.Columns["s_ele"];
                this.columns_fyz = base.Columns["s_fyz"];
                this.columnpoc_krabic = base.Columns["poc_krabic"];
                this.columnm_vyber = base.Columns["m_vyber"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columnm_err = base.Columns["m_err"];
                this.columnixs_zmp_od = base.Columns["ixs_zmp_od"];
                this.columnpocet_pis_jed_txt_add = base.Columns["pocet_pis_jed_txt_add"];
                this.columnznacka_zup = base.Columns["znacka_zup"];
                this.columnprevzato_od_su_txt_tooltip = base.Columns["prevzato_od_su_txt_tooltip"];
                this.columnrok_od_do_add = base.Columns["rok_od_do_add"];
                this.columnrok_od = base.Columns["rok_od"];
                this.columnrok_do = base.Columns["rok_do"];
            }
            
            /// <summary>
            /// Creates the 52 columns in a fixed order, then the key constraint and the per-column
            /// limits. The order matters: AddSeznamRow fills cells by position through ItemArray,
            /// and ColSeznam lists the same names in the same sequence. MappingType.Element makes
            /// each column a child element in XML output.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnlog_por_cislo = new global::System.Data.DataColumn("log_por_cislo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlog_por_cislo);
                this.columnixs_zup = new global::System.Data.DataColumn("ixs_zup", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_zup);
                this.columnixs_ulm = new global::System.Data.DataColumn("ixs_ulm", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_ulm);
                this.columnixs_zup_nad = new global::System.Data.DataColumn("ixs_zup_nad", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_zup_nad);
                // Several codes, counts and years in this table are short rather than int; only
                // log_por_cislo, pocet_pis, pocet_j and poc_krabic use int.
                this.columnpriz_nad = new global::System.Data.DataColumn("priz_nad", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_nad);
                this.columnpocet_pis = new global::System.Data.DataColumn("pocet_pis", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpocet_pis);
                this.columnpocet_j = new global::System.Data.DataColumn("pocet_j", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpocet_j);
                this.columnstav_sul = new global::System.Data.DataColumn("stav_sul", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_sul);
                this.columnpriz_vyp = new global::System.Data.DataColumn("priz_vyp", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_vyp);
                this.columnpriz_skn = new global::System.Data.DataColumn("priz_skn", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_skn);
                this.columnkod_tyz = new global::System.Data.DataColumn("kod_tyz", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkod_tyz);
                this.columntyp_bal_add = new global::System.Data.DataColumn("typ_bal_add", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_bal_add);
                this.columnkod_tyz_txt = new global::System.Data.DataColumn("kod_tyz_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkod_tyz_txt);
                this.columnspis_pl = new global::System.Data.DataColumn("spis_pl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnspis_pl);
                this.columnspis_znak = new global::System.Data.DataColumn("spis_znak", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnspis_znak);
                this.columnskar_znak = new global::System.Data.DataColumn("skar_znak", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnskar_znak);
                this.columnskar_lhuta = new global::System.Data.DataColumn("skar_lhuta", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnskar_lhuta);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnpopis = new global::System.Data.DataColumn("popis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpopis);
                this.columnprevzato_od_txt = new global::System.Data.DataColumn("prevzato_od_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprevzato_od_txt);
                this.columnprevzal_txt = new global::System.Data.DataColumn("prevzal_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprevzal_txt);
                this.columnrok_skartace = new global::System.Data.DataColumn("rok_skartace", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok_skartace);
                this.columnpor_cislo = new global::System.Data.DataColumn("por_cislo", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cislo);
                this.columnzkratka = new global::System.Data.DataColumn("zkratka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzkratka);
                this.columnrok = new global::System.Data.DataColumn("rok", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok);
                // bm, kubatura, vaha and bm_pos are the four decimal columns. Decimal values
                // compare numerically, so the row setters treat 2.5 and 2.50 as equal.
                this.columnbm = new global::System.Data.DataColumn("bm", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbm);
                this.columnkubatura = new global::System.Data.DataColumn("kubatura", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkubatura);
                this.columnvaha = new global::System.Data.DataColumn("vaha", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvaha);
                this.columnbm_pos = new global::System.Data.DataColumn("bm_pos", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbm_pos);
                this.columnixs_su_od = new global::System.Data.DataColumn("ixs_su_od", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_su_od);
                this.columnixs_fun_od = new global::System.Data.DataColumn("ixs_fun_od", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_od);
                this.columnixs_spi_do = new global::System.Data.DataColumn("ixs_spi_do", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_spi_do);
                this.columnixs_fun_do = new global::System.Data.DataColumn("ixs_fun_do", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_do);
                this.columnixs_spi_akt = new global::System.Data.DataColumn("ixs_spi_akt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_spi_akt);
                this.columnixs_fun_akt = new global::System.Data.DataColumn("ixs_fun_akt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_akt);
                // The four dat_ columns are DateTime. Their setters compare values with DateTime
                // inequality, which looks at ticks and not Kind.
                this.columndat_skartace = new global::System.Data.DataColumn("dat_skartace", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_skartace);
                this.columndat_vzniku = new global::System.Data.DataColumn("dat_vzniku", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_vzniku);
                this.columndat_uloz_spi = new global::System.Data.DataColumn("dat_uloz_spi", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_uloz_spi);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columns_ele = new global::System.Data.DataColumn("s_ele", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_ele);
                this.columns_fyz = new global::System.Data.DataColumn("s_fyz", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_fyz);
                this.columnpoc_krabic = new global::System.Data.DataColumn("poc_krabic", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoc_krabic);
                this.columnm_vyber = new global::System.Data.DataColumn("m_vyber", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnm_vyber);
                this.columnpoznamka = new global::System.Data.DataColumn("poznamka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columnm_err = new global::System.Data.DataColumn("m_err", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnm_err);
                this.columnixs_zmp_od = new global::System.Data.DataColumn("ixs_zmp_od", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_zmp_od);
                this.columnpocet_pis_jed_txt_add = new global::System.Data.DataColumn("pocet_pis_jed_txt_add", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpocet_pis_jed_txt_add);
                this.columnznacka_zup = new global::System.Data.DataColumn("znacka_zup", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnznacka_zup);
                this.columnprevzato_od_su_txt_tooltip = new global::System.Data.DataColumn("prevzato_od_su_txt_tooltip", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprevzato_od_su_txt_tooltip);
                this.columnrok_od_do_add = new global::System.Data.DataColumn("rok_od_do_add", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok_od_do_add);
                this.columnrok_od = new global::System.Data.DataColumn("rok_od", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok_od);
                this.columnrok_do = new global::System.Data.DataColumn("rok_do", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok_do);
                // The final true makes this unique constraint the table's primary key. Row lookup
                // by key in FindByixs_zup depends on it.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimaryKey", new global::System.Data.DataColumn[] {
                                this.columnixs_zup}, true));
                // The key column rejects DBNull. While the owning dataset has EnforceConstraints
                // false, this rule, like uniqueness, is only checked when enforcement is switched
                // back on.
                this.columnixs_zup.AllowDBNull = false;
                this.columnixs_zup.Unique = true;
                // String limits follow. For example, skar_znak holds at most 2 characters and
                // prevzato_od_txt up to 300. The string row getters pass each column's current
                // MaxLength on to GString.Parse.
                this.columnixs_zup.MaxLength = 12;
                this.columnixs_ulm.MaxLength = 12;
                this.columnixs_zup_nad.MaxLength = 12;
                this.columnkod_tyz_txt.MaxLength = 50;
                this.columnspis_pl.MaxLength = 5;
                this.columnspis_znak.MaxLength = 50;
                this.columnskar_znak.MaxLength = 2;
                this.columnnazev.MaxLength = 100;
                this.columnpopis.MaxLength = 100;
                this.columnprevzato_od_txt.MaxLength = 300;
                this.columnprevzal_txt.MaxLength = 300;
                this.columnzkratka.MaxLength = 5;
                this.columnixs_su_od.MaxLength = 12;
                this.columnixs_fun_od.MaxLength = 12;
                this.columnixs_spi_do.MaxLength = 12;
                this.columnixs_fun_do.MaxLength = 12;
                this.columnixs_spi_akt.MaxLength = 12;
                this.columnixs_fun_akt.MaxLength = 12;
                // Gives new rows 0 in m_vyber. A row created by NewSeznamRow or by the
                // parameterless AddSeznamRow reads 0 there without any assignment.
                this.columnm_vyber.DefaultValue = ((short)(0));
                this.columnpoznamka.MaxLength = 50;
                this.columnixs_zmp_od.MaxLength = 12;
                this.columnpocet_pis_jed_txt_add.MaxLength = 20;
                this.columnznacka_zup.MaxLength = 30;
            }
            
            /// <summary>
            /// Returns a detached row that carries the column defaults: m_vyber 0, every other
            /// column DBNull. It joins the table only when passed to AddSeznamRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow NewSeznamRow() {
                // The cast holds because NewRow builds the row through NewRowFromBuilder below.
                return ((SeznamRow)(this.NewRow()));
            }
            
            /// <summary>
            /// DataTable calls this for every new row, so NewRow, merges and row loading all
            /// produce SeznamRow instances.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamRow(builder);
            }

            /// <summary>
            /// Calls the base first, so handlers of the standard RowChanged event run before
            /// SeznamRowChanged handlers. Both receive the same row and action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamRowChanged != null)) {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before the change is applied. An exception thrown from a SeznamRowChanging
            /// handler propagates out of the row operation that raised it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null)) {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Deleted notification. The typed event receives the same row and action as the base
            /// event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null)) {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Deleting notification, raised before the delete with the same row and action the
            /// base event received.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamRowDeleting != null)) {
                    this.SeznamRowDeleting(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row through the typed Rows wrapper rather than base.Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamRow(SeznamRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Schema provider for serializing this table on its own. It describes the content as a
            /// wildcard for schema elements plus a required diffgram element, and uses two fixed
            /// attributes to name the namespace and the table type. It also adds the dataset schema
            /// to xs under the same comparison rule as the dataset provider.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A throwaway dataset instance supplies the namespace and the schema produced by
                // InitClass.
                GSpitpreDataSet ds = new GSpitpreDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                // First wildcard: elements from the XML Schema namespace, minOccurs 0 and
                // MaxOccurs decimal.MaxValue (which the schema object model writes as unbounded).
                // Lax processing validates those elements only where a schema for them is
                // available.
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // Second wildcard: a diffgram-namespace element with minOccurs 1 and the default
                // maxOccurs of 1, so exactly one is expected. It is also processed laxly.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // Fixes the namespace attribute to the dataset's namespace and tableTypeName to
                // "SeznamDataTable", so the serialized form states which typed table it belongs
                // to.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SeznamDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // From here on the logic repeats the dataset provider: write the new schema once,
                // compare it against each schema already registered for the same namespace, and
                // add it only if none matches.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // Truncates s2 so each candidate schema is compared from an empty
                            // stream.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Only candidates with the same byte length as the new schema go on to
                            // the byte-by-byte comparison.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Lockstep read that stops at the first unequal pair or when s1's
                                // position reaches its length.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // A stop with s1 fully consumed counts as a match. The type is
                                // returned without adding a second copy to xs.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // The finally block closes both streams, including on the early return.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // No match, or no schema yet under this namespace: the dataset schema is added
                // before the type is returned.
                xs.Add(dsSchema);
                return type;
            }
            
            /// <summary>
            ///Property returning a typed collection of the rows of the appropriate type (SeznamRow)
            ///</summary>
            public new Telvovio.General.GDataRowCollection<SeznamRow> Rows {
                get
                {
                    // Builds a new wrapper over base.Rows on every access, so two reads return two
                    // wrapper objects over the same rows. AddSeznamRow, FindByixs_zup,
                    // RemoveSeznamRow and both enumerators all go through this property.
                    return new Telvovio.General.GDataRowCollection<SeznamRow>(base.Rows);
                }
            }
            
            /// <summary>
            ///Adds an instance of the appropriate data row type (SeznamRow) to the table.
            ///Add methods returns an instance of the new row of the appropriate row type.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow(
                        Telvovio.General.GInt32 log_por_cislo, 
                        Telvovio.General.GString ixs_zup, 
                        Telvovio.General.GString ixs_ulm, 
                        Telvovio.General.GString ixs_zup_nad, 
                        Telvovio.General.GInt16 priz_nad, 
                        Telvovio.General.GInt32 pocet_pis, 
                        Telvovio.General.GInt32 pocet_j, 
                        Telvovio.General.GInt16 stav_sul, 
                        Telvovio.General.GInt16 priz_vyp, 
                        Telvovio.General.GInt16 priz_skn, 
                        Telvovio.General.GInt16 kod_tyz, 
                        Telvovio.General.GInt16 typ_bal_add, 
                        Telvovio.General.GString kod_tyz_txt, 
                        Telvovio.General.GString spis_pl, 
                        Telvovio.General.GString spis_znak, 
                        Telvovio.General.GString skar_znak, 
                        Telvovio.General.GInt16 skar_lhuta, 
                        Telvovio.General.GString nazev, 
                        Telvovio.General.GString popis, 
                        Telvovio.General.GString prevzato_od_txt, 
                        Telvovio.General.GString prevzal_txt, 
                        Telvovio.General.GInt16 rok_skartace, 
                        Telvovio.General.GInt16 por_cislo, 
                        Telvovio.General.GString zkratka, 
                        Telvovio.General.GInt16 rok, 
                        Telvovio.General.GDecimal bm, 
                        Telvovio.General.GDecimal kubatura, 
                        Telvovio.General.GDecimal vaha, 
                        Telvovio.General.GDecimal bm_pos, 
                        Telvovio.General.GString ixs_su_od, 
                        Telvovio.General.GString ixs_fun_od, 
                        Telvovio.General.GString ixs_spi_do, 
                        Telvovio.General.GString ixs_fun_do, 
                        Telvovio.General.GString ixs_spi_akt, 
                        Telvovio.General.GString ixs_fun_akt, 
                        Telvovio.General.GDateTime dat_skartace, 
                        Telvovio.General.GDateTime dat_vzniku, 
                        Telvovio.General.GDateTime dat_uloz_spi, 
                        Telvovio.General.GDateTime dat_zmena, 
                        Telvovio.General.GInt16 s_ele, 
                        Telvovio.General.GInt16 s_fyz, 
                        Telvovio.General.GInt32 poc_krabic, 
                        Telvovio.General.GInt16 m_vyber, 
                        Telvovio.General.GString poznamka, 
                        Telvovio.General.GString m_err, 
                        Telvovio.General.GString ixs_zmp_od, 
                        Telvovio.General.GString pocet_pis_jed_txt_add, 
                        Telvovio.General.GString znacka_zup, 
                        Telvovio.General.GString prevzato_od_su_txt_tooltip, 
                        Telvovio.General.GString rok_od_do_add, 
                        Telvovio.General.GInt16 rok_od, 
                        Telvovio.General.GInt16 rok_do) {
                // Starts from NewRow, so the row already holds the column defaults before any
                // value is copied in.
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                // The array is positional and must follow the column order from InitClass, with
                // element 0 for log_por_cislo and element 51 for rok_do. A null argument becomes a
                // null element, while a non-null wrapper contributes its DbValue.
                object[] columnValuesArray = new object[] {
                        (log_por_cislo == null ? null : log_por_cislo.DbValue),
                        (ixs_zup == null ? null : ixs_zup.DbValue),
                        (ixs_ulm == null ? null : ixs_ulm.DbValue),
                        (ixs_zup_nad == null ? null : ixs_zup_nad.DbValue),
                        (priz_nad == null ? null : priz_nad.DbValue),
                        (pocet_pis == null ? null : pocet_pis.DbValue),
                        (pocet_j == null ? null : pocet_j.DbValue),
                        (stav_sul == null ? null : stav_sul.DbValue),
                        (priz_vyp == null ? null : priz_vyp.DbValue),
                        (priz_skn == null ? null : priz_skn.DbValue),
                        (kod_tyz == null ? null : kod_tyz.DbValue),
                        (typ_bal_add == null ? null : typ_bal_add.DbValue),
                        (kod_tyz_txt == null ? null : kod_tyz_txt.DbValue),
                        (spis_pl == null ? null : spis_pl.DbValue),
                        (spis_znak == null ? null : spis_znak.DbValue),
                        (skar_znak == null ? null : skar_znak.DbValue),
                        (skar_lhuta == null ? null : skar_lhuta.DbValue),
                        (nazev == null ? null : nazev.DbValue),
                        (popis == null ? null : popis.DbValue),
                        (prevzato_od_txt == null ? null : prevzato_od_txt.DbValue),
                        (prevzal_txt == null ? null : prevzal_txt.DbValue),
                        (rok_skartace == null ? null : rok_skartace.DbValue),
                        (por_cislo == null ? null : por_cislo.DbValue),
                        (zkratka == null ? null : zkratka.DbValue),
                        (rok == null ? null : rok.DbValue),
                        (bm == null ? null : bm.DbValue),
                        (kubatura == null ? null : kubatura.DbValue),
                        (vaha == null ? null : vaha.DbValue),
                        (bm_pos == null ? null : bm_pos.DbValue),
                        (ixs_su_od == null ? null : ixs_su_od.DbValue),
                        (ixs_fun_od == null ? null : ixs_fun_od.DbValue),
                        (ixs_spi_do == null ? null : ixs_spi_do.DbValue),
                        (ixs_fun_do == null ? null : ixs_fun_do.DbValue),
                        (ixs_spi_akt == null ? null : ixs_spi_akt.DbValue),
                        (ixs_fun_akt == null ? null : ixs_fun_akt.DbValue),
                        (dat_skartace == null ? null : dat_skartace.DbValue),
                        (dat_vzniku == null ? null : dat_vzniku.DbValue),
                        (dat_uloz_spi == null ? null : dat_uloz_spi.DbValue),
                        (dat_zmena == null ? null : dat_zmena.DbValue),
                        (s_ele == null ? null : s_ele.DbValue),
                        (s_fyz == null ? null : s_fyz.DbValue),
                        (poc_krabic == null ? null : poc_krabic.DbValue),
                        (m_vyber == null ? null : m_vyber.DbValue),
                        (poznamka == null ? null : poznamka.DbValue),
                        (m_err == null ? null : m_err.DbValue),
                        (ixs_zmp_od == null ? null : ixs_zmp_od.DbValue),
                        (pocet_pis_jed_txt_add == null ? null : pocet_pis_jed_txt_add.DbValue),
                        (znacka_zup == null ? null : znacka_zup.DbValue),
                        (prevzato_od_su_txt_tooltip == null ? null : prevzato_od_su_txt_tooltip.DbValue),
                        (rok_od_do_add == null ? null : rok_od_do_add.DbValue),
                        (rok_od == null ? null : rok_od.DbValue),
                        (rok_do == null ? null : rok_do.DbValue)};
                // A null element in ItemArray leaves that column's value as it was in the new row.
                // For example, passing null for m_vyber keeps 0, and null for nazev leaves DBNull.
                rowSeznamRow.ItemArray = columnValuesArray;
                // The row is added through the typed Rows wrapper, and the same row object is
                // returned to the caller.
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }
            
            /// <summary>
            ///Adds an instance of the appropriate data row type (SeznamRow) to the table.
            ///Add methods returns an instance of the new row of the appropriate row type.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow() {
                // Adds a row holding only the defaults (m_vyber 0, DBNull everywhere else,
                // including ixs_zup) and returns it so the caller can fill in the cells
                // afterwards.
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }
            
            /// <summary>
            ///Gets an enumerator that iterates through the rows of the table.
            ///</summary>
            public virtual System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
                // Typed enumeration, taken from the wrapper's enumerator. It is virtual so a
                // derived table can replace it.
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
        public class SeznamRow : global::Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// The owning typed table, stored once by the constructor. Every property below reaches
            /// its cell through this table's column fields.
            /// </summary>
            private SeznamDataTable tableSeznam;
            /// <summary>
            /// DataTable calls this through NewRowFromBuilder. The builder has already attached the
            /// row to its table, so the cast picks up the SeznamDataTable that created it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }
            
            /// <summary>
            /// The getter hands the raw stored object, possibly DBNull, to GInt32.Parse. The setter
            /// compares before writing. A null wrapper, or one whose IsNull is true, stores DBNull
            /// unless the cell already holds it. Any other value is stored only when the cell holds
            /// DBNull or a different int. For example, with 7 stored, assigning 7 writes nothing
            /// and raises no change events; with DBNull stored, assigning 7 writes it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 log_por_cislo {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznam.log_por_cisloColumn]);
                }
                set {
                    object objValue = this[this.tableSeznam.log_por_cisloColumn];
                    // Testing for a null reference first means IsNull is never read on a missing
                    // wrapper; both cases end in DBNull.
                    if ((value == null) || value.IsNull) {
                        if ((objValue != System.DBNull.Value)) {
                            this[this.tableSeznam.log_por_cisloColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int value2 = value.BaseValue;
                        // The GetType test must come before the cast. With DBNull stored, the ||
                        // short-circuits before the (int) cast, which would otherwise throw
                        // InvalidCastException.
                        if ((objValue.GetType() != typeof(int)) 
                                    || (value2 != ((int)(objValue)))) {
                            this[this.tableSeznam.log_por_cisloColumn] = value2;
                        }
                    }
                }
            }

            /// <summary>
            /// Key property. The getter passes the column's MaxLength (12 from InitClass) to
            /// GString.Parse as a ushort. The setter compares strings by ordinal value, so
            /// assigning "A1" over a stored "a1" writes. Giving two rows the same value is only
            /// reported when the dataset enforces constraints.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString ixs_zup {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_zupColumn],  (ushort)(this.tableSeznam.ixs_zupColumn.MaxLength), true);
                }
                set {
                    object objValue = this[this.tableSeznam.ixs_zupColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_zupColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string value2 = value.BaseValue;
                        if ((objValue.GetType() != typeof(string)) 
                                    || (value2 != ((string)(objValue)))) {
                            this[this.tableSeznam.ixs_zupColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String pattern with a limit of 12. The getter reads MaxLength at call time, so after
            /// a merge or deserialization it passes whatever length the incoming schema gave the
            /// column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString ixs_ulm {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_ulmColumn],  (ushort)(this.tableSeznam.ixs_ulmColumn.MaxLength), true);
                }
                set {
                    object objValue = this[this.tableSeznam.ixs_ulmColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_ulmColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string value2 = value.BaseValue;
                        if ((objValue.GetType() != typeof(string)) 
                                    || (value2 != ((string)(objValue)))) {
                            this[this.tableSeznam.ixs_ulmColumn] = value2;
                        }
                    }
                }
            }

            /// <summary>
            /// String pattern with a limit of 12. The value is written only when the stored text
            /// differs or the cell holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString ixs_zup_nad {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_zup_nadColumn],  (ushort)(this.tableSeznam.ixs_zup_nadColumn.MaxLength), true);
                }
                set {
                    object objValue = this[this.tableSeznam.ixs_zup_nadColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_zup_nadColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string value2 = value.BaseValue;
                        if ((objValue.GetType() != typeof(string)) 
                                    || (value2 != ((string)(objValue)))) {
                            this[this.tableSeznam.ixs_zup_nadColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short pattern: BaseValue supplies a short that is compared with the stored short.
            /// Assigning a wrapper whose IsNull is true over a stored 3 writes DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_nad {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_nadColumn]);
                }
                set {
                    object objValue = this[this.tableSeznam.priz_nadColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != System.DBNull.Value)) {
                            this[this.tableSeznam.priz_nadColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short value2 = value.BaseValue;
                        if ((objValue.GetType() != typeof(short)) 
                                    || (value2 != ((short)(objValue)))) {
                            this[this.tableSeznam.priz_nadColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Int pattern like log_por_cislo. With 10 stored, assigning 11 writes 11, while
            /// assigning 10 again leaves the cell and its events untouched.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 pocet_pis {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznam.pocet_pisColumn]);
                }
                set {
                    object objValue = this[this.tableSeznam.pocet_pisColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != System.DBNull.Value)) {
                            this[this.tableSeznam.pocet_pisColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int value2 = value.BaseValue;
                        if ((objValue.GetType() != typeof(int)) 
                                    || (value2 != ((int)(objValue)))) {
                            this[this.tableSeznam.pocet_pisColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Int pattern. With DBNull stored, the GetType test alone decides that any non-null
            /// value is written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 pocet_j {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznam.pocet_jColumn]);
                }
                set {
                    object objValue = this[this.tableSeznam.pocet_jColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != System.DBNull.Value)) {
                            this[this.tableSeznam.pocet_jColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int value2 = value.BaseValue;
                        if ((objValue.GetType() != typeof(int)) 
                                    || (value2 != ((int)(objValue)))) {
                            this[this.tableSeznam.pocet_jColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short pattern. Assigning null when the cell already holds DBNull writes nothing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 stav_sul {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.stav_sulColumn]);
                }
                set {
                    object objValue = this[this.tableSeznam.stav_sulColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != System.DBNull.Value)) {
                            this[this.tableSeznam.stav_sulColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short value2 = value.BaseValue;
                        if ((objValue.GetType() != typeof(short)) 
                                    || (value2 != ((short)(objValue)))) {
                            this[this.tableSeznam.stav_sulColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short pattern: the value is written only when the cell holds DBNull or a different
            /// short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_vyp {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_vypColumn]);
                }
                set {
                    object objValue = this[this.tableSeznam.priz_vypColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != System.DBNull.Value)) {
                            this[this.tableSeznam.priz_vypColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short value2 = value.BaseValue;
                        if ((objValue.GetType() != typeof(short)) 
                                    || (value2 != ((short)(objValue)))) {
                            this[this.tableSeznam.priz_vypColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short pattern, following the same null and equality rules as priz_vyp.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_skn {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_sknColumn]);
                }
                set {
                    object objValue = this[this.tableSeznam.priz_sknColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != System.DBNull.Value)) {
                            this[this.tableSeznam.priz_sknColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short value2 = value.BaseValue;
                        if ((objValue.GetType() != typeof(short)) 
                                    || (value2 != ((short)(objValue)))) {
                            this[this.tableSeznam.priz_sknColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short code value. The getter passes the stored short, or DBNull, to GInt16.Parse
            /// unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 kod_tyz {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.kod_tyzColumn]);
                }
                set {
                    object objValue = this[this.tableSeznam.kod_tyzColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != System.DBNull.Value)) {
                            this[this.tableSeznam.kod_tyzColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short value2 = value.BaseValue;
                        if ((objValue.GetType() != typeof(short)) 
                                    || (value2 != ((short)(objValue)))) {
                            this[this.tableSeznam.kod_tyzColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short pattern. This column is also filled by position 11 of the array in the long
            /// AddSeznamRow overload.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 typ_bal_add {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.typ_bal_addColumn]);
                }
                set {
                    object objValue = this[this.tableSeznam.typ_bal_addColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != System.DBNull.Value)) {
                            this[this.tableSeznam.typ_bal_addColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short value2 = value.BaseValue;
                        if ((objValue.GetType() != typeof(short)) 
                                    || (value2 != ((short)(objValue)))) {
                            this[this.tableSeznam.typ_bal_addColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String pattern with a limit of 50; GLength(50, 0) carries the same number as the
            /// MaxLength set in InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(50, 0)]
            public global::Telvovio.General.GString kod_tyz_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.kod_tyz_txtColumn],  (ushort)(this.tableSeznam.kod_tyz_txtColumn.MaxLength), true);
                }
                set {
                    object objValue = this[this.tableSeznam.kod_tyz_txtColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != System.DBNull.Value)) {
                            this[this.tableSeznam.kod_tyz_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string value2 = value.BaseValue;
                        if ((objValue.GetType() != typeof(string)) 
                                    || (value2 != ((string)(objValue)))) {
                            this[this.tableSeznam.kod_tyz_txtColumn] = value2;
                        }
                    }
                }
            }

            /// <summary>
            /// String pattern with a limit of 5. The getter passes 5, or the merged schema's
            /// MaxLength, to GString.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(5, 0)]
            public global::Telvovio.General.GString spis_pl {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.spis_plColumn],  (ushort)(this.tableSeznam.spis_plColumn.MaxLength), true);
                }
                set {
                    object objValue = this[this.tableSeznam.spis_plColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != System.DBNull.Value)) {
                            this[this.tableSeznam.spis_plColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string value2 = value.BaseValue;
                        if ((objValue.GetType() != typeof(string)) 
                                    || (value2 != ((string)(objValue)))) {
                            this[this.tableSeznam.spis_plColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String pattern with a limit of 50. Equal text writes nothing, so no RowChanging or
            /// RowChanged event fires for it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(50, 0)]
            public global::Telvovio.General.GString spis_znak {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.spis_znakColumn],  (ushort)(this.tableSeznam.spis_znakColumn.MaxLength), true);
                }
                set {
                    object objValue = this[this.tableSeznam.spis_znakColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != System.DBNull.Value)) {
                            this[this.tableSeznam.spis_znakColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string value2 = value.BaseValue;
                        if ((objValue.GetType() != typeof(string)) 
                                    || (value2 != ((string)(objValue)))) {
                            this[this.tableSeznam.spis_znakColumn] = value2;
                        }
                    }
                }
            }

            /// <summary>
            /// String pattern with the smallest limit in the table, 2 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(2, 0)]
            public global::Telvovio.General.GString skar_znak {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.skar_znakColumn],  (ushort)(this.tableSeznam.skar_znakColumn.MaxLength), true);
                }
                set {
                    object objValue = this[this.tableSeznam.skar_znakColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != System.DBNull.Value)) {
                            this[this.tableSeznam.skar_znakColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string value2 = value.BaseValue;
                        if ((objValue.GetType() != typeof(string)) 
                                    || (value2 != ((string)(objValue)))) {
                            this[this.tableSeznam.skar_znakColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short pattern. Stored values come back through GInt16.Parse, and DBNull is passed on
            /// as it is.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 skar_lhuta {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.skar_lhutaColumn]);
                }
                set {
                    object objValue = this[this.tableSeznam.skar_lhutaColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != System.DBNull.Value)) {
                            this[this.tableSeznam.skar_lhutaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short value2 = value.BaseValue;
                        if ((objValue.GetType() != typeof(short)) 
                                    || (value2 != ((short)(objValue)))) {
                            this[this.tableSeznam.skar_lhutaColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String pattern with a limit of 100. Assigning a wrapper whose IsNull is true clears
            /// a stored name to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(100, 0)]
            public global::Telvovio.General.GString nazev {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.nazevColumn],  (ushort)(this.tableSeznam.nazevColumn.MaxLength), true);
                }
                set {
                    object objValue = this[this.tableSeznam.nazevColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != System.DBNull.Value)) {
                            this[this.tableSeznam.nazevColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string value2 = value.BaseValue;
                        if ((objValue.GetType() != typeof(string)) 
                                    || (value2 != ((string)(objValue)))) {
                            this[this.tableSeznam.nazevColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String pattern with a limit of 100, compared by ordinal value before writing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(100, 0)]
            public global::Telvovio.General.GString popis {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.popisColumn],  (ushort)(this.tableSeznam.popisColumn.MaxLength), true);
                }
                set {
                    object objValue = this[this.tableSeznam.popisColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != System.DBNull.Value)) {
                            this[this.tableSeznam.popisColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string value2 = value.BaseValue;
                        if ((objValue.GetType() != typeof(string)) 
                                    || (value2 != ((string)(objValue)))) {
                            this[this.tableSeznam.popisColumn] = value2;
                        }
                    }
                }
            }

            /// <summary>
            /// String pattern with the largest limit in the table, 300.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(300, 0)]
            public global::Telvovio.General.GString prevzato_od_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.prevzato_od_txtColumn],  (ushort)(this.tableSeznam.prevzato_od_txtColumn.MaxLength), true);
                }
                set {
                    object objValue = this[this.tableSeznam.prevzato_od_txtColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != System.DBNull.Value)) {
                            this[this.tableSeznam.prevzato_od_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string value2 = value.BaseValue;
                        if ((objValue.GetType() != typeof(string)) 
                                    || (value2 != ((string)(objValue)))) {
                            this[this.tableSeznam.prevzato_od_txtColumn] = value2;
                        }
                    }
                }
            }

            /// <summary>
            /// String pattern with a limit of 300; GLength(300, 0) matches the MaxLength set in
            /// InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(300, 0)]
            public global::Telvovio.General.GString prevzal_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.prevzal_txtColumn],  (ushort)(this.tableSeznam.prevzal_txtColumn.MaxLength), true);
                }
                set {
                    object objValue = this[this.tableSeznam.prevzal_txtColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != System.DBNull.Value)) {
                            this[this.tableSeznam.prevzal_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string value2 = value.BaseValue;
                        if ((objValue.GetType() != typeof(string)) 
                                    || (value2 != ((string)(objValue)))) {
                            this[this.tableSeznam.prevzal_txtColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short pattern. The value is written only when it differs from the stored short or
            /// the cell holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 rok_skartace {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.rok_skartaceColumn]);
                }
                set {
                    object objValue = this[this.tableSeznam.rok_skartaceColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != System.DBNull.Value)) {
                            this[this.tableSeznam.rok_skartaceColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short value2 = value.BaseValue;
                        if ((objValue.GetType() != typeof(short)) 
                                    || (value2 != ((short)(objValue)))) {
                            this[this.tableSeznam.rok_skartaceColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short pattern. Unlike log_por_cislo, which is int, this column stores short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 por_cislo {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.por_cisloColumn]);
                }
                set {
                    object objValue = this[this.tableSeznam.por_cisloColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != System.DBNull.Value)) {
                            this[this.tableSeznam.por_cisloColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short value2 = value.BaseValue;
                        if ((objValue.GetType() != typeof(short)) 
                                    || (value2 != ((short)(objValue)))) {
                            this[this.tableSeznam.por_cisloColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String pattern with a limit of 5. Changing case alone, for example "abc" to "ABC",
            /// counts as a difference and is written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(5, 0)]
            public global::Telvovio.General.GString zkratka {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.zkratkaColumn],  (ushort)(this.tableSeznam.zkratkaColumn.MaxLength), true);
                }
                set {
                    object objValue = this[this.tableSeznam.zkratkaColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != System.DBNull.Value)) {
                            this[this.tableSeznam.zkratkaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string value2 = value.BaseValue;
                        if ((objValue.GetType() != typeof(string)) 
                                    || (value2 != ((string)(objValue)))) {
                            this[this.tableSeznam.zkratkaColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short pattern. With 2020 stored, assigning 2020 writes nothing, and assigning 2021
            /// writes it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 rok {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.rokColumn]);
                }
                set {
                    object objValue = this[this.tableSeznam.rokColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != System.DBNull.Value)) {
                            this[this.tableSeznam.rokColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short value2 = value.BaseValue;
                        if ((objValue.GetType() != typeof(short)) 
                                    || (value2 != ((short)(objValue)))) {
                            this[this.tableSeznam.rokColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Decimal pattern. Decimal inequality is numeric, so with 2.50 stored, assigning 2.5
            /// writes nothing and the stored scale of two places stays.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDecimal bm {
                get {
                    return global::Telvovio.General.GDecimal.Parse(this[this.tableSeznam.bmColumn]);
                }
                set {
                    object objValue = this[this.tableSeznam.bmColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != System.DBNull.Value)) {
                            this[this.tableSeznam.bmColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        decimal value2 = value.BaseValue;
                        if ((objValue.GetType() != typeof(decimal)) 
                                    || (value2 != ((decimal)(objValue)))) {
                            this[this.tableSeznam.bmColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Decimal pattern under the same numeric comparison as bm.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDecimal kubatura {
                get {
                    return global::Telvovio.General.GDecimal.Parse(this[this.tableSeznam.kubaturaColumn]);
                }
                set {
                    object objValue = this[this.tableSeznam.kubaturaColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != System.DBNull.Value)) {
                            this[this.tableSeznam.kubaturaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        decimal value2 = value.BaseValue;
                        if ((objValue.GetType() != typeof(decimal)) 
                                    || (value2 != ((decimal)(objValue)))) {
                            this[this.tableSeznam.kubaturaColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Decimal pattern. With DBNull stored, the GetType test sends any non-null value
            /// straight to the write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDecimal vaha {
                get {
                    return global::Telvovio.General.GDecimal.Parse(this[this.tableSeznam.vahaColumn]);
                }
                set {
                    object objValue = this[this.tableSeznam.vahaColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != System.DBNull.Value)) {
                            this[this.tableSeznam.vahaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        decimal value2 = value.BaseValue;
                        if ((objValue.GetType() != typeof(decimal)) 
                                    || (value2 != ((decimal)(objValue)))) {
                            this[this.tableSeznam.vahaColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Decimal pattern with the same comparison and null rules as bm.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDecimal bm_pos {
                get {
                    return global::Telvovio.General.GDecimal.Parse(this[this.tableSeznam.bm_posColumn]);
                }
                set {
                    object objValue = this[this.tableSeznam.bm_posColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != System.DBNull.Value)) {
                            this[this.tableSeznam.bm_posColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        decimal value2 = value.BaseValue;
                        if ((objValue.GetType() != typeof(decimal)) 
                                    || (value2 != ((decimal)(objValue)))) {
                            this[this.tableSeznam.bm_posColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String pattern with a limit of 12, like the other ixs_ columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString ixs_su_od {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_su_odColumn],  (ushort)(this.tableSeznam.ixs_su_odColumn.MaxLength), true);
                }
                set {
                    object objValue = this[this.tableSeznam.ixs_su_odColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_su_odColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string value2 = value.BaseValue;
                        if ((objValue.GetType() != typeof(string)) 
                                    || (value2 != ((string)(objValue)))) {
                            this[this.tableSeznam.ixs_su_odColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String pattern with a limit of 12.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString ixs_fun_od {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_fun_odColumn],  (ushort)(this.tableSeznam.ixs_fun_odColumn.MaxLength), true);
                }
                set {
                    object objValue = this[this.tableSeznam.ixs_fun_odColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_fun_odColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string value2 = value.BaseValue;
                        if ((objValue.GetType() != typeof(string)) 
                                    || (value2 != ((string)(objValue)))) {
                            this[this.tableSeznam.ixs_fun_odColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String pattern with a limit of 12. Assigning null clears the cell only when it is
            /// not already DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString ixs_spi_do {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_spi_doColumn],  (ushort)(this.tableSeznam.ixs_spi_doColumn.MaxLength), true);
                }
                set {
                    object objValue = this[this.tableSeznam.ixs_spi_doColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_spi_doColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string value2 = value.BaseValue;
                        if ((objValue.GetType() != typeof(string)) 
                                    || (value2 != ((string)(objValue)))) {
                            this[this.tableSeznam.ixs_spi_doColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String pattern with a limit of 12.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString ixs_fun_do {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_fun_doColumn],  (ushort)(this.tableSeznam.ixs_fun_doColumn.MaxLength), true);
                }
                set {
                    object objValue = this[this.tableSeznam.ixs_fun_doColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_fun_doColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string value2 = value.BaseValue;
                        if ((objValue.GetType() != typeof(string)) 
                                    || (value2 != ((string)(objValue)))) {
                            this[this.tableSeznam.ixs_fun_doColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String pattern with a limit of 12, compared by ordinal value before writing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString ixs_spi_akt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_spi_aktColumn],  (ushort)(this.tableSeznam.ixs_spi_aktColumn.MaxLength), true);
                }
                set {
                    object objValue = this[this.tableSeznam.ixs_spi_aktColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_spi_aktColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string value2 = value.BaseValue;
                        if ((objValue.GetType() != typeof(string)) 
                                    || (value2 != ((string)(objValue)))) {
                            this[this.tableSeznam.ixs_spi_aktColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String pattern with a limit of 12.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString ixs_fun_akt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_fun_aktColumn],  (ushort)(this.tableSeznam.ixs_fun_aktColumn.MaxLength), true);
                }
                set {
                    object objValue = this[this.tableSeznam.ixs_fun_aktColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_fun_aktColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string value2 = value.BaseValue;
                        if ((objValue.GetType() != typeof(string)) 
                                    || (value2 != ((string)(objValue)))) {
                            this[this.tableSeznam.ixs_fun_aktColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// DateTime pattern. DateTime inequality compares ticks only, so a value that differs
            /// from the stored one only in Kind (Local versus Utc, same ticks) is not written and
            /// the stored Kind stays.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_skartace {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_skartaceColumn]);
                }
                set {
                    object objValue = this[this.tableSeznam.dat_skartaceColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != System.DBNull.Value)) {
                            this[this.tableSeznam.dat_skartaceColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime value2 = value.BaseValue;
                        if ((objValue.GetType() != typeof(System.DateTime)) 
                                    || (value2 != ((System.DateTime)(objValue)))) {
                            this[this.tableSeznam.dat_skartaceColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// DateTime pattern under the same tick-only comparison as dat_skartace.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_vzniku {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_vznikuColumn]);
                }
                set {
                    object objValue = this[this.tableSeznam.dat_vznikuColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != System.DBNull.Value)) {
                            this[this.tableSeznam.dat_vznikuColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime value2 = value.BaseValue;
                        if ((objValue.GetType() != typeof(System.DateTime)) 
                                    || (value2 != ((System.DateTime)(objValue)))) {
                            this[this.tableSeznam.dat_vznikuColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// DateTime pattern. With DBNull stored, any non-null value is written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_uloz_spi {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_uloz_spiColumn]);
                }
                set {
                    object objValue = this[this.tableSeznam.dat_uloz_spiColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != System.DBNull.Value)) {
                            this[this.tableSeznam.dat_uloz_spiColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime value2 = value.BaseValue;
                        if ((objValue.GetType() != typeof(System.DateTime)) 
                                    || (value2 != ((System.DateTime)(objValue)))) {
                            this[this.tableSeznam.dat_uloz_spiColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// DateTime pattern. Assigning a wrapper whose IsNull is true over a stored date writes
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_zmena {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_zmenaColumn]);
                }
                set {
                    object objValue = this[this.tableSeznam.dat_zmenaColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != System.DBNull.Value)) {
                            this[this.tableSeznam.dat_zmenaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime value2 = value.BaseValue;
                        if ((objValue.GetType() != typeof(System.DateTime)) 
                                    || (value2 != ((System.DateTime)(objValue)))) {
                            this[this.tableSeznam.dat_zmenaColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short pattern. Null and equal values follow the same rules as the other short
            /// columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 s_ele {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.s_eleColumn]);
                }
                set {
                    object objValue = this[this.tableSeznam.s_eleColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != System.DBNull.Value)) {
                            this[this.tableSeznam.s_eleColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short value2 = value.BaseValue;
                        if ((objValue.GetType() != typeof(short)) 
                                    || (value2 != ((short)(objValue)))) {
                            this[this.tableSeznam.s_eleColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short pattern with the same write-only-on-change rule.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 s_fyz {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.s_fyzColumn]);
                }
                set {
                    object objValue = this[this.tableSeznam.s_fyzColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != System.DBNull.Value)) {
                            this[this.tableSeznam.s_fyzColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short value2 = value.BaseValue;
                        if ((objValue.GetType() != typeof(short)) 
                                    || (value2 != ((short)(objValue)))) {
                            this[this.tableSeznam.s_fyzColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Int pattern, one of the four int columns in the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 poc_krabic {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznam.poc_krabicColumn]);
                }
                set {
                    object objValue = this[this.tableSeznam.poc_krabicColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != System.DBNull.Value)) {
                            this[this.tableSeznam.poc_krabicColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int value2 = value.BaseValue;
                        if ((objValue.GetType() != typeof(int)) 
                                    || (value2 != ((int)(objValue)))) {
                            this[this.tableSeznam.poc_krabicColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short pattern over the one column with a default. A new row reads 0 here without any
            /// assignment, and assigning null replaces that 0 with DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 m_vyber {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.m_vyberColumn]);
                }
                set {
                    object objValue = this[this.tableSeznam.m_vyberColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != System.DBNull.Value)) {
                            this[this.tableSeznam.m_vyberColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short value2 = value.BaseValue;
                        if ((objValue.GetType() != typeof(short)) 
                                    || (value2 != ((short)(objValue)))) {
                            this[this.tableSeznam.m_vyberColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String pattern with a limit of 50.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(50, 0)]
            public global::Telvovio.General.GString poznamka {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.poznamkaColumn],  (ushort)(this.tableSeznam.poznamkaColumn.MaxLength), true);
                }
                set {
                    object objValue = this[this.tableSeznam.poznamkaColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != System.DBNull.Value)) {
                            this[this.tableSeznam.poznamkaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string value2 = value.BaseValue;
                        if ((objValue.GetType() != typeof(string)) 
                                    || (value2 != ((string)(objValue)))) {
                            this[this.tableSeznam.poznamkaColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// No MaxLength is set for this column in InitClass, and the property has no GLength
            /// attribute. DataColumn.MaxLength then stays -1, which the (ushort) cast turns into
            /// 65535 under unchecked arithmetic before it reaches GString.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString m_err {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.m_errColumn],  (ushort)(this.tableSeznam.m_errColumn.MaxLength), true);
                }
                set {
                    object objValue = this[this.tableSeznam.m_errColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != System.DBNull.Value)) {
                            this[this.tableSeznam.m_errColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string value2 = value.BaseValue;
                        if ((objValue.GetType() != typeof(string)) 
                                    || (value2 != ((string)(objValue)))) {
                            this[this.tableSeznam.m_errColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String pattern with a limit of 12.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString ixs_zmp_od {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_zmp_odColumn],  (ushort)(this.tableSeznam.ixs_zmp_odColumn.MaxLength), true);
                }
                set {
                    object objValue = this[this.tableSeznam.ixs_zmp_odColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_zmp_odColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string value2 = value.BaseValue;
                        if ((objValue.GetType() != typeof(string)) 
                                    || (value2 != ((string)(objValue)))) {
                            this[this.tableSeznam.ixs_zmp_odColumn] = value2;
                        }
                    }
                }
            }

            /// <summary>
            /// String pattern with a limit of 20.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(20, 0)]
            public global::Telvovio.General.GString pocet_pis_jed_txt_add {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.pocet_pis_jed_txt_addColumn],  (ushort)(this.tableSeznam.pocet_pis_jed_txt_addColumn.MaxLength), true);
                }
                set {
                    object objValue = this[this.tableSeznam.pocet_pis_jed_txt_addColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != System.DBNull.Value)) {
                            this[this.tableSeznam.pocet_pis_jed_txt_addColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string value2 = value.BaseValue;
                        if ((objValue.GetType() != typeof(string)) 
                                    || (value2 != ((string)(objValue)))) {
                            this[this.tableSeznam.pocet_pis_jed_txt_addColumn] = value2;
                        }
                    }
                }
            }

            /// <summary>
            /// String pattern with a limit of 30.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(30, 0)]
            public global::Telvovio.General.GString znacka_zup {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.znacka_zupColumn],  (ushort)(this.tableSeznam.znacka_zupColumn.MaxLength), true);
                }
                set {
                    object objValue = this[this.tableSeznam.znacka_zupColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != System.DBNull.Value)) {
                            this[this.tableSeznam.znacka_zupColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string value2 = value.BaseValue;
                        if ((objValue.GetType() != typeof(string)) 
                                    || (value2 != ((string)(objValue)))) {
                            this[this.tableSeznam.znacka_zupColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Like m_err, this column has no MaxLength from InitClass and no GLength attribute, so
            /// the getter passes -1 cast to ushort unless a merged schema supplied a length.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString prevzato_od_su_txt_tooltip {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.prevzato_od_su_txt_tooltipColumn],  (ushort)(this.tableSeznam.prevzato_od_su_txt_tooltipColumn.MaxLength), true);
                }
                set {
                    object objValue = this[this.tableSeznam.prevzato_od_su_txt_tooltipColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != System.DBNull.Value)) {
                            this[this.tableSeznam.prevzato_od_su_txt_tooltipColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string value2 = value.BaseValue;
                        if ((objValue.GetType() != typeof(string)) 
                                    || (value2 != ((string)(objValue)))) {
                            this[this.tableSeznam.prevzato_od_su_txt_tooltipColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// A string column without a MaxLength from InitClass, read and written by the same
            /// compare-then-write pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString rok_od_do_add {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.rok_od_do_addColumn],  (ushort)(this.tableSeznam.rok_od_do_addColumn.MaxLength), true);
                }
                set {
                    object objValue = this[this.tableSeznam.rok_od_do_addColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != System.DBNull.Value)) {
                            this[this.tableSeznam.rok_od_do_addColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string value2 = value.BaseValue;
                        if ((objValue.GetType() != typeof(string)) 
                                    || (value2 != ((string)(objValue)))) {
                            this[this.tableSeznam.rok_od_do_addColumn] = value2;
                        }
                    }
                }
            }

            /// <summary>
            /// Short pattern. The value is written only when the cell holds DBNull or a different
            /// short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 rok_od {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.rok_odColumn]);
                }
                set {
                    object objValue = this[this.tableSeznam.rok_odColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != System.DBNull.Value)) {
                            this[this.tableSeznam.rok_odColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short value2 = value.BaseValue;
                        if ((objValue.GetType() != typeof(short)) 
                                    || (value2 != ((short)(objValue)))) {
                            this[this.tableSeznam.rok_odColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short pattern, the last column in the table; it is element 51 of the AddSeznamRow
            /// array.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 rok_do {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.rok_doColumn]);
                }
                set {
                    object objValue = this[this.tableSeznam.rok_doColumn];
                    if ((value == null) || value.IsNull) {
                        if ((objValue != System.DBNull.Value)) {
                            this[this.tableSeznam.rok_doColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short value2 = value.BaseValue;
                        if ((objValue.GetType() != typeof(short)) 
                                    || (value2 != ((short)(objValue)))) {
                            this[this.tableSeznam.rok_doColumn] = value2;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
        public class SeznamRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Event payload fields, set once by the constructor and exposed read-only.
            /// </summary>
            private SeznamRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Each On... override of SeznamDataTable builds one of these from the standard event's
            /// row, cast to SeznamRow, and its action.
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
            /// The DataRowAction passed through from the standard event, for example Add when a row
            /// is added or Delete when one is deleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        /// Lists the column names in the same order InitClass adds them, so a member cast to int
        /// gives the column's index in a table built by InitClass. For example,
        /// (int)ColSeznam.ixs_zup is 1 and (int)ColSeznam.rok_do is 51.
        /// </summary>
        public enum ColSeznam {
            log_por_cislo,
            ixs_zup,
            ixs_ulm,
            ixs_zup_nad,
            priz_nad,
            pocet_pis,
            pocet_j,
            stav_sul,
            priz_vyp,
            priz_skn,
            kod_tyz,
            typ_bal_add,
            kod_tyz_txt,
            spis_pl,
            spis_znak,
            skar_znak,
            skar_lhuta,
            nazev,
            popis,
            prevzato_od_txt,
            prevzal_txt,
            rok_skartace,
            por_cislo,
            zkratka,
            rok,
            bm,
            kubatura,
            vaha,
            bm_pos,
            ixs_su_od,
            ixs_fun_od,
            ixs_spi_do,
            ixs_fun_do,
            ixs_spi_akt,
            ixs_fun_akt,
            dat_skartace,
            dat_vzniku,
            dat_uloz_spi,
            dat_zmena,
            s_ele,
            s_fyz,
            poc_krabic,
            m_vyber,
            poznamka,
            m_err,
            ixs_zmp_od,
            pocet_pis_jed_txt_add,
            znacka_zup,
            prevzato_od_su_txt_tooltip,
            rok_od_do_add,
            rok_od,
            rok_do,
        }
        
        /// <summary>
        /// Signature for the four typed row events. The sender is the SeznamDataTable that raised
        /// the event.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
    }
}
