/*
 * Holds one typed in-memory table, Seznam, with sixteen columns keyed by id_osu, inside a DataSet
 * subclass that adds typed access to the table, its columns, its rows and its row events. The
 * constructor runs InitClass to build the table and its columns. InitVars rebinds the cached table
 * and column fields by name whenever the schema comes from somewhere else: binary or XML
 * deserialization, Clone, ReadXmlSerializable, or removal of a table. Rows are SeznamRow objects
 * created through NewRowFromBuilder. Their properties convert between the G wrapper types (GInt32,
 * GInt16, GString) and raw column values, and write only when the value actually changes. Two
 * XmlSchemaProvider methods describe the data set and the table to XML serialization, adding the
 * data set schema to the caller's schema set unless a matching one is already there.
 */
namespace Telvovio.Esu.Interface {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GGincpsuDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
    public class GGincpsuDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        /// <summary>
        /// Signature shared by the table's four typed row events. The argument pairs the affected
        /// SeznamRow with the DataRowAction reported by the base DataTable event.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
        
        /// <summary>
        /// Cached reference to the Seznam table in Tables. InitClass sets it to the new table and
        /// InitVars re-reads it by name, so it becomes null whenever no table named Seznam is
        /// present, for example after that table is removed.
        /// </summary>
        private SeznamDataTable tableSeznam;

        /// <summary>
        /// Ordinal of each column in the order InitClass adds them. The values 0 to 15 follow that
        /// same order, which is also the order of the array AddSeznamRow assigns to ItemArray, so
        /// entry i of a row's item array is the column named by value i.
        /// </summary>
        public enum ColSeznam {
            
            id_osu = 0,
            
            submodel = 1,
            
            tabulka = 2,
            
            tabulka_txt = 3,
            
            sloupec = 4,
            
            sloupec_txt = 5,
            
            ktg_osu = 6,
            
            zakon = 7,
            
            paragraf = 8,
            
            odstavec = 9,
            
            pocet = 10,
            
            pocet_esu = 11,
            
            priz_syst_evid = 12,
            
            priz_syst_evid_txt = 13,
            
            zneni = 14,
            
            vymaz_popis = 15,
        }
        
