/*
 * Holds a one-table in-memory data set whose only table, Seznam, has 25 typed columns keyed by
 * ixp_den. It also declares the row, event-argument, delegate and column-index types that belong
 * to that table. The public constructor builds the schema through InitClass. The deserialization
 * constructor and ReadXmlSerializable rebuild it from an incoming schema and then call InitVars,
 * so the cached table and column fields point at the live objects again. SeznamRow reads and
 * writes its cells through the column fields cached on SeznamDataTable, converting between stored
 * values and the GString, GInt16, GInt32, GDate and GDateTime wrappers. The two schema-provider
 * methods give the XML serializer a wildcard type and add the data set's schema to the caller's
 * schema set unless a byte-identical one is already there.
 */
namespace Telvovio.ControlsLogic.Interface {
    using System;
    using System.Data;
    using System.Xml;
    using System.Runtime.Serialization;
    using Telvovio.General;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GUctsdenDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    public class GUctsdenDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        /// Cached reference to the Seznam table. InitVars reassigns it after deserialization, XML
        /// reading, cloning and table removal, so after Seznam is removed from Tables this field
        /// reads null rather than the detached table.
        /// </summary>
        private SeznamDataTable tableSeznam;

        /// <summary>
        /// Returns the cached field rather than looking up Tables["Seznam"], so it is only as
        /// current as the last InitVars call. It is hidden from property grids, and Content
        /// visibility makes a designer write the table's contents rather than the reference.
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
        /// Starts as IncludeSchema, and InitClass sets the same value again. Clone copies it across
        /// explicitly because the overriding property keeps it in this private field.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        /// <summary>
        /// Overrides the base property with a plain backing field. Setting it stores the value and
        /// does nothing else: no event is raised and the existing schema is not touched.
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
        public GUctsdenDataSet() {
            // BeginInit and EndInit bracket the schema setup so the table and its constraint are
            // added as one initialization step. The schema-change handler is attached only after
            // InitClass, so it watches changes made by later callers, not the initial build.
            this.BeginInit();
            this.InitClass();
            // One shared handler watches both the table and relation collections. SchemaChanged
            // acts only on removals, re-reading the cached table reference so it does not keep
            // pointing at a table that has left Tables.
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GUctsdenDataSet(SerializationInfo info, StreamingContext context) : 
                base(info, context, false) {
            // In the binary case only the table reference is re-read. InitVars(false) skips
            // rebinding the table's columns, because the SeznamDataTable serialization constructor
            // already calls its own InitVars. The handlers are attached and the method returns
            // before any schema string is read.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // Non-binary payloads carry the schema as an XML string under the "XmlSchema" entry.
            // It is read before the mode check because both branches below use it.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema the schema is first loaded into a scratch DataSet, so its Seznam
            // table can be replaced by a typed SeznamDataTable before any columns arrive. With any
            // other mode the schema is read straight into this instance.
            if ((this.DetermineSchemaSerializationMode(info, context) == SchemaSerializationMode.IncludeSchema)) {
                DataSet ds = new DataSet();
                ds.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
                // The SeznamDataTable(DataTable) constructor copies only names and settings, not
                // columns. If the schema has no Seznam table, no typed table is added and InitVars
                // below leaves tableSeznam null.
                if ((ds.Tables["Seznam"] != null)) {
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                // Data-set level settings are taken from the incoming schema and override what
                // InitClass would set. A round trip therefore keeps the sender's name, prefix,
                // namespace, locale, case sensitivity and constraint flag.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merging with MissingSchemaAction.Add copies the scratch set's columns and
                // constraints into the still-empty typed table, matched by table name. InitVars
                // must run afterwards, because the column fields can only be bound by name once
                // the columns exist.
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Reads the schema directly into this instance, leaving table and column creation
                // to ReadXmlSchema.
                this.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
            }
            // In both branches the row data is loaded only after the schema is in place, so the
            // rows land in the columns just built.
            this.GetSerializationData(info, context);
            // The handler is attached last, after every table exists, as in the binary branch.
            // Relations is reached through this rather than base, but it names the same collection
            // because the Relations property below returns base.Relations.
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Rebuilds the schema through InitClass inside a BeginInit/EndInit pair, like the public
        /// constructor, but without attaching the schema-change handlers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// The base clone is cast back to this type. Its cached table and column fields are then
        /// bound to the clone's own Seznam table by InitVars. The serialization mode is copied
        /// because it lives in this class's private field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            GUctsdenDataSet cln = ((GUctsdenDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false tells a designer not to write out the Tables collection, since InitClass
        /// rebuilds the table instead.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Returning false tells a designer not to write out the Relations collection; this data
        /// set defines no relations in InitClass.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// Runs when the data set is read back as IXmlSerializable. With IncludeSchema the XML,
        /// schema and rows together, is read into a scratch DataSet, and the typed table is then
        /// rebuilt and filled from it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == SchemaSerializationMode.IncludeSchema)) {
                // Reset empties this instance first, so the SeznamDataTable added below does not
                // clash with the one InitClass created.
                this.Reset();
                DataSet ds = new DataSet();
                // ReadXml on the scratch set reads the inline schema and the rows from the reader,
                // leaving this instance untouched until the merge.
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
                // As in the deserialization constructor, the merge brings the columns into the
                // empty typed table. Here it also brings the rows, after which InitVars binds the
                // column fields.
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Without an embedded schema the reader goes straight into the existing typed
                // table, whose columns InitClass already made. InitVars then re-reads the table
                // and column references by name.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            // Produces the data set's XSD as an XmlSchema object. The schema is written to an
            // in-memory stream, the stream is rewound to position 0 so the reader starts at the
            // beginning, and the schema is parsed back. Both schema-provider methods use this.
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            stream.Position = 0;
            // XmlSchema.Read with a null validation handler throws on schema errors instead of
            // reporting them.
            return System.Xml.Schema.XmlSchema.Read(new XmlTextReader(stream), null);
        }

        /// <summary>
        /// Shorthand for InitVars(true). Every call in this class uses this form except the binary
        /// deserialization path.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            // The table is re-read by name from Tables. A missing table yields null, and the null
            // check below guards against it. The cast succeeds only when the table under that name
            // is a SeznamDataTable.
            this.tableSeznam = ((SeznamDataTable)(base.Tables["Seznam"]));
            // Passing false skips rebinding the table's column fields. This is for the binary
            // path, where the table's own serialization constructor has already done it.
            if ((initTable == true)) {
                if ((this.tableSeznam != null)) {
                    this.tableSeznam.InitVars();
                }
            }
            // The inherited UpdateFromNamespace call runs last, after the table reference is
            // current.
            this.UpdateFromNamespace(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // Builds the fixed schema: the data-set name, an empty prefix, the XML namespace,
            // locale, constraint flag and serialization mode, one Seznam table, and three
            // inherited fields.
            this.DataSetName = "GUctsdenDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.example/TR/data/Uct.GUctUctsden/1.0";
            // Uses a fixed culture, so locale-dependent string comparison and sorting in this set
            // do not follow the machine's regional settings.
            this.Locale = new System.Globalization.CultureInfo("en-US");
            // While EnforceConstraints stays false, the PrimaryKey unique constraint on ixp_den is
            // not checked as rows are added or changed. A caller has to switch it on to get
            // duplicate keys rejected.
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // The table is created and added here, before anything reads the field; the Seznam
            // property returns this same instance.
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
            // Sets fields inherited from the base class to a fixed name string and the numbers 1
            // and 0. This happens after the table exists.
            this.m_ixsxme = "Uct.GUctUctsden";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }
        
        /// <summary>
        /// Tells a designer not to persist the Seznam property, in line with ShouldSerializeTables
        /// and ShouldSerializeRelations.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznam() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
            // Only removals matter. After a table or relation is removed, InitVars re-reads
            // Tables["Seznam"], so if Seznam itself went, the cached field becomes null instead of
            // holding a detached table. Adds and refreshes are ignored.
            if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Schema provider named by the XmlSchemaProvider attribute on the class. It returns a
        /// complex type holding a sequence with one xs:any element, and makes sure the full data
        /// set schema is present in xs. A throwaway instance is created only to read its namespace
        /// and schema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            GUctsdenDataSet ds = new GUctsdenDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            // The wildcard is limited to the namespace InitClass set on the throwaway instance.
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // If xs already holds schemas for the same target namespace, each one is written out
            // and compared byte for byte with this schema. When one matches, the method returns
            // without adding anything, so repeated calls do not add the same schema twice.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    // s2 is truncated with SetLength(0) before each candidate is written, so its
                    // length reflects only the current candidate. Candidates whose length differs
                    // from s1 are skipped without reading any bytes.
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // The loop body is empty; the condition itself reads one byte from
                            // each stream. It stops at the first pair that differ or once s1 is
                            // exhausted, and reaching the end of s1 counts as a match. For two
                            // 3-byte streams that agree throughout, Position goes from 0 to 3 and
                            // the type is returned.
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
                    // The streams are closed in the finally block whether the method returns early
                    // on a match or falls through to add the schema.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when xs has no schema for this target namespace or none matched byte for
            // byte. The schema is then added and the same wildcard type returned.
            xs.Add(dsSchema);
            return type;
        }

        /// <summary>
        /// Redeclares Tables, hiding the base member, only to mark it Hidden for designer
        /// serialization; it returns the base collection unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        /// <summary>
        /// Redeclares Relations the same way as Tables. It returns the base collection, which the
        /// deserialization constructor also reaches through this.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public DataRelationCollection Relations {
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
        public class SeznamDataTable : System.Data.DataTable, System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<SeznamRow> {

            /// <summary>
            /// One cached DataColumn per column. Each is assigned when InitClass creates the
            /// columns and reassigned by name in InitVars. Every SeznamRow property reads its cell
            /// through these fields, so they must match the columns actually in the table.
            /// </summary>
            private System.Data.DataColumn columnixp_den;
            
            private System.Data.DataColumn columnlic;

            private System.Data.DataColumn columnaktivita;
            
            private System.Data.DataColumn columnarw;
            
            private System.Data.DataColumn columnpoznamka;
            
            private System.Data.DataColumn columndat_od;
            
            private System.Data.DataColumn columndat_do;
            
            private System.Data.DataColumn columnico;
            
            private System.Data.DataColumn columnucs;
            
            private System.Data.DataColumn columnnazev;
            
            private System.Data.DataColumn columnrok;

            private System.Data.DataColumn columntyp_den;
            
            private System.Data.DataColumn columnktg_den;
            
            private System.Data.DataColumn columndat_zmena;
            
            private System.Data.DataColumn columnzmenu_prov;
            
            private System.Data.DataColumn columnpor_cislo_max;
            
            private System.Data.DataColumn columnsubrada_max;
            
            private System.Data.DataColumn columnsubrada_duz;

            private System.Data.DataColumn columnlen_ac;
            
            private System.Data.DataColumn columnkrok_uza;

            private System.Data.DataColumn columnixp_den_old;
            
            private System.Data.DataColumn columnuus;
            
            private System.Data.DataColumn columnprefix;
            
            private System.Data.DataColumn columnsuffix;
            
            private System.Data.DataColumn columnuex;

            /// <summary>
            /// Public accessors for the cached columns. Each returns whatever InitVars last found
            /// under that name, which is null if the column was not in Columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn ixp_denColumn {
                get {
                    return this.columnixp_den;
                }
            }
            
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn licColumn {
                get {
                    return this.columnlic;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn arwColumn {
                get {
                    return this.columnarw;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn poznamkaColumn {
                get {
                    return this.columnpoznamka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn dat_odColumn {
                get {
                    return this.columndat_od;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn dat_doColumn {
                get {
                    return this.columndat_do;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn icoColumn {
                get {
                    return this.columnico;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn ucsColumn {
                get {
                    return this.columnucs;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn rokColumn {
                get {
                    return this.columnrok;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn typ_denColumn {
                get {
                    return this.columntyp_den;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn ktg_denColumn {
                get {
                    return this.columnktg_den;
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
            public System.Data.DataColumn por_cislo_maxColumn {
                get {
                    return this.columnpor_cislo_max;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn subrada_maxColumn {
                get {
                    return this.columnsubrada_max;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn subrada_duzColumn {
                get {
                    return this.columnsubrada_duz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn len_acColumn {
                get {
                    return this.columnlen_ac;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn krok_uzaColumn {
                get {
                    return this.columnkrok_uza;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn ixp_den_oldColumn {
                get {
                    return this.columnixp_den_old;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn uusColumn {
                get {
                    return this.columnuus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn prefixColumn {
                get {
                    return this.columnprefix;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn suffixColumn {
                get {
                    return this.columnsuffix;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn uexColumn {
                get {
                    return this.columnuex;
                }
            }
            
            /// <summary>
            /// Counts through the GDataRowCollection wrapper that the Rows property below builds
            /// around the base row collection. It is hidden from property grids.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Indexes through the same wrapper and casts to SeznamRow. The cast holds because
            /// NewRowFromBuilder makes each row of this table a SeznamRow. Range checks are left to
            /// the row collection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow this[int index] {
                get {
                    return ((SeznamRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed counterparts of the base row events. Each is raised from the matching On...
            /// override after the base event, with the row already cast to SeznamRow.
            /// </summary>
            public event SeznamRowChangeEventHandler SeznamRowChanging;
            public event SeznamRowChangeEventHandler SeznamRowChanged;
            public event SeznamRowChangeEventHandler SeznamRowDeleting;
            public event SeznamRowChangeEventHandler SeznamRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamDataTable() {
                // The table name is set before InitClass, so the columns are created on a table
                // already named Seznam. That is the name the data set's InitVars and schema
                // readers look up.
                this.TableName = "Seznam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamDataTable(System.Data.DataTable table) {
                // Builds an empty typed shell from a table read out of a schema. It always copies
                // the name, prefix and minimum capacity. Case sensitivity, locale and namespace
                // are copied only when they differ from the source's data set, so otherwise they
                // follow whichever data set the shell joins. No columns are created; they arrive
                // later through Merge.
                this.TableName = table.TableName;
                // table.DataSet is dereferenced, so the source table must belong to a data set;
                // both callers pass a table taken from ds.Tables.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their ToString names, so two culture objects with the
                // same name count as equal and nothing is copied.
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
            protected SeznamDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                // The base constructor restores the table from the serialized data, then InitVars
                // binds the column fields by name. This is why the data set's binary path can call
                // InitVars(false).
                this.InitVars();
            }
            
            /// <summary>
            /// Adds an already-built row, such as one from NewSeznamRow whose cells were filled
            /// first, through the Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Looks a row up by the primary key built in InitClass, the single column ixp_den. The
            /// key is passed as a one-element array and the result is cast to SeznamRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow FindByixp_den(string ixp_den) {
                return ((SeznamRow)(this.Rows.Find(new object[] {
                            ixp_den})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                // Non-generic enumeration uses the Rows wrapper, the same source as the generic
                // GetEnumerator at the end of the class.
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                // The base clone copies the schema into a new instance made by CreateInstance, so
                // the cached column fields must be rebound to that instance's own columns by
                // InitVars.
                SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                // Returning a SeznamDataTable keeps clones and copies typed. The new table runs
                // InitClass through its constructor and so starts with all 25 columns.
                return new SeznamDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Rebinds each column field by name. A name not present in Columns yields null for
                // that field, so these names must stay in step with those used in InitClass.
                this.columnixp_den = base.Columns["ixp_den"];
                this.columnlic = base.Columns["lic"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columnarw = base.Columns["arw"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columndat_od = base.Columns["dat_od"];
                this.columndat_do = base.Columns["dat_do"];
                this.columnico = base.Columns["ico"];
                this.columnucs = base.Columns["ucs"];
                this.columnnazev = base.Columns["nazev"];
                this.columnrok = base.Columns["rok"];
                this.columntyp_den = base.Columns["typ_den"];
                this.columnktg_den = base.Columns["ktg_den"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnpor_cislo_max = base.Columns["por_cislo_max"];
                this.columnsubrada_max = base.Columns["subrada_max"];
                this.columnsubrada_duz = base.Columns["subrada_duz"];
                this.columnlen_ac = base.Columns["len_ac"];
                this.columnkrok_uza = base.Columns["krok_uza"];
                this.columnixp_den_old = base.Columns["ixp_den_old"];
                this.columnuus = base.Columns["uus"];
                this.columnprefix = base.Columns["prefix"];
                this.columnsuffix = base.Columns["suffix"];
                this.columnuex = base.Columns["uex"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Creates the 25 columns in a fixed order that matches ColSeznam and the value
                // array in AddSeznamRow. Each one is mapped as an XML element and has no
                // expression.
                this.columnixp_den = new System.Data.DataColumn("ixp_den", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp_den);
                this.columnlic = new System.Data.DataColumn("lic", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnlic);
                this.columnaktivita = new System.Data.DataColumn("aktivita", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columnarw = new System.Data.DataColumn("arw", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnarw);
                this.columnpoznamka = new System.Data.DataColumn("poznamka", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columndat_od = new System.Data.DataColumn("dat_od", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_od);
                this.columndat_do = new System.Data.DataColumn("dat_do", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_do);
                this.columnico = new System.Data.DataColumn("ico", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnico);
                this.columnucs = new System.Data.DataColumn("ucs", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnucs);
                this.columnnazev = new System.Data.DataColumn("nazev", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnrok = new System.Data.DataColumn("rok", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok);
                this.columntyp_den = new System.Data.DataColumn("typ_den", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_den);
                this.columnktg_den = new System.Data.DataColumn("ktg_den", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnktg_den);
                this.columndat_zmena = new System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new System.Data.DataColumn("zmenu_prov", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnpor_cislo_max = new System.Data.DataColumn("por_cislo_max", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cislo_max);
                this.columnsubrada_max = new System.Data.DataColumn("subrada_max", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnsubrada_max);
                this.columnsubrada_duz = new System.Data.DataColumn("subrada_duz", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnsubrada_duz);
                this.columnlen_ac = new System.Data.DataColumn("len_ac", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnlen_ac);
                this.columnkrok_uza = new System.Data.DataColumn("krok_uza", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnkrok_uza);
                this.columnixp_den_old = new System.Data.DataColumn("ixp_den_old", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp_den_old);
                this.columnuus = new System.Data.DataColumn("uus", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnuus);
                this.columnprefix = new System.Data.DataColumn("prefix", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnprefix);
                this.columnsuffix = new System.Data.DataColumn("suffix", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnsuffix);
                this.columnuex = new System.Data.DataColumn("uex", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnuex);
                // A unique constraint named PrimaryKey on ixp_den. The final true makes it the
                // table's primary key, which is what the lookup in FindByixp_den searches.
                this.Constraints.Add(new System.Data.UniqueConstraint("PrimaryKey", new System.Data.DataColumn[] {
                                this.columnixp_den}, true));
                // Fourteen columns reject DBNull: ixp_den, lic, aktivita, ico, ucs, typ_den,
                // ktg_den, dat_zmena, zmenu_prov, len_ac, krok_uza, uus, prefix and suffix. The
                // other eleven allow it.
                this.columnixp_den.AllowDBNull = false;
                this.columnixp_den.Unique = true;
                // Every string column is given a MaxLength, and a longer string is rejected when
                // assigned to the cell. The row getters pass these same numbers to GString.Parse,
                // and the GLength attributes on SeznamRow repeat them, so a change here belongs in
                // both places.
                this.columnixp_den.MaxLength = 12;
                this.columnlic.AllowDBNull = false;
                this.columnlic.MaxLength = 4;
                this.columnaktivita.AllowDBNull = false;
                this.columnpoznamka.MaxLength = 50;
                this.columnico.AllowDBNull = false;
                this.columnico.MaxLength = 10;
                this.columnucs.AllowDBNull = false;
                this.columnucs.MaxLength = 10;
                this.columnnazev.MaxLength = 50;
                this.columntyp_den.AllowDBNull = false;
                this.columnktg_den.AllowDBNull = false;
                this.columndat_zmena.AllowDBNull = false;
                this.columnzmenu_prov.AllowDBNull = false;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnlen_ac.AllowDBNull = false;
                this.columnkrok_uza.AllowDBNull = false;
                this.columnixp_den_old.MaxLength = 12;
                this.columnuus.AllowDBNull = false;
                this.columnuus.MaxLength = 10;
                this.columnprefix.AllowDBNull = false;
                this.columnprefix.MaxLength = 30;
                this.columnsuffix.AllowDBNull = false;
                this.columnsuffix.MaxLength = 30;
                this.columnuex.MaxLength = 16;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow NewSeznamRow() {
                // The cast holds because NewRow goes through NewRowFromBuilder below. The row
                // stays detached until it is added with AddSeznamRow.
                return ((SeznamRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                // Makes each row this table creates a SeznamRow. The casts in NewSeznamRow, the
                // indexer and the event overrides all rely on this.
                return new SeznamRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
                // The base handler runs first, so plain RowChanged subscribers are notified before
                // SeznamRowChanged. The typed event is raised only when it has subscribers.
                base.OnRowChanged(e);
                if ((this.SeznamRowChanged != null)) {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
                // Same order for the changing notification: the base RowChanging runs before
                // SeznamRowChanging, and an exception thrown by a base subscriber stops the typed
                // event from being raised.
                base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null)) {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
                // After deletion the row object is still a SeznamRow, but its current values can
                // no longer be read, so SeznamRowDeleted handlers should read original values
                // only.
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null)) {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
                // Raised before the deletion takes effect, after the base RowDeleting, so typed
                // handlers still see the row's current values.
                base.OnRowDeleting(e);
                if ((this.SeznamRowDeleting != null)) {
                    this.SeznamRowDeleting(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamRow(SeznamRow row) {
                // Hands the row to the Remove of the Rows wrapper rather than marking it deleted.
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Schema provider for the table type. The complex type allows any number of optional
            /// XML Schema elements followed by a required diffgram element, both processed laxly.
            /// It carries two fixed attributes naming the data set namespace and SeznamDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GUctsdenDataSet ds = new GUctsdenDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                // MinOccurs 0 and MaxOccurs decimal.MaxValue let the XML Schema part appear zero
                // or more times. The diffgram part below has MinOccurs 1 and keeps the default
                // MaxOccurs of 1.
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
                // The fixed namespace value comes from a fresh data set instance, so it is the
                // namespace InitClass sets.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SeznamDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The rest mirrors GetTypedDataSetSchema. The whole data set schema, not just this
                // table's, is compared byte for byte with schemas already in xs under the same
                // namespace, and is added only if none matches.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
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
            /// Each access builds a new GDataRowCollection wrapper over base.Rows, and it hides
            /// DataTable.Rows for code that sees this type. Count, the indexer, Find, Add, Remove
            /// and enumeration in this class all go through such a fresh wrapper.
            /// </summary>
            public Telvovio.General.GDataRowCollection<SeznamRow> Rows {
                get {
                    return new Telvovio.General.GDataRowCollection<SeznamRow>(base.Rows);
                }
            }



            /// <summary>
            /// Builds and adds a row in one call from 25 wrapper values given in column order. A
            /// null argument becomes null in the value array; a non-null one contributes its
            /// DbValue.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow(
                    GString ixp_den, 
                    GString lic, 
                    GInt16 aktivita, 
                    GInt16 arw, 
                    GString poznamka, 
                    GDate dat_od, 
                    GDate dat_do, 
                    GString ico, 
                    GString ucs, 
                    GString nazev, 
                    GInt16 rok, 
                    GInt16 typ_den, 
                    GInt16 ktg_den, 
                    GDateTime dat_zmena, 
                    GString zmenu_prov, 
                    GInt32 por_cislo_max, 
                    GInt32 subrada_max, 
                    GInt32 subrada_duz, 
                    GInt16 len_ac, 
                    GInt16 krok_uza, 
                    GString ixp_den_old, 
                    GString uus, 
                    GString prefix, 
                    GString suffix, 
                    GString uex) {
                // NewRow yields a SeznamRow through NewRowFromBuilder, and the row stays detached
                // while its values are filled.
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                // The array positions follow the column order of InitClass and ColSeznam, because
                // ItemArray assigns by position: element 0 goes to ixp_den and element 24 to uex.
                // A null element makes ItemArray put the column default in that cell. No column
                // here sets a DefaultValue, so the cell becomes DBNull.
                object[] columnValuesArray = new object[] {
                        (ixp_den == (GString)null ? (object)null : ixp_den.DbValue),
                        (lic == (GString)null ? (object)null : lic.DbValue),
                        (aktivita == (GInt16)null ? (object)null : aktivita.DbValue),
                        (arw == (GInt16)null ? (object)null : arw.DbValue),
                        (poznamka == (GString)null ? (object)null : poznamka.DbValue),
                        (dat_od == (GDate)null ? (object)null : dat_od.DbValue),
                        (dat_do == (GDate)null ? (object)null : dat_do.DbValue),
                        (ico == (GString)null ? (object)null : ico.DbValue),
                        (ucs == (GString)null ? (object)null : ucs.DbValue),
                        (nazev == (GString)null ? (object)null : nazev.DbValue),
                        (rok == (GInt16)null ? (object)null : rok.DbValue),
                        (typ_den == (GInt16)null ? (object)null : typ_den.DbValue),
                        (ktg_den == (GInt16)null ? (object)null : ktg_den.DbValue),
                        (dat_zmena == (GDateTime)null ? (object)null : dat_zmena.DbValue),
                        (zmenu_prov == (GString)null ? (object)null : zmenu_prov.DbValue),
                        (por_cislo_max == (GInt32)null ? (object)null : por_cislo_max.DbValue),
                        (subrada_max == (GInt32)null ? (object)null : subrada_max.DbValue),
                        (subrada_duz == (GInt32)null ? (object)null : subrada_duz.DbValue),
                        (len_ac == (GInt16)null ? (object)null : len_ac.DbValue),
                        (krok_uza == (GInt16)null ? (object)null : krok_uza.DbValue),
                        (ixp_den_old == (GString)null ? (object)null : ixp_den_old.DbValue),
                        (uus == (GString)null ? (object)null : uus.DbValue),
                        (prefix == (GString)null ? (object)null : prefix.DbValue),
                        (suffix == (GString)null ? (object)null : suffix.DbValue),
                        (uex == (GString)null ? (object)null : uex.DbValue)};
                // All 25 values are assigned in one ItemArray call before the row is added, so the
                // row enters the table with every cell already set.
                rowSeznamRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow() {
                // Adds a row with every cell at its default, DBNull, so the caller fills the cells
                // on the returned row afterwards. The row is added through the Rows wrapper like
                // in the other overload.
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }

            /// <summary>
            /// Virtual, so a subclass can change enumeration; here it returns the enumerator of a
            /// fresh Rows wrapper.
            /// </summary>
            public virtual System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// The owning table, cast once in the constructor. Each property reaches its column
            /// object through it, so all cell access depends on that table's cached column fields.
            /// </summary>
            private SeznamDataTable tableSeznam;
            
            /// <summary>
            /// Called from NewRowFromBuilder with the table's builder. A DataRow's Table is fixed
            /// when the row is built, so the cached reference stays valid for the row's life.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamRow(System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }

            /// <summary>
            /// GLength repeats the column's MaxLength of 12. The getter hands the raw cell, DBNull
            /// included, to GString.Parse together with that MaxLength.
            /// </summary>
            [global::Telvovio.General.GLength(12, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixp_den {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableSeznam.ixp_denColumn], (ushort)this.tableSeznam.ixp_denColumn.MaxLength, true);
                }
                // A null or IsNull value clears the cell to DBNull, but only if it is not DBNull
                // already. A non-null value is written only when the cell is not yet a string or
                // holds a different one, so assigning the current value leaves RowState and change
                // events untouched. For example, a cell holding "A1" assigned "A1" is not written,
                // while a DBNull cell assigned "A1" is, since DBNull is not a string.
                set {
                    object currentValue = base[this.tableSeznam.ixp_denColumn];
                    if (((value == (Telvovio.General.GString)null) || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            base[this.tableSeznam.ixp_denColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        // The string comparison is ordinal and case-sensitive, so "a1" replacing
                        // "A1" counts as a change and is written.
                        if (((currentValue.GetType() != typeof(string)) || (newValue != ((string)(currentValue))))) {
                            base[this.tableSeznam.ixp_denColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same read and write pattern for lic, a key-length-4 text column that does not allow
            /// DBNull.
            /// </summary>
            [global::Telvovio.General.GLength(4, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString lic {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableSeznam.licColumn], (ushort)this.tableSeznam.licColumn.MaxLength, true);
                }
                set {
                    object currentValue = base[this.tableSeznam.licColumn];
                    if (((value == (Telvovio.General.GString)null) || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            base[this.tableSeznam.licColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(string)) || (newValue != ((string)(currentValue))))) {
                            base[this.tableSeznam.licColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short-valued: GInt16.Parse turns the raw cell into the wrapper. The setter unboxes
            /// the current cell only after checking that it is a short, so a DBNull cell is
            /// overwritten without a cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 aktivita {
                get {
                    return Telvovio.General.GInt16.Parse(base[this.tableSeznam.aktivitaColumn]);
                }
                set {
                    object currentValue = base[this.tableSeznam.aktivitaColumn];
                    if (((value == (Telvovio.General.GInt16)null) || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            base[this.tableSeznam.aktivitaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(short)) || (newValue != ((short)(currentValue))))) {
                            base[this.tableSeznam.aktivitaColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// arw is a short column that allows DBNull, so assigning null here leaves the cell
            /// empty as an accepted state.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 arw {
                get {
                    return Telvovio.General.GInt16.Parse(base[this.tableSeznam.arwColumn]);
                }
                set {
                    object currentValue = base[this.tableSeznam.arwColumn];
                    if (((value == (Telvovio.General.GInt16)null) || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            base[this.tableSeznam.arwColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(short)) || (newValue != ((short)(currentValue))))) {
                            base[this.tableSeznam.arwColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Optional text column, up to 50 characters.
            /// </summary>
            [global::Telvovio.General.GLength(50, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString poznamka {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableSeznam.poznamkaColumn], (ushort)this.tableSeznam.poznamkaColumn.MaxLength, true);
                }
                set {
                    object currentValue = base[this.tableSeznam.poznamkaColumn];
                    if (((value == (Telvovio.General.GString)null) || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            base[this.tableSeznam.poznamkaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(string)) || (newValue != ((string)(currentValue))))) {
                            base[this.tableSeznam.poznamkaColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// A date column stored as DateTime: GDate.Parse reads it and the setter stores
            /// value.BaseValue. DateTime equality compares ticks only, so the same instant with a
            /// different Kind counts as unchanged and is not written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate dat_od {
                get {
                    return Telvovio.General.GDate.Parse(base[this.tableSeznam.dat_odColumn]);
                }
                set {
                    object currentValue = base[this.tableSeznam.dat_odColumn];
                    if (((value == (Telvovio.General.GDate)null) || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            base[this.tableSeznam.dat_odColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(global::System.DateTime)) || (newValue != ((global::System.DateTime)(currentValue))))) {
                            base[this.tableSeznam.dat_odColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Handled the same way as dat_od; both allow DBNull, and nothing in this row checks
            /// one against the other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate dat_do {
                get {
                    return Telvovio.General.GDate.Parse(base[this.tableSeznam.dat_doColumn]);
                }
                set {
                    object currentValue = base[this.tableSeznam.dat_doColumn];
                    if (((value == (Telvovio.General.GDate)null) || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            base[this.tableSeznam.dat_doColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(global::System.DateTime)) || (newValue != ((global::System.DateTime)(currentValue))))) {
                            base[this.tableSeznam.dat_doColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Text column of up to 10 characters that does not allow DBNull.
            /// </summary>
            [global::Telvovio.General.GLength(10, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ico {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableSeznam.icoColumn], (ushort)this.tableSeznam.icoColumn.MaxLength, true);
                }
                set {
                    object currentValue = base[this.tableSeznam.icoColumn];
                    if (((value == (Telvovio.General.GString)null) || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            base[this.tableSeznam.icoColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(string)) || (newValue != ((string)(currentValue))))) {
                            base[this.tableSeznam.icoColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same rules as ico: up to 10 characters, DBNull not allowed.
            /// </summary>
            [global::Telvovio.General.GLength(10, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ucs {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableSeznam.ucsColumn], (ushort)this.tableSeznam.ucsColumn.MaxLength, true);
                }
                set {
                    object currentValue = base[this.tableSeznam.ucsColumn];
                    if (((value == (Telvovio.General.GString)null) || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            base[this.tableSeznam.ucsColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(string)) || (newValue != ((string)(currentValue))))) {
                            base[this.tableSeznam.ucsColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Optional text column of up to 50 characters, the same limit as poznamka.
            /// </summary>
            [global::Telvovio.General.GLength(50, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString nazev {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableSeznam.nazevColumn], (ushort)this.tableSeznam.nazevColumn.MaxLength, true);
                }
                set {
                    object currentValue = base[this.tableSeznam.nazevColumn];
                    if (((value == (Telvovio.General.GString)null) || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            base[this.tableSeznam.nazevColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(string)) || (newValue != ((string)(currentValue))))) {
                            base[this.tableSeznam.nazevColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Optional short column, read through GInt16.Parse like aktivita.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 rok {
                get {
                    return Telvovio.General.GInt16.Parse(base[this.tableSeznam.rokColumn]);
                }
                set {
                    object currentValue = base[this.tableSeznam.rokColumn];
                    if (((value == (Telvovio.General.GInt16)null) || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            base[this.tableSeznam.rokColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(short)) || (newValue != ((short)(currentValue))))) {
                            base[this.tableSeznam.rokColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short column that does not allow DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_den {
                get {
                    return Telvovio.General.GInt16.Parse(base[this.tableSeznam.typ_denColumn]);
                }
                set {
                    object currentValue = base[this.tableSeznam.typ_denColumn];
                    if (((value == (Telvovio.General.GInt16)null) || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            base[this.tableSeznam.typ_denColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(short)) || (newValue != ((short)(currentValue))))) {
                            base[this.tableSeznam.typ_denColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short column that does not allow DBNull, handled exactly like typ_den.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 ktg_den {
                get {
                    return Telvovio.General.GInt16.Parse(base[this.tableSeznam.ktg_denColumn]);
                }
                set {
                    object currentValue = base[this.tableSeznam.ktg_denColumn];
                    if (((value == (Telvovio.General.GInt16)null) || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            base[this.tableSeznam.ktg_denColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(short)) || (newValue != ((short)(currentValue))))) {
                            base[this.tableSeznam.ktg_denColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Read through GDateTime rather than GDate, though the stored type is DateTime as for
            /// dat_od. This column does not allow DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena {
                get {
                    return Telvovio.General.GDateTime.Parse(base[this.tableSeznam.dat_zmenaColumn]);
                }
                set {
                    object currentValue = base[this.tableSeznam.dat_zmenaColumn];
                    if (((value == (Telvovio.General.GDateTime)null) || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            base[this.tableSeznam.dat_zmenaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(global::System.DateTime)) || (newValue != ((global::System.DateTime)(currentValue))))) {
                            base[this.tableSeznam.dat_zmenaColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Text column of up to 12 characters that does not allow DBNull.
            /// </summary>
            [global::Telvovio.General.GLength(12, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString zmenu_prov {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableSeznam.zmenu_provColumn], (ushort)this.tableSeznam.zmenu_provColumn.MaxLength, true);
                }
                set {
                    object currentValue = base[this.tableSeznam.zmenu_provColumn];
                    if (((value == (Telvovio.General.GString)null) || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            base[this.tableSeznam.zmenu_provColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(string)) || (newValue != ((string)(currentValue))))) {
                            base[this.tableSeznam.zmenu_provColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Int-valued through GInt32. The setter's type check is against int, the column type,
            /// so only a DBNull cell or a different number causes a write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 por_cislo_max {
                get {
                    return Telvovio.General.GInt32.Parse(base[this.tableSeznam.por_cislo_maxColumn]);
                }
                set {
                    object currentValue = base[this.tableSeznam.por_cislo_maxColumn];
                    if (((value == (Telvovio.General.GInt32)null) || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            base[this.tableSeznam.por_cislo_maxColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(int)) || (newValue != ((int)(currentValue))))) {
                            base[this.tableSeznam.por_cislo_maxColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Optional int column, same handling as por_cislo_max.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 subrada_max {
                get {
                    return Telvovio.General.GInt32.Parse(base[this.tableSeznam.subrada_maxColumn]);
                }
                set {
                    object currentValue = base[this.tableSeznam.subrada_maxColumn];
                    if (((value == (Telvovio.General.GInt32)null) || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            base[this.tableSeznam.subrada_maxColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(int)) || (newValue != ((int)(currentValue))))) {
                            base[this.tableSeznam.subrada_maxColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Optional int column, same handling as subrada_max.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 subrada_duz {
                get {
                    return Telvovio.General.GInt32.Parse(base[this.tableSeznam.subrada_duzColumn]);
                }
                set {
                    object currentValue = base[this.tableSeznam.subrada_duzColumn];
                    if (((value == (Telvovio.General.GInt32)null) || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            base[this.tableSeznam.subrada_duzColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(int)) || (newValue != ((int)(currentValue))))) {
                            base[this.tableSeznam.subrada_duzColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short column that does not allow DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 len_ac {
                get {
                    return Telvovio.General.GInt16.Parse(base[this.tableSeznam.len_acColumn]);
                }
                set {
                    object currentValue = base[this.tableSeznam.len_acColumn];
                    if (((value == (Telvovio.General.GInt16)null) || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            base[this.tableSeznam.len_acColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(short)) || (newValue != ((short)(currentValue))))) {
                            base[this.tableSeznam.len_acColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short column that does not allow DBNull, handled like len_ac.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 krok_uza {
                get {
                    return Telvovio.General.GInt16.Parse(base[this.tableSeznam.krok_uzaColumn]);
                }
                set {
                    object currentValue = base[this.tableSeznam.krok_uzaColumn];
                    if (((value == (Telvovio.General.GInt16)null) || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            base[this.tableSeznam.krok_uzaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(short)) || (newValue != ((short)(currentValue))))) {
                            base[this.tableSeznam.krok_uzaColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same 12-character limit as the key column ixp_den, but optional and not part of any
            /// constraint.
            /// </summary>
            [global::Telvovio.General.GLength(12, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixp_den_old {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableSeznam.ixp_den_oldColumn], (ushort)this.tableSeznam.ixp_den_oldColumn.MaxLength, true);
                }
                set {
                    object currentValue = base[this.tableSeznam.ixp_den_oldColumn];
                    if (((value == (Telvovio.General.GString)null) || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            base[this.tableSeznam.ixp_den_oldColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(string)) || (newValue != ((string)(currentValue))))) {
                            base[this.tableSeznam.ixp_den_oldColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Text column of up to 10 characters that does not allow DBNull.
            /// </summary>
            [global::Telvovio.General.GLength(10, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uus {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableSeznam.uusColumn], (ushort)this.tableSeznam.uusColumn.MaxLength, true);
                }
                set {
                    object currentValue = base[this.tableSeznam.uusColumn];
                    if (((value == (Telvovio.General.GString)null) || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            base[this.tableSeznam.uusColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(string)) || (newValue != ((string)(currentValue))))) {
                            base[this.tableSeznam.uusColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Text column of up to 30 characters that does not allow DBNull.
            /// </summary>
            [global::Telvovio.General.GLength(30, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString prefix {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableSeznam.prefixColumn], (ushort)this.tableSeznam.prefixColumn.MaxLength, true);
                }
                set {
                    object currentValue = base[this.tableSeznam.prefixColumn];
                    if (((value == (Telvovio.General.GString)null) || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            base[this.tableSeznam.prefixColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(string)) || (newValue != ((string)(currentValue))))) {
                            base[this.tableSeznam.prefixColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same rules as prefix: up to 30 characters, DBNull not allowed.
            /// </summary>
            [global::Telvovio.General.GLength(30, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString suffix {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableSeznam.suffixColumn], (ushort)this.tableSeznam.suffixColumn.MaxLength, true);
                }
                set {
                    object currentValue = base[this.tableSeznam.suffixColumn];
                    if (((value == (Telvovio.General.GString)null) || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            base[this.tableSeznam.suffixColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(string)) || (newValue != ((string)(currentValue))))) {
                            base[this.tableSeznam.suffixColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Optional text column of up to 16 characters.
            /// </summary>
            [global::Telvovio.General.GLength(16, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uex {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableSeznam.uexColumn], (ushort)this.tableSeznam.uexColumn.MaxLength, true);
                }
                set {
                    object currentValue = base[this.tableSeznam.uexColumn];
                    if (((value == (Telvovio.General.GString)null) || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            base[this.tableSeznam.uexColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(string)) || (newValue != ((string)(currentValue))))) {
                            base[this.tableSeznam.uexColumn] = newValue;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRowChangeEvent : EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Holds the row and the DataRowAction taken from the base event arguments. Both are
            /// set once in the constructor and exposed read-only.
            /// </summary>
            private SeznamRow eventRow;

            private System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRowChangeEvent(SeznamRow row, System.Data.DataRowAction action) {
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
            public System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        /// Zero-based positions of the Seznam columns, in the order InitClass adds them and
        /// AddSeznamRow fills ItemArray. They index Columns or ItemArray correctly only while that
        /// order is kept.
        /// </summary>
        public enum ColSeznam : int {
            
            ixp_den = 0,
            
            lic = 1,
            
            aktivita = 2,
            
            arw = 3,
            
            poznamka = 4,
            
            dat_od = 5,
            
            dat_do = 6,
            
            ico = 7,
            
            ucs = 8,
            
            nazev = 9,
            
            rok = 10,
            
            typ_den = 11,
            
            ktg_den = 12,
            
            dat_zmena = 13,
            
            zmenu_prov = 14,
            
            por_cislo_max = 15,
            
            subrada_max = 16,
            
            subrada_duz = 17,
            
            len_ac = 18,
            
            krok_uza = 19,
            
            ixp_den_old = 20,
            
            uus = 21,
            
            prefix = 22,
            
            suffix = 23,
            
            uex = 24,
        }

        /// <summary>
        /// Handler signature for the four typed row events; the sender passed is the
        /// SeznamDataTable raising the event.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
    }
}

#pragma warning restore 1591
