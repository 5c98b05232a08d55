/*
 * Defines a typed data set holding a single table, Seznam, with 29 typed columns. Alongside it are
 * the row class, the row-event argument class, a column-index enum and the event delegate. The
 * public constructor builds the schema through InitClass. Deserialization, ReadXmlSerializable,
 * Clone and removals from Tables or Relations rebuild or change the schema, and most of those
 * paths then call InitVars to rebind the cached table and column fields by name. Rows hold plain
 * CLR values or DBNull, and the SeznamRow properties convert them to and from the wrapper types
 * GString, GInt16, GInt32, GDate and GDateTime. Two static schema providers put the data set's XSD
 * into a shared XmlSchemaSet unless a matching one is already there.
 */
namespace Telvovio.Iissp.Interface {
    using System;
    using System.Data;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    using Telvovio.General;
    using Telvovio.General.GeneratedBy;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GHlavRezExtDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
        "0")]
    public class GHlavRezExtDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        /// <summary>
        /// Cached reference returned by the Seznam property. InitClass sets it when building a
        /// fresh schema, and InitVars re-reads it from Tables by name. After Reset or a table
        /// removal it can point to a table that is no longer in Tables until InitVars runs again.
        /// InitVars sets it to null when no table named Seznam exists.
        /// </summary>
        private SeznamDataTable tableSeznam;

        /// <summary>
        /// Backing store for the overridden SchemaSerializationMode, so the mode lives in this
        /// class rather than in the base. It starts as IncludeSchema, InitClass assigns the same
        /// value again, and Clone copies it onto the clone explicitly.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// Returns the cached field, not a Tables lookup, so callers get whatever InitClass or
        /// InitVars last bound. Browsable(false) hides it in property grids, while Content
        /// visibility lets designer serialization walk into the table's own members.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
            "0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamDataTable Seznam {
            get {
                return this.tableSeznam;
            }
        }

        /// <summary>
        /// Getter and setter touch only the private field. The value decides whether serialized
        /// output of this instance carries the schema (IncludeSchema) or leaves it out
        /// (ExcludeSchema).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
            "0")]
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
            "0")]
        public GHlavRezExtDataSet() {
            // BeginInit and EndInit bracket InitClass, so the table and columns are added while
            // the data set is in initialization mode. The SchemaChanged handler is attached only
            // after InitClass has run, so building the schema does not route through it.
            this.BeginInit();
            this.InitClass();
            // One handler instance serves both Tables and Relations. SchemaChanged acts only on
            // removals, which is when the cached table field can go stale.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler1;
            this.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }

        /// <summary>
        /// Passing false as the third base argument tells DataSet not to construct the schema
        /// itself, so this constructor restores it. A binary payload needs only rebinding here.
        /// XML-based payloads carry the schema as a string under the key XmlSchema, and it is
        /// rebuilt below before GetSerializationData loads the rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
            "0")]
        protected GHlavRezExtDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // In the binary case nothing more is read from info here. InitVars(false) rebinds
            // tableSeznam but skips the table's own InitVars, the handlers are attached, and the
            // constructor returns before the XmlSchema entry is touched.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // The schema must be in place before GetSerializationData runs, so that the incoming
            // rows have columns to land in.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // IncludeSchema route: the schema is loaded into a throwaway DataSet so its Seznam
            // table can be replaced by a typed SeznamDataTable. Otherwise the schema is read
            // straight into this instance with no typed swap.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // If the received schema has no table named Seznam, no typed table is created and
                // the InitVars call below leaves tableSeznam null.
                if ((ds.Tables["Seznam"] != null)) {
                    // The copy constructor takes only naming and capacity, not columns. The typed
                    // table is added before Merge because Merge matches tables by name, so it
                    // fills this typed table instead of adding a plain DataTable. The typed table
                    // then gets its columns from ds.
                    this.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                // Data-set-level settings are taken from the received schema one by one, so this
                // instance carries the incoming name, prefix, namespace, locale, case sensitivity
                // and constraint setting rather than the values InitClass would assign.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // At this point ds holds schema only, so the merge transfers structure.
                // MissingSchemaAction.Add adds the columns the typed table lacks, plus any other
                // tables ds defines. The rows follow later in GetSerializationData.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Columns now exist on the typed table, so InitVars can bind tableSeznam and all
                // its column fields by name.
                this.InitVars();
            }
            else {
                // Reads the received schema into this instance as it stands. Here Seznam stays
                // whatever table type ReadXmlSchema creates.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Runs after both branches, which keeps the order schema first, data second.
            this.GetSerializationData(info, context);
            // Attached last, once schema and data are in place, so that later removals of tables
            // or relations rebind the cached fields.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        /// <summary>
        /// Base-class hook that rebuilds the typed schema by running InitClass inside
        /// BeginInit/EndInit. Unlike the public constructor, it attaches no SchemaChanged handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
            "0")]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
            "0")]
        public override global::System.Data.DataSet Clone() {
            // base.Clone produces an instance of this type with the schema copied but no rows.
            // InitVars then rebinds the clone's cached fields, so Seznam and the column accessors
            // refer to the clone's own table and columns rather than this instance's. The mode is
            // copied last because it lives in a field of this class.
            GHlavRezExtDataSet cln = ((GHlavRezExtDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        /// <summary>
        /// Returning false keeps designer serialization from writing out the Tables collection.
        /// InitClass recreates the table whenever the typed data set is constructed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
            "0")]
        protected override bool ShouldSerializeTables() {
            return false;
        }

        /// <summary>
        /// Same for Relations. InitClass defines none for this schema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
            "0")]
        protected override bool ShouldSerializeRelations() {
            return false;
        }

        /// <summary>
        /// Chooses a read path from the serialization mode the reader's content indicates. Both
        /// paths end in InitVars so the cached fields match what was read.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
            "0")]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset clears all tables and relations, so tableSeznam is stale until the
                // InitVars call at the end of this branch.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // ReadXml into a plain DataSet takes the inline schema and the data together. The
                // rows reach this instance later, through the Merge into the typed table added
                // just below.
                ds.ReadXml(reader);
                if ((ds.Tables["Seznam"] != null)) {
                    this.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Here ds holds rows as well as schema, so Merge with preserveChanges false brings
                // over both the missing columns and the data.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Without an inline schema the content is read against the schema this instance
                // already has, and the cached fields are then refreshed.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Round-trips the schema through memory: WriteXmlSchema fills the stream, and
        /// XmlSchema.Read parses it back. The read is given no validation handler, so schema errors
        /// surface as exceptions.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
            "0")]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Without rewinding to 0, the reader would start at the end of what was just written
            // and find no content.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        /// <summary>
        /// Parameterless form that rebinds both the table field and the table's column fields.
        /// Clone, SchemaChanged, ReadXmlSerializable and the IncludeSchema deserialization branch
        /// call it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
            "0")]
        internal void InitVars() {
            this.InitVars(true);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
            "0")]
        protected virtual void InitVars(bool initTable) {
            // The DataTableCollection indexer returns null for a missing name, so tableSeznam
            // becomes null rather than throwing. A table named Seznam that is a plain DataTable
            // makes this cast throw InvalidCastException, which is why the IncludeSchema paths
            // swap in a typed table first.
            this.tableSeznam = ((SeznamDataTable)(this.Tables["Seznam"]));
            // Only the true form rebinds the table's column fields; the binary deserialization
            // path passes false.
            if ((initTable == true)) {
                if ((this.tableSeznam != null)) {
                    this.tableSeznam.InitVars();
                }
            }
            // Called whether initTable is true or false, after the table field has been bound. The
            // method is not defined in this class.
            UpdateFromNamespace(true);
		}

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
            "0")]
        private void InitClass() {
            // Builds the complete schema of a fresh instance: the naming, the Seznam table with
            // its columns, and the three inherited fields assigned at the end.
            this.DataSetName = "GHlavRezExtDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.vendor.example/TR/data/Iissp.GIisspHlavRezExt/1.0";
            // A fixed en-US culture instead of the current thread's culture, so the data set's
            // string comparisons and sorting do not vary with the machine's settings.
            this.Locale = new System.Globalization.CultureInfo("en-US");
            // With constraints off, no uniqueness or foreign-key rules are checked while rows are
            // loaded. InitClass defines no keys or relations in any case.
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // The table is cached before it is added, so the field is valid right away without
            // waiting for InitVars.
            this.tableSeznam = new SeznamDataTable();
            this.Tables.Add(this.tableSeznam);
            // These three inherited fields are written by InitClass and by no other member of this
            // class.
            m_ixsxme = 	"Iissp.GIisspHlavRezExt";
            m_xmeta_ver = 	1;
            m_xmeta_subver = 	0;
        }

        /// <summary>
        /// Keeps designer serialization from emitting the Seznam property, since InitClass rebuilds
        /// the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
            "0")]
        private bool ShouldSerializeSeznam() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
            "0")]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            // Only Remove actions trigger a rebind. After the Seznam table is removed, InitVars
            // sets tableSeznam to null. After a relation is removed, it re-reads the same table.
            // Add and Refresh actions are ignored here.
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        /// <summary>
        /// Schema provider named by XmlSchemaProviderAttribute on the class. It tells XmlSerializer
        /// that the data set's XML is a sequence holding any element from the data set's namespace,
        /// and it makes sure the data set's own XSD is present in xs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
            "0")]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A fresh instance supplies the namespace and the schema. Building it runs the full
            // public constructor, InitClass included.
            GHlavRezExtDataSet ds = new GHlavRezExtDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // When xs already holds schemas for this target namespace, each one is serialized and
            // compared with this one, so that an equal copy is not added a second time.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    // Each candidate is written into s2 after truncating it to zero length, so s2
                    // never carries bytes left over from the previous candidate.
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Different lengths rule a candidate out before any byte is read; for
                        // example, 4000 bytes against 4012 moves straight on to the next schema.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Empty loop body: the condition itself reads one byte from each
                            // stream and stops at the first unequal pair or when s1 is exhausted.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // When s1 has been read to its end, the candidate is taken as a match
                            // and the type is returned without calling xs.Add. The finally block
                            // still closes both streams.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // Runs on every exit from the try, including the early return from inside the
                    // loop.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when no schema shares the target namespace or none matched. The schema is
            // added and the same wildcard type is returned.
            xs.Add(dsSchema);
            return type;
        }

        /// <summary>
        /// Redeclared with Hidden designer visibility; it returns the base collection unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        /// <summary>
        /// Same for Relations: hidden from designer serialization, base collection returned as is.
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
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
            "0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<SeznamRow> {
            
            /// <summary>
            /// Column fields are set by InitClass when the table is built and set again by name in
            /// InitVars after cloning, deserialization or a schema merge. Each one is null if its
            /// column name is missing. SeznamRow reads every value through these fields.
            /// </summary>
            private global::System.Data.DataColumn columnixs_hpr;
            
            private global::System.Data.DataColumn columnid_hdr;
            
            private global::System.Data.DataColumn columnid_hdr_ris;
            
            private global::System.Data.DataColumn columnid_volani_ssp;

            private global::System.Data.DataColumn columnpriz_nas_id;

            private global::System.Data.DataColumn columntyp_rezsp;

            private global::System.Data.DataColumn columndruh_rezsp;

            private global::System.Data.DataColumn columns_rezsp;

            private global::System.Data.DataColumn columndokl_puv_cis;

            private global::System.Data.DataColumn columndat_rad_iissp;

            private global::System.Data.DataColumn columnpoznamka;

            private global::System.Data.DataColumn columnpopis;

            private global::System.Data.DataColumn columncislo_vz_ca;

            private global::System.Data.DataColumn columnpriz_pfk;

            private global::System.Data.DataColumn columnpriz_inkaso;

            private global::System.Data.DataColumn columnbu_vl;

            private global::System.Data.DataColumn columnbu_ci;

            private global::System.Data.DataColumn columnsk_ci;

            private global::System.Data.DataColumn columnvs;

            private global::System.Data.DataColumn columnss;

            private global::System.Data.DataColumn columndat_dotaz;

            private global::System.Data.DataColumn columnaktivita;

            private global::System.Data.DataColumn columndat_zmena;

            private global::System.Data.DataColumn columnzmenu_prov;

            private global::System.Data.DataColumn columndat_zalozeni;

            private global::System.Data.DataColumn columndat_akt;

            private global::System.Data.DataColumn columns_rezsp_gin;

            private global::System.Data.DataColumn columnstav_odeslani;

            private global::System.Data.DataColumn columnrok;

            /// <summary>
            /// The column accessors return the cached fields, so they reflect the last InitClass or
            /// InitVars call. The string properties of SeznamRow also read MaxLength through them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public global::System.Data.DataColumn ixs_hprColumn {
                get {
                    return this.columnixs_hpr;
                }
            }

            /// <summary>
            /// Backs the int column id_hdr; SeznamRow.id_hdr unboxes its values as int.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public global::System.Data.DataColumn id_hdrColumn {
                get {
                    return this.columnid_hdr;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public global::System.Data.DataColumn id_hdr_risColumn {
                get {
                    return this.columnid_hdr_ris;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public global::System.Data.DataColumn id_volani_sspColumn {
                get {
                    return this.columnid_volani_ssp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public global::System.Data.DataColumn priz_nas_idColumn {
                get {
                    return this.columnpriz_nas_id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public global::System.Data.DataColumn typ_rezspColumn {
                get {
                    return this.columntyp_rezsp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public global::System.Data.DataColumn druh_rezspColumn {
                get {
                    return this.columndruh_rezsp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public global::System.Data.DataColumn s_rezspColumn {
                get {
                    return this.columns_rezsp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public global::System.Data.DataColumn dokl_puv_cisColumn {
                get {
                    return this.columndokl_puv_cis;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public global::System.Data.DataColumn dat_rad_iisspColumn {
                get {
                    return this.columndat_rad_iissp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public global::System.Data.DataColumn poznamkaColumn {
                get {
                    return this.columnpoznamka;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public global::System.Data.DataColumn popisColumn {
                get {
                    return this.columnpopis;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public global::System.Data.DataColumn cislo_vz_caColumn {
                get {
                    return this.columncislo_vz_ca;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public global::System.Data.DataColumn priz_pfkColumn {
                get {
                    return this.columnpriz_pfk;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public global::System.Data.DataColumn priz_inkasoColumn {
                get {
                    return this.columnpriz_inkaso;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public global::System.Data.DataColumn bu_vlColumn {
                get {
                    return this.columnbu_vl;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public global::System.Data.DataColumn bu_ciColumn {
                get {
                    return this.columnbu_ci;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public global::System.Data.DataColumn sk_ciColumn {
                get {
                    return this.columnsk_ci;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public global::System.Data.DataColumn vsColumn {
                get {
                    return this.columnvs;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public global::System.Data.DataColumn ssColumn {
                get {
                    return this.columnss;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public global::System.Data.DataColumn dat_dotazColumn {
                get {
                    return this.columndat_dotaz;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public global::System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public global::System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public global::System.Data.DataColumn zmenu_provColumn {
                get {
                    return this.columnzmenu_prov;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public global::System.Data.DataColumn dat_zalozeniColumn {
                get {
                    return this.columndat_zalozeni;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public global::System.Data.DataColumn dat_aktColumn {
                get {
                    return this.columndat_akt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public global::System.Data.DataColumn s_rezsp_ginColumn {
                get {
                    return this.columns_rezsp_gin;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public global::System.Data.DataColumn stav_odeslaniColumn {
                get {
                    return this.columnstav_odeslani;
                }
            }

            /// <summary>
            /// Backs rok, the last column at index 28, matching ColSeznam.rok.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public global::System.Data.DataColumn rokColumn {
                get {
                    return this.columnrok;
                }
            }

            /// <summary>
            /// Counts through the Rows property declared further down, which hides DataTable.Rows
            /// inside this class. Each access builds a new GDataRowCollection over base.Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Indexes through the same wrapper. The cast relies on every row being a SeznamRow,
            /// which NewRowFromBuilder makes sure of for rows this table creates.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public SeznamRow this[int index] {
                get {
                    return ((SeznamRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed counterparts of DataTable's row events. The On* overrides below raise them
            /// after the base handlers, passing the row cast to SeznamRow together with the
            /// original DataRowAction.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public event SeznamRowChangeEventHandler SeznamRowChanging;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public event SeznamRowChangeEventHandler SeznamRowChanged;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public event SeznamRowChangeEventHandler SeznamRowDeleting;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public event SeznamRowChangeEventHandler SeznamRowDeleted;

            /// <summary>
            /// TableName is set first because the data set's InitVars finds this table by the name
            /// Seznam. InitClass then adds all 29 columns inside BeginInit/EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public SeznamDataTable() {
                this.TableName = "Seznam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies naming and capacity from a table read from a schema, without creating any
            /// columns. The columns arrive when the owning data set merges the source data set, and
            /// that data set's InitVars then binds them. The source table must belong to a DataSet,
            /// since its settings are compared with table.DataSet's.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            internal SeznamDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are set only where the source table differs
                // from its data set. Otherwise this table keeps following whichever data set it
                // joins.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Cultures are compared by name, so two separate CultureInfo objects for en-US
                // count as equal and Locale is left unset here.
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
            /// Table deserialization restores the columns through the base constructor, and
            /// InitVars then binds the column fields to them by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            protected SeznamDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            /// <summary>
            /// Adds an already built row, such as one from NewSeznamRow, through the Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                // Non-generic enumeration also delegates to a new Rows wrapper's GetEnumerator.
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public override global::System.Data.DataTable Clone() {
                // base.Clone creates the copy through CreateInstance and copies the schema without
                // rows. InitVars then points the column fields at the clone's columns instead of
                // this table's.
                SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            protected override global::System.Data.DataTable CreateInstance() {
                // Lets DataTable's Clone and Copy create a SeznamDataTable rather than a plain
                // DataTable, so the copy keeps the typed members.
                return new SeznamDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            internal void InitVars() {
                // The DataColumnCollection indexer returns null for a missing name. A schema
                // lacking, say, rok leaves columnrok null, and SeznamRow.rok then fails when it
                // indexes the row with that null column.
                this.columnixs_hpr = base.Columns["ixs_hpr"];
                this.columnid_hdr = base.Columns["id_hdr"];
                this.columnid_hdr_ris = base.Columns["id_hdr_ris"];
                this.columnid_volani_ssp = base.Columns["id_volani_ssp"];
                this.columnpriz_nas_id = base.Columns["priz_nas_id"];
                this.columntyp_rezsp = base.Columns["typ_rezsp"];
                this.columndruh_rezsp = base.Columns["druh_rezsp"];
                this.columns_rezsp = base.Columns["s_rezsp"];
                this.columndokl_puv_cis = base.Columns["dokl_puv_cis"];
                this.columndat_rad_iissp = base.Columns["dat_rad_iissp"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columnpopis = base.Columns["popis"];
                this.columncislo_vz_ca = base.Columns["cislo_vz_ca"];
                this.columnpriz_pfk = base.Columns["priz_pfk"];
                this.columnpriz_inkaso = base.Columns["priz_inkaso"];
                this.columnbu_vl = base.Columns["bu_vl"];
                this.columnbu_ci = base.Columns["bu_ci"];
                this.columnsk_ci = base.Columns["sk_ci"];
                this.columnvs = base.Columns["vs"];
                this.columnss = base.Columns["ss"];
                this.columndat_dotaz = base.Columns["dat_dotaz"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columndat_zalozeni = base.Columns["dat_zalozeni"];
                this.columndat_akt = base.Columns["dat_akt"];
                this.columns_rezsp_gin = base.Columns["s_rezsp_gin"];
                this.columnstav_odeslani = base.Columns["stav_odeslani"];
                this.columnrok = base.Columns["rok"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            private void InitClass() {
                // Creates the 29 columns in the order that ColSeznam numbers 0 to 28 and that
                // AddSeznamRow lays out its value array. Changing the order here breaks both. All
                // columns are element-mapped, nullable and have no default, key or MaxLength, so
                // every string column keeps MaxLength -1.
                this.columnixs_hpr = new global::System.Data.DataColumn("ixs_hpr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_hpr);
                this.columnid_hdr = new global::System.Data.DataColumn("id_hdr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_hdr);
                this.columnid_hdr_ris = new global::System.Data.DataColumn("id_hdr_ris", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_hdr_ris);
                this.columnid_volani_ssp = new global::System.Data.DataColumn("id_volani_ssp", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_volani_ssp);
                // priz_nas_id and the other short columns take only boxed short values from the
                // SeznamRow setters, which unbox to short before writing.
                this.columnpriz_nas_id = new global::System.Data.DataColumn("priz_nas_id", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_nas_id);
                this.columntyp_rezsp = new global::System.Data.DataColumn("typ_rezsp", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_rezsp);
                this.columndruh_rezsp = new global::System.Data.DataColumn("druh_rezsp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndruh_rezsp);
                this.columns_rezsp = new global::System.Data.DataColumn("s_rezsp", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_rezsp);
                this.columndokl_puv_cis = new global::System.Data.DataColumn("dokl_puv_cis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndokl_puv_cis);
                // dat_rad_iissp is stored as DateTime like the GDateTime columns. Nothing in the
                // column type marks it as date-only.
                this.columndat_rad_iissp = new global::System.Data.DataColumn("dat_rad_iissp", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_rad_iissp);
                this.columnpoznamka = new global::System.Data.DataColumn("poznamka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columnpopis = new global::System.Data.DataColumn("popis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpopis);
                this.columncislo_vz_ca = new global::System.Data.DataColumn("cislo_vz_ca", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncislo_vz_ca);
                this.columnpriz_pfk = new global::System.Data.DataColumn("priz_pfk", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_pfk);
                this.columnpriz_inkaso = new global::System.Data.DataColumn("priz_inkaso", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_inkaso);
                this.columnbu_vl = new global::System.Data.DataColumn("bu_vl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbu_vl);
                this.columnbu_ci = new global::System.Data.DataColumn("bu_ci", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbu_ci);
                this.columnsk_ci = new global::System.Data.DataColumn("sk_ci", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsk_ci);
                this.columnvs = new global::System.Data.DataColumn("vs", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvs);
                this.columnss = new global::System.Data.DataColumn("ss", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnss);
                this.columndat_dotaz = new global::System.Data.DataColumn("dat_dotaz", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_dotaz);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columndat_zalozeni = new global::System.Data.DataColumn("dat_zalozeni", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zalozeni);
                this.columndat_akt = new global::System.Data.DataColumn("dat_akt", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_akt);
                this.columns_rezsp_gin = new global::System.Data.DataColumn("s_rezsp_gin", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_rezsp_gin);
                this.columnstav_odeslani = new global::System.Data.DataColumn("stav_odeslani", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_odeslani);
                this.columnrok = new global::System.Data.DataColumn("rok", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public SeznamRow NewSeznamRow() {
                // Returns a detached row typed as SeznamRow, with every value starting as DBNull.
                // It is not in the table until it is passed to AddSeznamRow or Rows.Add.
                return ((SeznamRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // DataTable calls this for each row it creates, which makes the rows of this table
                // SeznamRow instances and keeps the casts in the indexer and the events valid.
                return new SeznamRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // The base handler runs first, so ordinary RowChanged subscribers see the change
                // before the typed event. The typed event is raised only when it has subscribers.
                base.OnRowChanged(e);
                if ((this.SeznamRowChanged != null)) {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                // Same order for RowChanging: base event first, then SeznamRowChanging if anyone
                // listens. The row still holds its proposed values at this point.
                base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null)) {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                // The typed Deleted event follows the base one. The row carried in the argument is
                // already marked deleted.
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null)) {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                // Deleting fires before the delete takes effect, so subscribers can still read the
                // row's current values.
                base.OnRowDeleting(e);
                if ((this.SeznamRowDeleting != null)) {
                    this.SeznamRowDeleting(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public void RemoveSeznamRow(SeznamRow row) {
                // Removal goes through the Rows wrapper, like every other row-collection access in
                // this class.
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                // Schema provider for the table alone. The type is a sequence of any number of
                // XSD-namespace elements followed by one diffgram element, with fixed namespace
                // and tableTypeName attributes. The data set's schema is registered in xs the same
                // way as in GetTypedDataSetSchema.
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GHlavRezExtDataSet ds = new GHlavRezExtDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                // MinOccurs 0 with MaxOccurs decimal.MaxValue lets the inline schema part be
                // absent or repeat without limit. Lax processing validates an element only where a
                // schema for it is known.
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // The diffgram element must occur at least once (MinOccurs 1) and holds the
                // serialized rows.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // The fixed namespace value comes from the fresh data set built above.
                // tableTypeName is pinned to the literal type name SeznamDataTable.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SeznamDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Same check as in GetTypedDataSetSchema: an equal-length candidate whose bytes
                // are read through to the end returns early, and otherwise the schema is added to
                // xs.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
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
            /// Hides DataTable.Rows for code holding a SeznamDataTable. Code holding the table as a
            /// plain DataTable still gets DataTable.Rows. Each get wraps base.Rows in a new
            /// GDataRowCollection&lt;SeznamRow&gt;, so wrappers are not shared between calls, but
            /// the underlying collection is.
            /// </summary>
            public GDataRowCollection<SeznamRow> Rows {
                get { return new GDataRowCollection<SeznamRow>(base.Rows); }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public SeznamRow AddSeznamRow(Telvovio.General.GString ixs_hpr, Telvovio.General.GInt32 id_hdr, Telvovio.General.GString id_hdr_ris, Telvovio.General.GInt32 id_volani_ssp, Telvovio.General.GInt16 priz_nas_id, Telvovio.General.GInt16 typ_rezsp, Telvovio.General.GString druh_rezsp, Telvovio.General.GInt16 s_rezsp, Telvovio.General.GString dokl_puv_cis, Telvovio.General.GDate dat_rad_iissp, Telvovio.General.GString poznamka, Telvovio.General.GString popis, Telvovio.General.GString cislo_vz_ca, Telvovio.General.GString priz_pfk, Telvovio.General.GString priz_inkaso, Telvovio.General.GString bu_vl, Telvovio.General.GString bu_ci, Telvovio.General.GString sk_ci, Telvovio.General.GString vs, Telvovio.General.GString ss, Telvovio.General.GDateTime dat_dotaz, Telvovio.General.GInt16 aktivita, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString zmenu_prov, Telvovio.General.GDateTime dat_zalozeni, Telvovio.General.GDateTime dat_akt, Telvovio.General.GInt16 s_rezsp_gin, Telvovio.General.GString stav_odeslani, Telvovio.General.GInt16 rok) {
                // Builds the row and sets its values in one ItemArray assignment before adding it.
                // A null argument puts null in the array, and DataRow leaves such a column at its
                // default, which is DBNull here. The array order must match InitClass; for
                // example, the element at index 9 lands in dat_rad_iissp.
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((ixs_hpr != null) ? ((Telvovio.General.GDbType)ixs_hpr).DbValue : null),
                        ((id_hdr != null) ? ((Telvovio.General.GDbType)id_hdr).DbValue : null),
                        ((id_hdr_ris != null) ? ((Telvovio.General.GDbType)id_hdr_ris).DbValue : null),
                        ((id_volani_ssp != null) ? ((Telvovio.General.GDbType)id_volani_ssp).DbValue : null),
                        ((priz_nas_id != null) ? ((Telvovio.General.GDbType)priz_nas_id).DbValue : null),
                        ((typ_rezsp != null) ? ((Telvovio.General.GDbType)typ_rezsp).DbValue : null),
                        ((druh_rezsp != null) ? ((Telvovio.General.GDbType)druh_rezsp).DbValue : null),
                        ((s_rezsp != null) ? ((Telvovio.General.GDbType)s_rezsp).DbValue : null),
                        ((dokl_puv_cis != null) ? ((Telvovio.General.GDbType)dokl_puv_cis).DbValue : null),
                        ((dat_rad_iissp != null) ? dat_rad_iissp.DbValue : null),
                        ((poznamka != null) ? ((Telvovio.General.GDbType)poznamka).DbValue : null),
                        ((popis != null) ? ((Telvovio.General.GDbType)popis).DbValue : null),
                        ((cislo_vz_ca != null) ? ((Telvovio.General.GDbType)cislo_vz_ca).DbValue : null),
                        ((priz_pfk != null) ? ((Telvovio.General.GDbType)priz_pfk).DbValue : null),
                        ((priz_inkaso != null) ? ((Telvovio.General.GDbType)priz_inkaso).DbValue : null),
                        ((bu_vl != null) ? ((Telvovio.General.GDbType)bu_vl).DbValue : null),
                        ((bu_ci != null) ? ((Telvovio.General.GDbType)bu_ci).DbValue : null),
                        ((sk_ci != null) ? ((Telvovio.General.GDbType)sk_ci).DbValue : null),
                        ((vs != null) ? ((Telvovio.General.GDbType)vs).DbValue : null),
                        ((ss != null) ? ((Telvovio.General.GDbType)ss).DbValue : null),
                        ((dat_dotaz != null) ? ((Telvovio.General.GDbType)dat_dotaz).DbValue : null),
                        ((aktivita != null) ? ((Telvovio.General.GDbType)aktivita).DbValue : null),
                        ((dat_zmena != null) ? ((Telvovio.General.GDbType)dat_zmena).DbValue : null),
                        ((zmenu_prov != null) ? ((Telvovio.General.GDbType)zmenu_prov).DbValue : null),
                        ((dat_zalozeni != null) ? ((Telvovio.General.GDbType)dat_zalozeni).DbValue : null),
                        ((dat_akt != null) ? ((Telvovio.General.GDbType)dat_akt).DbValue : null),
                        ((s_rezsp_gin != null) ? ((Telvovio.General.GDbType)s_rezsp_gin).DbValue : null),
                        ((stav_odeslani != null) ? ((Telvovio.General.GDbType)stav_odeslani).DbValue : null),
                        ((rok != null) ? ((Telvovio.General.GDbType)rok).DbValue : null)};
                // One ItemArray assignment sets all 29 values together, instead of 29 separate
                // column writes each raising column events.
                rowSeznamRow.ItemArray = columnValuesArray;
                // The row is added only after its values are set, so the table's Add events see it
                // already filled.
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public SeznamRow AddSeznamRow() {
                // Adds a row whose values all start as DBNull and returns it for filling in
                // afterwards. Those later assignments raise change events on a row that is already
                // in the table.
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }

            public virtual System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator()
            {
                // Backs foreach over the table as IEnumerable<SeznamRow>, delegating to a fresh
                // wrapper's enumerator.
                return Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
            "0")]
        public class SeznamRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Owning table, cached at construction. Every property indexes through its column
            /// fields, so the properties follow the table's last InitVars.
            /// </summary>
            private SeznamDataTable tableSeznam;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The builder ties the row to the table that requested it, so this cast holds for
                // rows created through SeznamDataTable.NewRowFromBuilder.
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public Telvovio.General.GString ixs_hpr {
                get {
                    // Reads the raw cell, a string or DBNull, and passes the column's MaxLength
                    // cast to ushort. With MaxLength left at -1, as InitClass leaves it, the
                    // unchecked cast yields 65535. Reading a deleted row throws, as the DataRow
                    // indexer does.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_hprColumn], (ushort)this.tableSeznam.ixs_hprColumn.MaxLength, true);
                }
                // A null wrapper, or one whose IsNull is true, stores DBNull, and only if the cell
                // is not DBNull already. Otherwise BaseValue is cast to string and written only
                // when it differs, so repeated equal assignments raise no change events.
                set {
                    object v = this[this.tableSeznam.ixs_hprColumn];
                    if ((value == null) || value.IsNull) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_hprColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value2 = (string)value.BaseValue;
                        // For an empty cell, v.GetType() is DBNull, so the first test already
                        // forces the write and the string cast on the right is never attempted.
                        // For example, a cell holding "A" assigned "A" writes nothing, while
                        // assigning "B" writes "B".
                        if (((v.GetType() != typeof(string)) 
                                    || (value2 != ((string)(v))))) {
                            this[this.tableSeznam.ixs_hprColumn] = value2;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public Telvovio.General.GInt32 id_hdr {
                get {
                    // GInt32.Parse receives the raw cell, a boxed int or DBNull.
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.id_hdrColumn]);
                }
                set {
                    object v = this[this.tableSeznam.id_hdrColumn];
                    if ((value == null) || value.IsNull) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tableSeznam.id_hdrColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // The unboxing cast needs BaseValue to hold exactly a boxed int; a boxed
                        // long or short would throw InvalidCastException.
                        int value2 = (int)value.BaseValue;
                        // Cell 42 and new value 42 compare equal, so nothing is written. With a
                        // DBNull cell, the type test differs and 42 is written.
                        if (((v.GetType() != typeof(int)) 
                                    || (value2 != ((int)(v))))) {
                            this[this.tableSeznam.id_hdrColumn] = value2;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public Telvovio.General.GString id_hdr_ris {
                get {
                    // Same pattern as ixs_hpr. The length passed in comes from id_hdr_risColumn,
                    // which a received schema may have set.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.id_hdr_risColumn], (ushort)this.tableSeznam.id_hdr_risColumn.MaxLength, true);
                }
                set {
                    object v = this[this.tableSeznam.id_hdr_risColumn];
                    // A wrapper with IsNull set clears the cell just as a null reference does; an
                    // already empty cell is left alone.
                    if ((value == null) || value.IsNull) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tableSeznam.id_hdr_risColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value2 = (string)value.BaseValue;
                        if (((v.GetType() != typeof(string)) 
                                    || (value2 != ((string)(v))))) {
                            this[this.tableSeznam.id_hdr_risColumn] = value2;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public Telvovio.General.GInt32 id_volani_ssp {
                get {
                    // The getter works from the boxed int in id_volani_sspColumn, or DBNull.
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.id_volani_sspColumn]);
                }
                set {
                    object v = this[this.tableSeznam.id_volani_sspColumn];
                    if ((value == null) || value.IsNull) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tableSeznam.id_volani_sspColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // With a cell of 7 and a new value of 8, the values differ and 8 is
                        // written, raising the usual column and row change events.
                        int value2 = (int)value.BaseValue;
                        if (((v.GetType() != typeof(int)) 
                                    || (value2 != ((int)(v))))) {
                            this[this.tableSeznam.id_volani_sspColumn] = value2;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public Telvovio.General.GInt16 priz_nas_id {
                get {
                    // GInt16.Parse gets a boxed short or DBNull, the only values the setter below
                    // stores.
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_nas_idColumn]);
                }
                set {
                    object v = this[this.tableSeznam.priz_nas_idColumn];
                    if ((value == null) || value.IsNull) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tableSeznam.priz_nas_idColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // BaseValue must be a boxed short. A value such as 300 fits, while a boxed
                        // int 300 would fail the unboxing cast.
                        short value2 = (short)value.BaseValue;
                        if (((v.GetType() != typeof(short)) 
                                    || (value2 != ((short)(v))))) {
                            this[this.tableSeznam.priz_nas_idColumn] = value2;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public Telvovio.General.GInt16 typ_rezsp {
                get {
                    // typ_rezsp reads the short column the same way as priz_nas_id.
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.typ_rezspColumn]);
                }
                set {
                    object v = this[this.tableSeznam.typ_rezspColumn];
                    if ((value == null) || value.IsNull) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tableSeznam.typ_rezspColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // Cell -1 with a new value of -1 is a no-op, while a DBNull cell with a
                        // new value of 0 writes 0, because the type test sees DBNull.
                        short value2 = (short)value.BaseValue;
                        if (((v.GetType() != typeof(short)) 
                                    || (value2 != ((short)(v))))) {
                            this[this.tableSeznam.typ_rezspColumn] = value2;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public Telvovio.General.GString druh_rezsp {
                get {
                    // String read with druh_rezspColumn's MaxLength as the length argument.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.druh_rezspColumn], (ushort)this.tableSeznam.druh_rezspColumn.MaxLength, true);
                }
                set {
                    object v = this[this.tableSeznam.druh_rezspColumn];
                    if ((value == null) || value.IsNull) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tableSeznam.druh_rezspColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // The string cast assumes BaseValue is a string; the comparison is ordinal
                        // string equality.
                        string value2 = (string)value.BaseValue;
                        if (((v.GetType() != typeof(string)) 
                                    || (value2 != ((string)(v))))) {
                            this[this.tableSeznam.druh_rezspColumn] = value2;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public Telvovio.General.GInt16 s_rezsp {
                get {
                    // Int16 read of s_rezsp; DBNull goes to GInt16.Parse unchanged.
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.s_rezspColumn]);
                }
                set {
                    object v = this[this.tableSeznam.s_rezspColumn];
                    if ((value == null) || value.IsNull) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tableSeznam.s_rezspColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // Equal shorts skip the write, so the row's state and events stay
                        // untouched for repeated assignments.
                        short value2 = (short)value.BaseValue;
                        if (((v.GetType() != typeof(short)) 
                                    || (value2 != ((short)(v))))) {
                            this[this.tableSeznam.s_rezspColumn] = value2;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public Telvovio.General.GString dokl_puv_cis {
                get {
                    // dokl_puv_cis follows the common string pattern: raw cell plus column
                    // MaxLength to GString.Parse.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.dokl_puv_cisColumn], (ushort)this.tableSeznam.dokl_puv_cisColumn.MaxLength, true);
                }
                set {
                    object v = this[this.tableSeznam.dokl_puv_cisColumn];
                    if ((value == null) || value.IsNull) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tableSeznam.dokl_puv_cisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value2 = (string)value.BaseValue;
                        if (((v.GetType() != typeof(string)) 
                                    || (value2 != ((string)(v))))) {
                            this[this.tableSeznam.dokl_puv_cisColumn] = value2;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public Telvovio.General.GDate dat_rad_iissp {
                get {
                    // GDate.Parse is given the raw DateTime or DBNull from the cell.
                    return Telvovio.General.GDate.Parse(this[this.tableSeznam.dat_rad_iisspColumn]);
                }
                set {
                    object v = this[this.tableSeznam.dat_rad_iisspColumn];
                    if ((value == null) || value.IsNull) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tableSeznam.dat_rad_iisspColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // BaseValue must be a boxed DateTime. Equality compares the full value
                        // including time of day, so 10:00 and 00:00 on the same day differ and are
                        // written.
                        global::System.DateTime value2 = (global::System.DateTime)value.BaseValue;
                        if (((v.GetType() != typeof(global::System.DateTime)) 
                                    || (value2 != ((global::System.DateTime)(v))))) {
                            this[this.tableSeznam.dat_rad_iisspColumn] = value2;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public Telvovio.General.GString poznamka {
                get {
                    // String read for poznamka, with MaxLength from its column.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.poznamkaColumn], (ushort)this.tableSeznam.poznamkaColumn.MaxLength, true);
                }
                set {
                    object v = this[this.tableSeznam.poznamkaColumn];
                    if ((value == null) || value.IsNull) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tableSeznam.poznamkaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // An unchanged string skips the assignment.
                        string value2 = (string)value.BaseValue;
                        if (((v.GetType() != typeof(string)) 
                                    || (value2 != ((string)(v))))) {
                            this[this.tableSeznam.poznamkaColumn] = value2;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public Telvovio.General.GString popis {
                get {
                    // popis is read like the other string columns.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.popisColumn], (ushort)this.tableSeznam.popisColumn.MaxLength, true);
                }
                set {
                    object v = this[this.tableSeznam.popisColumn];
                    if ((value == null) || value.IsNull) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tableSeznam.popisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // A cell holding DBNull always takes the written value, because its type
                        // is not string.
                        string value2 = (string)value.BaseValue;
                        if (((v.GetType() != typeof(string)) 
                                    || (value2 != ((string)(v))))) {
                            this[this.tableSeznam.popisColumn] = value2;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public Telvovio.General.GString cislo_vz_ca {
                get {
                    // String read for cislo_vz_ca.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.cislo_vz_caColumn], (ushort)this.tableSeznam.cislo_vz_caColumn.MaxLength, true);
                }
                set {
                    object v = this[this.tableSeznam.cislo_vz_caColumn];
                    if ((value == null) || value.IsNull) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tableSeznam.cislo_vz_caColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // Differing strings overwrite the cell; equal ones leave it as is.
                        string value2 = (string)value.BaseValue;
                        if (((v.GetType() != typeof(string)) 
                                    || (value2 != ((string)(v))))) {
                            this[this.tableSeznam.cislo_vz_caColumn] = value2;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public Telvovio.General.GString priz_pfk {
                get {
                    // priz_pfk string read, using its column's MaxLength.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.priz_pfkColumn], (ushort)this.tableSeznam.priz_pfkColumn.MaxLength, true);
                }
                set {
                    object v = this[this.tableSeznam.priz_pfkColumn];
                    if ((value == null) || value.IsNull) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tableSeznam.priz_pfkColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // The cast requires a string BaseValue before the comparison runs.
                        string value2 = (string)value.BaseValue;
                        if (((v.GetType() != typeof(string)) 
                                    || (value2 != ((string)(v))))) {
                            this[this.tableSeznam.priz_pfkColumn] = value2;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public Telvovio.General.GString priz_inkaso {
                get {
                    // priz_inkaso string read with its column's MaxLength.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.priz_inkasoColumn], (ushort)this.tableSeznam.priz_inkasoColumn.MaxLength, true);
                }
                set {
                    object v = this[this.tableSeznam.priz_inkasoColumn];
                    // Clearing an already empty priz_inkaso cell changes nothing.
                    if ((value == null) || value.IsNull) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tableSeznam.priz_inkasoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value2 = (string)value.BaseValue;
                        if (((v.GetType() != typeof(string)) 
                                    || (value2 != ((string)(v))))) {
                            this[this.tableSeznam.priz_inkasoColumn] = value2;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public Telvovio.General.GString bu_vl {
                get {
                    // bu_vl string read.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.bu_vlColumn], (ushort)this.tableSeznam.bu_vlColumn.MaxLength, true);
                }
                set {
                    object v = this[this.tableSeznam.bu_vlColumn];
                    if ((value == null) || value.IsNull) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tableSeznam.bu_vlColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // For example, "X" replacing "Y" is written, while "X" replacing "X" is
                        // skipped.
                        string value2 = (string)value.BaseValue;
                        if (((v.GetType() != typeof(string)) 
                                    || (value2 != ((string)(v))))) {
                            this[this.tableSeznam.bu_vlColumn] = value2;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public Telvovio.General.GString bu_ci {
                get {
                    // bu_ci string read with its own column's MaxLength.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.bu_ciColumn], (ushort)this.tableSeznam.bu_ciColumn.MaxLength, true);
                }
                set {
                    object v = this[this.tableSeznam.bu_ciColumn];
                    if ((value == null) || value.IsNull) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tableSeznam.bu_ciColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // The comparison uses ordinal string equality, so "a" and "A" count as
                        // different and the write happens.
                        string value2 = (string)value.BaseValue;
                        if (((v.GetType() != typeof(string)) 
                                    || (value2 != ((string)(v))))) {
                            this[this.tableSeznam.bu_ciColumn] = value2;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public Telvovio.General.GString sk_ci {
                get {
                    // sk_ci string read.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.sk_ciColumn], (ushort)this.tableSeznam.sk_ciColumn.MaxLength, true);
                }
                set {
                    object v = this[this.tableSeznam.sk_ciColumn];
                    if ((value == null) || value.IsNull) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tableSeznam.sk_ciColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // A value differing from the stored string only in trailing spaces is
                        // still written, because the comparison is exact.
                        string value2 = (string)value.BaseValue;
                        if (((v.GetType() != typeof(string)) 
                                    || (value2 != ((string)(v))))) {
                            this[this.tableSeznam.sk_ciColumn] = value2;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public Telvovio.General.GString vs {
                get {
                    // vs, column index 18 in ColSeznam, is read as a string.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.vsColumn], (ushort)this.tableSeznam.vsColumn.MaxLength, true);
                }
                set {
                    object v = this[this.tableSeznam.vsColumn];
                    if ((value == null) || value.IsNull) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tableSeznam.vsColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // Same conditional write as the other string setters.
                        string value2 = (string)value.BaseValue;
                        if (((v.GetType() != typeof(string)) 
                                    || (value2 != ((string)(v))))) {
                            this[this.tableSeznam.vsColumn] = value2;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public Telvovio.General.GString ss {
                get {
                    // ss, column index 19, is read as a string.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ssColumn], (ushort)this.tableSeznam.ssColumn.MaxLength, true);
                }
                set {
                    object v = this[this.tableSeznam.ssColumn];
                    if ((value == null) || value.IsNull) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ssColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // An empty string is a value here and is written over DBNull; only a null
                        // wrapper or IsNull clears the cell.
                        string value2 = (string)value.BaseValue;
                        if (((v.GetType() != typeof(string)) 
                                    || (value2 != ((string)(v))))) {
                            this[this.tableSeznam.ssColumn] = value2;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public Telvovio.General.GDateTime dat_dotaz {
                get {
                    // GDateTime.Parse receives the DateTime or DBNull held in dat_dotaz.
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_dotazColumn]);
                }
                set {
                    object v = this[this.tableSeznam.dat_dotazColumn];
                    if ((value == null) || value.IsNull) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tableSeznam.dat_dotazColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // Unboxes BaseValue as DateTime and writes only on a change; two values
                        // one tick apart count as different.
                        global::System.DateTime value2 = (global::System.DateTime)value.BaseValue;
                        if (((v.GetType() != typeof(global::System.DateTime)) 
                                    || (value2 != ((global::System.DateTime)(v))))) {
                            this[this.tableSeznam.dat_dotazColumn] = value2;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public Telvovio.General.GInt16 aktivita {
                get {
                    // aktivita, a short column at index 21, is read through GInt16.Parse.
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.aktivitaColumn]);
                }
                set {
                    object v = this[this.tableSeznam.aktivitaColumn];
                    if ((value == null) || value.IsNull) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tableSeznam.aktivitaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // Setting 1 over a stored 1 does nothing, while setting 0 over 1 writes 0.
                        short value2 = (short)value.BaseValue;
                        if (((v.GetType() != typeof(short)) 
                                    || (value2 != ((short)(v))))) {
                            this[this.tableSeznam.aktivitaColumn] = value2;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public Telvovio.General.GDateTime dat_zmena {
                get {
                    // dat_zmena is read the same way as dat_dotaz.
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_zmenaColumn]);
                }
                set {
                    object v = this[this.tableSeznam.dat_zmenaColumn];
                    if ((value == null) || value.IsNull) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tableSeznam.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // DateTime equality here ignores DateTimeKind, so equal ticks with
                        // different kinds are treated as unchanged.
                        global::System.DateTime value2 = (global::System.DateTime)value.BaseValue;
                        if (((v.GetType() != typeof(global::System.DateTime)) 
                                    || (value2 != ((global::System.DateTime)(v))))) {
                            this[this.tableSeznam.dat_zmenaColumn] = value2;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public Telvovio.General.GString zmenu_prov {
                get {
                    // zmenu_prov string read.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.zmenu_provColumn], (ushort)this.tableSeznam.zmenu_provColumn.MaxLength, true);
                }
                set {
                    object v = this[this.tableSeznam.zmenu_provColumn];
                    if ((value == null) || value.IsNull) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tableSeznam.zmenu_provColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // Same string guard; a null wrapper takes the DBNull branch above instead.
                        string value2 = (string)value.BaseValue;
                        if (((v.GetType() != typeof(string)) 
                                    || (value2 != ((string)(v))))) {
                            this[this.tableSeznam.zmenu_provColumn] = value2;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public Telvovio.General.GDateTime dat_zalozeni {
                get {
                    // dat_zalozeni DateTime read.
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_zalozeniColumn]);
                }
                set {
                    object v = this[this.tableSeznam.dat_zalozeniColumn];
                    if ((value == null) || value.IsNull) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tableSeznam.dat_zalozeniColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // Writes only when the DateTime differs from the cell or the cell is
                        // empty.
                        global::System.DateTime value2 = (global::System.DateTime)value.BaseValue;
                        if (((v.GetType() != typeof(global::System.DateTime)) 
                                    || (value2 != ((global::System.DateTime)(v))))) {
                            this[this.tableSeznam.dat_zalozeniColumn] = value2;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public Telvovio.General.GDateTime dat_akt {
                get {
                    // dat_akt DateTime read.
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_aktColumn]);
                }
                set {
                    object v = this[this.tableSeznam.dat_aktColumn];
                    if ((value == null) || value.IsNull) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tableSeznam.dat_aktColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // As in the other DateTime setters, BaseValue must unbox to DateTime
                        // exactly.
                        global::System.DateTime value2 = (global::System.DateTime)value.BaseValue;
                        if (((v.GetType() != typeof(global::System.DateTime)) 
                                    || (value2 != ((global::System.DateTime)(v))))) {
                            this[this.tableSeznam.dat_aktColumn] = value2;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public Telvovio.General.GInt16 s_rezsp_gin {
                get {
                    // s_rezsp_gin short read.
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.s_rezsp_ginColumn]);
                }
                set {
                    object v = this[this.tableSeznam.s_rezsp_ginColumn];
                    if ((value == null) || value.IsNull) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tableSeznam.s_rezsp_ginColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // For example, a new value of 3 over a DBNull cell is written, and 3 over
                        // 3 is skipped.
                        short value2 = (short)value.BaseValue;
                        if (((v.GetType() != typeof(short)) 
                                    || (value2 != ((short)(v))))) {
                            this[this.tableSeznam.s_rezsp_ginColumn] = value2;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public Telvovio.General.GString stav_odeslani {
                get {
                    // stav_odeslani string read.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.stav_odeslaniColumn], (ushort)this.tableSeznam.stav_odeslaniColumn.MaxLength, true);
                }
                set {
                    object v = this[this.tableSeznam.stav_odeslaniColumn];
                    if ((value == null) || value.IsNull) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tableSeznam.stav_odeslaniColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // An unchanged status string leaves the cell and the row state alone.
                        string value2 = (string)value.BaseValue;
                        if (((v.GetType() != typeof(string)) 
                                    || (value2 != ((string)(v))))) {
                            this[this.tableSeznam.stav_odeslaniColumn] = value2;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public Telvovio.General.GInt16 rok {
                get {
                    // rok, the last column at index 28, is read through GInt16.Parse.
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.rokColumn]);
                }
                set {
                    object v = this[this.tableSeznam.rokColumn];
                    if ((value == null) || value.IsNull) {
                        if ((v != global::System.DBNull.Value)) {
                            this[this.tableSeznam.rokColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // BaseValue must hold a boxed short; a year value such as 2000 fits in
                        // short's range of -32768 to 32767.
                        short value2 = (short)value.BaseValue;
                        if (((v.GetType() != typeof(short)) 
                                    || (value2 != ((short)(v))))) {
                            this[this.tableSeznam.rokColumn] = value2;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
            "0")]
        public class SeznamRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 
        {
            
            /// <summary>
            /// Row the event is about. For SeznamRowDeleted, the row is already deleted, so its
            /// current values can no longer be read through the default indexer.
            /// </summary>
            private SeznamRow eventRow;

            /// <summary>
            /// DataRowAction passed through unchanged from the base event, for example Add, Change,
            /// Delete or Commit.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public SeznamRowChangeEvent(SeznamRow row, global::System.Data.DataRowAction action) {
                // Instances are built by the four On* overrides of SeznamDataTable, and only when
                // the matching typed event has subscribers.
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public SeznamRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
                "0")]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

		#region ENUMS
		/// <summary>
		/// Column positions of Seznam as laid out by SeznamDataTable.InitClass, 0 through 28.
		/// Casting a member to int gives the index into Columns or ItemArray; for example,
		/// (int)ColSeznam.vs is 18. This holds only while the table's columns keep that order,
		/// which a schema read from elsewhere may not.
		/// </summary>
		public enum ColSeznam : int {
			ixs_hpr = 0,
			id_hdr = 1,
			id_hdr_ris = 2,
			id_volani_ssp = 3,
			priz_nas_id = 4,
			typ_rezsp = 5,
			druh_rezsp = 6,
			s_rezsp = 7,
			dokl_puv_cis = 8,
			dat_rad_iissp = 9,
			poznamka = 10,
			popis = 11,
			cislo_vz_ca = 12,
			priz_pfk = 13,
			priz_inkaso = 14,
			bu_vl = 15,
			bu_ci = 16,
			sk_ci = 17,
			vs = 18,
			ss = 19,
			dat_dotaz = 20,
			aktivita = 21,
			dat_zmena = 22,
			zmenu_prov = 23,
			dat_zalozeni = 24,
			dat_akt = 25,
			s_rezsp_gin = 26,
			stav_odeslani = 27,
			rok = 28,

		}
		#endregion

        /// <summary>
        /// Signature shared by the four typed row events. The sender is the SeznamDataTable that
        /// raised the event.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0." +
            "0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
    }
}

#pragma warning restore 1591
