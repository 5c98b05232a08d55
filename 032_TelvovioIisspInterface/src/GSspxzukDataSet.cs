/*
 * Defines a typed DataSet with one table, Seznam, which has nineteen fixed columns, along with its
 * typed row, row-event argument, column enum and handler delegate. InitClass builds the schema in
 * code, both on the set and on the table. Some paths rebuild the tables from outside:
 * deserialization, XML reading, cloning and table removal. After any of these, InitVars must
 * rebind the set's cached table field and the table's cached column fields by name, because every
 * typed accessor reads only those fields. Rows convert between raw cell values, including DBNull,
 * and the GInt32, GBoolean, GDecimal and GString types. The static schema providers return a
 * wildcard complex type and add this set's schema to the caller's schema set unless a byte
 * comparison finds a matching copy there.
 */
namespace Telvovio.Iissp.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GSspxzukDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    public class GSspxzukDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        /// The typed table exposed as Seznam. InitClass assigns it directly, while InitVars
        /// re-reads it from Tables by name. After a table named Seznam is removed and SchemaChanged
        /// runs, this field becomes null. Any table stored under that name must be a
        /// SeznamDataTable for the cast in InitVars to succeed.
        /// </summary>
        private SeznamDataTable tableSeznam;

        /// <summary>
        /// Backing store for the overridden SchemaSerializationMode. It starts as IncludeSchema,
        /// and InitClass sets the same value again. Because the value lives in this field, Clone
        /// has to copy it to the new instance explicitly.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        /// <summary>
        /// Returns the cached field rather than looking the table up. It is only as current as the
        /// last InitClass or InitVars call.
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
        /// Only stores and returns the field. The deserialization constructor and
        /// ReadXmlSerializable choose their branch with DetermineSchemaSerializationMode on the
        /// incoming data, not with this property.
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
        /// Builds the fixed schema between BeginInit and EndInit, so the table is added while
        /// initialization is still pending. It then attaches SchemaChanged to both the table and
        /// relation collections before EndInit. A single handler instance serves both collections.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GSspxzukDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Deserialization constructor; passing false to the base asks it not to construct the
        /// schema, because this body does that work. Binary payloads already hold typed tables, so
        /// only the set-level field is bound, through InitVars(false), leaving the column fields to
        /// the tables themselves. Other payloads carry the schema as text. It is either merged in
        /// through a scratch DataSet or read straight into this set, and GetSerializationData then
        /// loads the rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GSspxzukDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // The XmlSchema entry holds the schema text. It is read before the mode check because
            // both later branches use it.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // In IncludeSchema mode the text is parsed into a scratch DataSet first. A Seznam
                // table found there is not reused. A new SeznamDataTable copies only its name and
                // table-level settings, not its columns. Merge with MissingSchemaAction.Add then
                // supplies the columns, and InitVars binds the cached fields to them.
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["Seznam"] != null)) {
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                // Copies the scratch set's name, prefix, namespace, locale, case sensitivity and
                // constraint setting onto this instance before Merge runs, so the merge target
                // already carries them.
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
                // Without an included schema, the stored schema text is applied to this instance
                // directly.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Loads the serialized row data into the tables that now exist. It has to follow the
            // schema steps above, because rows can only be placed into columns that are already
            // defined.
            this.GetSerializationData(info, context);
            // The handler is attached here for the non-binary paths; the binary path attached its
            // own copy before returning early.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
        }

        /// <summary>
        /// Rebuilds the fixed schema through InitClass inside a BeginInit/EndInit pair. This
        /// override is the base set's hook for constructing the derived schema in place.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// The base Clone copies the schema but knows nothing of this class's cached fields.
        /// InitVars therefore rebinds the clone's table field, and its column fields, to the tables
        /// the clone actually holds. The serialization mode is copied by hand because it lives in a
        /// field of this class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            GSspxzukDataSet cln = ((GSspxzukDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        /// <summary>
        /// Returning false keeps the Tables collection out of designer-written component code,
        /// since the table always comes from InitClass.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }

        /// <summary>
        /// Same for Relations; InitClass defines no relations for this set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// Reads this set from XML. In IncludeSchema mode, Reset first clears the set, including
        /// the table InitClass added. The whole document, schema and data together, is then read
        /// into a scratch set and rebuilt the same way as in the deserialization constructor.
        /// Otherwise ReadXml fills the existing schema, and InitVars rebinds the cached fields
        /// afterwards.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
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
        /// Produces this set's current schema as an XmlSchema object. It writes the XSD to memory
        /// with a null encoding, so XmlTextWriter writes UTF-8, and then parses it back. With no
        /// validation handler supplied, XmlSchema.Read throws on schema errors instead of reporting
        /// them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Writing leaves the stream at its end. Rewinding to 0 is what lets XmlSchema.Read see
            // the written content rather than an empty remainder.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Full rebind, binding the set's table field and then the table's column fields. Internal
        /// so that other code in the assembly can call it after changing the tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// The cast assumes the table named Seznam is a SeznamDataTable; if no such table exists,
        /// the field is set to null. When initTable is false, only the set-level field is refreshed
        /// and the column fields are left as they are, which the binary deserialization path relies
        /// on.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            this.tableSeznam = ((SeznamDataTable)(base.Tables["Seznam"]));
            if ((initTable == true)) {
                // Guards the column rebind, so a set without a Seznam table skips it instead of
                // calling InitVars on null.
                if ((this.tableSeznam != null)) {
                    this.tableSeznam.InitVars();
                }
            }
            base.UpdateFromNamespace(true);
        }
        
        /// <summary>
        /// Sets the set-level identity and settings and adds the single table. The SeznamDataTable
        /// constructor has already created the nineteen columns before the table is added to the
        /// set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "GSspxzukDataSet";
            this.Prefix = "";
            // This Namespace becomes the target namespace of the schema that GetSchemaSerializable
            // writes. Both schema providers look up existing schemas in the caller's set by that
            // namespace.
            this.Namespace = "http://www.vendor.example/TR/data/Iissp.GIisspSspxzuk/1.0";
            // A fixed en-US locale, independent of the thread culture, which the set uses for
            // culture-sensitive work such as string comparison in its tables.
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            // Constraints are enforced from the start. ReadXmlSerializable and the deserialization
            // constructor later overwrite this value with the incoming set's setting.
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
            // Stores a name string and the version pair 1 and 0 in fields inherited from GDataSet;
            // this class does not read them back.
            this.m_ixsxme = @"Iissp.GIisspSspxzuk";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }
        
        /// <summary>
        /// Private and always false. Under the designer's ShouldSerialize naming pattern, this
        /// keeps the Seznam property out of designer-written code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznam() {
            return false;
        }

        /// <summary>
        /// Reacts only to removals from the table or relation collections, by calling the full
        /// InitVars. Adding a table does not rebind anything; only InitClass or a later InitVars
        /// sets the fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Schema provider for the set type. It returns a complex type whose content is a sequence
        /// holding one any element in this set's namespace. As a side effect it registers the set's
        /// full schema in xs unless a matching copy is already there. A new instance is built on
        /// each call just to obtain the namespace and schema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            GSspxzukDataSet ds = new GSspxzukDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // The byte comparison below runs only when xs already has schemas for the same target
            // namespace. Otherwise the schema is added straight away.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                // s1 holds this set's serialized schema and s2 is reused for each candidate in xs.
                // Both are closed in the finally block, including on the early return.
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    dsSchema.Write(s1);
                    // Walks every schema xs holds for that namespace and returns as soon as one
                    // compares as matching, without adding anything to xs.
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        global::System.Xml.Schema.XmlSchema current = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // SetLength(0) empties s2 so each candidate is written from the start and
                        // no bytes remain from the previous one.
                        s2.SetLength(0);
                        current.Write(s2);
                        // Streams of different lengths are skipped without reading any bytes.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // The empty loop body advances both streams one byte per test. For a
                            // 500-byte schema that first differs at offset 120, the loop stops
                            // with s1.Position at 121. The check below then fails and the next
                            // candidate is tried.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // Reaching the end of s1 counts as a match, so the wildcard type is
                            // returned and xs is left unchanged.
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
            // Reached when no candidate matched or the namespace was absent; the schema is added
            // and the same wildcard type is returned.
            xs.Add(dsSchema);
            return type;
        }

        /// <summary>
        /// Hides the base property only to mark it Hidden for the designer; it returns the same
        /// collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        /// <summary>
        /// Same as Tables, for the relation collection.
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<SeznamRow> {

            /// <summary>
            /// The typed table holds one cached DataColumn field per column, nineteen in all.
            /// InitClass creates them when the table is built from scratch, and InitVars re-reads
            /// them by name when the columns came from elsewhere. InitVars leaves a field null when
            /// no column has that name.
            /// </summary>
            private global::System.Data.DataColumn columnneshoda;

            private global::System.Data.DataColumn columnpom;

            private global::System.Data.DataColumn columnalternating;

            private global::System.Data.DataColumn columnrozdily;

            private global::System.Data.DataColumn columnrozdily_txt;

            private global::System.Data.DataColumn columnzdroj;

            private global::System.Data.DataColumn columnid_ukazatel;

            private global::System.Data.DataColumn columnc_r_sch;

            private global::System.Data.DataColumn columnc_r_sch_b;

            private global::System.Data.DataColumn columnc_r_zme;

            private global::System.Data.DataColumn columnc_r_zme_b;

            private global::System.Data.DataColumn columnc_r_kon;

            private global::System.Data.DataColumn columnc_r_kon_b;

            private global::System.Data.DataColumn columnc_sku;

            private global::System.Data.DataColumn columnc_sku_b;

            private global::System.Data.DataColumn columnc_mrp;

            private global::System.Data.DataColumn columnc_mrp_b;

            private global::System.Data.DataColumn columnc_nnv;

            private global::System.Data.DataColumn columnc_nnv_b;

            /// <summary>
            /// Each Column property returns its cached field. SeznamRow indexes its cells with
            /// these objects, so they must match the columns the table currently holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn neshodaColumn {
                get {
                    return this.columnneshoda;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pomColumn {
                get {
                    return this.columnpom;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn alternatingColumn {
                get {
                    return this.columnalternating;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rozdilyColumn {
                get {
                    return this.columnrozdily;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rozdily_txtColumn {
                get {
                    return this.columnrozdily_txt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zdrojColumn {
                get {
                    return this.columnzdroj;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_ukazatelColumn {
                get {
                    return this.columnid_ukazatel;
                }
            }

            /// <summary>
            /// The c_ columns come in pairs: a decimal column, followed by a bool column with the
            /// same name plus _b.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn c_r_schColumn {
                get {
                    return this.columnc_r_sch;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn c_r_sch_bColumn {
                get {
                    return this.columnc_r_sch_b;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn c_r_zmeColumn {
                get {
                    return this.columnc_r_zme;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn c_r_zme_bColumn {
                get {
                    return this.columnc_r_zme_b;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn c_r_konColumn {
                get {
                    return this.columnc_r_kon;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn c_r_kon_bColumn {
                get {
                    return this.columnc_r_kon_b;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn c_skuColumn {
                get {
                    return this.columnc_sku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn c_sku_bColumn {
                get {
                    return this.columnc_sku_b;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn c_mrpColumn {
                get {
                    return this.columnc_mrp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn c_mrp_bColumn {
                get {
                    return this.columnc_mrp_b;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn c_nnvColumn {
                get {
                    return this.columnc_nnv;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn c_nnv_bColumn {
                get {
                    return this.columnc_nnv_b;
                }
            }

            /// <summary>
            /// Reads through the Rows property declared further down, which wraps base.Rows, rather
            /// than the DataTable property it hides.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Goes through the same Rows wrapper and casts the result to SeznamRow. An index
            /// outside the row range fails in the underlying collection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow this[int index] {
                get {
                    return ((SeznamRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed counterparts of the four DataTable row events. The On* overrides below raise
            /// each one after the base event.
            /// </summary>
            public event SeznamRowChangeEventHandler SeznamRowChanging;
            
            public event SeznamRowChangeEventHandler SeznamRowChanged;

            public event SeznamRowChangeEventHandler SeznamRowDeleting;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleted;

            /// <summary>
            /// The table name is set before InitClass, so the table is already named Seznam when it
            /// is added to a set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamDataTable() {
                this.TableName = "Seznam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Used only when rebuilding from a scratch DataSet's table. It copies the table's name
            /// and settings but no columns and no rows, because the following Merge supplies both.
            /// table.DataSet must be non-null, since each comparison reads it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // Case sensitivity, locale and namespace are copied only when the source table
                // overrides its set. Otherwise the new table keeps inheriting them from whichever
                // set it joins.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their culture name, so two instances of the same culture
                // count as equal and nothing is copied.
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
            /// Table-level deserialization constructor; the base restores columns and rows, and
            /// InitVars then binds the cached fields to the restored columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Adds an existing row through the Rows wrapper; it is typically obtained from
            /// NewSeznamRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// The non-generic enumerator also goes through the Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// The base Clone copies the columns, and InitVars makes the clone's cached fields
            /// point to the clone's own columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// The base DataTable calls this when it needs a new empty instance of the same type.
            /// Returning a SeznamDataTable keeps copies typed, and the casts in Clone depend on
            /// that.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamDataTable();
            }

            /// <summary>
            /// Rebinds all nineteen fields by name. A name not found in Columns leaves its field
            /// null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnneshoda = base.Columns["neshoda"];
                this.columnpom = base.Columns["pom"];
                this.columnalternating = base.Columns["alternating"];
                this.columnrozdily = base.Columns["rozdily"];
                this.columnrozdily_txt = base.Columns["rozdily_txt"];
                this.columnzdroj = base.Columns["zdroj"];
                this.columnid_ukazatel = base.Columns["id_ukazatel"];
                this.columnc_r_sch = base.Columns["c_r_sch"];
                this.columnc_r_sch_b = base.Columns["c_r_sch_b"];
                this.columnc_r_zme = base.Columns["c_r_zme"];
                this.columnc_r_zme_b = base.Columns["c_r_zme_b"];
                this.columnc_r_kon = base.Columns["c_r_kon"];
                this.columnc_r_kon_b = base.Columns["c_r_kon_b"];
                this.columnc_sku = base.Columns["c_sku"];
                this.columnc_sku_b = base.Columns["c_sku_b"];
                this.columnc_mrp = base.Columns["c_mrp"];
                this.columnc_mrp_b = base.Columns["c_mrp_b"];
                this.columnc_nnv = base.Columns["c_nnv"];
                this.columnc_nnv_b = base.Columns["c_nnv_b"];
            }
            
            /// <summary>
            /// Creates the columns in a fixed order, and both AddSeznamRow(...)'s value array and
            /// the ColSeznam enum follow that order. The columns are created without expressions or
            /// default values, and each maps to an XML element.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Columns 0 to 6 are int, bool, int, int, string, int and string, in that order.
                this.columnneshoda = new global::System.Data.DataColumn("neshoda", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnneshoda);
                this.columnpom = new global::System.Data.DataColumn("pom", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpom);
                this.columnalternating = new global::System.Data.DataColumn("alternating", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalternating);
                this.columnrozdily = new global::System.Data.DataColumn("rozdily", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrozdily);
                this.columnrozdily_txt = new global::System.Data.DataColumn("rozdily_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrozdily_txt);
                this.columnzdroj = new global::System.Data.DataColumn("zdroj", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzdroj);
                this.columnid_ukazatel = new global::System.Data.DataColumn("id_ukazatel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_ukazatel);
                // Columns 7 to 18 are six decimal and bool pairs.
                this.columnc_r_sch = new global::System.Data.DataColumn("c_r_sch", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc_r_sch);
                this.columnc_r_sch_b = new global::System.Data.DataColumn("c_r_sch_b", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc_r_sch_b);
                this.columnc_r_zme = new global::System.Data.DataColumn("c_r_zme", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc_r_zme);
                this.columnc_r_zme_b = new global::System.Data.DataColumn("c_r_zme_b", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc_r_zme_b);
                this.columnc_r_kon = new global::System.Data.DataColumn("c_r_kon", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc_r_kon);
                this.columnc_r_kon_b = new global::System.Data.DataColumn("c_r_kon_b", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc_r_kon_b);
                this.columnc_sku = new global::System.Data.DataColumn("c_sku", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc_sku);
                this.columnc_sku_b = new global::System.Data.DataColumn("c_sku_b", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc_sku_b);
                this.columnc_mrp = new global::System.Data.DataColumn("c_mrp", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc_mrp);
                this.columnc_mrp_b = new global::System.Data.DataColumn("c_mrp_b", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc_mrp_b);
                this.columnc_nnv = new global::System.Data.DataColumn("c_nnv", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc_nnv);
                this.columnc_nnv_b = new global::System.Data.DataColumn("c_nnv_b", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc_nnv_b);
            }
            
            /// <summary>
            /// NewRow goes through NewRowFromBuilder, so the cast always succeeds. The row is
            /// detached until it is added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow NewSeznamRow() {
                return ((SeznamRow)(this.NewRow()));
            }

            /// <summary>
            /// Makes every row this table creates a SeznamRow, which all the casts in this class
            /// rely on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamRow(builder);
            }
            
            /// <summary>
            /// The base handlers run first. The typed event then receives the same row, cast to
            /// SeznamRow, and the same action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamRowChanged != null)) {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same order for the Changing notification: base handlers first, then
            /// SeznamRowChanging.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null)) {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same order for Deleted: base handlers first, then SeznamRowDeleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null)) {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same order for Deleting: base handlers first, then SeznamRowDeleting.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamRowDeleting != null)) {
                    this.SeznamRowDeleting(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row through the Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamRow(SeznamRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Schema provider for the table type. It describes content made of optional schema
            /// elements followed by one DiffGram element, and marks the table with fixed namespace
            /// and type-name attributes. It registers the whole set's schema in xs using the same
            /// byte comparison as GetTypedDataSetSchema.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GSspxzukDataSet ds = new GSspxzukDataSet();
                // The XML Schema namespace wildcard, which may appear any number of times; a
                // MaxOccurs of decimal.MaxValue is how XmlSchemaParticle expresses unbounded.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // The DiffGram namespace wildcard with MinOccurs 1 and the default MaxOccurs, so
                // exactly one is expected. Lax processing validates its content only where a
                // schema is available.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // A fixed attribute carrying the set's namespace, taken from the instance built
                // above.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                // A fixed attribute naming the table type, SeznamDataTable.
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SeznamDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // Registers the set's schema in xs unless one of its stored schemas for that
                // namespace compares as matching. The streams are closed in the finally block on
                // every exit.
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
                xs.Add(dsSchema);
                return type;
            }
            
            /// <summary>
            /// Creates a new wrapper around base.Rows on every access. Count, the indexer, both
            /// enumerators and the Add and Remove helpers all go through it.
            /// </summary>
            public Telvovio.General.GDataRowCollection<SeznamRow> Rows {
                get {
                    return new Telvovio.General.GDataRowCollection<SeznamRow>(base.Rows);
                }
            }

            /// <summary>
            /// Builds a row from nineteen column values in InitClass order and adds it. A null
            /// argument becomes DBNull, and any other argument contributes its DbValue.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow(Telvovio.General.GInt32 neshoda, Telvovio.General.GBoolean pom, Telvovio.General.GInt32 alternating, Telvovio.General.GInt32 rozdily, Telvovio.General.GString rozdily_txt, Telvovio.General.GInt32 zdroj, Telvovio.General.GString id_ukazatel, Telvovio.General.GDecimal c_r_sch, Telvovio.General.GBoolean c_r_sch_b, Telvovio.General.GDecimal c_r_zme, Telvovio.General.GBoolean c_r_zme_b, Telvovio.General.GDecimal c_r_kon, Telvovio.General.GBoolean c_r_kon_b, Telvovio.General.GDecimal c_sku, Telvovio.General.GBoolean c_sku_b, Telvovio.General.GDecimal c_mrp, Telvovio.General.GBoolean c_mrp_b, Telvovio.General.GDecimal c_nnv, Telvovio.General.GBoolean c_nnv_b) {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                // The array has to match the column order exactly. Passing 5 for neshoda and null
                // for everything else, for example, gives 5 in column 0 and DBNull in columns 1 to
                // 18.
                object[] columnValuesArray = new object[] {
                        ((neshoda != null) ? ((Telvovio.General.GDbType)(neshoda)).DbValue : System.DBNull.Value),
                        ((pom != null) ? ((Telvovio.General.GDbType)(pom)).DbValue : System.DBNull.Value),
                        ((alternating != null) ? ((Telvovio.General.GDbType)(alternating)).DbValue : System.DBNull.Value),
                        ((rozdily != null) ? ((Telvovio.General.GDbType)(rozdily)).DbValue : System.DBNull.Value),
                        ((rozdily_txt != null) ? ((Telvovio.General.GDbType)(rozdily_txt)).DbValue : System.DBNull.Value),
                        ((zdroj != null) ? ((Telvovio.General.GDbType)(zdroj)).DbValue : System.DBNull.Value),
                        ((id_ukazatel != null) ? ((Telvovio.General.GDbType)(id_ukazatel)).DbValue : System.DBNull.Value),
                        ((c_r_sch != null) ? ((Telvovio.General.GDbType)(c_r_sch)).DbValue : System.DBNull.Value),
                        ((c_r_sch_b != null) ? ((Telvovio.General.GDbType)(c_r_sch_b)).DbValue : System.DBNull.Value),
                        ((c_r_zme != null) ? ((Telvovio.General.GDbType)(c_r_zme)).DbValue : System.DBNull.Value),
                        ((c_r_zme_b != null) ? ((Telvovio.General.GDbType)(c_r_zme_b)).DbValue : System.DBNull.Value),
                        ((c_r_kon != null) ? ((Telvovio.General.GDbType)(c_r_kon)).DbValue : System.DBNull.Value),
                        ((c_r_kon_b != null) ? ((Telvovio.General.GDbType)(c_r_kon_b)).DbValue : System.DBNull.Value),
                        ((c_sku != null) ? ((Telvovio.General.GDbType)(c_sku)).DbValue : System.DBNull.Value),
                        ((c_sku_b != null) ? ((Telvovio.General.GDbType)(c_sku_b)).DbValue : System.DBNull.Value),
                        ((c_mrp != null) ? ((Telvovio.General.GDbType)(c_mrp)).DbValue : System.DBNull.Value),
                        ((c_mrp_b != null) ? ((Telvovio.General.GDbType)(c_mrp_b)).DbValue : System.DBNull.Value),
                        ((c_nnv != null) ? ((Telvovio.General.GDbType)(c_nnv)).DbValue : System.DBNull.Value),
                        ((c_nnv_b != null) ? ((Telvovio.General.GDbType)(c_nnv_b)).DbValue : System.DBNull.Value)};
                // The values are assigned while the row is still detached, and the row is then
                // added in a single step.
                rowSeznamRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }

            /// <summary>
            /// Adds a row with no values set. The columns have no default values, so every cell
            /// starts as DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow() {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }

            /// <summary>
            /// Virtual generic enumerator over the Rows wrapper, letting the table be used directly
            /// in foreach.
            /// </summary>
            public virtual System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
                return Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// The owning table, cached once at construction so that every accessor can reach its
            /// column fields without casting Table again.
            /// </summary>
            private SeznamDataTable tableSeznam;
            
            /// <summary>
            /// Rows are created only through NewRowFromBuilder, so Table is a SeznamDataTable when
            /// this cast runs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }

            /// <summary>
            /// The getter passes the raw cell, which may be DBNull, to GInt32.Parse. The setter
            /// writes DBNull for a null or IsNull value and writes the int otherwise.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 neshoda {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.neshodaColumn]);
                }
                set {
                    object val = this[this.tableSeznam.neshodaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        // Writes only when the cell is not already DBNull. Skipping an unchanged
                        // write avoids raising column and row change events for it.
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableSeznam.neshodaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int newVal = value.BaseValue;
                        // A stored DBNull has a type other than int, so it is always replaced. For
                        // example, a stored 3 with an assigned 3 skips the write, while an
                        // assigned 4 writes.
                        if (((val.GetType() != typeof(int)) 
                                    || (newVal != ((int)(val))))) {
                            this[this.tableSeznam.neshodaColumn] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            /// Same pattern for a bool column; assigning false to a cell holding false writes
            /// nothing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GBoolean pom {
                get {
                    return Telvovio.General.GBoolean.Parse(this[this.tableSeznam.pomColumn]);
                }
                set {
                    object val = this[this.tableSeznam.pomColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableSeznam.pomColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        bool newVal = value.BaseValue;
                        if (((val.GetType() != typeof(bool)) 
                                    || (newVal != ((bool)(val))))) {
                            this[this.tableSeznam.pomColumn] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            /// Same pattern as neshoda: a null or IsNull value clears the cell, and an int is
            /// written only when it differs from what is stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 alternating {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.alternatingColumn]);
                }
                set {
                    object val = this[this.tableSeznam.alternatingColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableSeznam.alternatingColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int newVal = value.BaseValue;
                        if (((val.GetType() != typeof(int)) 
                                    || (newVal != ((int)(val))))) {
                            this[this.tableSeznam.alternatingColumn] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            /// Same int pattern. A DBNull cell given 0 is written, because the type check sees
            /// DBNull rather than int.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 rozdily {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.rozdilyColumn]);
                }
                set {
                    object val = this[this.tableSeznam.rozdilyColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableSeznam.rozdilyColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int newVal = value.BaseValue;
                        if (((val.GetType() != typeof(int)) 
                                    || (newVal != ((int)(val))))) {
                            this[this.tableSeznam.rozdilyColumn] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            /// The getter passes the column's MaxLength as a ushort. InitClass sets no MaxLength,
            /// so it stays at -1, which in the default unchecked context becomes 65535. A schema
            /// merged from elsewhere may supply a real limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString rozdily_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.rozdily_txtColumn], (ushort)tableSeznam.rozdily_txtColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.rozdily_txtColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableSeznam.rozdily_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        // String comparison here is by value. Assigning an equal string, even a
                        // different instance, writes nothing, while an empty string replaces
                        // DBNull.
                        if (((val.GetType() != typeof(string)) 
                                    || (newVal != ((string)(val))))) {
                            this[this.tableSeznam.rozdily_txtColumn] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            /// Same int pattern as the other integer columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 zdroj {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.zdrojColumn]);
                }
                set {
                    object val = this[this.tableSeznam.zdrojColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableSeznam.zdrojColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int newVal = value.BaseValue;
                        if (((val.GetType() != typeof(int)) 
                                    || (newVal != ((int)(val))))) {
                            this[this.tableSeznam.zdrojColumn] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            /// Same string pattern as rozdily_txt, with its own column's MaxLength passed to Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString id_ukazatel {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.id_ukazatelColumn], (ushort)tableSeznam.id_ukazatelColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.id_ukazatelColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableSeznam.id_ukazatelColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((val.GetType() != typeof(string)) 
                                    || (newVal != ((string)(val))))) {
                            this[this.tableSeznam.id_ukazatelColumn] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            /// The getter hands the raw cell to GDecimal.Parse. The setter uses decimal equality,
            /// which ignores scale: a stored 1.0 assigned 1.00 is not rewritten, and the cell keeps
            /// 1.0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDecimal c_r_sch {
                get {
                    return Telvovio.General.GDecimal.Parse(this[this.tableSeznam.c_r_schColumn]);
                }
                set {
                    object val = this[this.tableSeznam.c_r_schColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableSeznam.c_r_schColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        decimal newVal = value.BaseValue;
                        if (((val.GetType() != typeof(decimal)) 
                                    || (newVal != ((decimal)(val))))) {
                            this[this.tableSeznam.c_r_schColumn] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            /// Flag paired with c_r_sch, following the same bool pattern; the setter does not touch
            /// the paired decimal column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GBoolean c_r_sch_b {
                get {
                    return Telvovio.General.GBoolean.Parse(this[this.tableSeznam.c_r_sch_bColumn]);
                }
                set {
                    object val = this[this.tableSeznam.c_r_sch_bColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableSeznam.c_r_sch_bColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        bool newVal = value.BaseValue;
                        if (((val.GetType() != typeof(bool)) 
                                    || (newVal != ((bool)(val))))) {
                            this[this.tableSeznam.c_r_sch_bColumn] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            /// Same decimal pattern: null or IsNull clears the cell, and a numerically equal value
            /// leaves the stored value and its scale unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDecimal c_r_zme {
                get {
                    return Telvovio.General.GDecimal.Parse(this[this.tableSeznam.c_r_zmeColumn]);
                }
                set {
                    object val = this[this.tableSeznam.c_r_zmeColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableSeznam.c_r_zmeColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        decimal newVal = value.BaseValue;
                        if (((val.GetType() != typeof(decimal)) 
                                    || (newVal != ((decimal)(val))))) {
                            this[this.tableSeznam.c_r_zmeColumn] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            /// Flag paired with c_r_zme, following the same bool pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GBoolean c_r_zme_b {
                get {
                    return Telvovio.General.GBoolean.Parse(this[this.tableSeznam.c_r_zme_bColumn]);
                }
                set {
                    object val = this[this.tableSeznam.c_r_zme_bColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableSeznam.c_r_zme_bColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        bool newVal = value.BaseValue;
                        if (((val.GetType() != typeof(bool)) 
                                    || (newVal != ((bool)(val))))) {
                            this[this.tableSeznam.c_r_zme_bColumn] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            /// Same decimal pattern; assigning 0 to a DBNull cell writes 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDecimal c_r_kon {
                get {
                    return Telvovio.General.GDecimal.Parse(this[this.tableSeznam.c_r_konColumn]);
                }
                set {
                    object val = this[this.tableSeznam.c_r_konColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableSeznam.c_r_konColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        decimal newVal = value.BaseValue;
                        if (((val.GetType() != typeof(decimal)) 
                                    || (newVal != ((decimal)(val))))) {
                            this[this.tableSeznam.c_r_konColumn] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            /// Flag paired with c_r_kon, following the same bool pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GBoolean c_r_kon_b {
                get {
                    return Telvovio.General.GBoolean.Parse(this[this.tableSeznam.c_r_kon_bColumn]);
                }
                set {
                    object val = this[this.tableSeznam.c_r_kon_bColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableSeznam.c_r_kon_bColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        bool newVal = value.BaseValue;
                        if (((val.GetType() != typeof(bool)) 
                                    || (newVal != ((bool)(val))))) {
                            this[this.tableSeznam.c_r_kon_bColumn] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            /// Same decimal pattern. A stored 2.50 assigned 2.5 is left as 2.50.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDecimal c_sku {
                get {
                    return Telvovio.General.GDecimal.Parse(this[this.tableSeznam.c_skuColumn]);
                }
                set {
                    object val = this[this.tableSeznam.c_skuColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableSeznam.c_skuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        decimal newVal = value.BaseValue;
                        if (((val.GetType() != typeof(decimal)) 
                                    || (newVal != ((decimal)(val))))) {
                            this[this.tableSeznam.c_skuColumn] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            /// Flag paired with c_sku, following the same bool pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GBoolean c_sku_b {
                get {
                    return Telvovio.General.GBoolean.Parse(this[this.tableSeznam.c_sku_bColumn]);
                }
                set {
                    object val = this[this.tableSeznam.c_sku_bColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableSeznam.c_sku_bColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        bool newVal = value.BaseValue;
                        if (((val.GetType() != typeof(bool)) 
                                    || (newVal != ((bool)(val))))) {
                            this[this.tableSeznam.c_sku_bColumn] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            /// Same decimal pattern as the other decimal columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDecimal c_mrp {
                get {
                    return Telvovio.General.GDecimal.Parse(this[this.tableSeznam.c_mrpColumn]);
                }
                set {
                    object val = this[this.tableSeznam.c_mrpColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableSeznam.c_mrpColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        decimal newVal = value.BaseValue;
                        if (((val.GetType() != typeof(decimal)) 
                                    || (newVal != ((decimal)(val))))) {
                            this[this.tableSeznam.c_mrpColumn] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            /// Flag paired with c_mrp, following the same bool pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GBoolean c_mrp_b {
                get {
                    return Telvovio.General.GBoolean.Parse(this[this.tableSeznam.c_mrp_bColumn]);
                }
                set {
                    object val = this[this.tableSeznam.c_mrp_bColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableSeznam.c_mrp_bColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        bool newVal = value.BaseValue;
                        if (((val.GetType() != typeof(bool)) 
                                    || (newVal != ((bool)(val))))) {
                            this[this.tableSeznam.c_mrp_bColumn] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            /// Same decimal pattern; a write happens only on a type mismatch such as DBNull, or on
            /// a numeric difference.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDecimal c_nnv {
                get {
                    return Telvovio.General.GDecimal.Parse(this[this.tableSeznam.c_nnvColumn]);
                }
                set {
                    object val = this[this.tableSeznam.c_nnvColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableSeznam.c_nnvColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        decimal newVal = value.BaseValue;
                        if (((val.GetType() != typeof(decimal)) 
                                    || (newVal != ((decimal)(val))))) {
                            this[this.tableSeznam.c_nnvColumn] = newVal;
                        }
                    }
                }
            }

            /// <summary>
            /// Flag paired with c_nnv, following the same bool pattern; it is the last of the
            /// nineteen columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GBoolean c_nnv_b {
                get {
                    return Telvovio.General.GBoolean.Parse(this[this.tableSeznam.c_nnv_bColumn]);
                }
                set {
                    object val = this[this.tableSeznam.c_nnv_bColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableSeznam.c_nnv_bColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        bool newVal = value.BaseValue;
                        if (((val.GetType() != typeof(bool)) 
                                    || (newVal != ((bool)(val))))) {
                            this[this.tableSeznam.c_nnv_bColumn] = newVal;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// The row the event concerns, set once in the constructor. The table's On* overrides
            /// pass the row from the platform's event arguments, cast to SeznamRow.
            /// </summary>
            private SeznamRow eventRow;

            /// <summary>
            /// The DataRowAction copied unchanged from the platform's event arguments.
            /// </summary>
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
        ///Represents strongly named enum ColSeznam
        ///</summary>
        public enum ColSeznam {
            
            /// <summary>
            /// The members follow the column order of InitClass. In a table built there, each
            /// member's underlying value equals its column's position; for example, neshoda is 0,
            /// c_r_sch is 7 and c_nnv_b is 18.
            /// </summary>
            neshoda,
            
            pom,
            
            alternating,
            
            rozdily,
            
            rozdily_txt,
            
            zdroj,
            
            id_ukazatel,
            
            c_r_sch,
            
            c_r_sch_b,
            
            c_r_zme,
            
            c_r_zme_b,
            
            c_r_kon,
            
            c_r_kon_b,
            
            c_sku,
            
            c_sku_b,
            
            c_mrp,
            
            c_mrp_b,
            
            c_nnv,
            
            c_nnv_b,
        }
        
        /// <summary>
        ///Represents the method that handles the SeznamRowChanging, SeznamRowChanged, SeznamRowDeleting, or SeznamRowDeleted events.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
    }
}
