/*
 * Keeps an in-memory, strongly typed set with one table, SeznamPrihlasenychKeZmenam, plus the row,
 * enum, event-argument and delegate types that belong to it. The table has 17 columns and a
 * two-column key on poradi_hro and ixs_esu. The public constructor builds the schema through
 * InitClass. The serialization constructor, ReadXmlSerializable and Clone rebuild or copy the
 * schema and then call InitVars, so the cached table and column fields point at the live objects
 * again. Row properties wrap raw column values in GInt32, GInt16, GString or GDateTime objects,
 * and they write back only when the stored value actually differs. The table raises typed row
 * events after the base ones, and two static schema providers add the dataset schema to an
 * XmlSchemaSet once per identical copy.
 */
#pragma warning disable 1591

namespace Telvovio.Esu.Interface {
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("SeznamPrihlasenychZmenRobDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    public class SeznamPrihlasenychZmenRobDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        /// Cached reference to the only table, so the typed property needs no lookup by name.
        /// InitClass sets it during construction, and InitVars reloads it from Tables by name. If
        /// the table has been removed from the set, InitVars leaves this field null.
        /// </summary>
        private SeznamPrihlasenychKeZmenamDataTable tableSeznamPrihlasenychKeZmenam;

        /// <summary>
        /// Backing store for the overridden SchemaSerializationMode property. It starts at
        /// IncludeSchema, and InitClass assigns the same value again. Clone copies it explicitly,
        /// because a newly constructed clone would otherwise carry the default instead of any value
        /// set on the source.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        /// <summary>
        /// Returns the cached field rather than searching Tables. After a table removal, the value
        /// is whatever the last InitVars call found, which can be null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamPrihlasenychKeZmenamDataTable SeznamPrihlasenychKeZmenam {
            get {
                return this.tableSeznamPrihlasenychKeZmenam;
            }
        }
        
        /// <summary>
        /// Overrides the DataSet property with a plain field, so the mode set on this instance is
        /// the one the dataset reports when it is serialized.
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
        public SeznamPrihlasenychZmenRobDataSet() {
            // BeginInit and EndInit bracket InitClass, so the table and its key constraint are set
            // up as one initialization. The SchemaChanged handler is attached only after InitClass
            // has run, so the Tables.Add inside InitClass does not reach it.
            this.BeginInit();
            this.InitClass();
            // One handler instance serves both the Tables and the Relations collections. It
            // re-runs InitVars only when something is removed, so the cached table field does not
            // keep pointing at a table that has left the set.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler1;
            this.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }

        /// <summary>
        /// Rebuilds the dataset from serialization data. Passing false to the base constructor
        /// leaves schema construction to the steps below. Those steps take one of two paths,
        /// depending on whether the data was written in binary form or as XML with a schema string.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected SeznamPrihlasenychZmenRobDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // In binary form, the base has already restored the tables, and the table's own
            // serialization constructor has bound its column fields. InitVars(false) therefore
            // only has to find the table. The method returns before any XML schema is read and
            // before GetSerializationData runs.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // On the XML path, the schema arrives as a string stored under the XmlSchema key. It
            // has to be applied before GetSerializationData fills in the rows, or the rows would
            // have no columns to land in.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema, the schema is first read into a plain DataSet. The typed table
            // is then added empty, and Merge with MissingSchemaAction.Add copies the columns into
            // it. InitVars must come after Merge, because the copying table constructor sets only
            // the name and table properties and creates no columns.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["SeznamPrihlasenychKeZmenam"] != null)) {
                    this.Tables.Add(new SeznamPrihlasenychKeZmenamDataTable(ds.Tables["SeznamPrihlasenychKeZmenam"]));
                }
                // InitClass is not called on this path, so the name, prefix, namespace, locale,
                // case sensitivity and EnforceConstraints come only from the incoming schema. This
                // means EnforceConstraints is not forced to false here as it is in InitClass.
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
                // In the other serialization mode, the schema string is read directly into this
                // instance instead of going through a plain DataSet and Merge.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Loads the row data only after the schema exists. It then attaches the same removal
            // handler that the public constructor uses, so both construction routes react to a
            // table being removed.
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        /// <summary>
        /// Builds the same schema as the public constructor, inside BeginInit and EndInit, but does
        /// not attach the SchemaChanged handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// base.Clone produces an instance of this type with the schema but without rows. InitVars
        /// re-points that copy's cached table and column fields at its own objects. The
        /// serialization mode is then copied, because it lives in a field of this class rather than
        /// in the base.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            SeznamPrihlasenychZmenRobDataSet cln = ((SeznamPrihlasenychZmenRobDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false stops designer serialization from writing out the Tables collection; the
        /// constructor recreates the table in any case.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Same rule for Relations, which this dataset never populates itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// Runs when the dataset is read through IXmlSerializable. In IncludeSchema mode, Reset
        /// discards the current content, the whole XML (schema and data) is read into a plain
        /// DataSet, and the result is moved in through the same table-add, property-copy, Merge and
        /// InitVars sequence as the serialization constructor. In the other mode, the XML is read
        /// straight into this instance and InitVars rebinds the fields afterwards.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["SeznamPrihlasenychKeZmenam"] != null)) {
                    this.Tables.Add(new SeznamPrihlasenychKeZmenamDataTable(ds.Tables["SeznamPrihlasenychKeZmenam"]));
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
        /// Writes this dataset's schema into a memory stream and parses it back into an XmlSchema
        /// object. Because the XmlTextWriter gets a null encoding, it writes UTF-8. Resetting
        /// Position to 0 is required, since the writer leaves the stream at its end and the reader
        /// would otherwise start with nothing to read.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Shorthand for the full rebind: it refreshes the table field and the table's column
        /// fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Looks the table up by its fixed name and casts it. A missing table gives null and skips
        /// the column step. Passing false, as the binary deserialization path does, also skips the
        /// column step, because there the table's own constructor has already bound its columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            this.tableSeznamPrihlasenychKeZmenam = ((SeznamPrihlasenychKeZmenamDataTable)(this.Tables["SeznamPrihlasenychKeZmenam"]));
            if ((initTable == true)) {
                if ((this.tableSeznamPrihlasenychKeZmenam != null)) {
                    this.tableSeznamPrihlasenychKeZmenam.InitVars();
                }
            }
            this.UpdateFromNamespace(true);
        }
        
        /// <summary>
        /// Sets the dataset's identity and creates its single table. EnforceConstraints is false,
        /// so the table's unique key is not checked while rows are added. Switching it to true
        /// later makes the DataSet validate the existing rows, and it throws ConstraintException if
        /// two rows share the same poradi_hro and ixs_esu pair.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "SeznamPrihlasenychZmenRobDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Wfl.SeznamPrihlasenychZmenRob/1.0";
            // The locale is fixed to en-US rather than taken from the thread culture. The DataSet
            // uses it for culture-sensitive string comparison and sorting inside the set.
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSeznamPrihlasenychKeZmenam = new SeznamPrihlasenychKeZmenamDataTable();
            this.Tables.Add(this.tableSeznamPrihlasenychKeZmenam);
            // Stores a name string and a major and minor number, 1 and 0, in fields inherited from
            // GDataSet.
            m_ixsxme = "Wfl.SeznamPrihlasenychZmenRob";
            m_xmeta_ver = 1;
            m_xmeta_subver = 0;
        }
        
        /// <summary>
        /// Designer rule for the typed table property: it is never written out, matching
        /// ShouldSerializeTables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznamPrihlasenychKeZmenam() {
            return false;
        }
        
        /// <summary>
        /// Ignores additions and reacts only to Remove. For example, removing the table from Tables
        /// makes InitVars set the cached field to null, so the SeznamPrihlasenychKeZmenam property
        /// then returns null until the table is added back and InitVars runs again.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Schema provider named by the XmlSchemaProviderAttribute on the class. It returns a
        /// complex type whose sequence holds a single xs:any limited to this dataset's namespace.
        /// As a side effect, it adds the full dataset schema to xs, unless a byte-identical schema
        /// for the same target namespace is already there.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A temporary instance supplies the namespace and the schema text; it is not returned
            // or kept.
            SeznamPrihlasenychZmenRobDataSet ds = new SeznamPrihlasenychZmenRobDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // A duplicate check is needed only when xs already holds schemas for this target
            // namespace. Each candidate is written into s2 and compared with s1, first by length
            // and then byte by byte.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // SetLength(0) empties s2 before each candidate is written, so leftover
                        // bytes from a longer earlier schema cannot affect the length comparison.
                        s2.SetLength(0);
                        schema.Write(s2);
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // The loop body is empty because the condition does the work: each
                            // test reads one byte from each stream. The loop stops at the end of
                            // s1 or at the first unequal pair.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // Reaching the end of s1 is taken as a match. The schema is then not
                            // added a second time, and the type is returned immediately, with the
                            // finally block closing both streams.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // Both streams are closed in finally, so they are released on the early return
                    // and when a Write call throws.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when no candidate matched, including when xs held nothing for this
            // namespace, so the dataset schema is registered here.
            xs.Add(dsSchema);
            return type;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::System.Data.DataRelationCollection Relations {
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
        public class SeznamPrihlasenychKeZmenamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamPrihlasenychKeZmenamRow> {
            
            /// <summary>
            /// Each column field caches the DataColumn that InitClass created or that InitVars
            /// found by name. A column missing after a schema read leaves its field null.
            /// </summary>
            private global::System.Data.DataColumn columnporadi_hro;
            
            private global::System.Data.DataColumn columnixs_esu;
            
            private global::System.Data.DataColumn columnixs_fun;
            
            private global::System.Data.DataColumn columnprihlaseni_zmen;
            
            private global::System.Data.DataColumn columnais;
            
            private global::System.Data.DataColumn columnagenda;
            
            private global::System.Data.DataColumn columnagenda_zadost_id;
            
            private global::System.Data.DataColumn columniszr_zadost_id;
            
            private global::System.Data.DataColumn columnreg_odpoved_id;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnzmenu_prov;
            
            private global::System.Data.DataColumn columnesu_nazev;
            
            private global::System.Data.DataColumn columnfronta_zadost_id;
            
            private global::System.Data.DataColumn columnduvod_ucel;
            
            private global::System.Data.DataColumn columnesu_txt;
            
            private global::System.Data.DataColumn columnzmenu_prov_txt;
            
            private global::System.Data.DataColumn columntyp_esu;
            
            /// <summary>
            /// The column accessors return the cached fields, and the row properties use them as
            /// indexer keys. They are only as current as the last InitClass or InitVars call.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poradi_hroColumn {
                get {
                    return this.columnporadi_hro;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_esuColumn {
                get {
                    return this.columnixs_esu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_funColumn {
                get {
                    return this.columnixs_fun;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn prihlaseni_zmenColumn {
                get {
                    return this.columnprihlaseni_zmen;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aisColumn {
                get {
                    return this.columnais;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn agendaColumn {
                get {
                    return this.columnagenda;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn agenda_zadost_idColumn {
                get {
                    return this.columnagenda_zadost_id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn iszr_zadost_idColumn {
                get {
                    return this.columniszr_zadost_id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn reg_odpoved_idColumn {
                get {
                    return this.columnreg_odpoved_id;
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
            public global::System.Data.DataColumn esu_nazevColumn {
                get {
                    return this.columnesu_nazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fronta_zadost_idColumn {
                get {
                    return this.columnfronta_zadost_id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn duvod_ucelColumn {
                get {
                    return this.columnduvod_ucel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn esu_txtColumn {
                get {
                    return this.columnesu_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zmenu_prov_txtColumn {
                get {
                    return this.columnzmenu_prov_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_esuColumn {
                get {
                    return this.columntyp_esu;
                }
            }
            
            /// <summary>
            /// Counts through the Rows property, which builds a new GDataRowCollection wrapper over
            /// base.Rows on every access.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the row at the given position. The cast holds because NewRowFromBuilder makes
            /// every row this table creates a SeznamPrihlasenychKeZmenamRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPrihlasenychKeZmenamRow this[int index] {
                get {
                    return ((SeznamPrihlasenychKeZmenamRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed counterparts of the DataTable row events. The On* overrides below raise them
            /// right after the base events, passing the same row and action.
            /// </summary>
            public event SeznamPrihlasenychKeZmenamRowChangeEventHandler SeznamPrihlasenychKeZmenamRowChanging;
            
            public event SeznamPrihlasenychKeZmenamRowChangeEventHandler SeznamPrihlasenychKeZmenamRowChanged;
            
            public event SeznamPrihlasenychKeZmenamRowChangeEventHandler SeznamPrihlasenychKeZmenamRowDeleting;
            
            public event SeznamPrihlasenychKeZmenamRowChangeEventHandler SeznamPrihlasenychKeZmenamRowDeleted;
            
            /// <summary>
            /// Sets the table name before InitClass builds the columns. Both steps run between
            /// BeginInit and EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPrihlasenychKeZmenamDataTable() {
                this.TableName = "SeznamPrihlasenychKeZmenam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Used in this file while loading a schema from a plain DataSet. It copies the table
            /// name, prefix and minimum capacity. It takes case sensitivity, locale and namespace
            /// only where the source table differs from its DataSet, so a table that inherited
            /// those values keeps inheriting them. No columns are created here; Merge supplies them
            /// afterwards. The source table must belong to a DataSet, because table.DataSet is
            /// read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamPrihlasenychKeZmenamDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by culture name. Two separate CultureInfo objects for en-US
                // therefore count as equal, and nothing is copied.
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
            /// The base constructor restores columns and rows from the serialized data. InitVars
            /// then binds the column fields by name, which is why the dataset's binary path can
            /// skip that step.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamPrihlasenychKeZmenamDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Adds a row that was already built by NewSeznamPrihlasenychKeZmenamRow. The row has
            /// to come from this table's NewRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamPrihlasenychKeZmenamRow(SeznamPrihlasenychKeZmenamRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Searches the two-column primary key declared in InitClass. Values go in key order,
            /// poradi_hro then ixs_esu, for example (3, "A1"). The cast passes a null result
            /// through unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPrihlasenychKeZmenamRow FindByporadi_hroixs_esu(int poradi_hro, string ixs_esu) {
                return ((SeznamPrihlasenychKeZmenamRow)(this.Rows.Find(new object[] {
                            poradi_hro,
                            ixs_esu})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// The base clone is created through CreateInstance, so it is this typed class.
            /// InitVars then points the copy's column fields at its own cloned columns instead of
            /// leaving them null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SeznamPrihlasenychKeZmenamDataTable cln = ((SeznamPrihlasenychKeZmenamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Makes the base DataTable create clones and copies as this typed table rather than a
            /// plain DataTable. Without it, the cast in Clone would fail.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamPrihlasenychKeZmenamDataTable();
            }
            
            /// <summary>
            /// Re-reads each of the 17 columns by name. The DataColumnCollection string indexer
            /// returns null for an unknown name, so an absent or renamed column leaves its field
            /// null rather than throwing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnporadi_hro = base.Columns["poradi_hro"];
                this.columnixs_esu = base.Columns["ixs_esu"];
                this.columnixs_fun = base.Columns["ixs_fun"];
                this.columnprihlaseni_zmen = base.Columns["prihlaseni_zmen"];
                this.columnais = base.Columns["ais"];
                this.columnagenda = base.Columns["agenda"];
                this.columnagenda_zadost_id = base.Columns["agenda_zadost_id"];
                this.columniszr_zadost_id = base.Columns["iszr_zadost_id"];
                this.columnreg_odpoved_id = base.Columns["reg_odpoved_id"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnesu_nazev = base.Columns["esu_nazev"];
                this.columnfronta_zadost_id = base.Columns["fronta_zadost_id"];
                this.columnduvod_ucel = base.Columns["duvod_ucel"];
                this.columnesu_txt = base.Columns["esu_txt"];
                this.columnzmenu_prov_txt = base.Columns["zmenu_prov_txt"];
                this.columntyp_esu = base.Columns["typ_esu"];
            }
            
            /// <summary>
            /// Creates the 17 columns in a fixed order. Both the ColSeznamPrihlasenychKeZmenam enum
            /// and the ItemArray in the long AddSeznamPrihlasenychKeZmenamRow overload depend on
            /// that order, so reordering here would shift values into the wrong columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnporadi_hro = new global::System.Data.DataColumn("poradi_hro", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnporadi_hro);
                this.columnixs_esu = new global::System.Data.DataColumn("ixs_esu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_esu);
                this.columnixs_fun = new global::System.Data.DataColumn("ixs_fun", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun);
                this.columnprihlaseni_zmen = new global::System.Data.DataColumn("prihlaseni_zmen", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprihlaseni_zmen);
                this.columnais = new global::System.Data.DataColumn("ais", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnais);
                this.columnagenda = new global::System.Data.DataColumn("agenda", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnagenda);
                this.columnagenda_zadost_id = new global::System.Data.DataColumn("agenda_zadost_id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnagenda_zadost_id);
                this.columniszr_zadost_id = new global::System.Data.DataColumn("iszr_zadost_id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columniszr_zadost_id);
                this.columnreg_odpoved_id = new global::System.Data.DataColumn("reg_odpoved_id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreg_odpoved_id);
                // dat_zmena is the only DateTime column. It pairs with the GDateTime row property
                // and the DateTime comparison in that property's setter.
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnesu_nazev = new global::System.Data.DataColumn("esu_nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnesu_nazev);
                this.columnfronta_zadost_id = new global::System.Data.DataColumn("fronta_zadost_id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfronta_zadost_id);
                this.columnduvod_ucel = new global::System.Data.DataColumn("duvod_ucel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnduvod_ucel);
                this.columnesu_txt = new global::System.Data.DataColumn("esu_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnesu_txt);
                this.columnzmenu_prov_txt = new global::System.Data.DataColumn("zmenu_prov_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov_txt);
                // typ_esu is stored as short. This matches the GInt16 row property and the short
                // check in its setter.
                this.columntyp_esu = new global::System.Data.DataColumn("typ_esu", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_esu);
                // The final true makes this unique constraint the table's primary key on
                // (poradi_hro, ixs_esu), which is what FindByporadi_hroixs_esu searches. Because
                // the dataset turns EnforceConstraints off, duplicate pairs are only rejected once
                // it is switched back on.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("SeznamPrihlasenychZmenRobKey1", new global::System.Data.DataColumn[] {
                                this.columnporadi_hro,
                                this.columnixs_esu}, true));
                // Both key columns reject DBNull; all other columns accept it.
                this.columnporadi_hro.AllowDBNull = false;
                this.columnixs_esu.AllowDBNull = false;
                // These MaxLength values are what the string row getters pass to GString.Parse.
                // Columns given no MaxLength here keep the DataColumn default of -1.
                this.columnixs_esu.MaxLength = 12;
                this.columnixs_fun.MaxLength = 12;
                this.columnprihlaseni_zmen.Caption = "ais";
                this.columnagenda.MaxLength = 15;
                this.columnagenda_zadost_id.Caption = "iszr_zadost_id";
                this.columnagenda_zadost_id.MaxLength = 36;
                this.columniszr_zadost_id.MaxLength = 36;
                this.columnreg_odpoved_id.Caption = "iszr_zadost_id";
                this.columnreg_odpoved_id.MaxLength = 36;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnesu_txt.MaxLength = 254;
                this.columnzmenu_prov_txt.MaxLength = 200;
            }
            
            /// <summary>
            /// Creates a detached typed row. It joins the table only when it is passed to
            /// AddSeznamPrihlasenychKeZmenamRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPrihlasenychKeZmenamRow NewSeznamPrihlasenychKeZmenamRow() {
                return ((SeznamPrihlasenychKeZmenamRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Hooks row creation, so NewRow and every internal row build produce the typed row
            /// class that the casts in this table rely on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamPrihlasenychKeZmenamRow(builder);
            }
            
            /// <summary>
            /// The base handler runs first. The typed event is then raised with the same row, cast
            /// to the typed class, and the same DataRowAction. It is raised only when a handler is
            /// attached.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamPrihlasenychKeZmenamRowChanged != null)) {
                    this.SeznamPrihlasenychKeZmenamRowChanged(this, new SeznamPrihlasenychKeZmenamRowChangeEvent(((SeznamPrihlasenychKeZmenamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same ordering for the changing notification: base first, then the typed event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamPrihlasenychKeZmenamRowChanging != null)) {
                    this.SeznamPrihlasenychKeZmenamRowChanging(this, new SeznamPrihlasenychKeZmenamRowChangeEvent(((SeznamPrihlasenychKeZmenamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised after deletion, again after the base event, with the row that was deleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamPrihlasenychKeZmenamRowDeleted != null)) {
                    this.SeznamPrihlasenychKeZmenamRowDeleted(this, new SeznamPrihlasenychKeZmenamRowChangeEvent(((SeznamPrihlasenychKeZmenamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before deletion, after the base event, so typed handlers see the row before
            /// it is removed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamPrihlasenychKeZmenamRowDeleting != null)) {
                    this.SeznamPrihlasenychKeZmenamRowDeleting(this, new SeznamPrihlasenychKeZmenamRowChangeEvent(((SeznamPrihlasenychKeZmenamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row through the Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamPrihlasenychKeZmenamRow(SeznamPrihlasenychKeZmenamRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Schema provider for the table on its own. The returned type allows any number of
            /// elements from the XSD namespace, followed by at least one element from the diffgram
            /// namespace, all processed laxly. It also carries two fixed attributes giving the
            /// dataset namespace and the table type name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A temporary dataset supplies the namespace for the fixed attribute and the
                // schema text to register.
                SeznamPrihlasenychZmenRobDataSet ds = new SeznamPrihlasenychZmenRobDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                // decimal.MaxValue is how XmlSchemaParticle represents an unbounded maximum, so
                // any number of schema elements is allowed.
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // MinOccurs 1 makes the diffgram part required. MaxOccurs stays at its default of
                // 1.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SeznamPrihlasenychKeZmenamDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The rest repeats the dataset provider's check: the dataset schema is added to xs
                // only if no byte-identical schema for the same target namespace is already
                // present.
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
            /// Hides DataTable.Rows behind a typed wrapper that is built fresh over base.Rows on
            /// every get. Count, the indexer, both Add methods and Remove each create one.
            /// </summary>
            public global::Telvovio.General.GDataRowCollection<SeznamPrihlasenychZmenRobDataSet.SeznamPrihlasenychKeZmenamRow> Rows
            {
                get { return new global::Telvovio.General.GDataRowCollection<SeznamPrihlasenychZmenRobDataSet.SeznamPrihlasenychKeZmenamRow>(base.Rows); }
            }
            
            /// <summary>
            /// Builds a row, fills all 17 columns through ItemArray in InitClass order, and adds
            /// it. A null argument puts null into the array, and DataRow.ItemArray treats null as
            /// the column default, which is DBNull here because no defaults are set. Otherwise the
            /// argument's DbValue is stored as given.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPrihlasenychKeZmenamRow AddSeznamPrihlasenychKeZmenamRow(global::Telvovio.General.GInt32 poradi_hro, global::Telvovio.General.GString ixs_esu, global::Telvovio.General.GString ixs_fun, global::Telvovio.General.GInt32 prihlaseni_zmen, global::Telvovio.General.GInt32 ais, global::Telvovio.General.GString agenda, global::Telvovio.General.GString agenda_zadost_id, global::Telvovio.General.GString iszr_zadost_id, global::Telvovio.General.GString reg_odpoved_id, global::Telvovio.General.GDateTime dat_zmena, global::Telvovio.General.GString zmenu_prov, global::Telvovio.General.GString esu_nazev, global::Telvovio.General.GString fronta_zadost_id, global::Telvovio.General.GString duvod_ucel, global::Telvovio.General.GString esu_txt, global::Telvovio.General.GString zmenu_prov_txt, global::Telvovio.General.GInt16 typ_esu) {
                SeznamPrihlasenychKeZmenamRow rowSeznamPrihlasenychKeZmenamRow = ((SeznamPrihlasenychKeZmenamRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((poradi_hro != null) ? (poradi_hro.DbValue) : null),
                        ((ixs_esu != null) ? (ixs_esu.DbValue) : null),
                        ((ixs_fun != null) ? (ixs_fun.DbValue) : null),
                        ((prihlaseni_zmen != null) ? (prihlaseni_zmen.DbValue) : null),
                        ((ais != null) ? (ais.DbValue) : null),
                        ((agenda != null) ? (agenda.DbValue) : null),
                        ((agenda_zadost_id != null) ? (agenda_zadost_id.DbValue) : null),
                        ((iszr_zadost_id != null) ? (iszr_zadost_id.DbValue) : null),
                        ((reg_odpoved_id != null) ? (reg_odpoved_id.DbValue) : null),
                        ((dat_zmena != null) ? (dat_zmena.DbValue) : null),
                        ((zmenu_prov != null) ? (zmenu_prov.DbValue) : null),
                        ((esu_nazev != null) ? (esu_nazev.DbValue) : null),
                        ((fronta_zadost_id != null) ? (fronta_zadost_id.DbValue) : null),
                        ((duvod_ucel != null) ? (duvod_ucel.DbValue) : null),
                        ((esu_txt != null) ? (esu_txt.DbValue) : null),
                        ((zmenu_prov_txt != null) ? (zmenu_prov_txt.DbValue) : null),
                        ((typ_esu != null) ? (typ_esu.DbValue) : null)};
                // ItemArray assigns every column of the still-detached row at once, before
                // Rows.Add brings the row into the table and its key.
                rowSeznamPrihlasenychKeZmenamRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSeznamPrihlasenychKeZmenamRow);
                return rowSeznamPrihlasenychKeZmenamRow;
            }
            
            /// <summary>
            /// Adds a row with every column at its default. Both key columns are therefore still
            /// DBNull until they are set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPrihlasenychKeZmenamRow AddSeznamPrihlasenychKeZmenamRow() {
                SeznamPrihlasenychKeZmenamRow rowSeznamPrihlasenychKeZmenamRow = ((SeznamPrihlasenychKeZmenamRow)(this.NewRow()));
                this.Rows.Add(rowSeznamPrihlasenychKeZmenamRow);
                return rowSeznamPrihlasenychKeZmenamRow;
            }
            
            /// <summary>
            /// Enumerates through the Rows wrapper, yielding typed rows.
            /// </summary>
            public virtual global::System.Collections.Generic.IEnumerator<SeznamPrihlasenychKeZmenamRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamPrihlasenychKeZmenamRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// The owning table, cached so each property can reach its column object without
            /// casting Table on every access.
            /// </summary>
            private SeznamPrihlasenychKeZmenamDataTable tableSeznamPrihlasenychKeZmenam;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamPrihlasenychKeZmenamRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast holds because only this table's NewRowFromBuilder creates this row
                // type.
                this.tableSeznamPrihlasenychKeZmenam = ((SeznamPrihlasenychKeZmenamDataTable)(this.Table));
            }
            
            /// <summary>
            /// The getter passes the raw value, which may be DBNull, to GInt32.Parse. The setter
            /// handles a null wrapper or one with IsNull by clearing the column to DBNull, and
            /// skips the write if the column is already DBNull. Otherwise it writes BaseValue only
            /// when the stored value is not an equal int. For example, stored 4 and new 4 means no
            /// write and no change events; stored DBNull and new 4 means the value is written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 poradi_hro
            {
                get { return global::Telvovio.General.GInt32.Parse(this[this.tableSeznamPrihlasenychKeZmenam.poradi_hroColumn]); }
                set
                {
                    object prev = this[this.tableSeznamPrihlasenychKeZmenam.poradi_hroColumn];
                    if ((value == null) || ((value.IsNull == true)))
                    {
                        if ((((prev is global::System.DBNull) 
                                        == false) 
                                    == true))
                        {
                            this[this.tableSeznamPrihlasenychKeZmenam.poradi_hroColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        int newValue = value.BaseValue;
                        // The is-int test also covers DBNull: a DBNull stored value is never an
                        // int, so any real value replaces it.
                        if ((((prev is int) 
                                        == false) 
                                    || (prev.Equals(newValue) == false)))
                        {
                            this[this.tableSeznamPrihlasenychKeZmenam.poradi_hroColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Follows the same read and write pattern as poradi_hro, but compares with string
            /// equality, which is ordinal and case-sensitive: stored "AB" and new "ab" is written.
            /// The getter passes the column's MaxLength of 12 to GString.Parse, matching the
            /// GLength attribute.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, (int)0)]
            public global::Telvovio.General.GString ixs_esu
            {
                get { return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrihlasenychKeZmenam.ixs_esuColumn], (ushort)this.tableSeznamPrihlasenychKeZmenam.ixs_esuColumn.MaxLength, true); }
                set
                {
                    object prev = this[this.tableSeznamPrihlasenychKeZmenam.ixs_esuColumn];
                    if ((value == null) || ((value.IsNull == true)))
                    {
                        if ((((prev is global::System.DBNull) 
                                        == false) 
                                    == true))
                        {
                            this[this.tableSeznamPrihlasenychKeZmenam.ixs_esuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newValue = value.BaseValue;
                        if ((((prev is string) 
                                        == false) 
                                    || (prev.Equals(newValue) == false)))
                        {
                            this[this.tableSeznamPrihlasenychKeZmenam.ixs_esuColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same pattern and the same length of 12 as ixs_esu. Unlike ixs_esu, this column
            /// accepts DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, (int)0)]
            public global::Telvovio.General.GString ixs_fun
            {
                get { return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrihlasenychKeZmenam.ixs_funColumn], (ushort)this.tableSeznamPrihlasenychKeZmenam.ixs_funColumn.MaxLength, true); }
                set
                {
                    object prev = this[this.tableSeznamPrihlasenychKeZmenam.ixs_funColumn];
                    if ((value == null) || ((value.IsNull == true)))
                    {
                        if ((((prev is global::System.DBNull) 
                                        == false) 
                                    == true))
                        {
                            this[this.tableSeznamPrihlasenychKeZmenam.ixs_funColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newValue = value.BaseValue;
                        if ((((prev is string) 
                                        == false) 
                                    || (prev.Equals(newValue) == false)))
                        {
                            this[this.tableSeznamPrihlasenychKeZmenam.ixs_funColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// An int column with the same null and equality rules as poradi_hro. It accepts
            /// DBNull, so clearing it is allowed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 prihlaseni_zmen
            {
                get { return global::Telvovio.General.GInt32.Parse(this[this.tableSeznamPrihlasenychKeZmenam.prihlaseni_zmenColumn]); }
                set
                {
                    object prev = this[this.tableSeznamPrihlasenychKeZmenam.prihlaseni_zmenColumn];
                    if ((value == null) || ((value.IsNull == true)))
                    {
                        if ((((prev is global::System.DBNull) 
                                        == false) 
                                    == true))
                        {
                            this[this.tableSeznamPrihlasenychKeZmenam.prihlaseni_zmenColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        int newValue = value.BaseValue;
                        if ((((prev is int) 
                                        == false) 
                                    || (prev.Equals(newValue) == false)))
                        {
                            this[this.tableSeznamPrihlasenychKeZmenam.prihlaseni_zmenColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Another int column handled exactly like prihlaseni_zmen.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 ais
            {
                get { return global::Telvovio.General.GInt32.Parse(this[this.tableSeznamPrihlasenychKeZmenam.aisColumn]); }
                set
                {
                    object prev = this[this.tableSeznamPrihlasenychKeZmenam.aisColumn];
                    if ((value == null) || ((value.IsNull == true)))
                    {
                        if ((((prev is global::System.DBNull) 
                                        == false) 
                                    == true))
                        {
                            this[this.tableSeznamPrihlasenychKeZmenam.aisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        int newValue = value.BaseValue;
                        if ((((prev is int) 
                                        == false) 
                                    || (prev.Equals(newValue) == false)))
                        {
                            this[this.tableSeznamPrihlasenychKeZmenam.aisColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// A string column with MaxLength 15, passed to GString.Parse and repeated in the
            /// GLength attribute.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(15, (int)0)]
            public global::Telvovio.General.GString agenda
            {
                get { return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrihlasenychKeZmenam.agendaColumn], (ushort)this.tableSeznamPrihlasenychKeZmenam.agendaColumn.MaxLength, true); }
                set
                {
                    object prev = this[this.tableSeznamPrihlasenychKeZmenam.agendaColumn];
                    if ((value == null) || ((value.IsNull == true)))
                    {
                        if ((((prev is global::System.DBNull) 
                                        == false) 
                                    == true))
                        {
                            this[this.tableSeznamPrihlasenychKeZmenam.agendaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newValue = value.BaseValue;
                        if ((((prev is string) 
                                        == false) 
                                    || (prev.Equals(newValue) == false)))
                        {
                            this[this.tableSeznamPrihlasenychKeZmenam.agendaColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// A string column with MaxLength 36. Writes happen only when the ordinal string value
            /// changes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(36, (int)0)]
            public global::Telvovio.General.GString agenda_zadost_id
            {
                get { return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrihlasenychKeZmenam.agenda_zadost_idColumn], (ushort)this.tableSeznamPrihlasenychKeZmenam.agenda_zadost_idColumn.MaxLength, true); }
                set
                {
                    object prev = this[this.tableSeznamPrihlasenychKeZmenam.agenda_zadost_idColumn];
                    if ((value == null) || ((value.IsNull == true)))
                    {
                        if ((((prev is global::System.DBNull) 
                                        == false) 
                                    == true))
                        {
                            this[this.tableSeznamPrihlasenychKeZmenam.agenda_zadost_idColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newValue = value.BaseValue;
                        if ((((prev is string) 
                                        == false) 
                                    || (prev.Equals(newValue) == false)))
                        {
                            this[this.tableSeznamPrihlasenychKeZmenam.agenda_zadost_idColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same 36-character limit and write rules as agenda_zadost_id.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(36, (int)0)]
            public global::Telvovio.General.GString iszr_zadost_id
            {
                get { return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrihlasenychKeZmenam.iszr_zadost_idColumn], (ushort)this.tableSeznamPrihlasenychKeZmenam.iszr_zadost_idColumn.MaxLength, true); }
                set
                {
                    object prev = this[this.tableSeznamPrihlasenychKeZmenam.iszr_zadost_idColumn];
                    if ((value == null) || ((value.IsNull == true)))
                    {
                        if ((((prev is global::System.DBNull) 
                                        == false) 
                                    == true))
                        {
                            this[this.tableSeznamPrihlasenychKeZmenam.iszr_zadost_idColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newValue = value.BaseValue;
                        if ((((prev is string) 
                                        == false) 
                                    || (prev.Equals(newValue) == false)))
                        {
                            this[this.tableSeznamPrihlasenychKeZmenam.iszr_zadost_idColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same 36-character limit and write rules as the other two identifier columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(36, (int)0)]
            public global::Telvovio.General.GString reg_odpoved_id
            {
                get { return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrihlasenychKeZmenam.reg_odpoved_idColumn], (ushort)this.tableSeznamPrihlasenychKeZmenam.reg_odpoved_idColumn.MaxLength, true); }
                set
                {
                    object prev = this[this.tableSeznamPrihlasenychKeZmenam.reg_odpoved_idColumn];
                    if ((value == null) || ((value.IsNull == true)))
                    {
                        if ((((prev is global::System.DBNull) 
                                        == false) 
                                    == true))
                        {
                            this[this.tableSeznamPrihlasenychKeZmenam.reg_odpoved_idColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newValue = value.BaseValue;
                        if ((((prev is string) 
                                        == false) 
                                    || (prev.Equals(newValue) == false)))
                        {
                            this[this.tableSeznamPrihlasenychKeZmenam.reg_odpoved_idColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// DateTime.Equals compares ticks only. A new value that differs from the stored one
            /// only in DateTimeKind therefore counts as equal and is not written, and the stored
            /// Kind stays as it was.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_zmena
            {
                get { return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznamPrihlasenychKeZmenam.dat_zmenaColumn]); }
                set
                {
                    object prev = this[this.tableSeznamPrihlasenychKeZmenam.dat_zmenaColumn];
                    if ((value == null) || ((value.IsNull == true)))
                    {
                        if ((((prev is global::System.DBNull) 
                                        == false) 
                                    == true))
                        {
                            this[this.tableSeznamPrihlasenychKeZmenam.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        global::System.DateTime newValue = value.BaseValue;
                        if ((((prev is global::System.DateTime) 
                                        == false) 
                                    || (prev.Equals(newValue) == false)))
                        {
                            this[this.tableSeznamPrihlasenychKeZmenam.dat_zmenaColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// A string column with MaxLength 12. It uses the same clear-to-DBNull and
            /// write-on-change rules.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, (int)0)]
            public global::Telvovio.General.GString zmenu_prov
            {
                get { return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrihlasenychKeZmenam.zmenu_provColumn], (ushort)this.tableSeznamPrihlasenychKeZmenam.zmenu_provColumn.MaxLength, true); }
                set
                {
                    object prev = this[this.tableSeznamPrihlasenychKeZmenam.zmenu_provColumn];
                    if ((value == null) || ((value.IsNull == true)))
                    {
                        if ((((prev is global::System.DBNull) 
                                        == false) 
                                    == true))
                        {
                            this[this.tableSeznamPrihlasenychKeZmenam.zmenu_provColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newValue = value.BaseValue;
                        if ((((prev is string) 
                                        == false) 
                                    || (prev.Equals(newValue) == false)))
                        {
                            this[this.tableSeznamPrihlasenychKeZmenam.zmenu_provColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// InitClass sets no MaxLength for this column, so the default of -1 is cast to ushort,
            /// which gives 65535 in an unchecked context. The property has no GLength attribute.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString esu_nazev
            {
                get { return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrihlasenychKeZmenam.esu_nazevColumn], (ushort)this.tableSeznamPrihlasenychKeZmenam.esu_nazevColumn.MaxLength, true); }
                set
                {
                    object prev = this[this.tableSeznamPrihlasenychKeZmenam.esu_nazevColumn];
                    if ((value == null) || ((value.IsNull == true)))
                    {
                        if ((((prev is global::System.DBNull) 
                                        == false) 
                                    == true))
                        {
                            this[this.tableSeznamPrihlasenychKeZmenam.esu_nazevColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newValue = value.BaseValue;
                        if ((((prev is string) 
                                        == false) 
                                    || (prev.Equals(newValue) == false)))
                        {
                            this[this.tableSeznamPrihlasenychKeZmenam.esu_nazevColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Like esu_nazev, this column has no MaxLength and no GLength attribute, so the same
            /// cast of -1 applies.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString fronta_zadost_id
            {
                get { return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrihlasenychKeZmenam.fronta_zadost_idColumn], (ushort)this.tableSeznamPrihlasenychKeZmenam.fronta_zadost_idColumn.MaxLength, true); }
                set
                {
                    object prev = this[this.tableSeznamPrihlasenychKeZmenam.fronta_zadost_idColumn];
                    if ((value == null) || ((value.IsNull == true)))
                    {
                        if ((((prev is global::System.DBNull) 
                                        == false) 
                                    == true))
                        {
                            this[this.tableSeznamPrihlasenychKeZmenam.fronta_zadost_idColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newValue = value.BaseValue;
                        if ((((prev is string) 
                                        == false) 
                                    || (prev.Equals(newValue) == false)))
                        {
                            this[this.tableSeznamPrihlasenychKeZmenam.fronta_zadost_idColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Also has no MaxLength or GLength attribute. The null and equality rules match the
            /// other string columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString duvod_ucel
            {
                get { return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrihlasenychKeZmenam.duvod_ucelColumn], (ushort)this.tableSeznamPrihlasenychKeZmenam.duvod_ucelColumn.MaxLength, true); }
                set
                {
                    object prev = this[this.tableSeznamPrihlasenychKeZmenam.duvod_ucelColumn];
                    if ((value == null) || ((value.IsNull == true)))
                    {
                        if ((((prev is global::System.DBNull) 
                                        == false) 
                                    == true))
                        {
                            this[this.tableSeznamPrihlasenychKeZmenam.duvod_ucelColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newValue = value.BaseValue;
                        if ((((prev is string) 
                                        == false) 
                                    || (prev.Equals(newValue) == false)))
                        {
                            this[this.tableSeznamPrihlasenychKeZmenam.duvod_ucelColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// The longest limited column: MaxLength 254 is passed to GString.Parse and repeated in
            /// the GLength attribute.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(254, (int)0)]
            public global::Telvovio.General.GString esu_txt
            {
                get { return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrihlasenychKeZmenam.esu_txtColumn], (ushort)this.tableSeznamPrihlasenychKeZmenam.esu_txtColumn.MaxLength, true); }
                set
                {
                    object prev = this[this.tableSeznamPrihlasenychKeZmenam.esu_txtColumn];
                    if ((value == null) || ((value.IsNull == true)))
                    {
                        if ((((prev is global::System.DBNull) 
                                        == false) 
                                    == true))
                        {
                            this[this.tableSeznamPrihlasenychKeZmenam.esu_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newValue = value.BaseValue;
                        if ((((prev is string) 
                                        == false) 
                                    || (prev.Equals(newValue) == false)))
                        {
                            this[this.tableSeznamPrihlasenychKeZmenam.esu_txtColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// MaxLength 200, which is passed to GString.Parse and matches the GLength attribute.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(200, (int)0)]
            public global::Telvovio.General.GString zmenu_prov_txt
            {
                get { return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrihlasenychKeZmenam.zmenu_prov_txtColumn], (ushort)this.tableSeznamPrihlasenychKeZmenam.zmenu_prov_txtColumn.MaxLength, true); }
                set
                {
                    object prev = this[this.tableSeznamPrihlasenychKeZmenam.zmenu_prov_txtColumn];
                    if ((value == null) || ((value.IsNull == true)))
                    {
                        if ((((prev is global::System.DBNull) 
                                        == false) 
                                    == true))
                        {
                            this[this.tableSeznamPrihlasenychKeZmenam.zmenu_prov_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string newValue = value.BaseValue;
                        if ((((prev is string) 
                                        == false) 
                                    || (prev.Equals(newValue) == false)))
                        {
                            this[this.tableSeznamPrihlasenychKeZmenam.zmenu_prov_txtColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// The value is stored as short. A boxed short equals the new value only if both are
            /// short, which is why the is-short test comes before Equals.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 typ_esu
            {
                get { return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPrihlasenychKeZmenam.typ_esuColumn]); }
                set
                {
                    object prev = this[this.tableSeznamPrihlasenychKeZmenam.typ_esuColumn];
                    if ((value == null) || ((value.IsNull == true)))
                    {
                        if ((((prev is global::System.DBNull) 
                                        == false) 
                                    == true))
                        {
                            this[this.tableSeznamPrihlasenychKeZmenam.typ_esuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short newValue = value.BaseValue;
                        if ((((prev is short) 
                                        == false) 
                                    || (prev.Equals(newValue) == false)))
                        {
                            this[this.tableSeznamPrihlasenychKeZmenam.typ_esuColumn] = newValue;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Column positions 0 to 16, in the order InitClass adds the columns, so a member can index
        /// ItemArray or Columns. For example, (int)ColSeznamPrihlasenychKeZmenam.dat_zmena is 9.
        /// </summary>
        public enum ColSeznamPrihlasenychKeZmenam : int {
            
            poradi_hro = 0,
            ixs_esu = 1,
            ixs_fun = 2,
            prihlaseni_zmen = 3,
            ais = 4,
            agenda = 5,
            agenda_zadost_id = 6,
            iszr_zadost_id = 7,
            reg_odpoved_id = 8,
            dat_zmena = 9,
            zmenu_prov = 10,
            esu_nazev = 11,
            fronta_zadost_id = 12,
            duvod_ucel = 13,
            esu_txt = 14,
            zmenu_prov_txt = 15,
            typ_esu = 16,
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamPrihlasenychKeZmenamRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Carries the typed row and the DataRowAction from the DataTable event that caused it.
            /// Both are fixed in the constructor and exposed read-only.
            /// </summary>
            private SeznamPrihlasenychKeZmenamRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPrihlasenychKeZmenamRowChangeEvent(SeznamPrihlasenychKeZmenamRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPrihlasenychKeZmenamRow Row {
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
        /// Signature shared by the four typed row events on the table.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SeznamPrihlasenychKeZmenamRowChangeEventHandler(object sender, SeznamPrihlasenychKeZmenamRowChangeEvent e);
    }
}

#pragma warning restore 1591