        /// <summary>
        /// Typed view of the single table. It returns the cached field, so it reflects the last
        /// InitClass or InitVars call rather than a live lookup in Tables.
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
        /// Overridden so that each instance keeps the mode in its own private field. Clone copies
        /// it across explicitly, because a new instance starts from the IncludeSchema value that
        /// InitClass sets.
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
        /// Defaults to IncludeSchema, so serialized forms carry the schema unless a caller switches
        /// to ExcludeSchema before serializing.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        /// <summary>
        /// Tables and Relations are re-exposed only to hide them from designer serialization; both
        /// return the base collections unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        /// <summary>
        /// Public constructor. It builds the schema between BeginInit and EndInit, then hooks
        /// SchemaChanged to both the table and relation collections so that removing a table
        /// refreshes the cached fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GGincpsuDataSet() : 
                base() {
            this.BeginInit();
            this.InitClass();
            // The handler is attached only after InitClass, so adding the Seznam table during
            // construction does not reach SchemaChanged, which acts only on removals anyway.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Deserialization constructor. Passing false to the base constructor leaves schema
        /// construction to this code, which takes one of two paths depending on whether the data
        /// was written in binary or XML form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GGincpsuDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // Binary form: the base constructor has already restored the tables and rows, and
            // SeznamDataTable rebinds its own columns in its serialization constructor. Only the
            // data-set-level field is rebound here, via InitVars(false), before the handlers are
            // attached.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // XML form: the schema is stored as a string under the XmlSchema key and has to be
            // turned back into tables before any row data can be loaded.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema, the stored schema is first read into a plain DataSet. The typed
            // table is then created from that set and the data set properties are copied over
            // before merging.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // The copy constructor takes the name, prefix, capacity and any differing settings
                // from the plain table, but no columns. The columns arrive with the Merge below.
                if ((ds.Tables["Seznam"] != null)) {
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merging with preserveChanges false and MissingSchemaAction.Add brings in every
                // table and column of the plain set, which fills the still empty typed Seznam
                // table with the columns from the stored schema.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Binds tableSeznam and each column field by name now that the columns exist.
                // Before this call the column fields of the new table are null.
                this.InitVars();
            }
            else {
                // With ExcludeSchema, the stored schema string is read straight into this instance
                // instead.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Loads the row data from the serialization info. This has to follow the schema setup,
            // because rows need their columns in place.
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Rebuilds the typed schema in place with the same BeginInit, InitClass, EndInit sequence
        /// as the public constructor, but does not attach SchemaChanged. DataSet calls this hook
        /// during deserialization when the derived type has to build its own schema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Copies the structure without the rows. base.Clone returns an instance of this type, so
        /// the cast holds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            GGincpsuDataSet cln = ((GGincpsuDataSet)(base.Clone()));
            // Rebinds the clone's cached table and column fields to the clone's own table and
            // columns.
            cln.InitVars();
            // The mode is stored in a private field of each instance, so it is copied by hand.
            // Without this line, a clone of a set switched to ExcludeSchema would report
            // IncludeSchema.
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false keeps Tables and Relations out of designer code serialization, because
        /// InitClass recreates the schema instead.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// Reads the data set from XML when XML serialization asks for it through the DataSet's
        /// IXmlSerializable support.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            // IncludeSchema input: the XML, schema and data together, is read into a plain
            // DataSet, and the typed table is rebuilt from it the same way as in the
            // deserialization constructor.
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset removes the existing tables. Each removal fires SchemaChanged, so the
                // cached field stays null until InitVars runs at the end.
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
                // ExcludeSchema input: the XML is read into the existing typed schema, and the
                // fields are then rebound.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Produces the data set's schema as an XmlSchema object by writing it to a memory stream
        /// and parsing it back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Rewinds the stream so that XmlSchema.Read starts at the first byte. Left at the end,
            // the reader would see no content.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Rebinds the table field and, through the table's own InitVars, each of the table's
        /// column fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }

        /// <summary>
        /// initTable false is passed after binary deserialization, when the table has already
        /// rebound its columns itself. A missing table is tolerated: tableSeznam simply stays null
        /// and no column rebinding is attempted.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            this.tableSeznam = ((SeznamDataTable)(base.Tables["Seznam"]));
            if ((initTable == true)) {
                if ((this.tableSeznam != null)) {
                    this.tableSeznam.InitVars();
                }
            }
            // Both variants, with or without rebinding the table, end with this base-class call.
            this.UpdateFromNamespace(true);
        }
        
        /// <summary>
        /// Builds the schema from scratch: data set name, empty prefix, namespace, en-US locale,
        /// constraint checking off and the schema mode, then the single Seznam table and the
        /// base-class fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "GGincpsuDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.vendor.example/TR/data/Esu.GEsuGincpsu/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            // With EnforceConstraints false, ADO.NET does not check the unique key on id_osu as
            // rows come in. Setting it back to true validates the existing rows and throws if any
            // of them break a constraint.
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSeznam = new SeznamDataTable();
            // The table constructor has already created all sixteen columns and the key, so the
            // set is complete once the table is added.
            base.Tables.Add(this.tableSeznam);
            // Fills three fields inherited from the base class with fixed values for this set.
            m_ixsxme = "Esu.GEsuGincpsu";
            m_xmeta_ver = 1;
            m_xmeta_subver = 0;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznam() {
            return false;
        }

        /// <summary>
        /// Refreshes the cached fields only when a table or relation is removed. Additions are left
        /// alone, since the code paths here that add the Seznam table set or rebind the field
        /// themselves.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// XmlSchemaProvider method named in the class attribute. It returns a complex type whose
        /// content is any element in the data set's namespace, and makes sure the full data set
        /// schema is present in xs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            GGincpsuDataSet ds = new GGincpsuDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            // The wildcard carries only the namespace, leaving the actual element layout to the
            // schema registered in xs.
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            // A fresh instance supplies both the namespace and the schema, so the result does not
            // depend on the data of any existing instance.
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // When xs already holds schemas for this target namespace, each one is serialized and
            // compared with the data set's schema so that a duplicate is not added.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    // s1 holds the data set schema, written once. s2 is cleared with SetLength(0)
                    // and refilled for every candidate schema.
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Only a candidate whose serialized length equals s1's length is compared
                        // byte by byte. For example, 4,000 bytes against 4,012 bytes is skipped at
                        // once.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Advances both streams in step until s1 is exhausted or a pair of
                            // bytes differs. The loop body is empty; all the work happens in the
                            // condition.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // Reaching the end of s1 counts as a match: the existing schema is
                            // kept and the type is returned without changing xs.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // Both streams are closed whether the loop returned early or ran through every
                    // candidate.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Either no schema existed for the namespace or none of the candidates matched, so the
            // data set schema is added.
            xs.Add(dsSchema);
            return type;
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamRow> {
            
            /// <summary>
            /// Column fields. InitClass creates them, and InitVars re-reads them from Columns by
            /// name after cloning or deserialization; a name missing from Columns leaves its field
            /// null.
            /// </summary>
            private global::System.Data.DataColumn columnid_osu;
            
            private global::System.Data.DataColumn columnsubmodel;
            
            private global::System.Data.DataColumn columntabulka;
            
            private global::System.Data.DataColumn columntabulka_txt;
            
            private global::System.Data.DataColumn columnsloupec;
            
            private global::System.Data.DataColumn columnsloupec_txt;
            
            private global::System.Data.DataColumn columnktg_osu;
            
            private global::System.Data.DataColumn columnzakon;
            
            private global::System.Data.DataColumn columnparagraf;
            
            private global::System.Data.DataColumn columnodstavec;
            
            private global::System.Data.DataColumn columnpocet;
            
            private global::System.Data.DataColumn columnpocet_esu;
            
            private global::System.Data.DataColumn columnpriz_syst_evid;
            
            private global::System.Data.DataColumn columnpriz_syst_evid_txt;
            
            private global::System.Data.DataColumn columnzneni;
            
            private global::System.Data.DataColumn columnvymaz_popis;
            
            /// <summary>
            /// The column accessors return the cached fields. The SeznamRow properties index the
            /// row through them, so they are usable only after InitClass or InitVars has run.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_osuColumn {
                get {
                    return this.columnid_osu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn submodelColumn {
                get {
                    return this.columnsubmodel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tabulkaColumn {
                get {
                    return this.columntabulka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tabulka_txtColumn {
                get {
                    return this.columntabulka_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sloupecColumn {
                get {
                    return this.columnsloupec;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sloupec_txtColumn {
                get {
                    return this.columnsloupec_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ktg_osuColumn {
                get {
                    return this.columnktg_osu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zakonColumn {
                get {
                    return this.columnzakon;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn paragrafColumn {
                get {
                    return this.columnparagraf;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn odstavecColumn {
                get {
                    return this.columnodstavec;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pocetColumn {
                get {
                    return this.columnpocet;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pocet_esuColumn {
                get {
                    return this.columnpocet_esu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_syst_evidColumn {
                get {
                    return this.columnpriz_syst_evid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_syst_evid_txtColumn {
                get {
                    return this.columnpriz_syst_evid_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zneniColumn {
                get {
                    return this.columnzneni;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vymaz_popisColumn {
                get {
                    return this.columnvymaz_popis;
                }
            }

            /// <summary>
            /// Counted through the typed Rows wrapper over the base row collection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Index lookup through the wrapper. The cast holds because rows of this table are
            /// built by NewRowFromBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow this[int index] {
                get {
                    return ((SeznamRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed counterparts of DataTable's row events, raised from the overrides below after
            /// the base events.
            /// </summary>
            public event SeznamRowChangeEventHandler SeznamRowChanging;
            
            public event SeznamRowChangeEventHandler SeznamRowChanged;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleting;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleted;
            
            /// <summary>
            /// Creates an empty table named Seznam with all sixteen columns and the primary key on
            /// id_osu.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamDataTable() {
                this.TableName = "Seznam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copy constructor used when rebuilding from a plain table. It copies the name, prefix
            /// and capacity, and takes CaseSensitive, Locale and Namespace only where the source
            /// table differs from its own DataSet; otherwise those settings come from the set this
            /// table joins. The source must belong to a DataSet, because table.DataSet is read
            /// without a null check.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their string form: en-US against en-US counts as equal
                // and leaves Locale inherited.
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
            /// Deserialization constructor: the base restores the columns and rows, then InitVars
            /// binds the column fields by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Adds a row through the Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Looks up a row by its key value. The key is id_osu alone, made the primary key by
            /// the constraint in InitClass. The call goes through the Rows wrapper, so what happens
            /// for an absent key is decided there.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow FindByid_osu(int id_osu) {
                return ((SeznamRow)(this.Rows.Find(new object[] {
                            id_osu})));
            }
            
            /// <summary>
            /// Non-generic enumeration also goes through the typed wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Copies the structure only. InitVars makes the clone's column fields point at the
            /// clone's own columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets DataTable create new instances of this typed class, as Clone does through
            /// base.Clone.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamDataTable();
            }
            
            /// <summary>
            /// Re-reads each column field from Columns by name. This is needed whenever the columns
            /// come from a schema or a clone rather than from InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid_osu = base.Columns["id_osu"];
                this.columnsubmodel = base.Columns["submodel"];
                this.columntabulka = base.Columns["tabulka"];
                this.columntabulka_txt = base.Columns["tabulka_txt"];
                this.columnsloupec = base.Columns["sloupec"];
                this.columnsloupec_txt = base.Columns["sloupec_txt"];
                this.columnktg_osu = base.Columns["ktg_osu"];
                this.columnzakon = base.Columns["zakon"];
                this.columnparagraf = base.Columns["paragraf"];
                this.columnodstavec = base.Columns["odstavec"];
                this.columnpocet = base.Columns["pocet"];
                this.columnpocet_esu = base.Columns["pocet_esu"];
                this.columnpriz_syst_evid = base.Columns["priz_syst_evid"];
                this.columnpriz_syst_evid_txt = base.Columns["priz_syst_evid_txt"];
                this.columnzneni = base.Columns["zneni"];
                this.columnvymaz_popis = base.Columns["vymaz_popis"];
            }
            
            /// <summary>
            /// Creates the sixteen columns in ColSeznam order and sets their rules. id_osu, pocet
            /// and pocet_esu hold int, ktg_osu holds short, and the other twelve hold string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid_osu = new global::System.Data.DataColumn("id_osu", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_osu);
                this.columnsubmodel = new global::System.Data.DataColumn("submodel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsubmodel);
                this.columntabulka = new global::System.Data.DataColumn("tabulka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntabulka);
                this.columntabulka_txt = new global::System.Data.DataColumn("tabulka_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntabulka_txt);
                this.columnsloupec = new global::System.Data.DataColumn("sloupec", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsloupec);
                this.columnsloupec_txt = new global::System.Data.DataColumn("sloupec_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsloupec_txt);
                this.columnktg_osu = new global::System.Data.DataColumn("ktg_osu", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnktg_osu);
                this.columnzakon = new global::System.Data.DataColumn("zakon", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzakon);
                this.columnparagraf = new global::System.Data.DataColumn("paragraf", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnparagraf);
                this.columnodstavec = new global::System.Data.DataColumn("odstavec", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnodstavec);
                this.columnpocet = new global::System.Data.DataColumn("pocet", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpocet);
                this.columnpocet_esu = new global::System.Data.DataColumn("pocet_esu", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpocet_esu);
                this.columnpriz_syst_evid = new global::System.Data.DataColumn("priz_syst_evid", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_syst_evid);
                this.columnpriz_syst_evid_txt = new global::System.Data.DataColumn("priz_syst_evid_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_syst_evid_txt);
                this.columnzneni = new global::System.Data.DataColumn("zneni", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzneni);
                this.columnvymaz_popis = new global::System.Data.DataColumn("vymaz_popis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvymaz_popis);
                // The final argument true makes this constraint the table's primary key, which
                // FindByid_osu relies on.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimaryKey", new global::System.Data.DataColumn[] {
                                this.columnid_osu}, true));
                // Seven columns reject DBNull: id_osu, submodel, tabulka, tabulka_txt, sloupec,
                // sloupec_txt and ktg_osu. The remaining nine may be null.
                this.columnid_osu.AllowDBNull = false;
                this.columnid_osu.Unique = true;
                this.columnsubmodel.AllowDBNull = false;
                // Text limits: submodel 3; tabulka and sloupec 18; zneni 2000; every other text
                // column 254, except priz_syst_evid, which keeps the default MaxLength of -1.
                this.columnsubmodel.MaxLength = 3;
                this.columntabulka.AllowDBNull = false;
                this.columntabulka.MaxLength = 18;
                this.columntabulka_txt.AllowDBNull = false;
                this.columntabulka_txt.MaxLength = 254;
                this.columnsloupec.AllowDBNull = false;
                this.columnsloupec.MaxLength = 18;
                this.columnsloupec_txt.AllowDBNull = false;
                this.columnsloupec_txt.MaxLength = 254;
                this.columnktg_osu.AllowDBNull = false;
                this.columnzakon.MaxLength = 254;
                this.columnparagraf.MaxLength = 254;
                this.columnodstavec.MaxLength = 254;
                this.columnpocet.Caption = "priz_syst_evid";
                this.columnpriz_syst_evid_txt.MaxLength = 254;
                this.columnzneni.MaxLength = 2000;
                this.columnvymaz_popis.MaxLength = 254;
            }
            
            /// <summary>
            /// Creates a detached typed row. NewRow returns a SeznamRow through NewRowFromBuilder,
            /// so the cast holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow NewSeznamRow() {
                return ((SeznamRow)(this.NewRow()));
            }
            
            /// <summary>
            /// DataTable calls this for each new row, which is what makes every row of this table a
            /// SeznamRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamRow(builder);
            }

            /// <summary>
            /// Each of these overrides lets the base raise the standard event first, then raises
            /// the typed event with the same row and action if anyone has subscribed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamRowChanged != null)) {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null)) {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null)) {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamRowDeleting != null)) {
                    this.SeznamRowDeleting(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes a row through the Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamRow(SeznamRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// XmlSchemaProvider method for the table on its own. It describes the table as schema
            /// plus diffgram content and makes sure the data set schema is present in xs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GGincpsuDataSet ds = new GGincpsuDataSet();
                // Content: any number of XML Schema elements, processed laxly, followed by exactly
                // one diffgram element, also processed laxly.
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
                // Two fixed attributes record the data set namespace and the table type name.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SeznamDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // Same duplicate check as GetTypedDataSetSchema: the whole data set schema is
                // added to xs unless a schema of equal length whose bytes match through the end of
                // s1 is already there.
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
            /// Hides DataTable.Rows with a typed collection. Each access builds a new wrapper over
            /// base.Rows, so within this class Add, Remove, Find, Count, the indexer and
            /// enumeration all go through that wrapper.
            /// </summary>
            public new Telvovio.General.GDataRowCollection<SeznamRow> Rows { 
                get { return new Telvovio.General.GDataRowCollection<SeznamRow>(base.Rows); } 
            } 

            /// <summary>
            /// Builds a row from sixteen wrapper values given in ColSeznam order, then adds it to
            /// the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow(Telvovio.General.GInt32 id_osu, Telvovio.General.GString submodel, Telvovio.General.GString tabulka, Telvovio.General.GString tabulka_txt, Telvovio.General.GString sloupec, Telvovio.General.GString sloupec_txt, Telvovio.General.GInt16 ktg_osu, Telvovio.General.GString zakon, Telvovio.General.GString paragraf, Telvovio.General.GString odstavec, Telvovio.General.GInt32 pocet, Telvovio.General.GInt32 pocet_esu, Telvovio.General.GString priz_syst_evid, Telvovio.General.GString priz_syst_evid_txt, Telvovio.General.GString zneni, Telvovio.General.GString vymaz_popis) {
                // NewRow creates the row detached, so its values can all be set before it joins
                // the table.
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                // A null wrapper becomes null in the array, which ItemArray treats as keeping the
                // column's default; no DefaultValue is set, so such a column stays DBNull. Any
                // other value is converted to its raw form through DbValue.
                object[] columnValuesArray = new object[] {
                        id_osu == null ? null : ((Telvovio.General.GDbType)(id_osu)).DbValue,
                        submodel == null ? null : ((Telvovio.General.GDbType)(submodel)).DbValue,
                        tabulka == null ? null : ((Telvovio.General.GDbType)(tabulka)).DbValue,
                        tabulka_txt == null ? null : ((Telvovio.General.GDbType)(tabulka_txt)).DbValue,
                        sloupec == null ? null : ((Telvovio.General.GDbType)(sloupec)).DbValue,
                        sloupec_txt == null ? null : ((Telvovio.General.GDbType)(sloupec_txt)).DbValue,
                        ktg_osu == null ? null : ((Telvovio.General.GDbType)(ktg_osu)).DbValue,
                        zakon == null ? null : ((Telvovio.General.GDbType)(zakon)).DbValue,
                        paragraf == null ? null : ((Telvovio.General.GDbType)(paragraf)).DbValue,
                        odstavec == null ? null : ((Telvovio.General.GDbType)(odstavec)).DbValue,
                        pocet == null ? null : ((Telvovio.General.GDbType)(pocet)).DbValue,
                        pocet_esu == null ? null : ((Telvovio.General.GDbType)(pocet_esu)).DbValue,
                        priz_syst_evid == null ? null : ((Telvovio.General.GDbType)(priz_syst_evid)).DbValue,
                        priz_syst_evid_txt == null ? null : ((Telvovio.General.GDbType)(priz_syst_evid_txt)).DbValue,
                        zneni == null ? null : ((Telvovio.General.GDbType)(zneni)).DbValue,
                        vymaz_popis == null ? null : ((Telvovio.General.GDbType)(vymaz_popis)).DbValue};
                // Assigning the whole array sets all sixteen columns in one step while the row is
                // still detached, before Add attaches it.
                rowSeznamRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }

            /// <summary>
            /// Adds a row in which each column holds DBNull, to be filled in afterwards through the
            /// typed properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow() {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }

            /// <summary>
            /// Typed enumeration of the rows through the wrapper. It is virtual, so derived tables
            /// can replace it.
            /// </summary>
            public virtual global::System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() { 
                return Rows.GetEnumerator(); 
            } 
        }            

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public class SeznamRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Owning table, cached at construction so each property can reach its column field
            /// without a lookup.
            /// </summary>
            private SeznamDataTable tableSeznam;
                        
            /// <summary>
            /// The constructor is internal, so within this assembly rows come from the table's
            /// NewRowFromBuilder, and the cast of Table to SeznamDataTable holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }
            

            /// <summary>
            /// id_osu: the int key column. The getter passes the raw value, which may be DBNull, to
            /// GInt32.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 id_osu {
                get {
                     return Telvovio.General.GInt32.Parse(this[this.tableSeznam.id_osuColumn]); 
                }
                set {
                     // Each setter reads the current raw value first and writes only when the
                     // value changes, so setting the same value again causes no write and raises
                     // no row events.
                     object value_local = (object)this[this.tableSeznam.id_osuColumn]; 
                     // A null wrapper, or one whose IsNull is true, maps to DBNull, which is
                     // written only if the column does not already hold DBNull.
                     if ((value == null) || value.IsNull) { 
                         if ((value_local != System.DBNull.Value)) { 
                              this[this.tableSeznam.id_osuColumn] = System.DBNull.Value;  
                         } 
                     } else { 
                         int value_local_not_null = value.BaseValue; 
                         // The type test comes first, so the unboxing cast runs only on a boxed
                         // int. Current DBNull with new value 7 writes 7; current 7 with new 7
                         // writes nothing; current 7 with new 8 writes 8.
                         if ((value_local.GetType() != typeof(int)) || (value_local_not_null != (int)value_local) ) {
                             this[this.tableSeznam.id_osuColumn] = value_local_not_null; 
                         }  
                     } 
                } 
            }
            
            /// <summary>
            /// submodel: non-null text. The getter passes the column's MaxLength, here 3, to
            /// GString.Parse as a ushort.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(3, 0)]
            public Telvovio.General.GString submodel {
                get {
                     return Telvovio.General.GString.Parse(this[this.tableSeznam.submodelColumn], (ushort)this.tableSeznam.submodelColumn.MaxLength, true); 
                }
                set {
                     object value_local = (object)this[this.tableSeznam.submodelColumn]; 
                     if ((value == null) || value.IsNull) { 
                         if ((value_local != System.DBNull.Value)) { 
                              this[this.tableSeznam.submodelColumn] = System.DBNull.Value;  
                         } 
                     } else { 
                         // String != compares by value, so an equal string held in a different
                         // instance is not written again.
                         string value_local_not_null = value.BaseValue; 
                         if ((value_local.GetType() != typeof(string)) || (value_local_not_null != (string)value_local) ) {
                             this[this.tableSeznam.submodelColumn] = value_local_not_null; 
                         }  
                     } 
                } 
            }
            
            /// <summary>
            /// tabulka: non-null text, MaxLength 18, handled exactly like submodel.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(18, 0)]
            public Telvovio.General.GString tabulka {
                get {
                     return Telvovio.General.GString.Parse(this[this.tableSeznam.tabulkaColumn], (ushort)this.tableSeznam.tabulkaColumn.MaxLength, true); 
                }
                set {
                     object value_local = (object)this[this.tableSeznam.tabulkaColumn]; 
                     if ((value == null) || value.IsNull) { 
                         if ((value_local != System.DBNull.Value)) { 
                              this[this.tableSeznam.tabulkaColumn] = System.DBNull.Value;  
                         } 
                     } else { 
                         string value_local_not_null = value.BaseValue; 
                         if ((value_local.GetType() != typeof(string)) || (value_local_not_null != (string)value_local) ) {
                             this[this.tableSeznam.tabulkaColumn] = value_local_not_null; 
                         }  
                     } 
                } 
            }
            
            /// <summary>
            /// tabulka_txt: non-null text, MaxLength 254.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString tabulka_txt {
                get {
                     return Telvovio.General.GString.Parse(this[this.tableSeznam.tabulka_txtColumn], (ushort)this.tableSeznam.tabulka_txtColumn.MaxLength, true); 
                }
                set {
                     object value_local = (object)this[this.tableSeznam.tabulka_txtColumn]; 
                     if ((value == null) || value.IsNull) { 
                         if ((value_local != System.DBNull.Value)) { 
                              this[this.tableSeznam.tabulka_txtColumn] = System.DBNull.Value;  
                         } 
                     } else { 
                         string value_local_not_null = value.BaseValue; 
                         if ((value_local.GetType() != typeof(string)) || (value_local_not_null != (string)value_local) ) {
                             this[this.tableSeznam.tabulka_txtColumn] = value_local_not_null; 
                         }  
                     } 
                } 
            }
            
            /// <summary>
            /// sloupec: non-null text, MaxLength 18.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(18, 0)]
            public Telvovio.General.GString sloupec {
                get {
                     return Telvovio.General.GString.Parse(this[this.tableSeznam.sloupecColumn], (ushort)this.tableSeznam.sloupecColumn.MaxLength, true); 
                }
                set {
                     object value_local = (object)this[this.tableSeznam.sloupecColumn]; 
                     if ((value == null) || value.IsNull) { 
                         if ((value_local != System.DBNull.Value)) { 
                              this[this.tableSeznam.sloupecColumn] = System.DBNull.Value;  
                         } 
                     } else { 
                         string value_local_not_null = value.BaseValue; 
                         if ((value_local.GetType() != typeof(string)) || (value_local_not_null != (string)value_local) ) {
                             this[this.tableSeznam.sloupecColumn] = value_local_not_null; 
                         }  
                     } 
                } 
            }
            
            /// <summary>
            /// sloupec_txt: non-null text, MaxLength 254.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString sloupec_txt {
                get {
                     return Telvovio.General.GString.Parse(this[this.tableSeznam.sloupec_txtColumn], (ushort)this.tableSeznam.sloupec_txtColumn.MaxLength, true); 
                }
                set {
                     object value_local = (object)this[this.tableSeznam.sloupec_txtColumn]; 
                     if ((value == null) || value.IsNull) { 
                         if ((value_local != System.DBNull.Value)) { 
                              this[this.tableSeznam.sloupec_txtColumn] = System.DBNull.Value;  
                         } 
                     } else { 
                         string value_local_not_null = value.BaseValue; 
                         if ((value_local.GetType() != typeof(string)) || (value_local_not_null != (string)value_local) ) {
                             this[this.tableSeznam.sloupec_txtColumn] = value_local_not_null; 
                         }  
                     } 
                } 
            }
            
            /// <summary>
            /// ktg_osu: non-null short column, read through GInt16.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 ktg_osu {
                get {
                     return Telvovio.General.GInt16.Parse(this[this.tableSeznam.ktg_osuColumn]); 
                }
                set {
                     object value_local = (object)this[this.tableSeznam.ktg_osuColumn]; 
                     if ((value == null) || value.IsNull) { 
                         if ((value_local != System.DBNull.Value)) { 
                              this[this.tableSeznam.ktg_osuColumn] = System.DBNull.Value;  
                         } 
                     } else { 
                         short value_local_not_null = value.BaseValue; 
                         // The type test guards the (short) unboxing, which would throw on any
                         // other boxed type, such as an int.
                         if ((value_local.GetType() != typeof(short)) || (value_local_not_null != (short)value_local) ) {
                             this[this.tableSeznam.ktg_osuColumn] = value_local_not_null; 
                         }  
                     } 
                } 
            }
            
            /// <summary>
            /// zakon: nullable text, MaxLength 254.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString zakon {
                get {
                     return Telvovio.General.GString.Parse(this[this.tableSeznam.zakonColumn], (ushort)this.tableSeznam.zakonColumn.MaxLength, true); 
                }
                set {
                     object value_local = (object)this[this.tableSeznam.zakonColumn]; 
                     if ((value == null) || value.IsNull) { 
                         if ((value_local != System.DBNull.Value)) { 
                              this[this.tableSeznam.zakonColumn] = System.DBNull.Value;  
                         } 
                     } else { 
                         string value_local_not_null = value.BaseValue; 
                         if ((value_local.GetType() != typeof(string)) || (value_local_not_null != (string)value_local) ) {
                             this[this.tableSeznam.zakonColumn] = value_local_not_null; 
                         }  
                     } 
                } 
            }
            
            /// <summary>
            /// paragraf: nullable text, MaxLength 254.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString paragraf {
                get {
                     return Telvovio.General.GString.Parse(this[this.tableSeznam.paragrafColumn], (ushort)this.tableSeznam.paragrafColumn.MaxLength, true); 
                }
                set {
                     object value_local = (object)this[this.tableSeznam.paragrafColumn]; 
                     if ((value == null) || value.IsNull) { 
                         if ((value_local != System.DBNull.Value)) { 
                              this[this.tableSeznam.paragrafColumn] = System.DBNull.Value;  
                         } 
                     } else { 
                         string value_local_not_null = value.BaseValue; 
                         if ((value_local.GetType() != typeof(string)) || (value_local_not_null != (string)value_local) ) {
                             this[this.tableSeznam.paragrafColumn] = value_local_not_null; 
                         }  
                     } 
                } 
            }
            
            /// <summary>
            /// odstavec: nullable text, MaxLength 254.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString odstavec {
                get {
                     return Telvovio.General.GString.Parse(this[this.tableSeznam.odstavecColumn], (ushort)this.tableSeznam.odstavecColumn.MaxLength, true); 
                }
                set {
                     object value_local = (object)this[this.tableSeznam.odstavecColumn]; 
                     if ((value == null) || value.IsNull) { 
                         if ((value_local != System.DBNull.Value)) { 
                              this[this.tableSeznam.odstavecColumn] = System.DBNull.Value;  
                         } 
                     } else { 
                         string value_local_not_null = value.BaseValue; 
                         if ((value_local.GetType() != typeof(string)) || (value_local_not_null != (string)value_local) ) {
                             this[this.tableSeznam.odstavecColumn] = value_local_not_null; 
                         }  
                     } 
                } 
            }
            
            /// <summary>
            /// pocet: nullable int column, with the same change-only write as id_osu.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 pocet {
                get {
                     return Telvovio.General.GInt32.Parse(this[this.tableSeznam.pocetColumn]); 
                }
                set {
                     object value_local = (object)this[this.tableSeznam.pocetColumn]; 
                     if ((value == null) || value.IsNull) { 
                         if ((value_local != System.DBNull.Value)) { 
                              this[this.tableSeznam.pocetColumn] = System.DBNull.Value;  
                         } 
                     } else { 
                         int value_local_not_null = value.BaseValue; 
                         if ((value_local.GetType() != typeof(int)) || (value_local_not_null != (int)value_local) ) {
                             this[this.tableSeznam.pocetColumn] = value_local_not_null; 
                         }  
                     } 
                } 
            }
            
            /// <summary>
            /// pocet_esu: nullable int column, with the same change-only write as id_osu.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 pocet_esu {
                get {
                     return Telvovio.General.GInt32.Parse(this[this.tableSeznam.pocet_esuColumn]); 
                }
                set {
                     object value_local = (object)this[this.tableSeznam.pocet_esuColumn]; 
                     if ((value == null) || value.IsNull) { 
                         if ((value_local != System.DBNull.Value)) { 
                              this[this.tableSeznam.pocet_esuColumn] = System.DBNull.Value;  
                         } 
                     } else { 
                         int value_local_not_null = value.BaseValue; 
                         if ((value_local.GetType() != typeof(int)) || (value_local_not_null != (int)value_local) ) {
                             this[this.tableSeznam.pocet_esuColumn] = value_local_not_null; 
                         }  
                     } 
                } 
            }
            
            /// <summary>
            /// priz_syst_evid: nullable text with no MaxLength set and no length attribute.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString priz_syst_evid {
                get {
                     // MaxLength is -1 for this column, and the cast to ushort, in the default
                     // unchecked context, turns it into 65535 before it reaches GString.Parse.
                     return Telvovio.General.GString.Parse(this[this.tableSeznam.priz_syst_evidColumn], (ushort)this.tableSeznam.priz_syst_evidColumn.MaxLength, true); 
                }
                set {
                     object value_local = (object)this[this.tableSeznam.priz_syst_evidColumn]; 
                     if ((value == null) || value.IsNull) { 
                         if ((value_local != System.DBNull.Value)) { 
                              this[this.tableSeznam.priz_syst_evidColumn] = System.DBNull.Value;  
                         } 
                     } else { 
                         string value_local_not_null = value.BaseValue; 
                         if ((value_local.GetType() != typeof(string)) || (value_local_not_null != (string)value_local) ) {
                             this[this.tableSeznam.priz_syst_evidColumn] = value_local_not_null; 
                         }  
                     } 
                } 
            }
            
            /// <summary>
            /// priz_syst_evid_txt: nullable text, MaxLength 254.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString priz_syst_evid_txt {
                get {
                     return Telvovio.General.GString.Parse(this[this.tableSeznam.priz_syst_evid_txtColumn], (ushort)this.tableSeznam.priz_syst_evid_txtColumn.MaxLength, true); 
                }
                set {
                     object value_local = (object)this[this.tableSeznam.priz_syst_evid_txtColumn]; 
                     if ((value == null) || value.IsNull) { 
                         if ((value_local != System.DBNull.Value)) { 
                              this[this.tableSeznam.priz_syst_evid_txtColumn] = System.DBNull.Value;  
                         } 
                     } else { 
                         string value_local_not_null = value.BaseValue; 
                         if ((value_local.GetType() != typeof(string)) || (value_local_not_null != (string)value_local) ) {
                             this[this.tableSeznam.priz_syst_evid_txtColumn] = value_local_not_null; 
                         }  
                     } 
                } 
            }
            
            /// <summary>
            /// zneni: nullable text, MaxLength 2000, the longest limit in the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(2000, 0)]
            public Telvovio.General.GString zneni {
                get {
                     return Telvovio.General.GString.Parse(this[this.tableSeznam.zneniColumn], (ushort)this.tableSeznam.zneniColumn.MaxLength, true); 
                }
                set {
                     object value_local = (object)this[this.tableSeznam.zneniColumn]; 
                     if ((value == null) || value.IsNull) { 
                         if ((value_local != System.DBNull.Value)) { 
                              this[this.tableSeznam.zneniColumn] = System.DBNull.Value;  
                         } 
                     } else { 
                         string value_local_not_null = value.BaseValue; 
                         if ((value_local.GetType() != typeof(string)) || (value_local_not_null != (string)value_local) ) {
                             this[this.tableSeznam.zneniColumn] = value_local_not_null; 
                         }  
                     } 
                } 
            }
            
            /// <summary>
            /// vymaz_popis: nullable text, MaxLength 254.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString vymaz_popis {
                get {
                     return Telvovio.General.GString.Parse(this[this.tableSeznam.vymaz_popisColumn], (ushort)this.tableSeznam.vymaz_popisColumn.MaxLength, true); 
                }
                set {
                     object value_local = (object)this[this.tableSeznam.vymaz_popisColumn]; 
                     if ((value == null) || value.IsNull) { 
                         if ((value_local != System.DBNull.Value)) { 
                              this[this.tableSeznam.vymaz_popisColumn] = System.DBNull.Value;  
                         } 
                     } else { 
                         string value_local_not_null = value.BaseValue; 
                         if ((value_local.GetType() != typeof(string)) || (value_local_not_null != (string)value_local) ) {
                             this[this.tableSeznam.vymaz_popisColumn] = value_local_not_null; 
                         }  
                     } 
                } 
            }
        }
        
        /// <summary>
        ///Row event argument class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public class SeznamRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// The row and the action are set once in the constructor and exposed only through the
            /// read-only properties below.
            /// </summary>
            private SeznamRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Created by the table's event overrides from the base event's row, cast to SeznamRow,
            /// and its DataRowAction.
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }    
    }
}
