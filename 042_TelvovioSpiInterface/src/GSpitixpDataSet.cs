/*
 * Holds a typed ADO.NET DataSet with one table, Seznam, of 47 typed columns keyed by the string
 * column ixp, and a typed row whose properties convert between column values and the GString,
 * GInt16, GInt32, GDate and GDateTime wrappers. The schema is built by InitClass on construction,
 * or rebuilt from the XML schema text or binary state during deserialization and XmlSerializer
 * reads. After any of these, InitVars rebinds the cached table and column fields by name, and the
 * dataset runs it again whenever a table or relation is removed. Rows enter through NewSeznamRow
 * with AddSeznamRow, or through the AddSeznamRow overloads, and the table re-raises its row events
 * as typed Seznam events. Two static schema providers describe the dataset and the table to
 * XmlSerializer and add the dataset schema to the caller's schema set unless a byte-for-byte equal
 * one is already there.
 */
namespace Telvovio.Spi.Interface {
    using System;
    using System.Data;
    using System.Xml;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using Telvovio.General;
    using Telvovio.General.GeneratedBy;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GSpitixpDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    public class GSpitixpDataSet : GDataSet, GDataSetGenerator478 {
        /// <summary>
        /// Cached reference to the Seznam table. InitClass sets it on construction, and InitVars
        /// replaces it with a fresh lookup by name, so it becomes null once the table is removed or
        /// when a loaded schema has no table of that name.
        /// </summary>
        private SeznamDataTable tableSeznam;
        
        /// <summary>
        /// Returns the cached field rather than looking the table up, so it is only as current as
        /// the last InitVars call. SchemaChanged keeps it current after removals. It is hidden from
        /// the property grid and serialized by content in designers.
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
        /// Backed by the private field below rather than by the base property. Clone copies it to
        /// the clone explicitly, so a clone keeps a non-default setting instead of falling back to
        /// the field initializer's IncludeSchema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }


        /// <summary>
        /// Starts as IncludeSchema, and InitClass assigns the same value again, so a new instance
        /// writes its schema together with its data unless a caller changes the property.
        /// </summary>
        private System.Data.SchemaSerializationMode _schemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// Builds the typed schema between BeginInit and EndInit, then subscribes SchemaChanged to
        /// both the table and the relation collections. The handler is attached only after
        /// InitClass, so adding the Seznam table during construction never reaches it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GSpitixpDataSet() {
            this.BeginInit();
            this.InitClass();
            // One handler instance serves both collections, and SchemaChanged ignores every action
            // except Remove.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Rebuilds a dataset from serialization data. The base constructor is passed false so that
        /// it does not build the schema itself, and this body chooses between the binary form and
        /// the XML form, in which the schema arrives as a string under the XmlSchema key and the
        /// rows are restored separately afterwards.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GSpitixpDataSet(SerializationInfo info, StreamingContext context) : 
                base(info, context, false) {
            // In the binary form the tables are expected to exist once the base constructor
            // returns, so only the cached fields are bound and the handler is attached.
            if ((this.IsBinarySerialized(info, context) == true)) {
                // Passing false binds only the dataset's table field and skips the table's own
                // InitVars, so the Seznam column fields are not refreshed on this path.
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                // Returning here skips the schema parsing and GetSerializationData below, which
                // serve only the XML form.
                return;
            }
            // The schema text is read before the mode check because both branches parse it. A
            // missing XmlSchema entry makes SerializationInfo.GetValue throw.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // IncludeSchema path: the schema is first parsed into a plain scratch DataSet, so that
            // its Seznam table can be replaced by a typed SeznamDataTable before everything else
            // is merged in.
            if ((this.DetermineSchemaSerializationMode(info, context) == System.Data.SchemaSerializationMode.IncludeSchema)) {
                System.Data.DataSet ds = new System.Data.DataSet();
                ds.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
                // If the parsed schema has no Seznam table, no typed table is created. The Merge
                // below then adds only the plain tables the schema does contain, and InitVars
                // leaves the cached field null.
                if ((ds.Tables["Seznam"] != null)) {
                    // The typed table copies only table-level settings from the parsed one. Its
                    // columns arrive through the Merge below, which adds missing schema items
                    // because MissingSchemaAction.Add is passed.
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                // Dataset-level settings are copied from the parsed schema, so a payload written
                // with a different name, namespace, Locale or case sensitivity keeps them when
                // read back.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // preserveChanges is false. The scratch dataset holds only schema at this point,
                // so the Merge brings in columns, constraints and any further tables, but no rows.
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                // Must follow the Merge. Before it the typed table has no columns, and every
                // column field bound by name would be null.
                this.InitVars();
            }
            else {
                // ExcludeSchema path: the schema is read straight into this dataset, and no typed
                // SeznamDataTable is created here.
                this.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
            }
            // Loads the rows that were serialized apart from the schema, now that the columns
            // exist to receive them.
            this.GetSerializationData(info, context);
            // Subscribed only after loading, so the tables and relations added while rebuilding
            // never reach SchemaChanged.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        /// <summary>
        /// Override through which the DataSet base can ask for the typed schema to be built on an
        /// instance. It does the same InitClass work as the public constructor but does not attach
        /// the SchemaChanged handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// base.Clone creates an instance of this same type holding the schema but no rows.
        /// InitVars then rebinds the cached table and column fields to the clone's own tables, and
        /// the mode kept in the private field is copied by hand.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override System.Data.DataSet Clone() {
            GSpitixpDataSet cln = ((GSpitixpDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false keeps designer serialization from writing the Tables collection. The
        /// typed class recreates its table itself in InitClass.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Likewise for Relations. InitClass defines no relations.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// Called when XmlSerializer reads this dataset. In IncludeSchema mode it follows the same
        /// steps as the deserialization constructor: clear, read into a scratch DataSet, replace
        /// its Seznam table with a typed one, copy settings, merge, rebind.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset drops the tables InitClass created, so that after the merge the typed
                // table added below is the only table named Seznam, and no second one collides
                // with it by name.
                this.Reset();
                System.Data.DataSet ds = new System.Data.DataSet();
                // Unlike the deserialization constructor, ReadXml here loads schema and rows
                // together, so the Merge below also copies the rows into the typed table.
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
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                // Rebinds the cached fields once the merged columns exist.
                this.InitVars();
            }
            else {
                // ExcludeSchema path: the XML is read into the schema already present. InitVars
                // then rebinds the cached fields by name.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Returns the dataset's XML schema as an XmlSchema object by writing it into an in-memory
        /// stream and parsing it back. Both static schema providers call it on a throwaway
        /// instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            // Rewinds the stream before reading. Without this the reader would start at the end of
            // what was just written and find no schema.
            stream.Position = 0;
            return System.Xml.Schema.XmlSchema.Read(new XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Overload that also refreshes the table's column fields. Clone, the merge-based loading
        /// paths and SchemaChanged use it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Looks the table up again by name, so the field becomes null when no Seznam table exists.
        /// When initTable is true and the table is present, it also rebinds the table's column
        /// fields. UpdateFromNamespace(true) runs on every path, including when the table is
        /// missing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            this.tableSeznam = ((SeznamDataTable)(base.Tables["Seznam"]));
            if ((initTable == true)) {
                if ((this.tableSeznam != null)) {
                    this.tableSeznam.InitVars();
                }
            }
            this.UpdateFromNamespace(true);
        }
        
        /// <summary>
        /// Sets the fixed dataset settings and creates the single Seznam table. The public
        /// constructor and InitializeDerivedDataSet call it, but the deserialization paths do not;
        /// they take these settings from the serialized schema instead.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "GSpitixpDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.example/TR/data/Spi.GSpiSsltixp/1.0";
            // The locale is fixed to en-US whatever the current thread culture is. DataSet.Locale
            // governs culture-dependent string comparison inside the dataset, for example in
            // sorting and filtering.
            this.Locale = new System.Globalization.CultureInfo("en-US");
            // With EnforceConstraints false, the primary key on ixp set up by the table's
            // InitClass is not checked while rows are added or changed. Turning enforcement on
            // later would validate the rows present at that time.
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSeznam = new SeznamDataTable();
            // Added through base.Tables while the constructor has not yet attached its
            // SchemaChanged handler.
            base.Tables.Add(this.tableSeznam);

            // These base-class fields are set after the table exists. Nothing else in this type
            // reads them.
            this.m_ixsxme = "Spi.GSpiSsltixp";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }
        
        /// <summary>
        /// Returns false so designer serialization does not write the Seznam property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznam() {
            return false;
        }

        /// <summary>
        /// Handles change events from both the table and the relation collections. Only Remove
        /// triggers InitVars, so after the Seznam table is removed the cached field becomes null
        /// instead of pointing at a detached table. Add and Refresh actions are ignored.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Schema provider named by XmlSchemaProviderAttribute on the class. It describes the
        /// dataset to XmlSerializer as a complex type containing any element from the dataset
        /// namespace, and makes sure the full dataset schema is in the set xs. The new instance is
        /// created only to read its namespace and schema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            GSpitixpDataSet ds = new GSpitixpDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            // The wildcard accepts any element from the dataset namespace. The structure of those
            // elements is therefore defined by the dataset schema added to xs, not by this type.
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // When xs already holds schemas for the same target namespace, each one is written out
            // and compared with the new schema byte for byte. A match returns early without
            // adding, so repeated calls register the schema only once.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                try {
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        global::System.Xml.Schema.XmlSchema current = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // s2 is truncated before each write, so it holds only the current
                        // candidate's bytes.
                        s2.SetLength(0);
                        current.Write(s2);
                        // If the lengths differ, the byte loop is skipped. For example, a 900-byte
                        // candidate is never compared with an 880-byte dataset schema.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // The loop body is empty because the condition does the work: each
                            // test reads one byte from each stream and compares them, and the loop
                            // stops at the first unequal pair or at the end of s1.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // Reaching the end of s1 counts as a match. The schema already in xs
                            // is left in place and nothing is added.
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
            // Reached when the namespace was absent from xs or no candidate matched. The freshly
            // read schema is then added to the set.
            xs.Add(dsSchema);
            return type;
        }
        
        /// <summary>
        /// Hides the base Tables property only to mark it Hidden for designer serialization. It
        /// returns the same base collection.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public new DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        /// <summary>
        /// Same as Tables: it returns base.Relations unchanged and only changes the designer
        /// serialization visibility.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public new DataRelationCollection Relations {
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
        public class SeznamDataTable : DataTable, GDataSetGenerator478, System.Collections.Generic.IEnumerable<SeznamRow> {
            
            /// <summary>
            /// SeznamDataTable is the typed table with 47 columns. Each column has a cached
            /// DataColumn field like this one. InitClass assigns it when the table builds its own
            /// schema, and InitVars reassigns it by name when the columns come from elsewhere, such
            /// as a clone or a merged schema.
            /// </summary>
            private DataColumn columnixp;
            
            private DataColumn columnm_vyber;
            
            private DataColumn columndat_zmena;
            
            private DataColumn columnnazev;
            
            private DataColumn columnakt_znacka;
            
            private DataColumn columnznacka_odes;
            
            private DataColumn columnesu_txt;
            
            private DataColumn columnucel_dist;
            
            private DataColumn columnstav_dist;
            
            private DataColumn columnstav_sul;
            
            private DataColumn columnpriz_spis;
            
            private DataColumn columnpriz_neevid;
            
            private DataColumn columnstav_pis;
            
            private DataColumn columntyp_ag;
            
            private DataColumn columndoctype_bitmap;
            
            private DataColumn columnixs_fun_akt;
            
            private DataColumn columnixs_zmp_od;
            
            private DataColumn columnixs_fun_do;
            
            private DataColumn columnnazev_su;
            
            private DataColumn columnporadi;
            
            private DataColumn columns_sgn;
            
            private DataColumn columnpriz_view_ssl;
            
            private DataColumn columnuzo;
            
            private DataColumn columndat_pod;
            
            private DataColumn columnpriz_cj;
            
            private DataColumn columnixs_cj;
            
            private DataColumn columncj_spis;
            
            private DataColumn columnspis_znak;
            
            private DataColumn columnstav_pis_txt;
            
            private DataColumn columndat_vyriz;
            
            private DataColumn columndat_uzav;
                
            private DataColumn columnvastmp;
            
            private DataColumn columnerr_code;
            
            private DataColumn columnerr_txt;
            
            private DataColumn columndat_vyriz_cj;
            
            private DataColumn columns_init_vspis;
            
            private DataColumn columns_vyriz_vspis;
            
            private DataColumn columns_schval;
            
            private DataColumn columns_ele;
            
            private DataColumn columns_fyz;
            
            private DataColumn columnpuvod;
            
            private DataColumn columntyp_entity_ico;
            
            private DataColumn columnpozice_spis_ico;
            
            private DataColumn columnixp_spis;
            
            private DataColumn columnspis_pl;
            
            private DataColumn columnskar_znak;
            
            private DataColumn columnskar_lhuta;
            
            /// <summary>
            /// Column accessors like this one return the cached field, which is null when InitVars
            /// found no column of that name. Every SeznamRow property reaches its value through one
            /// of these accessors.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixpColumn {
                get {
                    return this.columnixp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn m_vyberColumn {
                get {
                    return this.columnm_vyber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn akt_znackaColumn {
                get {
                    return this.columnakt_znacka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn znacka_odesColumn {
                get {
                    return this.columnznacka_odes;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn esu_txtColumn {
                get {
                    return this.columnesu_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ucel_distColumn {
                get {
                    return this.columnucel_dist;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn stav_distColumn {
                get {
                    return this.columnstav_dist;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn stav_sulColumn {
                get {
                    return this.columnstav_sul;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn priz_spisColumn {
                get {
                    return this.columnpriz_spis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn priz_neevidColumn {
                get {
                    return this.columnpriz_neevid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn stav_pisColumn {
                get {
                    return this.columnstav_pis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn typ_agColumn {
                get {
                    return this.columntyp_ag;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn doctype_bitmapColumn {
                get {
                    return this.columndoctype_bitmap;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_fun_aktColumn {
                get {
                    return this.columnixs_fun_akt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_zmp_odColumn {
                get {
                    return this.columnixs_zmp_od;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_fun_doColumn {
                get {
                    return this.columnixs_fun_do;
                }
            }


            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn nazev_suColumn {
                get {
                    return this.columnnazev_su;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn poradiColumn {
                get {
                    return this.columnporadi;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn s_sgnColumn {
                get {
                    return this.columns_sgn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn priz_view_sslColumn {
                get {
                    return this.columnpriz_view_ssl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn uzoColumn {
                get {
                    return this.columnuzo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn dat_podColumn {
                get {
                    return this.columndat_pod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn priz_cjColumn {
                get {
                    return this.columnpriz_cj;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_cjColumn {
                get {
                    return this.columnixs_cj;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn cj_spisColumn {
                get {
                    return this.columncj_spis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn spis_znakColumn {
                get {
                    return this.columnspis_znak;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn stav_pis_txtColumn {
                get {
                    return this.columnstav_pis_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn dat_vyrizColumn {
                get {
                    return this.columndat_vyriz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn dat_uzavColumn {
                get {
                    return this.columndat_uzav;
                }
            }
            

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn vastmpColumn {
                get {
                    return this.columnvastmp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn err_codeColumn {
                get {
                    return this.columnerr_code;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn err_txtColumn {
                get {
                    return this.columnerr_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn dat_vyriz_cjColumn {
                get {
                    return this.columndat_vyriz_cj;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn s_init_vspisColumn {
                get {
                    return this.columns_init_vspis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn s_vyriz_vspisColumn {
                get {
                    return this.columns_vyriz_vspis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn s_schvalColumn {
                get {
                    return this.columns_schval;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn s_eleColumn {
                get {
                    return this.columns_ele;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn s_fyzColumn {
                get {
                    return this.columns_fyz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn puvodColumn {
                get {
                    return this.columnpuvod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn typ_entity_icoColumn {
                get {
                    return this.columntyp_entity_ico;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn pozice_spis_icoColumn {
                get {
                    return this.columnpozice_spis_ico;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixp_spisColumn {
                get {
                    return this.columnixp_spis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn spis_plColumn {
                get {
                    return this.columnspis_pl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn skar_znakColumn {
                get {
                    return this.columnskar_znak;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn skar_lhutaColumn {
                get {
                    return this.columnskar_lhuta;
                }
            }

            /// <summary>
            /// Counts through the Rows wrapper. Inside this class this.Rows means the new Rows
            /// property declared below, not DataTable.Rows, because that property hides the base
            /// one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Positional access through the Rows wrapper, cast to SeznamRow. The cast holds
            /// because NewRowFromBuilder creates every row of this table as a SeznamRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow this[int index] {
                get {
                    return ((SeznamRow)(this.Rows[index]));
                }
            }
            

            /// <summary>
            /// Typed row events. The OnRow overrides below raise them after the base DataTable
            /// handling for the same change.
            /// </summary>
            public event SeznamRowChangeEventHandler SeznamRowChanging;

            public event SeznamRowChangeEventHandler SeznamRowChanged;

            public event SeznamRowChangeEventHandler SeznamRowDeleting;

            public event SeznamRowChangeEventHandler SeznamRowDeleted;
            
            /// <summary>
            /// Builds the table with its complete column set. TableName is assigned before
            /// InitClass runs. CreateInstance and the dataset's InitClass both use this
            /// constructor.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamDataTable() {
                this.TableName = "Seznam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Creates a typed table with no columns that mirrors the table-level settings of a
            /// table parsed from a schema. Callers merge the columns in afterwards. The source
            /// table must belong to a DataSet, because its settings are compared with those of
            /// table.DataSet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamDataTable(DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are copied only where they differ from the
                // source dataset's values. Otherwise the typed table keeps following the dataset
                // it joins. Locale is compared by its culture name string.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied without comparison.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// Deserialization constructor: the base restores the columns from the serialized
            /// state, and InitVars binds the cached fields to them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Adds an already created row, such as one from NewSeznamRow, through the Rows
            /// wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Looks up a row by a single key value using the Rows wrapper's Find. The key is ixp
            /// because InitClass registers the constraint on ixp as the primary key.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow FindByixp(string ixp) {
                return ((SeznamRow)(this.Rows.Find(new object[] {
                            ixp})));
            }
            
            /// <summary>
            /// Non-generic enumeration, also delegated to the Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone copies the schema into a fresh instance made by CreateInstance. InitVars
            /// then rebinds the column fields by name to the columns the clone actually holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// The base DataTable calls this whenever it needs a new instance of this type, for
            /// example during Clone, so the copy is a SeznamDataTable and not a plain DataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new SeznamDataTable();
            }
            
            /// <summary>
            /// Rebinds all 47 column fields by name. A column missing from the current schema
            /// leaves its field null, and the accessor and row property for that column then have
            /// no column to use.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixp = base.Columns["ixp"];
                this.columnm_vyber = base.Columns["m_vyber"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnnazev = base.Columns["nazev"];
                this.columnakt_znacka = base.Columns["akt_znacka"];
                this.columnznacka_odes = base.Columns["znacka_odes"];
                this.columnesu_txt = base.Columns["esu_txt"];
                this.columnucel_dist = base.Columns["ucel_dist"];
                this.columnstav_dist = base.Columns["stav_dist"];
                this.columnstav_sul = base.Columns["stav_sul"];
                this.columnpriz_spis = base.Columns["priz_spis"];
                this.columnpriz_neevid = base.Columns["priz_neevid"];
                this.columnstav_pis = base.Columns["stav_pis"];
                this.columntyp_ag = base.Columns["typ_ag"];
                this.columndoctype_bitmap = base.Columns["doctype_bitmap"];
                this.columnixs_fun_akt = base.Columns["ixs_fun_akt"];
                this.columnixs_zmp_od = base.Columns["ixs_zmp_od"];
                this.columnixs_fun_do = base.Columns["ixs_fun_do"];
                this.columnnazev_su = base.Columns["nazev_su"];
                this.columnporadi = base.Columns["poradi"];
                this.columns_sgn = base.Columns["s_sgn"];
                this.columnpriz_view_ssl = base.Columns["priz_view_ssl"];
                this.columnuzo = base.Columns["uzo"];
                this.columndat_pod = base.Columns["dat_pod"];
                this.columnpriz_cj = base.Columns["priz_cj"];
                this.columnixs_cj = base.Columns["ixs_cj"];
                this.columncj_spis = base.Columns["cj_spis"];
                this.columnspis_znak = base.Columns["spis_znak"];
                this.columnstav_pis_txt = base.Columns["stav_pis_txt"];
                this.columndat_vyriz = base.Columns["dat_vyriz"];
                this.columndat_uzav = base.Columns["dat_uzav"];
                this.columnvastmp = base.Columns["vastmp"];
                this.columnerr_code = base.Columns["err_code"];
                this.columnerr_txt = base.Columns["err_txt"];
                this.columndat_vyriz_cj = base.Columns["dat_vyriz_cj"];
                this.columns_init_vspis = base.Columns["s_init_vspis"];
                this.columns_vyriz_vspis = base.Columns["s_vyriz_vspis"];
                this.columns_schval = base.Columns["s_schval"];
                this.columns_ele = base.Columns["s_ele"];
                this.columns_fyz = base.Columns["s_fyz"];
                this.columnpuvod = base.Columns["puvod"];
                this.columntyp_entity_ico = base.Columns["typ_entity_ico"];
                this.columnpozice_spis_ico = base.Columns["pozice_spis_ico"];
                this.columnixp_spis = base.Columns["ixp_spis"];
                this.columnspis_pl = base.Columns["spis_pl"];
                this.columnskar_znak = base.Columns["skar_znak"];
                this.columnskar_lhuta = base.Columns["skar_lhuta"];
            }
            
            /// <summary>
            /// Creates the 47 columns in the order that ColSeznam numbers them, each mapped as an
            /// XML element, then adds the key constraint and the length and default rules. The
            /// order matters because the 47-argument AddSeznamRow fills ItemArray by position.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixp = new DataColumn("ixp", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columnm_vyber = new DataColumn("m_vyber", typeof(System.Int16), null, MappingType.Element);
                base.Columns.Add(this.columnm_vyber);
                this.columndat_zmena = new DataColumn("dat_zmena", typeof(System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnnazev = new DataColumn("nazev", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnakt_znacka = new DataColumn("akt_znacka", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnakt_znacka);
                this.columnznacka_odes = new DataColumn("znacka_odes", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnznacka_odes);
                this.columnesu_txt = new DataColumn("esu_txt", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnesu_txt);
                this.columnucel_dist = new DataColumn("ucel_dist", typeof(System.Int16), null, MappingType.Element);
                base.Columns.Add(this.columnucel_dist);
                this.columnstav_dist = new DataColumn("stav_dist", typeof(System.Int16), null, MappingType.Element);
                base.Columns.Add(this.columnstav_dist);
                this.columnstav_sul = new DataColumn("stav_sul", typeof(System.Int16), null, MappingType.Element);
                base.Columns.Add(this.columnstav_sul);
                this.columnpriz_spis = new DataColumn("priz_spis", typeof(System.Int16), null, MappingType.Element);
                base.Columns.Add(this.columnpriz_spis);
                this.columnpriz_neevid = new DataColumn("priz_neevid", typeof(System.Int16), null, MappingType.Element);
                base.Columns.Add(this.columnpriz_neevid);
                this.columnstav_pis = new DataColumn("stav_pis", typeof(System.Int16), null, MappingType.Element);
                base.Columns.Add(this.columnstav_pis);
                this.columntyp_ag = new DataColumn("typ_ag", typeof(System.Int16), null, MappingType.Element);
                base.Columns.Add(this.columntyp_ag);
                this.columndoctype_bitmap = new DataColumn("doctype_bitmap", typeof(System.Int32), null, MappingType.Element);
                base.Columns.Add(this.columndoctype_bitmap);
                this.columnixs_fun_akt = new DataColumn("ixs_fun_akt", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnixs_fun_akt);
                this.columnixs_zmp_od = new DataColumn("ixs_zmp_od", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnixs_zmp_od);
                this.columnixs_fun_do = new DataColumn("ixs_fun_do", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnixs_fun_do);
                this.columnnazev_su = new DataColumn("nazev_su", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnnazev_su);
                this.columnporadi = new DataColumn("poradi", typeof(Int32), null, MappingType.Element);
                base.Columns.Add(this.columnporadi);
                this.columns_sgn = new DataColumn("s_sgn", typeof(System.Int16), null, MappingType.Element);
                base.Columns.Add(this.columns_sgn);
                this.columnpriz_view_ssl = new DataColumn("priz_view_ssl", typeof(System.Int16), null, MappingType.Element);
                base.Columns.Add(this.columnpriz_view_ssl);
                this.columnuzo = new DataColumn("uzo", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnuzo);
                this.columndat_pod = new DataColumn("dat_pod", typeof(System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columndat_pod);
                this.columnpriz_cj = new DataColumn("priz_cj", typeof(System.Int16), null, MappingType.Element);
                base.Columns.Add(this.columnpriz_cj);
                this.columnixs_cj = new DataColumn("ixs_cj", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnixs_cj);
                this.columncj_spis = new DataColumn("cj_spis", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columncj_spis);
                this.columnspis_znak = new DataColumn("spis_znak", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnspis_znak);
                this.columnstav_pis_txt = new DataColumn("stav_pis_txt", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnstav_pis_txt);
                this.columndat_vyriz = new DataColumn("dat_vyriz", typeof(System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columndat_vyriz);
                this.columndat_uzav = new DataColumn("dat_uzav", typeof(System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columndat_uzav);
                this.columnvastmp = new DataColumn("vastmp", typeof(System.Int16), null, MappingType.Element);
                base.Columns.Add(this.columnvastmp);
                this.columnerr_code = new DataColumn("err_code", typeof(Int32), null, MappingType.Element);
                base.Columns.Add(this.columnerr_code);
                this.columnerr_txt = new DataColumn("err_txt", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnerr_txt);
                this.columndat_vyriz_cj = new DataColumn("dat_vyriz_cj", typeof(System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columndat_vyriz_cj);
                this.columns_init_vspis = new DataColumn("s_init_vspis", typeof(System.Int16), null, MappingType.Element);
                base.Columns.Add(this.columns_init_vspis);
                this.columns_vyriz_vspis = new DataColumn("s_vyriz_vspis", typeof(System.Int16), null, MappingType.Element);
                base.Columns.Add(this.columns_vyriz_vspis);
                this.columns_schval = new DataColumn("s_schval", typeof(System.Int16), null, MappingType.Element);
                base.Columns.Add(this.columns_schval);
                this.columns_ele = new DataColumn("s_ele", typeof(System.Int16), null, MappingType.Element);
                base.Columns.Add(this.columns_ele);
                this.columns_fyz = new DataColumn("s_fyz", typeof(System.Int16), null, MappingType.Element);
                base.Columns.Add(this.columns_fyz);
                this.columnpuvod = new DataColumn("puvod", typeof(System.Int16), null, MappingType.Element);
                base.Columns.Add(this.columnpuvod);
                this.columntyp_entity_ico = new DataColumn("typ_entity_ico", typeof(Int32), null, MappingType.Element);
                base.Columns.Add(this.columntyp_entity_ico);
                this.columnpozice_spis_ico = new DataColumn("pozice_spis_ico", typeof(Int32), null, MappingType.Element);
                base.Columns.Add(this.columnpozice_spis_ico);
                this.columnixp_spis = new DataColumn("ixp_spis", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnixp_spis);
                this.columnspis_pl = new DataColumn("spis_pl", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnspis_pl);
                this.columnskar_znak = new DataColumn("skar_znak", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnskar_znak);
                this.columnskar_lhuta = new DataColumn("skar_lhuta", typeof(System.Int16), null, MappingType.Element);
                base.Columns.Add(this.columnskar_lhuta);
                // Constraint1 makes ixp unique, and its last argument, true, also makes it the
                // table's primary key, which FindByixp relies on.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnixp}, true));
                // AllowDBNull and Unique restate the primary-key rules at column level.
                this.columnixp.AllowDBNull = false;
                this.columnixp.Unique = true;
                // MaxLength applies to string columns: storing a longer string throws an
                // ArgumentException, for example a 13-character ixp. The GString row properties
                // pass these same limits to GString.Parse.
                this.columnixp.MaxLength = 12;
                this.columnnazev.MaxLength = 100;
                this.columnakt_znacka.MaxLength = 50;
                this.columnznacka_odes.MaxLength = 50;
                this.columnesu_txt.MaxLength = 254;
                // doctype_bitmap defaults to the Int32 value 0, so a new row holds 0 instead of
                // DBNull until it is set. Convert.ChangeType with the invariant culture simply
                // yields a boxed Int32.
                this.columndoctype_bitmap.DefaultValue = global::System.Convert.ChangeType(0, typeof(Int32), System.Globalization.CultureInfo.InvariantCulture);
                this.columnixs_fun_akt.MaxLength = 12;
                this.columnixs_zmp_od.MaxLength = 12;
                this.columnixs_fun_do.MaxLength = 12;
                this.columnnazev_su.MaxLength = 100;
                // uzo holds one character at most.
                this.columnuzo.MaxLength = 1;
                this.columnixs_cj.MaxLength = 12;
                this.columncj_spis.MaxLength = 50;
                this.columnspis_znak.MaxLength = 50;
                this.columnstav_pis_txt.MaxLength = 50;
                this.columnerr_txt.MaxLength = 254;
                // typ_entity_ico and pozice_spis_ico also default to 0. Every other column keeps
                // the DataColumn default of DBNull.
                this.columntyp_entity_ico.DefaultValue = global::System.Convert.ChangeType(0, typeof(Int32), System.Globalization.CultureInfo.InvariantCulture);
                this.columnpozice_spis_ico.DefaultValue = global::System.Convert.ChangeType(0, typeof(Int32), System.Globalization.CultureInfo.InvariantCulture);
                this.columnixp_spis.MaxLength = 12;
                // spis_pl allows 5 characters and skar_znak 1. Columns given no MaxLength here,
                // including all numeric and date columns, keep the default of no limit.
                this.columnspis_pl.MaxLength = 5;
                this.columnskar_znak.MaxLength = 1;
            }
            
            /// <summary>
            /// Creates a detached SeznamRow that already carries the column defaults. It joins the
            /// table only when passed to AddSeznamRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow NewSeznamRow() {
                return ((SeznamRow)(this.NewRow()));
            }
            
            /// <summary>
            /// The base NewRow calls this hook to build each row object, which is why every row of
            /// this table can be cast to SeznamRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SeznamRow(builder);
            }
            
            /// <summary>
            /// The base handling runs first and raises the standard RowChanged event. The typed
            /// event follows with the same row and action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamRowChanged != null)) {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same order for RowChanging: base event first, then SeznamRowChanging with the row
            /// cast to SeznamRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null)) {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same order for deletions: base RowDeleted first, then SeznamRowDeleted with the row
            /// and action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null)) {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same order for RowDeleting: base first, then the typed SeznamRowDeleting event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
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
            /// Schema provider for the table type on its own. Its complex type accepts optional,
            /// unbounded elements from the XML Schema namespace followed by one required element
            /// from the DataSet diffgram namespace, both processed laxly, and it fixes two
            /// attributes that name the dataset namespace and the table type. The dataset schema is
            /// then registered in xs in the same way as in GetTypedDataSetSchema.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A throwaway dataset supplies the namespace value and the schema. No separate
                // table instance is created.
                GSpitixpDataSet ds = new GSpitixpDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                // MinOccurs 1 makes the diffgram part required, while the schema part before it
                // may be absent.
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // Fixed attributes: namespace must equal the dataset namespace, and tableTypeName
                // must equal SeznamDataTable.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SeznamDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Same duplicate check as GetTypedDataSetSchema. If a schema already in xs for
                // this namespace serializes to matching bytes, the method returns without adding.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                    System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema current = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            current.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Empty-bodied loop: each condition test reads and compares one
                                // byte from each stream, and the loop ends at the first difference
                                // or at the end of s1.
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
                // Reached when nothing matched or the namespace was new, so the schema is added to
                // xs.
                xs.Add(dsSchema);
                return type;
            }

            /// <summary>
            /// Hides DataTable.Rows behind a typed wrapper around base.Rows. A new wrapper object
            /// is created on every access, and every this.Rows call in this class goes through it.
            /// </summary>
            public new GDataRowCollection<SeznamRow> Rows {
                get {
                    return new GDataRowCollection<SeznamRow>(base.Rows);
                }
            }

            /// <summary>
            /// Creates a row, fills all 47 columns in ColSeznam order from the wrapper arguments,
            /// and adds the row to the table. Any argument may be null, and only non-null arguments
            /// are converted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow(GString ixp, GInt16 m_vyber, GDateTime dat_zmena, GString nazev, GString akt_znacka, GString znacka_odes, GString esu_txt, GInt16 ucel_dist, GInt16 stav_dist, GInt16 stav_sul, GInt16 priz_spis, GInt16 priz_neevid, GInt16 stav_pis, GInt16 typ_ag, GInt32 doctype_bitmap, GString ixs_fun_akt, GString ixs_zmp_od, GString ixs_fun_do, GString nazev_su, GInt32 poradi, GInt16 s_sgn, GInt16 priz_view_ssl, GString uzo, GDateTime dat_pod, GInt16 priz_cj, GString ixs_cj, GString cj_spis, GString spis_znak, GString stav_pis_txt, GDate dat_vyriz, GDateTime dat_uzav, GInt16 vastmp, GInt32 err_code, GString err_txt, GDate dat_vyriz_cj, GInt16 s_init_vspis, GInt16 s_vyriz_vspis, GInt16 s_schval, GInt16 s_ele, GInt16 s_fyz, GInt16 puvod, GInt32 typ_entity_ico, GInt32 pozice_spis_ico, GString ixp_spis, GString spis_pl, GString skar_znak, GInt16 skar_lhuta) {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                // The array starts out holding the argument objects themselves. The checks below
                // replace each non-null entry with its database value, and each entry's position
                // must match the column position InitClass gave that column.
                object[] columnValuesArray = new object[] {
                        ixp,
                        m_vyber,
                        dat_zmena,
                        nazev,
                        akt_znacka,
                        znacka_odes,
                        esu_txt,
                        ucel_dist,
                        stav_dist,
                        stav_sul,
                        priz_spis,
                        priz_neevid,
                        stav_pis,
                        typ_ag,
                        doctype_bitmap,
                        ixs_fun_akt,
                        ixs_zmp_od,
                        ixs_fun_do,
                        nazev_su,
                        poradi,
                        s_sgn,
                        priz_view_ssl,
                        uzo,
                        dat_pod,
                        priz_cj,
                        ixs_cj,
                        cj_spis,
                        spis_znak,
                        stav_pis_txt,
                        dat_vyriz,
                        dat_uzav,
                        vastmp,
                        err_code,
                        err_txt,
                        dat_vyriz_cj,
                        s_init_vspis,
                        s_vyriz_vspis,
                        s_schval,
                        s_ele,
                        s_fyz,
                        puvod,
                        typ_entity_ico,
                        pozice_spis_ico,
                        ixp_spis,
                        spis_pl,
                        skar_znak,
                        skar_lhuta};
                // Each non-null argument is cast to GDbType to reach its DbValue. For example, a
                // non-null ixp replaces slot 0, while a null nazev leaves slot 3 as null.
                if (ixp != null)
                    columnValuesArray[0] = ((GDbType)ixp).DbValue;
                if (m_vyber != null)
                    columnValuesArray[1] = ((GDbType)m_vyber).DbValue;
                if (dat_zmena != null)
                    columnValuesArray[2] = ((GDbType)dat_zmena).DbValue;
                if (nazev != null)
                    columnValuesArray[3] = ((GDbType)nazev).DbValue;
                if (akt_znacka != null)
                    columnValuesArray[4] = ((GDbType)akt_znacka).DbValue;
                if (znacka_odes != null)
                    columnValuesArray[5] = ((GDbType)znacka_odes).DbValue;
                if (esu_txt != null)
                    columnValuesArray[6] = ((GDbType)esu_txt).DbValue;
                if (ucel_dist != null)
                    columnValuesArray[7] = ((GDbType)ucel_dist).DbValue;
                if (stav_dist != null)
                    columnValuesArray[8] = ((GDbType)stav_dist).DbValue;
                if (stav_sul != null)
                    columnValuesArray[9] = ((GDbType)stav_sul).DbValue;
                if (priz_spis != null)
                    columnValuesArray[10] = ((GDbType)priz_spis).DbValue;
                if (priz_neevid != null)
                    columnValuesArray[11] = ((GDbType)priz_neevid).DbValue;
                if (stav_pis != null)
                    columnValuesArray[12] = ((GDbType)stav_pis).DbValue;
                if (typ_ag != null)
                    columnValuesArray[13] = ((GDbType)typ_ag).DbValue;
                if (doctype_bitmap != null)
                    columnValuesArray[14] = ((GDbType)doctype_bitmap).DbValue;
                if (ixs_fun_akt != null)
                    columnValuesArray[15] = ((GDbType)ixs_fun_akt).DbValue;
                if (ixs_zmp_od != null)
                    columnValuesArray[16] = ((GDbType)ixs_zmp_od).DbValue;
                if (ixs_fun_do != null)
                    columnValuesArray[17] = ((GDbType)ixs_fun_do).DbValue;
                if (nazev_su != null)
                    columnValuesArray[18] = ((GDbType)nazev_su).DbValue;
                if (poradi != null)
                    columnValuesArray[19] = ((GDbType)poradi).DbValue;
                if (s_sgn != null)
                    columnValuesArray[20] = ((GDbType)s_sgn).DbValue;
                if (priz_view_ssl != null)
                    columnValuesArray[21] = ((GDbType)priz_view_ssl).DbValue;
                if (uzo != null)
                    columnValuesArray[22] = ((GDbType)uzo).DbValue;
                if (dat_pod != null)
                    columnValuesArray[23] = ((GDbType)dat_pod).DbValue;
                if (priz_cj != null)
                    columnValuesArray[24] = ((GDbType)priz_cj).DbValue;
                if (ixs_cj != null)
                    columnValuesArray[25] = ((GDbType)ixs_cj).DbValue;
                if (cj_spis != null)
                    columnValuesArray[26] = ((GDbType)cj_spis).DbValue;
                if (spis_znak != null)
                    columnValuesArray[27] = ((GDbType)spis_znak).DbValue;
                if (stav_pis_txt != null)
                    columnValuesArray[28] = ((GDbType)stav_pis_txt).DbValue;
                // dat_vyriz and dat_vyriz_cj are GDate arguments and read DbValue without the
                // GDbType cast. Their columns still hold DateTime, like the GDateTime columns.
                if (dat_vyriz != null)
                    columnValuesArray[29] = dat_vyriz.DbValue;
                if (dat_uzav != null)
                    columnValuesArray[30] = ((GDbType)dat_uzav).DbValue;
                if (vastmp != null)
                    columnValuesArray[31] = ((GDbType)vastmp).DbValue;
                if (err_code != null)
                    columnValuesArray[32] = ((GDbType)err_code).DbValue;
                if (err_txt != null)
                    columnValuesArray[33] = ((GDbType)err_txt).DbValue;
                if (dat_vyriz_cj != null)
                    columnValuesArray[34] = dat_vyriz_cj.DbValue;
                if (s_init_vspis != null)
                    columnValuesArray[35] = ((GDbType)s_init_vspis).DbValue;
                if (s_vyriz_vspis != null)
                    columnValuesArray[36] = ((GDbType)s_vyriz_vspis).DbValue;
                if (s_schval != null)
                    columnValuesArray[37] = ((GDbType)s_schval).DbValue;
                if (s_ele != null)
                    columnValuesArray[38] = ((GDbType)s_ele).DbValue;
                if (s_fyz != null)
                    columnValuesArray[39] = ((GDbType)s_fyz).DbValue;
                if (puvod != null)
                    columnValuesArray[40] = ((GDbType)puvod).DbValue;
                if (typ_entity_ico != null)
                    columnValuesArray[41] = ((GDbType)typ_entity_ico).DbValue;
                if (pozice_spis_ico != null)
                    columnValuesArray[42] = ((GDbType)pozice_spis_ico).DbValue;
                if (ixp_spis != null)
                    columnValuesArray[43] = ((GDbType)ixp_spis).DbValue;
                if (spis_pl != null)
                    columnValuesArray[44] = ((GDbType)spis_pl).DbValue;
                if (skar_znak != null)
                    columnValuesArray[45] = ((GDbType)skar_znak).DbValue;
                if (skar_lhuta != null)
                    columnValuesArray[46] = ((GDbType)skar_lhuta).DbValue;
                // An ItemArray element that is null leaves that column's current value unchanged,
                // so a skipped argument keeps the column default: 0 for doctype_bitmap,
                // typ_entity_ico and pozice_spis_ico, and DBNull elsewhere.
                rowSeznamRow.ItemArray = columnValuesArray;
                // The row joins the table only here, after every value is in place, so adding it
                // raises the row events once, with the complete row.
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }
            
            /// <summary>
            /// Adds a row that holds only the column defaults, leaving ixp as DBNull. Callers fill
            /// the columns afterwards through the SeznamRow properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow() {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }

            /// <summary>
            /// Typed enumeration through the Rows wrapper, used when a foreach loops over the
            /// table.
            /// </summary>
            public virtual global::System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() { return this.Rows.GetEnumerator(); }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRow : GDataRow, GDataSetGenerator478 {
            
            /// <summary>
            /// SeznamRow is the typed row. It caches its owning table once, in the constructor, and
            /// every property resolves its column through that table's cached column fields.
            /// </summary>
            private SeznamDataTable tableSeznam;
            
            /// <summary>
            /// SeznamDataTable.NewRowFromBuilder calls this constructor. The cast succeeds because
            /// the builder belongs to a SeznamDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }
            
            /// <summary>
            /// Key column. The getter wraps the stored object, DBNull included, with GString.Parse,
            /// passing the column's MaxLength of 12. The setter turns null or an IsNull wrapper
            /// into DBNull, and otherwise stores the BaseValue string unless that exact string is
            /// already stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(12, 0)]
            public GString ixp {
                get {
                    return GString.Parse(this[this.tableSeznam.ixpColumn], (ushort)this.tableSeznam.ixpColumn.MaxLength, true);
                }
                set {
                    // The old value is read first so that both branches can skip an assignment
                    // that would change nothing. Each assignment to this[column] raises
                    // ColumnChanging and ColumnChanged and, outside an explicit edit, the row
                    // events that reach SeznamRowChanging and SeznamRowChanged.
                    object oldValue = this[this.tableSeznam.ixpColumn];
                    if ((value == null) || value.IsNull) {
                        // Clearing a column that already holds DBNull is skipped, so setting null
                        // twice raises events only the first time.
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ixpColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string primitiveValue = value.BaseValue;
                    // The type test comes first. DBNull is not a string, so for an empty column
                    // the condition is already true and the cast is never reached. Over a stored
                    // value of the same string, nothing is written.
                    if (((oldValue.GetType() != typeof(string)) 
                                || (primitiveValue != ((string)(oldValue))))) {
                        this[this.tableSeznam.ixpColumn] = primitiveValue;
                    }
                }
            }
            
            /// <summary>
            /// Int16 column read through GInt16.Parse. The setter compares as short, so storing 3
            /// over a stored 3 is skipped, while storing 3 over DBNull writes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 m_vyber {
                get {
                    return GInt16.Parse(this[this.tableSeznam.m_vyberColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznam.m_vyberColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.m_vyberColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short primitiveValue = value.BaseValue;
                    if (((oldValue.GetType() != typeof(short)) 
                                || (primitiveValue != ((short)(oldValue))))) {
                        this[this.tableSeznam.m_vyberColumn] = primitiveValue;
                    }
                }
            }
            
            /// <summary>
            /// DateTime column. The change test uses DateTime inequality, which compares ticks
            /// only, so a new value that differs from the stored one only in DateTimeKind is not
            /// written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_zmena {
                get {
                    return GDateTime.Parse(this[this.tableSeznam.dat_zmenaColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznam.dat_zmenaColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    DateTime primitiveValue = value.BaseValue;
                    if (((oldValue.GetType() != typeof(DateTime)) 
                                || (primitiveValue != ((DateTime)(oldValue))))) {
                        this[this.tableSeznam.dat_zmenaColumn] = primitiveValue;
                    }
                }
            }
            /// <summary>
            /// String column of up to 100 characters. The GLength attribute states the same limit
            /// that the getter passes to GString.Parse, and a longer BaseValue reaching the setter
            /// is refused by the column's MaxLength check.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(100, 0)]
            public GString nazev {
                get {
                    return GString.Parse(this[this.tableSeznam.nazevColumn], (ushort)this.tableSeznam.nazevColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableSeznam.nazevColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.nazevColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string primitiveValue = value.BaseValue;
                    if (((oldValue.GetType() != typeof(string)) 
                                || (primitiveValue != ((string)(oldValue))))) {
                        this[this.tableSeznam.nazevColumn] = primitiveValue;
                    }
                }
            }
            
            /// <summary>
            /// String column limited to 50 characters, read and written under the same rules as
            /// nazev.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(50, 0)]
            public GString akt_znacka {
                get {
                    return GString.Parse(this[this.tableSeznam.akt_znackaColumn], (ushort)this.tableSeznam.akt_znackaColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableSeznam.akt_znackaColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.akt_znackaColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string primitiveValue = value.BaseValue;
                    if (((oldValue.GetType() != typeof(string)) 
                                || (primitiveValue != ((string)(oldValue))))) {
                        this[this.tableSeznam.akt_znackaColumn] = primitiveValue;
                    }
                }
            }
            
            /// <summary>
            /// 50-character string column. Clearing it with null or an IsNull wrapper writes DBNull
            /// only when a value is currently stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(50, 0)]
            public GString znacka_odes {
                get {
                    return GString.Parse(this[this.tableSeznam.znacka_odesColumn], (ushort)this.tableSeznam.znacka_odesColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableSeznam.znacka_odesColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.znacka_odesColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string primitiveValue = value.BaseValue;
                    if (((oldValue.GetType() != typeof(string)) 
                                || (primitiveValue != ((string)(oldValue))))) {
                        this[this.tableSeznam.znacka_odesColumn] = primitiveValue;
                    }
                }
            }
            
            /// <summary>
            /// Up to 254 characters, the same limit as err_txt and the largest in this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(254, 0)]
            public GString esu_txt {
                get {
                    return GString.Parse(this[this.tableSeznam.esu_txtColumn], (ushort)this.tableSeznam.esu_txtColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableSeznam.esu_txtColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.esu_txtColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string primitiveValue = value.BaseValue;
                    if (((oldValue.GetType() != typeof(string)) 
                                || (primitiveValue != ((string)(oldValue))))) {
                        this[this.tableSeznam.esu_txtColumn] = primitiveValue;
                    }
                }
            }
            
            /// <summary>
            /// Int16 column with a DBNull default. The getter passes DBNull straight to
            /// GInt16.Parse, so a new row yields whatever that parse makes of DBNull rather than 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 ucel_dist {
                get {
                    return GInt16.Parse(this[this.tableSeznam.ucel_distColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznam.ucel_distColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ucel_distColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short primitiveValue = value.BaseValue;
                    if (((oldValue.GetType() != typeof(short)) 
                                || (primitiveValue != ((short)(oldValue))))) {
                        this[this.tableSeznam.ucel_distColumn] = primitiveValue;
                    }
                }
            }
            
            /// <summary>
            /// Int16 column. A written value is stored as a boxed short, so on the next set the
            /// typeof(short) test matches and the value comparison decides.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 stav_dist {
                get {
                    return GInt16.Parse(this[this.tableSeznam.stav_distColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznam.stav_distColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.stav_distColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short primitiveValue = value.BaseValue;
                    if (((oldValue.GetType() != typeof(short)) 
                                || (primitiveValue != ((short)(oldValue))))) {
                        this[this.tableSeznam.stav_distColumn] = primitiveValue;
                    }
                }
            }
            
            /// <summary>
            /// Int16 column. Setting the same short twice in a row raises change events only the
            /// first time.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 stav_sul {
                get {
                    return GInt16.Parse(this[this.tableSeznam.stav_sulColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznam.stav_sulColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.stav_sulColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short primitiveValue = value.BaseValue;
                    if (((oldValue.GetType() != typeof(short)) 
                                || (primitiveValue != ((short)(oldValue))))) {
                        this[this.tableSeznam.stav_sulColumn] = primitiveValue;
                    }
                }
            }
            
            /// <summary>
            /// Int16 column. BaseValue is typed short, so only values from -32768 to 32767 can
            /// reach it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 priz_spis {
                get {
                    return GInt16.Parse(this[this.tableSeznam.priz_spisColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznam.priz_spisColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.priz_spisColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short primitiveValue = value.BaseValue;
                    if (((oldValue.GetType() != typeof(short)) 
                                || (primitiveValue != ((short)(oldValue))))) {
                        this[this.tableSeznam.priz_spisColumn] = primitiveValue;
                    }
                }
            }
            
            /// <summary>
            /// Int16 column following the same null-to-DBNull and skip-if-equal rules.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 priz_neevid {
                get {
                    return GInt16.Parse(this[this.tableSeznam.priz_neevidColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznam.priz_neevidColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.priz_neevidColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short primitiveValue = value.BaseValue;
                    if (((oldValue.GetType() != typeof(short)) 
                                || (primitiveValue != ((short)(oldValue))))) {
                        this[this.tableSeznam.priz_neevidColumn] = primitiveValue;
                    }
                }
            }
            
            /// <summary>
            /// Int16 column. Its text counterpart stav_pis_txt is a separate 50-character column,
            /// and neither property updates the other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 stav_pis {
                get {
                    return GInt16.Parse(this[this.tableSeznam.stav_pisColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznam.stav_pisColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.stav_pisColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short primitiveValue = value.BaseValue;
                    if (((oldValue.GetType() != typeof(short)) 
                                || (primitiveValue != ((short)(oldValue))))) {
                        this[this.tableSeznam.stav_pisColumn] = primitiveValue;
                    }
                }
            }
            
            /// <summary>
            /// Int16 column. An IsNull wrapper clears it to DBNull, and any other value is compared
            /// with the stored short before being written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 typ_ag {
                get {
                    return GInt16.Parse(this[this.tableSeznam.typ_agColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznam.typ_agColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.typ_agColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short primitiveValue = value.BaseValue;
                    if (((oldValue.GetType() != typeof(short)) 
                                || (primitiveValue != ((short)(oldValue))))) {
                        this[this.tableSeznam.typ_agColumn] = primitiveValue;
                    }
                }
            }
            
            /// <summary>
            /// Int32 column that starts at 0 in new rows because of its DefaultValue, so setting 0
            /// on a fresh row is skipped as unchanged, while setting null replaces the 0 with
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt32 doctype_bitmap {
                get {
                    return GInt32.Parse(this[this.tableSeznam.doctype_bitmapColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznam.doctype_bitmapColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.doctype_bitmapColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    int primitiveValue = value.BaseValue;
                    if (((oldValue.GetType() != typeof(int)) 
                                || (primitiveValue != ((int)(oldValue))))) {
                        this[this.tableSeznam.doctype_bitmapColumn] = primitiveValue;
                    }
                }
            }
            
            /// <summary>
            /// 12-character string column, the same width as ixp but without any constraint.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(12, 0)]
            public GString ixs_fun_akt {
                get {
                    return GString.Parse(this[this.tableSeznam.ixs_fun_aktColumn], (ushort)this.tableSeznam.ixs_fun_aktColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableSeznam.ixs_fun_aktColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_fun_aktColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string primitiveValue = value.BaseValue;
                    if (((oldValue.GetType() != typeof(string)) 
                                || (primitiveValue != ((string)(oldValue))))) {
                        this[this.tableSeznam.ixs_fun_aktColumn] = primitiveValue;
                    }
                }
            }
            
            /// <summary>
            /// 12-character string column. Because the value is stored as a plain string, the
            /// typeof(string) test matches once a value has been written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(12, 0)]
            public GString ixs_zmp_od {
                get {
                    return GString.Parse(this[this.tableSeznam.ixs_zmp_odColumn], (ushort)this.tableSeznam.ixs_zmp_odColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableSeznam.ixs_zmp_odColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_zmp_odColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string primitiveValue = value.BaseValue;
                    if (((oldValue.GetType() != typeof(string)) 
                                || (primitiveValue != ((string)(oldValue))))) {
                        this[this.tableSeznam.ixs_zmp_odColumn] = primitiveValue;
                    }
                }
            }
            
            /// <summary>
            /// 12-character string column with the same read and write rules as ixs_fun_akt.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(12, 0)]
            public GString ixs_fun_do {
                get {
                    return GString.Parse(this[this.tableSeznam.ixs_fun_doColumn], (ushort)this.tableSeznam.ixs_fun_doColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableSeznam.ixs_fun_doColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_fun_doColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string primitiveValue = value.BaseValue;
                    if (((oldValue.GetType() != typeof(string)) 
                                || (primitiveValue != ((string)(oldValue))))) {
                        this[this.tableSeznam.ixs_fun_doColumn] = primitiveValue;
                    }
                }
            }
            /// <summary>
            /// String column of up to 100 characters, the same limit as nazev.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(100, 0)]
            public GString nazev_su {
                get {
                    return GString.Parse(this[this.tableSeznam.nazev_suColumn], (ushort)this.tableSeznam.nazev_suColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableSeznam.nazev_suColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.nazev_suColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string primitiveValue = value.BaseValue;
                    if (((oldValue.GetType() != typeof(string)) 
                                || (primitiveValue != ((string)(oldValue))))) {
                        this[this.tableSeznam.nazev_suColumn] = primitiveValue;
                    }
                }
            }
            
            /// <summary>
            /// Int32 column compared as int. Values outside the Int32 range cannot arrive, since
            /// BaseValue is typed int.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt32 poradi {
                get {
                    return GInt32.Parse(this[this.tableSeznam.poradiColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznam.poradiColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.poradiColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    int primitiveValue = value.BaseValue;
                    if (((oldValue.GetType() != typeof(int)) 
                                || (primitiveValue != ((int)(oldValue))))) {
                        this[this.tableSeznam.poradiColumn] = primitiveValue;
                    }
                }
            }
            
            /// <summary>
            /// Int16 column, cleared to DBNull by null or an IsNull wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 s_sgn {
                get {
                    return GInt16.Parse(this[this.tableSeznam.s_sgnColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznam.s_sgnColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.s_sgnColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short primitiveValue = value.BaseValue;
                    if (((oldValue.GetType() != typeof(short)) 
                                || (primitiveValue != ((short)(oldValue))))) {
                        this[this.tableSeznam.s_sgnColumn] = primitiveValue;
                    }
                }
            }
            
            /// <summary>
            /// Int16 column. Writing a value equal to the stored one is skipped, so no change
            /// events fire for it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 priz_view_ssl {
                get {
                    return GInt16.Parse(this[this.tableSeznam.priz_view_sslColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznam.priz_view_sslColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.priz_view_sslColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short primitiveValue = value.BaseValue;
                    if (((oldValue.GetType() != typeof(short)) 
                                || (primitiveValue != ((short)(oldValue))))) {
                        this[this.tableSeznam.priz_view_sslColumn] = primitiveValue;
                    }
                }
            }
            
            /// <summary>
            /// Single-character string column: GLength and MaxLength are both 1, so a two-character
            /// BaseValue is refused by the column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(1, 0)]
            public GString uzo {
                get {
                    return GString.Parse(this[this.tableSeznam.uzoColumn], (ushort)this.tableSeznam.uzoColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableSeznam.uzoColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.uzoColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string primitiveValue = value.BaseValue;
                    if (((oldValue.GetType() != typeof(string)) 
                                || (primitiveValue != ((string)(oldValue))))) {
                        this[this.tableSeznam.uzoColumn] = primitiveValue;
                    }
                }
            }
            
            /// <summary>
            /// DateTime column read through GDateTime.Parse and compared by ticks before writing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_pod {
                get {
                    return GDateTime.Parse(this[this.tableSeznam.dat_podColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznam.dat_podColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.dat_podColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    DateTime primitiveValue = value.BaseValue;
                    if (((oldValue.GetType() != typeof(DateTime)) 
                                || (primitiveValue != ((DateTime)(oldValue))))) {
                        this[this.tableSeznam.dat_podColumn] = primitiveValue;
                    }
                }
            }
            
            /// <summary>
            /// Int16 column with the usual skip-if-equal write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 priz_cj {
                get {
                    return GInt16.Parse(this[this.tableSeznam.priz_cjColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznam.priz_cjColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.priz_cjColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short primitiveValue = value.BaseValue;
                    if (((oldValue.GetType() != typeof(short)) 
                                || (primitiveValue != ((short)(oldValue))))) {
                        this[this.tableSeznam.priz_cjColumn] = primitiveValue;
                    }
                }
            }
            
            /// <summary>
            /// 12-character string column, the same width as the other ixs columns and ixp.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(12, 0)]
            public GString ixs_cj {
                get {
                    return GString.Parse(this[this.tableSeznam.ixs_cjColumn], (ushort)this.tableSeznam.ixs_cjColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableSeznam.ixs_cjColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_cjColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string primitiveValue = value.BaseValue;
                    if (((oldValue.GetType() != typeof(string)) 
                                || (primitiveValue != ((string)(oldValue))))) {
                        this[this.tableSeznam.ixs_cjColumn] = primitiveValue;
                    }
                }
            }
            
            /// <summary>
            /// 50-character string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(50, 0)]
            public GString cj_spis {
                get {
                    return GString.Parse(this[this.tableSeznam.cj_spisColumn], (ushort)this.tableSeznam.cj_spisColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableSeznam.cj_spisColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.cj_spisColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string primitiveValue = value.BaseValue;
                    if (((oldValue.GetType() != typeof(string)) 
                                || (primitiveValue != ((string)(oldValue))))) {
                        this[this.tableSeznam.cj_spisColumn] = primitiveValue;
                    }
                }
            }
            
            /// <summary>
            /// 50-character string column with the same rules as cj_spis.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(50, 0)]
            public GString spis_znak {
                get {
                    return GString.Parse(this[this.tableSeznam.spis_znakColumn], (ushort)this.tableSeznam.spis_znakColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableSeznam.spis_znakColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.spis_znakColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string primitiveValue = value.BaseValue;
                    if (((oldValue.GetType() != typeof(string)) 
                                || (primitiveValue != ((string)(oldValue))))) {
                        this[this.tableSeznam.spis_znakColumn] = primitiveValue;
                    }
                }
            }
            
            /// <summary>
            /// 50-character string column holding text kept apart from the Int16 stav_pis.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(50, 0)]
            public GString stav_pis_txt {
                get {
                    return GString.Parse(this[this.tableSeznam.stav_pis_txtColumn], (ushort)this.tableSeznam.stav_pis_txtColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableSeznam.stav_pis_txtColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.stav_pis_txtColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string primitiveValue = value.BaseValue;
                    if (((oldValue.GetType() != typeof(string)) 
                                || (primitiveValue != ((string)(oldValue))))) {
                        this[this.tableSeznam.stav_pis_txtColumn] = primitiveValue;
                    }
                }
            }
            
            /// <summary>
            /// Exposed as GDate although the column type is DateTime. The setter stores the GDate's
            /// DateTime BaseValue as it is and does no trimming to a date of its own.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDate dat_vyriz {
                get {
                    return GDate.Parse(this[this.tableSeznam.dat_vyrizColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznam.dat_vyrizColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.dat_vyrizColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    DateTime primitiveValue = value.BaseValue;
                    if (((oldValue.GetType() != typeof(DateTime)) 
                                || (primitiveValue != ((DateTime)(oldValue))))) {
                        this[this.tableSeznam.dat_vyrizColumn] = primitiveValue;
                    }
                }
            }
            
            /// <summary>
            /// DateTime column exposed as GDateTime, unlike dat_vyriz, which uses GDate.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_uzav {
                get {
                    return GDateTime.Parse(this[this.tableSeznam.dat_uzavColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznam.dat_uzavColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.dat_uzavColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    DateTime primitiveValue = value.BaseValue;
                    if (((oldValue.GetType() != typeof(DateTime)) 
                                || (primitiveValue != ((DateTime)(oldValue))))) {
                        this[this.tableSeznam.dat_uzavColumn] = primitiveValue;
                    }
                }
            }
            
            /// <summary>
            /// Int16 column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 vastmp {
                get {
                    return GInt16.Parse(this[this.tableSeznam.vastmpColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznam.vastmpColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.vastmpColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short primitiveValue = value.BaseValue;
                    if (((oldValue.GetType() != typeof(short)) 
                                || (primitiveValue != ((short)(oldValue))))) {
                        this[this.tableSeznam.vastmpColumn] = primitiveValue;
                    }
                }
            }
            
            /// <summary>
            /// Int32 column with a DBNull default, unlike the three Int32 columns that default to
            /// 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt32 err_code {
                get {
                    return GInt32.Parse(this[this.tableSeznam.err_codeColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznam.err_codeColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.err_codeColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    int primitiveValue = value.BaseValue;
                    if (((oldValue.GetType() != typeof(int)) 
                                || (primitiveValue != ((int)(oldValue))))) {
                        this[this.tableSeznam.err_codeColumn] = primitiveValue;
                    }
                }
            }
            
            /// <summary>
            /// String column of up to 254 characters, paired with err_code.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(254, 0)]
            public GString err_txt {
                get {
                    return GString.Parse(this[this.tableSeznam.err_txtColumn], (ushort)this.tableSeznam.err_txtColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableSeznam.err_txtColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.err_txtColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string primitiveValue = value.BaseValue;
                    if (((oldValue.GetType() != typeof(string)) 
                                || (primitiveValue != ((string)(oldValue))))) {
                        this[this.tableSeznam.err_txtColumn] = primitiveValue;
                    }
                }
            }
            
            /// <summary>
            /// DateTime column exposed as GDate, handled the same way as dat_vyriz.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDate dat_vyriz_cj {
                get {
                    return GDate.Parse(this[this.tableSeznam.dat_vyriz_cjColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznam.dat_vyriz_cjColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.dat_vyriz_cjColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    DateTime primitiveValue = value.BaseValue;
                    if (((oldValue.GetType() != typeof(DateTime)) 
                                || (primitiveValue != ((DateTime)(oldValue))))) {
                        this[this.tableSeznam.dat_vyriz_cjColumn] = primitiveValue;
                    }
                }
            }
            
            /// <summary>
            /// Int16 column, position 35 in ColSeznam.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 s_init_vspis {
                get {
                    return GInt16.Parse(this[this.tableSeznam.s_init_vspisColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznam.s_init_vspisColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.s_init_vspisColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short primitiveValue = value.BaseValue;
                    if (((oldValue.GetType() != typeof(short)) 
                                || (primitiveValue != ((short)(oldValue))))) {
                        this[this.tableSeznam.s_init_vspisColumn] = primitiveValue;
                    }
                }
            }
            
            /// <summary>
            /// Int16 column, position 36.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 s_vyriz_vspis {
                get {
                    return GInt16.Parse(this[this.tableSeznam.s_vyriz_vspisColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznam.s_vyriz_vspisColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.s_vyriz_vspisColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short primitiveValue = value.BaseValue;
                    if (((oldValue.GetType() != typeof(short)) 
                                || (primitiveValue != ((short)(oldValue))))) {
                        this[this.tableSeznam.s_vyriz_vspisColumn] = primitiveValue;
                    }
                }
            }
            
            /// <summary>
            /// Int16 column, position 37.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 s_schval {
                get {
                    return GInt16.Parse(this[this.tableSeznam.s_schvalColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznam.s_schvalColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.s_schvalColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short primitiveValue = value.BaseValue;
                    if (((oldValue.GetType() != typeof(short)) 
                                || (primitiveValue != ((short)(oldValue))))) {
                        this[this.tableSeznam.s_schvalColumn] = primitiveValue;
                    }
                }
            }
            
            /// <summary>
            /// Int16 column, position 38.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 s_ele {
                get {
                    return GInt16.Parse(this[this.tableSeznam.s_eleColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznam.s_eleColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.s_eleColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short primitiveValue = value.BaseValue;
                    if (((oldValue.GetType() != typeof(short)) 
                                || (primitiveValue != ((short)(oldValue))))) {
                        this[this.tableSeznam.s_eleColumn] = primitiveValue;
                    }
                }
            }
            
            /// <summary>
            /// Int16 column, position 39.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 s_fyz {
                get {
                    return GInt16.Parse(this[this.tableSeznam.s_fyzColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznam.s_fyzColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.s_fyzColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short primitiveValue = value.BaseValue;
                    if (((oldValue.GetType() != typeof(short)) 
                                || (primitiveValue != ((short)(oldValue))))) {
                        this[this.tableSeznam.s_fyzColumn] = primitiveValue;
                    }
                }
            }
            
            /// <summary>
            /// Int16 column, position 40.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 puvod {
                get {
                    return GInt16.Parse(this[this.tableSeznam.puvodColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznam.puvodColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.puvodColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short primitiveValue = value.BaseValue;
                    if (((oldValue.GetType() != typeof(short)) 
                                || (primitiveValue != ((short)(oldValue))))) {
                        this[this.tableSeznam.puvodColumn] = primitiveValue;
                    }
                }
            }
            
            /// <summary>
            /// Int32 column whose DefaultValue is 0, so a new row reads as 0 until set, and setting
            /// 0 there writes nothing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt32 typ_entity_ico {
                get {
                    return GInt32.Parse(this[this.tableSeznam.typ_entity_icoColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznam.typ_entity_icoColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.typ_entity_icoColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    int primitiveValue = value.BaseValue;
                    if (((oldValue.GetType() != typeof(int)) 
                                || (primitiveValue != ((int)(oldValue))))) {
                        this[this.tableSeznam.typ_entity_icoColumn] = primitiveValue;
                    }
                }
            }
            
            /// <summary>
            /// Int32 column also defaulting to 0, with the same skip on an equal value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt32 pozice_spis_ico {
                get {
                    return GInt32.Parse(this[this.tableSeznam.pozice_spis_icoColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznam.pozice_spis_icoColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.pozice_spis_icoColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    int primitiveValue = value.BaseValue;
                    if (((oldValue.GetType() != typeof(int)) 
                                || (primitiveValue != ((int)(oldValue))))) {
                        this[this.tableSeznam.pozice_spis_icoColumn] = primitiveValue;
                    }
                }
            }
            
            /// <summary>
            /// 12-character string column, as wide as the key ixp but not unique and nullable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(12, 0)]
            public GString ixp_spis {
                get {
                    return GString.Parse(this[this.tableSeznam.ixp_spisColumn], (ushort)this.tableSeznam.ixp_spisColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableSeznam.ixp_spisColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ixp_spisColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string primitiveValue = value.BaseValue;
                    if (((oldValue.GetType() != typeof(string)) 
                                || (primitiveValue != ((string)(oldValue))))) {
                        this[this.tableSeznam.ixp_spisColumn] = primitiveValue;
                    }
                }
            }
            
            /// <summary>
            /// String column of up to 5 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(5, 0)]
            public GString spis_pl {
                get {
                    return GString.Parse(this[this.tableSeznam.spis_plColumn], (ushort)this.tableSeznam.spis_plColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableSeznam.spis_plColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.spis_plColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string primitiveValue = value.BaseValue;
                    if (((oldValue.GetType() != typeof(string)) 
                                || (primitiveValue != ((string)(oldValue))))) {
                        this[this.tableSeznam.spis_plColumn] = primitiveValue;
                    }
                }
            }
            
            /// <summary>
            /// Single-character string column like uzo.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(1, 0)]
            public GString skar_znak {
                get {
                    return GString.Parse(this[this.tableSeznam.skar_znakColumn], (ushort)this.tableSeznam.skar_znakColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableSeznam.skar_znakColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.skar_znakColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string primitiveValue = value.BaseValue;
                    if (((oldValue.GetType() != typeof(string)) 
                                || (primitiveValue != ((string)(oldValue))))) {
                        this[this.tableSeznam.skar_znakColumn] = primitiveValue;
                    }
                }
            }
            
            /// <summary>
            /// Int16 column and the last one, at position 46.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 skar_lhuta {
                get {
                    return GInt16.Parse(this[this.tableSeznam.skar_lhutaColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznam.skar_lhutaColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.skar_lhutaColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short primitiveValue = value.BaseValue;
                    if (((oldValue.GetType() != typeof(short)) 
                                || (primitiveValue != ((short)(oldValue))))) {
                        this[this.tableSeznam.skar_lhutaColumn] = primitiveValue;
                    }
                }
            }
        }
        
        /// <summary>
        /// Column positions by name, 0 through 46, in the order SeznamDataTable.InitClass adds the
        /// columns and the 47-argument AddSeznamRow fills ItemArray. Casting a member to int gives
        /// the index for the row's positional indexer or ItemArray.
        /// </summary>
        public enum ColSeznam : int {
            
            ixp = 0,
            
            m_vyber = 1,
            
            dat_zmena = 2,
            
            nazev = 3,
            
            akt_znacka = 4,
            
            znacka_odes = 5,
            
            esu_txt = 6,
            
            ucel_dist = 7,
            
            stav_dist = 8,
            
            stav_sul = 9,
            
            priz_spis = 10,
            
            priz_neevid = 11,
            
            stav_pis = 12,
            
            typ_ag = 13,
            
            doctype_bitmap = 14,
            
            ixs_fun_akt = 15,
            
            ixs_zmp_od = 16,
            
            ixs_fun_do = 17,
            
            nazev_su = 18,
            
            poradi = 19,
            
            s_sgn = 20,
            
            priz_view_ssl = 21,
            
            uzo = 22,
            
            dat_pod = 23,
            
            priz_cj = 24,
            
            ixs_cj = 25,
            
            cj_spis = 26,
            
            spis_znak = 27,
            
            stav_pis_txt = 28,
            
            dat_vyriz = 29,
            
            dat_uzav = 30,
            
            vastmp = 31,
            
            err_code = 32,
            
            err_txt = 33,
            
            dat_vyriz_cj = 34,
            
            s_init_vspis = 35,
            
            s_vyriz_vspis = 36,
            
            s_schval = 37,
            
            s_ele = 38,
            
            s_fyz = 39,
            
            puvod = 40,
            
            typ_entity_ico = 41,
            
            pozice_spis_ico = 42,
            
            ixp_spis = 43,
            
            spis_pl = 44,
            
            skar_znak = 45,
            
            skar_lhuta = 46,
        }
        
        /// <summary>
        ///Represents the strongly named DataRowChangeEvent class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRowChangeEvent : global::System.EventArgs, GDataSetGenerator478 {
            
            /// <summary>
            /// Holds the affected row and the DataRowAction. The four OnRow overrides in
            /// SeznamDataTable create one for each typed event they raise.
            /// </summary>
            private SeznamRow eventRow;

            private DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRowChangeEvent(SeznamRow row, DataRowAction action) {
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
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        /// Signature shared by the four typed row events. The sender is the SeznamDataTable that
        /// raised the event.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
    }
}
