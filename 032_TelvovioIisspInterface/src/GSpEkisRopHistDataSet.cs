/*
 * A typed DataSet with one table, Seznam, of forty int, short, string and DateTime columns, plus a
 * typed row class that converts each column between its raw DataRow value and a GInt32, GInt16,
 * GString or GDate wrapper. The dataset constructor builds the schema through InitClass. Binary
 * and include-schema deserialization, XML reading, cloning and table removal call InitVars so the
 * cached table and column fields point at the live objects again. Row setters skip writes that
 * would not change the stored value, and the table re-raises its row events as typed
 * SeznamRowChangeEvent events after the base events. Two static schema providers describe the
 * dataset and the table as XML types and register the dataset's schema in a schema set unless a
 * byte-identical copy is already there.
 */
namespace Telvovio.Iissp.Interface {
    using Telvovio.General;
    using System;
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GSpEkisRopHistDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
    public class GSpEkisRopHistDataSet : GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        /// <summary>
        /// Cached reference to the Seznam table. InitClass sets it directly, and InitVars re-reads
        /// it by name from Tables. It is null whenever Tables has no table named Seznam, for
        /// example after that table is removed and SchemaChanged has run InitVars.
        /// </summary>
        private SeznamDataTable tableSeznam;

        /// <summary>
        /// Returns the cached field rather than looking the table up, so it is only as current as
        /// the last InitClass or InitVars. Browsable false hides it from property grids, while
        /// Content visibility lets designer serialization walk into the table's contents.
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
        /// Backed by the plain field below instead of the base implementation. It starts as
        /// IncludeSchema and InitClass sets IncludeSchema again. The deserialization constructor
        /// and ReadXmlSerializable branch on the mode found in the incoming data through
        /// DetermineSchemaSerializationMode, not on this value.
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
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// Builds the schema inside BeginInit and EndInit so the table and column additions made by
        /// InitClass count as one initialization. The SchemaChanged handler is attached after
        /// InitClass and before EndInit; since it only reacts to removals, the additions would not
        /// trigger it in any case.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GSpEkisRopHistDataSet() {
            this.BeginInit();
            this.InitClass();
            // One handler instance serves both Tables and Relations, so removing a relation also
            // makes the dataset rebind its table field through InitVars.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler1;
            this.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Deserialization constructor. Passing false to the base constructor keeps the base from
        /// constructing the schema itself, so each branch below restores the schema on its own
        /// before the data is read.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GSpEkisRopHistDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // When IsBinarySerialized reports the binary format, only the field bindings are
            // refreshed and the handlers hooked, then the constructor returns. InitVars(false)
            // rebinds tableSeznam but does not ask the table to rebind its column fields.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // The schema travels as an XML string stored under the key XmlSchema; both remaining
            // branches parse it from a string reader.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema, the schema string is read into a plain DataSet first. The Seznam
            // table from it, if present, is added to this dataset as a typed SeznamDataTable
            // shell, and Merge then supplies that shell's columns.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // The typed table comes from the copying constructor, which takes the name and
                // settings but creates no columns. A schema without a table named Seznam leaves
                // this dataset without one, and tableSeznam stays null after InitVars.
                if ((ds.Tables["Seznam"] != null)) {
                    this.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                // Dataset-level settings, including EnforceConstraints, are copied from the parsed
                // schema before merging, so this dataset takes the incoming name, prefix,
                // namespace, locale and case sensitivity.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with MissingSchemaAction.Add copies the columns of Seznam and any other
                // tables from the parsed schema into this dataset; preserveChanges is false. Since
                // ds was filled only by ReadXmlSchema, nothing but schema is merged here; the rows
                // come later from GetSerializationData.
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                // Rebinds tableSeznam and then its forty column fields, now that Merge has created
                // the columns they refer to.
                this.InitVars();
            }
            else {
                // For the other schema modes the schema string is read straight into this dataset
                // instead of going through a separate DataSet.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Loads the serialized row data into the schema prepared above. It has to run after
            // the schema exists, otherwise the rows would have no columns to fill.
            this.GetSerializationData(info, context);
            // The handlers are attached only after all tables were added and loaded; the earlier
            // additions would not reach SchemaChanged, and it ignores additions anyway.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        /// <summary>
        /// Base DataSet hook for a derived type to build its own schema. It repeats the
        /// constructor's InitClass inside BeginInit and EndInit, but unlike the public constructor
        /// it attaches no SchemaChanged handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// base.Clone creates a new instance of this type and copies the schema without rows, so
        /// the cast holds. The clone's fields, set when its own constructor ran, may not point at
        /// the tables it ends up with, so InitVars rebinds them by name. The serialization mode
        /// lives in a field of this class and is therefore copied by hand.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            GSpEkisRopHistDataSet cln = ((GSpEkisRopHistDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        /// <summary>
        /// Returning false keeps designer code serialization from writing out the Tables
        /// collection; the schema is rebuilt by InitClass whenever an instance is constructed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }

        /// <summary>
        /// Same as ShouldSerializeTables, for the Relations collection; the dataset defines no
        /// relations in InitClass.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }

        /// <summary>
        /// Reads the dataset from XML through IXmlSerializable. With IncludeSchema, the XML is read
        /// into a plain DataSet and merged in through a typed Seznam shell, so both schema and rows
        /// arrive through Merge; otherwise the XML is read directly into this dataset. Both
        /// branches end with InitVars because the tables may have been replaced.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset empties this dataset first, so adding the typed Seznam shell below does
                // not collide with the Seznam table the constructor created; adding a second table
                // with the same name and namespace throws DuplicateNameException.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // Unlike the deserialization constructor, ReadXml here loads rows as well as
                // schema, so the Merge below carries data too.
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
                // preserveChanges false lets incoming values replace existing ones;
                // MissingSchemaAction.Add creates any column or table that this dataset lacks.
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Reads into the existing tables and schema; InitVars afterwards re-reads the
                // Seznam table and its columns by name in case the XML added or replaced them.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Round-trips the schema through memory: WriteXmlSchema writes the XSD into the stream,
        /// and XmlSchema.Read parses it back. With a null validation handler, XmlSchema.Read throws
        /// on a schema error instead of reporting it. Both static schema providers use this to get
        /// the dataset's schema as an XmlSchema object.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            // An XmlTextWriter created with a null encoding writes UTF-8 and leaves out the
            // encoding attribute in the declaration.
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // The writer leaves the stream positioned at its end; rewinding to 0 lets the reader
            // start at the first byte instead of finding nothing to read.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        /// <summary>
        /// Shortcut used by Clone, the deserialization and XML-read paths and SchemaChanged; it
        /// rebinds the table field and also asks the table to rebind its column fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }

        /// <summary>
        /// Looks the table up by name, so a missing Seznam table gives null rather than an
        /// exception. With initTable true the table also refreshes its forty column fields, and the
        /// null check keeps that step from failing when the table is gone. The method is virtual so
        /// a subclass can extend the rebinding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            this.tableSeznam = ((SeznamDataTable)(base.Tables["Seznam"]));
            if ((initTable == true)) {
                if ((this.tableSeznam != null)) {
                    this.tableSeznam.InitVars();
                }
            }
            // Runs in every case, with or without a table, and calls the GDataSet base's
            // UpdateFromNamespace with true.
            this.UpdateFromNamespace(true);
        }

        /// <summary>
        /// Builds the schema from scratch: dataset name, empty prefix, XML namespace, an en-US
        /// locale that fixes culture-sensitive comparison and formatting regardless of the
        /// machine's culture, constraints off, IncludeSchema, then a new Seznam table with all its
        /// columns. It is called from the public constructor and InitializeDerivedDataSet, both
        /// times inside BeginInit and EndInit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "GSpEkisRopHistDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Iissp.GIisspEkisSpRopHist/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            // With EnforceConstraints false, no unique or foreign-key constraint is checked while
            // rows are added or merged; InitClass defines no keys or constraints anyway.
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // The field is set here directly, so the Seznam property works right after
            // construction without an InitVars call.
            this.tableSeznam = new SeznamDataTable();
            this.Tables.Add(this.tableSeznam);
// Assigns the base-class fields m_ixsxme, m_xmeta_ver and m_xmeta_subver after the table exists;
// they are not declared in this class and come from GDataSet.
m_ixsxme = "Iissp.GIisspEkisSpRopHist";
m_xmeta_ver = 1;
m_xmeta_subver = 0;
        }

        /// <summary>
        /// Returning false keeps designer serialization from writing out the Seznam property
        /// itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznam() {
            return false;
        }

        /// <summary>
        /// Reacts only to Remove actions raised by Tables or Relations. InitVars then re-reads the
        /// Seznam table by name, so removing that table leaves tableSeznam null instead of pointing
        /// at a table that is no longer in the dataset. Add and Refresh actions pass through
        /// without effect.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        /// <summary>
        /// Schema provider named in the XmlSchemaProvider attribute, which XmlSerializer calls to
        /// describe this type. It returns a complex type whose sequence holds one xs:any element
        /// from the dataset's namespace, and makes sure the full dataset schema is in xs. A
        /// throwaway instance is created just to read its namespace and schema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            GSpEkisRopHistDataSet ds = new GSpEkisRopHistDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            // The wildcard only admits elements from the dataset's namespace; their structure is
            // defined by the dataset schema added to xs below.
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // When xs already holds schemas for this target namespace, each one is serialized and
            // compared byte for byte with this dataset's schema; an identical copy means the type
            // is returned without adding a second schema.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    // This dataset's schema is written once into s1, before the loop, and reused
                    // for every comparison.
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // s2 is truncated before each candidate, so a shorter schema written after
                        // a longer one does not leave trailing bytes from the previous candidate.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Only schemas of the same byte length are compared further; for example,
                        // 1200 bytes against 1180 bytes is skipped at once.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Advances both streams in step while the bytes match; the loop stops
                            // at the end of s1 or just after the first unequal byte. With two
                            // 10-byte streams that differ at index 4, s1.Position ends at 5, so
                            // the candidate is not treated as a match.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // Reaching the end of s1 is taken as a match, and the schema already
                            // in xs is reused.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // s1 and s2 are assigned before the try, so they are non-null here; closing in
                    // finally also covers the return from inside the loop.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when xs has no schema for the namespace or none that matched; the schema is
            // then added even if a different one with the same target namespace is already
            // present.
            xs.Add(dsSchema);
            return type;
        }

        /// <summary>
        /// Redeclared only to hide the collection from designer serialization; it returns the base
        /// collection unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        /// <summary>
        /// Same as Tables: hidden from designer serialization, with the base collection returned as
        /// is.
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
        [global::System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<SeznamRow> {
            /// <summary>
            /// Cached column references, one per column in the order InitClass creates them.
            /// InitVars refreshes them by name after cloning or deserialization, and a name it
            /// cannot find leaves that field null.
            /// </summary>
            private global::System.Data.DataColumn columnIdVolani;
            private global::System.Data.DataColumn columnVyslVolani;
            private global::System.Data.DataColumn columnVyslVolaniTxt;
            private global::System.Data.DataColumn columnDatumStart;
            private global::System.Data.DataColumn columnDatumEnd;
            private global::System.Data.DataColumn columnDatumZmena;
            private global::System.Data.DataColumn columnElPodepsano;
            private global::System.Data.DataColumn columnMetodaIissp;
            private global::System.Data.DataColumn columnMetodaIisspTxt;
            private global::System.Data.DataColumn columnIxpDokladu;
            private global::System.Data.DataColumn columnVerzeIissp;
            private global::System.Data.DataColumn columnPrizOffline;
            private global::System.Data.DataColumn columnPrizOfflineTxt;
            private global::System.Data.DataColumn columnKapitola;
            private global::System.Data.DataColumn columnRok;
            private global::System.Data.DataColumn columnRozpoctoveOpatreniCislo;
            private global::System.Data.DataColumn columnDokladPuvodniCislo;
            private global::System.Data.DataColumn columnDokladPuvodniDatum;
            private global::System.Data.DataColumn columnDokladDatum;
            private global::System.Data.DataColumn columnDokladStatus;
            private global::System.Data.DataColumn columnDokladStatusTxt;
            private global::System.Data.DataColumn columnDokladDruh;
            private global::System.Data.DataColumn columnOperaceTyp;
            private global::System.Data.DataColumn columnCisloJednaciOSS;
            private global::System.Data.DataColumn columnCisloJednaciKapitola;
            private global::System.Data.DataColumn columnPracovnikOSS;
            private global::System.Data.DataColumn columnPracovnikKapitola;
            private global::System.Data.DataColumn columnDokladText;
            private global::System.Data.DataColumn columnTextDoprovodny;
            private global::System.Data.DataColumn columnAplikaceHlavickaCislo;
            private global::System.Data.DataColumn columnAplikaceHlavickaRok;
            private global::System.Data.DataColumn columnDokladOpravnyCislo;
            private global::System.Data.DataColumn columnZprVyslTypMaximum;
            private global::System.Data.DataColumn columnZprVyslPolozkaPoradi;
            private global::System.Data.DataColumn columnZprVyslPolozkaTyp;
            private global::System.Data.DataColumn columnZprVyslPolozkaId;
            private global::System.Data.DataColumn columnZprVyslPolozkaText;
            private global::System.Data.DataColumn columnTextChyby;
            private global::System.Data.DataColumn columnTypChybyExp;
            private global::System.Data.DataColumn columnKodChybyExp;

            /// <summary>
            /// Each column property returns its cached field, so it reflects the last InitClass or
            /// InitVars. A column removed from Columns is still returned here until InitVars runs
            /// again; the typed row properties index the row with these objects.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdVolaniColumn {
                get {
                    return this.columnIdVolani;
                }
            }
            
            /// <summary>
            /// VyslVolani is a short column, and the row property of the same name converts it
            /// through GInt16.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VyslVolaniColumn {
                get {
                    return this.columnVyslVolani;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VyslVolaniTxtColumn {
                get {
                    return this.columnVyslVolaniTxt;
                }
            }
            
            /// <summary>
            /// A DateTime column, position 3 in ColSeznam; the row property exposes it as GDate.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DatumStartColumn {
                get {
                    return this.columnDatumStart;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DatumEndColumn {
                get {
                    return this.columnDatumEnd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DatumZmenaColumn {
                get {
                    return this.columnDatumZmena;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ElPodepsanoColumn {
                get {
                    return this.columnElPodepsano;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MetodaIisspColumn {
                get {
                    return this.columnMetodaIissp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MetodaIisspTxtColumn {
                get {
                    return this.columnMetodaIisspTxt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IxpDokladuColumn {
                get {
                    return this.columnIxpDokladu;
                }
            }
            
            /// <summary>
            /// A string column; the matching row property passes its MaxLength to GString.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VerzeIisspColumn {
                get {
                    return this.columnVerzeIissp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrizOfflineColumn {
                get {
                    return this.columnPrizOffline;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrizOfflineTxtColumn {
                get {
                    return this.columnPrizOfflineTxt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KapitolaColumn {
                get {
                    return this.columnKapitola;
                }
            }
            
            /// <summary>
            /// Rok is a string column, not a number, and its row property uses GString.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RokColumn {
                get {
                    return this.columnRok;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RozpoctoveOpatreniCisloColumn {
                get {
                    return this.columnRozpoctoveOpatreniCislo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DokladPuvodniCisloColumn {
                get {
                    return this.columnDokladPuvodniCislo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DokladPuvodniDatumColumn {
                get {
                    return this.columnDokladPuvodniDatum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DokladDatumColumn {
                get {
                    return this.columnDokladDatum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DokladStatusColumn {
                get {
                    return this.columnDokladStatus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DokladStatusTxtColumn {
                get {
                    return this.columnDokladStatusTxt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DokladDruhColumn {
                get {
                    return this.columnDokladDruh;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OperaceTypColumn {
                get {
                    return this.columnOperaceTyp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CisloJednaciOSSColumn {
                get {
                    return this.columnCisloJednaciOSS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CisloJednaciKapitolaColumn {
                get {
                    return this.columnCisloJednaciKapitola;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PracovnikOSSColumn {
                get {
                    return this.columnPracovnikOSS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PracovnikKapitolaColumn {
                get {
                    return this.columnPracovnikKapitola;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DokladTextColumn {
                get {
                    return this.columnDokladText;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TextDoprovodnyColumn {
                get {
                    return this.columnTextDoprovodny;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AplikaceHlavickaCisloColumn {
                get {
                    return this.columnAplikaceHlavickaCislo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AplikaceHlavickaRokColumn {
                get {
                    return this.columnAplikaceHlavickaRok;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DokladOpravnyCisloColumn {
                get {
                    return this.columnDokladOpravnyCislo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZprVyslTypMaximumColumn {
                get {
                    return this.columnZprVyslTypMaximum;
                }
            }
            
            /// <summary>
            /// An int column among string neighbours; the row property uses GInt32.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZprVyslPolozkaPoradiColumn {
                get {
                    return this.columnZprVyslPolozkaPoradi;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZprVyslPolozkaTypColumn {
                get {
                    return this.columnZprVyslPolozkaTyp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZprVyslPolozkaIdColumn {
                get {
                    return this.columnZprVyslPolozkaId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZprVyslPolozkaTextColumn {
                get {
                    return this.columnZprVyslPolozkaText;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TextChybyColumn {
                get {
                    return this.columnTextChyby;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TypChybyExpColumn {
                get {
                    return this.columnTypChybyExp;
                }
            }
            
            /// <summary>
            /// The last column, position 39 in ColSeznam, typed int.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KodChybyExpColumn {
                get {
                    return this.columnKodChybyExp;
                }
            }

            /// <summary>
            /// Reads the count through the Rows property, which wraps base.Rows in a new
            /// GDataRowCollection on every access.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Indexes through the Rows wrapper and casts to SeznamRow. Rows that the table creates
            /// come from NewRowFromBuilder, so they are SeznamRow instances and the cast holds for
            /// them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow this[int index] {
                get {
                    return ((SeznamRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed counterparts of RowChanging, RowChanged, RowDeleting and RowDeleted; the On*
            /// overrides below raise them after the base events, and only when a handler is
            /// attached.
            /// </summary>
            public event SeznamRowChangeEventHandler SeznamRowChanging;
            
            public event SeznamRowChangeEventHandler SeznamRowChanged;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleting;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleted;

            /// <summary>
            /// Sets TableName before InitClass, so the columns are added to a table already named
            /// Seznam, the name that the dataset's InitVars and the schema code look up.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamDataTable() {
                this.TableName = "Seznam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies a plain table's settings into a new typed table during deserialization and
            /// XML reading. No columns are created here; the callers' Merge adds them afterwards.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // Each setting is copied only when the source differs from its own dataset;
                // otherwise the new table inherits it from the dataset it joins. This reads
                // table.DataSet, so the source must belong to a dataset or a
                // NullReferenceException follows; both callers pass a table taken from a DataSet's
                // Tables.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by name, so two distinct CultureInfo objects for en-US
                // count as equal and nothing is copied.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied in every case, without comparing them to
                // the dataset.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// The base restores the table from the serialization info; InitVars then binds the
            /// column fields to the restored columns by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            /// <summary>
            /// Adds a row, typically one from NewSeznamRow, through the Rows wrapper rather than
            /// base.Rows directly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Non-generic enumeration also goes through the Rows wrapper, so foreach over the
            /// untyped IEnumerable sees the same rows as the generic GetEnumerator.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// base.Clone builds the new table through CreateInstance, so the result is a
            /// SeznamDataTable and the cast holds. InitVars then points the clone's column fields
            /// at the clone's own columns by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Supplies a fresh table of this type whenever the base needs one, as in Clone; the
            /// new table already has all its columns from InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamDataTable();
            }

            /// <summary>
            /// Rebinds each column field by name. A name missing from Columns yields null for that
            /// field rather than throwing, and a row property that later indexes with that null
            /// column throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnIdVolani = base.Columns["IdVolani"];
                this.columnVyslVolani = base.Columns["VyslVolani"];
                this.columnVyslVolaniTxt = base.Columns["VyslVolaniTxt"];
                this.columnDatumStart = base.Columns["DatumStart"];
                this.columnDatumEnd = base.Columns["DatumEnd"];
                this.columnDatumZmena = base.Columns["DatumZmena"];
                this.columnElPodepsano = base.Columns["ElPodepsano"];
                this.columnMetodaIissp = base.Columns["MetodaIissp"];
                this.columnMetodaIisspTxt = base.Columns["MetodaIisspTxt"];
                this.columnIxpDokladu = base.Columns["IxpDokladu"];
                this.columnVerzeIissp = base.Columns["VerzeIissp"];
                this.columnPrizOffline = base.Columns["PrizOffline"];
                this.columnPrizOfflineTxt = base.Columns["PrizOfflineTxt"];
                this.columnKapitola = base.Columns["Kapitola"];
                this.columnRok = base.Columns["Rok"];
                this.columnRozpoctoveOpatreniCislo = base.Columns["RozpoctoveOpatreniCislo"];
                this.columnDokladPuvodniCislo = base.Columns["DokladPuvodniCislo"];
                this.columnDokladPuvodniDatum = base.Columns["DokladPuvodniDatum"];
                this.columnDokladDatum = base.Columns["DokladDatum"];
                this.columnDokladStatus = base.Columns["DokladStatus"];
                this.columnDokladStatusTxt = base.Columns["DokladStatusTxt"];
                this.columnDokladDruh = base.Columns["DokladDruh"];
                this.columnOperaceTyp = base.Columns["OperaceTyp"];
                this.columnCisloJednaciOSS = base.Columns["CisloJednaciOSS"];
                this.columnCisloJednaciKapitola = base.Columns["CisloJednaciKapitola"];
                this.columnPracovnikOSS = base.Columns["PracovnikOSS"];
                this.columnPracovnikKapitola = base.Columns["PracovnikKapitola"];
                this.columnDokladText = base.Columns["DokladText"];
                this.columnTextDoprovodny = base.Columns["TextDoprovodny"];
                this.columnAplikaceHlavickaCislo = base.Columns["AplikaceHlavickaCislo"];
                this.columnAplikaceHlavickaRok = base.Columns["AplikaceHlavickaRok"];
                this.columnDokladOpravnyCislo = base.Columns["DokladOpravnyCislo"];
                this.columnZprVyslTypMaximum = base.Columns["ZprVyslTypMaximum"];
                this.columnZprVyslPolozkaPoradi = base.Columns["ZprVyslPolozkaPoradi"];
                this.columnZprVyslPolozkaTyp = base.Columns["ZprVyslPolozkaTyp"];
                this.columnZprVyslPolozkaId = base.Columns["ZprVyslPolozkaId"];
                this.columnZprVyslPolozkaText = base.Columns["ZprVyslPolozkaText"];
                this.columnTextChyby = base.Columns["TextChyby"];
                this.columnTypChybyExp = base.Columns["TypChybyExp"];
                this.columnKodChybyExp = base.Columns["KodChybyExp"];
            }

            /// <summary>
            /// Creates the forty columns in a fixed order that ColSeznam (0 to 39) and the argument
            /// order of the long AddSeznamRow overload both follow; ItemArray positions follow this
            /// order, so moving a column here shifts them. Every column has a null expression, so
            /// none is computed, and MappingType.Element, so each is written as a child element in
            /// XML. No column sets AllowDBNull false, MaxLength or DefaultValue.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // IdVolani, position 0, is an int column; its row property maps it to GInt32.
                this.columnIdVolani = new global::System.Data.DataColumn("IdVolani", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdVolani);
                // The short columns are VyslVolani here and later ElPodepsano, MetodaIissp and
                // PrizOffline, all mapped to GInt16 by the row.
                this.columnVyslVolani = new global::System.Data.DataColumn("VyslVolani", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnVyslVolani);
                this.columnVyslVolaniTxt = new global::System.Data.DataColumn("VyslVolaniTxt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnVyslVolaniTxt);
                // DateTime columns begin here: DatumStart, DatumEnd and DatumZmena, and later
                // DokladPuvodniDatum and DokladDatum, all mapped to GDate.
                this.columnDatumStart = new global::System.Data.DataColumn("DatumStart", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatumStart);
                this.columnDatumEnd = new global::System.Data.DataColumn("DatumEnd", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatumEnd);
                this.columnDatumZmena = new global::System.Data.DataColumn("DatumZmena", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatumZmena);
                this.columnElPodepsano = new global::System.Data.DataColumn("ElPodepsano", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnElPodepsano);
                this.columnMetodaIissp = new global::System.Data.DataColumn("MetodaIissp", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnMetodaIissp);
                this.columnMetodaIisspTxt = new global::System.Data.DataColumn("MetodaIisspTxt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnMetodaIisspTxt);
                this.columnIxpDokladu = new global::System.Data.DataColumn("IxpDokladu", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnIxpDokladu);
                this.columnVerzeIissp = new global::System.Data.DataColumn("VerzeIissp", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnVerzeIissp);
                this.columnPrizOffline = new global::System.Data.DataColumn("PrizOffline", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrizOffline);
                this.columnPrizOfflineTxt = new global::System.Data.DataColumn("PrizOfflineTxt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrizOfflineTxt);
                this.columnKapitola = new global::System.Data.DataColumn("Kapitola", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnKapitola);
                // Rok is stored as a string even though neighbouring date values are DateTime.
                this.columnRok = new global::System.Data.DataColumn("Rok", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnRok);
                this.columnRozpoctoveOpatreniCislo = new global::System.Data.DataColumn("RozpoctoveOpatreniCislo", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnRozpoctoveOpatreniCislo);
                this.columnDokladPuvodniCislo = new global::System.Data.DataColumn("DokladPuvodniCislo", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDokladPuvodniCislo);
                this.columnDokladPuvodniDatum = new global::System.Data.DataColumn("DokladPuvodniDatum", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDokladPuvodniDatum);
                this.columnDokladDatum = new global::System.Data.DataColumn("DokladDatum", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDokladDatum);
                this.columnDokladStatus = new global::System.Data.DataColumn("DokladStatus", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDokladStatus);
                this.columnDokladStatusTxt = new global::System.Data.DataColumn("DokladStatusTxt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDokladStatusTxt);
                this.columnDokladDruh = new global::System.Data.DataColumn("DokladDruh", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDokladDruh);
                this.columnOperaceTyp = new global::System.Data.DataColumn("OperaceTyp", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnOperaceTyp);
                this.columnCisloJednaciOSS = new global::System.Data.DataColumn("CisloJednaciOSS", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCisloJednaciOSS);
                this.columnCisloJednaciKapitola = new global::System.Data.DataColumn("CisloJednaciKapitola", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCisloJednaciKapitola);
                this.columnPracovnikOSS = new global::System.Data.DataColumn("PracovnikOSS", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPracovnikOSS);
                this.columnPracovnikKapitola = new global::System.Data.DataColumn("PracovnikKapitola", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPracovnikKapitola);
                this.columnDokladText = new global::System.Data.DataColumn("DokladText", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDokladText);
                this.columnTextDoprovodny = new global::System.Data.DataColumn("TextDoprovodny", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTextDoprovodny);
                this.columnAplikaceHlavickaCislo = new global::System.Data.DataColumn("AplikaceHlavickaCislo", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAplikaceHlavickaCislo);
                this.columnAplikaceHlavickaRok = new global::System.Data.DataColumn("AplikaceHlavickaRok", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAplikaceHlavickaRok);
                this.columnDokladOpravnyCislo = new global::System.Data.DataColumn("DokladOpravnyCislo", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDokladOpravnyCislo);
                this.columnZprVyslTypMaximum = new global::System.Data.DataColumn("ZprVyslTypMaximum", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnZprVyslTypMaximum);
                // ZprVyslPolozkaPoradi, position 33, is the only int column between the first and
                // the last column.
                this.columnZprVyslPolozkaPoradi = new global::System.Data.DataColumn("ZprVyslPolozkaPoradi", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnZprVyslPolozkaPoradi);
                this.columnZprVyslPolozkaTyp = new global::System.Data.DataColumn("ZprVyslPolozkaTyp", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnZprVyslPolozkaTyp);
                this.columnZprVyslPolozkaId = new global::System.Data.DataColumn("ZprVyslPolozkaId", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnZprVyslPolozkaId);
                this.columnZprVyslPolozkaText = new global::System.Data.DataColumn("ZprVyslPolozkaText", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnZprVyslPolozkaText);
                this.columnTextChyby = new global::System.Data.DataColumn("TextChyby", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTextChyby);
                this.columnTypChybyExp = new global::System.Data.DataColumn("TypChybyExp", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTypChybyExp);
                // KodChybyExp, position 39, closes the column list as an int, while TypChybyExp
                // just before it is a string.
                this.columnKodChybyExp = new global::System.Data.DataColumn("KodChybyExp", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnKodChybyExp);
            }
            
            /// <summary>
            /// The returned row is detached: it has this table's columns but is not in Rows until
            /// AddSeznamRow or Rows.Add is called. NewRow creates it through NewRowFromBuilder,
            /// which is why the cast succeeds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow NewSeznamRow() {
                return ((SeznamRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Rows created internally by the base table come from here, so they are SeznamRow
            /// instances with their owning table cached.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamRow(builder);
            }
            
            /// <summary>
            /// Calls the base first, so untyped RowChanged handlers run before the typed
            /// SeznamRowChanged ones. The row is cast to SeznamRow and the action is passed through
            /// unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamRowChanged != null)) {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// The typed SeznamRowChanging handlers run, like untyped RowChanging ones, before the
            /// change is applied; an exception thrown by either stops the change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null)) {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// SeznamRowDeleted runs after the row is marked deleted, so reading its current values
            /// in a handler throws DeletedRowInaccessibleException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null)) {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// SeznamRowDeleting runs before the row is marked deleted, so its current values can
            /// still be read there.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamRowDeleting != null)) {
                    this.SeznamRowDeleting(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row through the Rows wrapper rather than calling Delete on the row
            /// itself.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamRow(SeznamRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Schema provider for the table alone: a sequence of any number of elements from the
            /// XML Schema namespace followed by one from the diffgram namespace, both processed
            /// laxly, plus fixed namespace and tableTypeName attributes. It builds a whole
            /// GSpEkisRopHistDataSet to obtain the namespace and the schema that goes into xs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GSpEkisRopHistDataSet ds = new GSpEkisRopHistDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                // decimal.MaxValue is how an XmlSchemaParticle expresses maxOccurs unbounded.
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // MinOccurs 1 with the default MaxOccurs of 1 requires exactly one element from
                // the diffgram namespace.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // Fixing the namespace attribute to the dataset's namespace ties the table type to
                // that dataset schema.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SeznamDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Same registration rule as GetTypedDataSetSchema: the dataset schema is added
                // only when xs holds no byte-identical copy for its target namespace.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // Each candidate is written into an emptied s2, so its length check
                            // compares only that candidate's bytes.
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Stops at the first unequal byte or at the end of s1; ending at
                                // the end of s1 is taken as a match below.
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
                // The returned type refers to the dataset schema only through its attributes and
                // wildcard particles, so the schema has to be present in xs.
                xs.Add(dsSchema);
                return type;
            }    
            
            /// <summary>
            /// Hides the base Rows with a typed GDataRowCollection&lt;SeznamRow&gt; built fresh
            /// around base.Rows on every access, so two reads return distinct wrapper objects over
            /// the same rows. Count, the indexer, both enumerators and the add and remove helpers
            /// all go through it.
            /// </summary>
            public new Telvovio.General.GDataRowCollection<SeznamRow> Rows {
                get {
                    return new Telvovio.General.GDataRowCollection<SeznamRow>(base.Rows);
                }
            }

            /// <summary>
            /// Builds a new row, fills all forty columns from the wrapper arguments in one
            /// ItemArray assignment, and adds it. Each argument contributes its DbValue, and a null
            /// argument puts null at its position of the array. The argument order matches
            /// InitClass, so passing only IdVolani and null for the rest gives a value from the
            /// arguments only at position 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow(Telvovio.General.GInt32 IdVolani, Telvovio.General.GInt16 VyslVolani, Telvovio.General.GString VyslVolaniTxt, Telvovio.General.GDate DatumStart, Telvovio.General.GDate DatumEnd, Telvovio.General.GDate DatumZmena, Telvovio.General.GInt16 ElPodepsano, Telvovio.General.GInt16 MetodaIissp, Telvovio.General.GString MetodaIisspTxt, Telvovio.General.GString IxpDokladu, Telvovio.General.GString VerzeIissp, Telvovio.General.GInt16 PrizOffline, Telvovio.General.GString PrizOfflineTxt, Telvovio.General.GString Kapitola, Telvovio.General.GString Rok, Telvovio.General.GString RozpoctoveOpatreniCislo, Telvovio.General.GString DokladPuvodniCislo, Telvovio.General.GDate DokladPuvodniDatum, Telvovio.General.GDate DokladDatum, Telvovio.General.GString DokladStatus, Telvovio.General.GString DokladStatusTxt, Telvovio.General.GString DokladDruh, Telvovio.General.GString OperaceTyp, Telvovio.General.GString CisloJednaciOSS, Telvovio.General.GString CisloJednaciKapitola, Telvovio.General.GString PracovnikOSS, Telvovio.General.GString PracovnikKapitola, Telvovio.General.GString DokladText, Telvovio.General.GString TextDoprovodny, Telvovio.General.GString AplikaceHlavickaCislo, Telvovio.General.GString AplikaceHlavickaRok, Telvovio.General.GString DokladOpravnyCislo, Telvovio.General.GString ZprVyslTypMaximum, Telvovio.General.GInt32 ZprVyslPolozkaPoradi, Telvovio.General.GString ZprVyslPolozkaTyp, Telvovio.General.GString ZprVyslPolozkaId, Telvovio.General.GString ZprVyslPolozkaText, Telvovio.General.GString TextChyby, Telvovio.General.GString TypChybyExp, Telvovio.General.GInt32 KodChybyExp) {
                // The row stays detached until it is added at the end, so a failure while filling
                // it leaves the table unchanged.
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        (IdVolani==null)?null:((Telvovio.General.GDbType)IdVolani).DbValue,
                        (VyslVolani==null)?null:((Telvovio.General.GDbType)VyslVolani).DbValue,
                        (VyslVolaniTxt==null)?null:((Telvovio.General.GDbType)VyslVolaniTxt).DbValue,
                        DatumStart==null?null:DatumStart.DbValue,
                        DatumEnd==null?null:DatumEnd.DbValue,
                        DatumZmena==null?null:DatumZmena.DbValue,
                        (ElPodepsano==null)?null:((Telvovio.General.GDbType)ElPodepsano).DbValue,
                        (MetodaIissp==null)?null:((Telvovio.General.GDbType)MetodaIissp).DbValue,
                        (MetodaIisspTxt==null)?null:((Telvovio.General.GDbType)MetodaIisspTxt).DbValue,
                        (IxpDokladu==null)?null:((Telvovio.General.GDbType)IxpDokladu).DbValue,
                        (VerzeIissp==null)?null:((Telvovio.General.GDbType)VerzeIissp).DbValue,
                        (PrizOffline==null)?null:((Telvovio.General.GDbType)PrizOffline).DbValue,
                        (PrizOfflineTxt==null)?null:((Telvovio.General.GDbType)PrizOfflineTxt).DbValue,
                        (Kapitola==null)?null:((Telvovio.General.GDbType)Kapitola).DbValue,
                        (Rok==null)?null:((Telvovio.General.GDbType)Rok).DbValue,
                        (RozpoctoveOpatreniCislo==null)?null:((Telvovio.General.GDbType)RozpoctoveOpatreniCislo).DbValue,
                        (DokladPuvodniCislo==null)?null:((Telvovio.General.GDbType)DokladPuvodniCislo).DbValue,
                        DokladPuvodniDatum==null?null:DokladPuvodniDatum.DbValue,
                        DokladDatum==null?null:DokladDatum.DbValue,
                        (DokladStatus==null)?null:((Telvovio.General.GDbType)DokladStatus).DbValue,
                        (DokladStatusTxt==null)?null:((Telvovio.General.GDbType)DokladStatusTxt).DbValue,
                        (DokladDruh==null)?null:((Telvovio.General.GDbType)DokladDruh).DbValue,
                        (OperaceTyp==null)?null:((Telvovio.General.GDbType)OperaceTyp).DbValue,
                        (CisloJednaciOSS==null)?null:((Telvovio.General.GDbType)CisloJednaciOSS).DbValue,
                        (CisloJednaciKapitola==null)?null:((Telvovio.General.GDbType)CisloJednaciKapitola).DbValue,
                        (PracovnikOSS==null)?null:((Telvovio.General.GDbType)PracovnikOSS).DbValue,
                        (PracovnikKapitola==null)?null:((Telvovio.General.GDbType)PracovnikKapitola).DbValue,
                        (DokladText==null)?null:((Telvovio.General.GDbType)DokladText).DbValue,
                        (TextDoprovodny==null)?null:((Telvovio.General.GDbType)TextDoprovodny).DbValue,
                        (AplikaceHlavickaCislo==null)?null:((Telvovio.General.GDbType)AplikaceHlavickaCislo).DbValue,
                        (AplikaceHlavickaRok==null)?null:((Telvovio.General.GDbType)AplikaceHlavickaRok).DbValue,
                        (DokladOpravnyCislo==null)?null:((Telvovio.General.GDbType)DokladOpravnyCislo).DbValue,
                        (ZprVyslTypMaximum==null)?null:((Telvovio.General.GDbType)ZprVyslTypMaximum).DbValue,
                        (ZprVyslPolozkaPoradi==null)?null:((Telvovio.General.GDbType)ZprVyslPolozkaPoradi).DbValue,
                        (ZprVyslPolozkaTyp==null)?null:((Telvovio.General.GDbType)ZprVyslPolozkaTyp).DbValue,
                        (ZprVyslPolozkaId==null)?null:((Telvovio.General.GDbType)ZprVyslPolozkaId).DbValue,
                        (ZprVyslPolozkaText==null)?null:((Telvovio.General.GDbType)ZprVyslPolozkaText).DbValue,
                        (TextChyby==null)?null:((Telvovio.General.GDbType)TextChyby).DbValue,
                        (TypChybyExp==null)?null:((Telvovio.General.GDbType)TypChybyExp).DbValue,
                        (KodChybyExp==null)?null:((Telvovio.General.GDbType)KodChybyExp).DbValue};
                // One ItemArray assignment sets all columns together; a value that cannot be
                // converted to its column type, for example a DbValue that does not fit a short
                // column, makes the assignment throw before the row is added.
                rowSeznamRow.ItemArray = columnValuesArray;
                // The row is added through the Rows wrapper and returned, so the caller can keep
                // editing it through the typed properties.
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }

            /// <summary>
            /// Adds a row whose columns all hold their default, which is DBNull because no column
            /// sets a DefaultValue, and returns it for the caller to fill through the typed
            /// properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow() {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }

            /// <summary>
            /// Virtual so a subclass can change typed enumeration; it enumerates through a fresh
            /// Rows wrapper.
            /// </summary>
            public virtual System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
				return Rows.GetEnumerator();
			}
        }
        
        /// <summary>
        /// Column positions by name, 0 to 39, in the same order InitClass adds the columns and the
        /// long AddSeznamRow overload takes its arguments; for example DatumStart is 3, the fourth
        /// entry of ItemArray.
        /// </summary>
        public enum ColSeznam {
            IdVolani = 0,
            VyslVolani = 1,
            VyslVolaniTxt = 2,
            DatumStart = 3,
            DatumEnd = 4,
            DatumZmena = 5,
            ElPodepsano = 6,
            MetodaIissp = 7,
            MetodaIisspTxt = 8,
            IxpDokladu = 9,
            VerzeIissp = 10,
            PrizOffline = 11,
            PrizOfflineTxt = 12,
            Kapitola = 13,
            Rok = 14,
            RozpoctoveOpatreniCislo = 15,
            DokladPuvodniCislo = 16,
            DokladPuvodniDatum = 17,
            DokladDatum = 18,
            DokladStatus = 19,
            DokladStatusTxt = 20,
            DokladDruh = 21,
            OperaceTyp = 22,
            CisloJednaciOSS = 23,
            CisloJednaciKapitola = 24,
            PracovnikOSS = 25,
            PracovnikKapitola = 26,
            DokladText = 27,
            TextDoprovodny = 28,
            AplikaceHlavickaCislo = 29,
            AplikaceHlavickaRok = 30,
            DokladOpravnyCislo = 31,
            ZprVyslTypMaximum = 32,
            ZprVyslPolozkaPoradi = 33,
            ZprVyslPolozkaTyp = 34,
            ZprVyslPolozkaId = 35,
            ZprVyslPolozkaText = 36,
            TextChyby = 37,
            TypChybyExp = 38,
            KodChybyExp = 39,
        }
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRow : global::Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// The owning table, cast once in the constructor. Every property reaches its column
            /// object through it, so the row properties depend on that table's column fields being
            /// bound.
            /// </summary>
            private SeznamDataTable tableSeznam;

            /// <summary>
            /// Rows are built by the table through NewRowFromBuilder; the builder supplies the
            /// owning table, so this.Table is already set when the cast runs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }
            
            /// <summary>
            /// Getter and setter pattern shared by every property of this row: the getter parses
            /// the raw column value into a wrapper, and the setter writes only when the stored
            /// value would change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 IdVolani {
                get {
                    // GInt32.Parse receives the raw column value, which is DBNull when the column
                    // is empty.
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.IdVolaniColumn]);
                }
                set {
                    // Reading the current value first, as the write does, throws on a row that is
                    // already deleted.
                    object col = this[this.tableSeznam.IdVolaniColumn];
                    // A null wrapper and a wrapper whose IsNull is true both clear the column. The
                    // DBNull write is skipped when the column is already empty, so no change
                    // events fire and the row state is left alone.
                    if (value == null || value.IsNull) {
                        if (col != System.DBNull.Value) {
                            this[this.tableSeznam.IdVolaniColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int val = value.BaseValue;
                        // The type check comes first, so an empty column holding DBNull is never
                        // cast to int. For example: stored DBNull and value 7 writes 7; stored 7
                        // and value 7 writes nothing; stored 7 and value 8 writes 8.
                        if (col.GetType() != typeof(int) || val != (int)col) {
                            this[this.tableSeznam.IdVolaniColumn] = val;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same pattern as IdVolani for a short column: BaseValue is read as short and compared
            /// with the stored short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 VyslVolani {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.VyslVolaniColumn]);
                }
                set {
                    object col = this[this.tableSeznam.VyslVolaniColumn];
                    if (value == null || value.IsNull) {
                        if (col != System.DBNull.Value) {
                            this[this.tableSeznam.VyslVolaniColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short val = value.BaseValue;
                        // A stored value that is not a boxed short, such as DBNull, always leads
                        // to a write.
                        if (col.GetType() != typeof(short) || val != (short)col) {
                            this[this.tableSeznam.VyslVolaniColumn] = val;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String properties pass the column's MaxLength cast to ushort along with true.
            /// MaxLength is -1 for a column without a limit, which in an unchecked context becomes
            /// 65535; no column here sets MaxLength, though a schema read from XML can.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString VyslVolaniTxt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.VyslVolaniTxtColumn], (ushort)(this.tableSeznam.VyslVolaniTxtColumn.MaxLength), true);
                }
                set {
                    object col = this[this.tableSeznam.VyslVolaniTxtColumn];
                    if (value == null || value.IsNull) {
                        if (col != System.DBNull.Value) {
                            this[this.tableSeznam.VyslVolaniTxtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        // String comparison is ordinal and case-sensitive, so changing only letter
                        // case, as from abc to ABC, still writes.
                        if (col.GetType() != typeof(string) || val != (string)col) {
                            this[this.tableSeznam.VyslVolaniTxtColumn] = val;
                        }
                    }
                }
            }
            
            /// <summary>
            /// GDate wraps a DateTime; the getter parses the raw column value, DBNull included.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate DatumStart {
                get {
                    return Telvovio.General.GDate.Parse(this[this.tableSeznam.DatumStartColumn]);
                }
                set {
                    object col = this[this.tableSeznam.DatumStartColumn];
                    if (value == null || value.IsNull) {
                        if (col != System.DBNull.Value) {
                            this[this.tableSeznam.DatumStartColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime val = value.BaseValue;
                        // DateTime != compares ticks only, so a value equal in ticks but different
                        // in Kind is not written and the stored Kind stays as it was.
                        if (col.GetType() != typeof(System.DateTime) || val != (System.DateTime)col) {
                            this[this.tableSeznam.DatumStartColumn] = val;
                        }
                    }
                }
            }

            /// <summary>
            /// Same DateTime pattern as DatumStart, for the DatumEnd column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate DatumEnd {
                get {
                    return Telvovio.General.GDate.Parse(this[this.tableSeznam.DatumEndColumn]);
                }
                set {
                    object col = this[this.tableSeznam.DatumEndColumn];
                    if (value == null || value.IsNull) {
                        if (col != System.DBNull.Value) {
                            this[this.tableSeznam.DatumEndColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime val = value.BaseValue;
                        if (col.GetType() != typeof(System.DateTime) || val != (System.DateTime)col) {
                            this[this.tableSeznam.DatumEndColumn] = val;
                        }
                    }
                }
            }

            /// <summary>
            /// Same DateTime pattern, for the DatumZmena column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate DatumZmena {
                get {
                    return Telvovio.General.GDate.Parse(this[this.tableSeznam.DatumZmenaColumn]);
                }
                set {
                    object col = this[this.tableSeznam.DatumZmenaColumn];
                    if (value == null || value.IsNull) {
                        if (col != System.DBNull.Value) {
                            this[this.tableSeznam.DatumZmenaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime val = value.BaseValue;
                        if (col.GetType() != typeof(System.DateTime) || val != (System.DateTime)col) {
                            this[this.tableSeznam.DatumZmenaColumn] = val;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same short pattern as VyslVolani, for the ElPodepsano column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 ElPodepsano {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.ElPodepsanoColumn]);
                }
                set {
                    object col = this[this.tableSeznam.ElPodepsanoColumn];
                    if (value == null || value.IsNull) {
                        if (col != System.DBNull.Value) {
                            this[this.tableSeznam.ElPodepsanoColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short val = value.BaseValue;
                        if (col.GetType() != typeof(short) || val != (short)col) {
                            this[this.tableSeznam.ElPodepsanoColumn] = val;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same short pattern, for the MetodaIissp column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 MetodaIissp {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.MetodaIisspColumn]);
                }
                set {
                    object col = this[this.tableSeznam.MetodaIisspColumn];
                    if (value == null || value.IsNull) {
                        if (col != System.DBNull.Value) {
                            this[this.tableSeznam.MetodaIisspColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short val = value.BaseValue;
                        if (col.GetType() != typeof(short) || val != (short)col) {
                            this[this.tableSeznam.MetodaIisspColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString MetodaIisspTxt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.MetodaIisspTxtColumn], (ushort)(this.tableSeznam.MetodaIisspTxtColumn.MaxLength), true);
                }
                set {
                    object col = this[this.tableSeznam.MetodaIisspTxtColumn];
                    if (value == null || value.IsNull) {
                        if (col != System.DBNull.Value) {
                            this[this.tableSeznam.MetodaIisspTxtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        // Once IsNull is false, whatever BaseValue returns is compared and
                        // written, including an empty string.
                        if (col.GetType() != typeof(string) || val != (string)col) {
                            this[this.tableSeznam.MetodaIisspTxtColumn] = val;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString IxpDokladu {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.IxpDokladuColumn], (ushort)(this.tableSeznam.IxpDokladuColumn.MaxLength), true);
                }
                set {
                    object col = this[this.tableSeznam.IxpDokladuColumn];
                    if (value == null || value.IsNull) {
                        if (col != System.DBNull.Value) {
                            this[this.tableSeznam.IxpDokladuColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if (col.GetType() != typeof(string) || val != (string)col) {
                            this[this.tableSeznam.IxpDokladuColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString VerzeIissp {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.VerzeIisspColumn], (ushort)(this.tableSeznam.VerzeIisspColumn.MaxLength), true);
                }
                set {
                    object col = this[this.tableSeznam.VerzeIisspColumn];
                    if (value == null || value.IsNull) {
                        if (col != System.DBNull.Value) {
                            this[this.tableSeznam.VerzeIisspColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if (col.GetType() != typeof(string) || val != (string)col) {
                            this[this.tableSeznam.VerzeIisspColumn] = val;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same short pattern, for the PrizOffline column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 PrizOffline {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.PrizOfflineColumn]);
                }
                set {
                    object col = this[this.tableSeznam.PrizOfflineColumn];
                    if (value == null || value.IsNull) {
                        if (col != System.DBNull.Value) {
                            this[this.tableSeznam.PrizOfflineColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short val = value.BaseValue;
                        if (col.GetType() != typeof(short) || val != (short)col) {
                            this[this.tableSeznam.PrizOfflineColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString PrizOfflineTxt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.PrizOfflineTxtColumn], (ushort)(this.tableSeznam.PrizOfflineTxtColumn.MaxLength), true);
                }
                set {
                    object col = this[this.tableSeznam.PrizOfflineTxtColumn];
                    if (value == null || value.IsNull) {
                        if (col != System.DBNull.Value) {
                            this[this.tableSeznam.PrizOfflineTxtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if (col.GetType() != typeof(string) || val != (string)col) {
                            this[this.tableSeznam.PrizOfflineTxtColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString Kapitola {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.KapitolaColumn], (ushort)(this.tableSeznam.KapitolaColumn.MaxLength), true);
                }
                set {
                    object col = this[this.tableSeznam.KapitolaColumn];
                    if (value == null || value.IsNull) {
                        if (col != System.DBNull.Value) {
                            this[this.tableSeznam.KapitolaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if (col.GetType() != typeof(string) || val != (string)col) {
                            this[this.tableSeznam.KapitolaColumn] = val;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Rok goes through GString like the other text columns, since its column is typed
            /// string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString Rok {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.RokColumn], (ushort)(this.tableSeznam.RokColumn.MaxLength), true);
                }
                set {
                    object col = this[this.tableSeznam.RokColumn];
                    if (value == null || value.IsNull) {
                        if (col != System.DBNull.Value) {
                            this[this.tableSeznam.RokColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if (col.GetType() != typeof(string) || val != (string)col) {
                            this[this.tableSeznam.RokColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString RozpoctoveOpatreniCislo {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.RozpoctoveOpatreniCisloColumn], (ushort)(this.tableSeznam.RozpoctoveOpatreniCisloColumn.MaxLength), true);
                }
                set {
                    object col = this[this.tableSeznam.RozpoctoveOpatreniCisloColumn];
                    if (value == null || value.IsNull) {
                        if (col != System.DBNull.Value) {
                            this[this.tableSeznam.RozpoctoveOpatreniCisloColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if (col.GetType() != typeof(string) || val != (string)col) {
                            this[this.tableSeznam.RozpoctoveOpatreniCisloColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString DokladPuvodniCislo {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.DokladPuvodniCisloColumn], (ushort)(this.tableSeznam.DokladPuvodniCisloColumn.MaxLength), true);
                }
                set {
                    object col = this[this.tableSeznam.DokladPuvodniCisloColumn];
                    if (value == null || value.IsNull) {
                        if (col != System.DBNull.Value) {
                            this[this.tableSeznam.DokladPuvodniCisloColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if (col.GetType() != typeof(string) || val != (string)col) {
                            this[this.tableSeznam.DokladPuvodniCisloColumn] = val;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same DateTime pattern, for the DokladPuvodniDatum column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate DokladPuvodniDatum {
                get {
                    return Telvovio.General.GDate.Parse(this[this.tableSeznam.DokladPuvodniDatumColumn]);
                }
                set {
                    object col = this[this.tableSeznam.DokladPuvodniDatumColumn];
                    if (value == null || value.IsNull) {
                        if (col != System.DBNull.Value) {
                            this[this.tableSeznam.DokladPuvodniDatumColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime val = value.BaseValue;
                        if (col.GetType() != typeof(System.DateTime) || val != (System.DateTime)col) {
                            this[this.tableSeznam.DokladPuvodniDatumColumn] = val;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same DateTime pattern, for the DokladDatum column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate DokladDatum {
                get {
                    return Telvovio.General.GDate.Parse(this[this.tableSeznam.DokladDatumColumn]);
                }
                set {
                    object col = this[this.tableSeznam.DokladDatumColumn];
                    if (value == null || value.IsNull) {
                        if (col != System.DBNull.Value) {
                            this[this.tableSeznam.DokladDatumColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime val = value.BaseValue;
                        if (col.GetType() != typeof(System.DateTime) || val != (System.DateTime)col) {
                            this[this.tableSeznam.DokladDatumColumn] = val;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString DokladStatus {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.DokladStatusColumn], (ushort)(this.tableSeznam.DokladStatusColumn.MaxLength), true);
                }
                set {
                    object col = this[this.tableSeznam.DokladStatusColumn];
                    if (value == null || value.IsNull) {
                        if (col != System.DBNull.Value) {
                            this[this.tableSeznam.DokladStatusColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if (col.GetType() != typeof(string) || val != (string)col) {
                            this[this.tableSeznam.DokladStatusColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString DokladStatusTxt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.DokladStatusTxtColumn], (ushort)(this.tableSeznam.DokladStatusTxtColumn.MaxLength), true);
                }
                set {
                    object col = this[this.tableSeznam.DokladStatusTxtColumn];
                    if (value == null || value.IsNull) {
                        if (col != System.DBNull.Value) {
                            this[this.tableSeznam.DokladStatusTxtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if (col.GetType() != typeof(string) || val != (string)col) {
                            this[this.tableSeznam.DokladStatusTxtColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString DokladDruh {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.DokladDruhColumn], (ushort)(this.tableSeznam.DokladDruhColumn.MaxLength), true);
                }
                set {
                    object col = this[this.tableSeznam.DokladDruhColumn];
                    if (value == null || value.IsNull) {
                        if (col != System.DBNull.Value) {
                            this[this.tableSeznam.DokladDruhColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if (col.GetType() != typeof(string) || val != (string)col) {
                            this[this.tableSeznam.DokladDruhColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString OperaceTyp {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.OperaceTypColumn], (ushort)(this.tableSeznam.OperaceTypColumn.MaxLength), true);
                }
                set {
                    object col = this[this.tableSeznam.OperaceTypColumn];
                    if (value == null || value.IsNull) {
                        if (col != System.DBNull.Value) {
                            this[this.tableSeznam.OperaceTypColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if (col.GetType() != typeof(string) || val != (string)col) {
                            this[this.tableSeznam.OperaceTypColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString CisloJednaciOSS {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.CisloJednaciOSSColumn], (ushort)(this.tableSeznam.CisloJednaciOSSColumn.MaxLength), true);
                }
                set {
                    object col = this[this.tableSeznam.CisloJednaciOSSColumn];
                    if (value == null || value.IsNull) {
                        if (col != System.DBNull.Value) {
                            this[this.tableSeznam.CisloJednaciOSSColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if (col.GetType() != typeof(string) || val != (string)col) {
                            this[this.tableSeznam.CisloJednaciOSSColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString CisloJednaciKapitola {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.CisloJednaciKapitolaColumn], (ushort)(this.tableSeznam.CisloJednaciKapitolaColumn.MaxLength), true);
                }
                set {
                    object col = this[this.tableSeznam.CisloJednaciKapitolaColumn];
                    if (value == null || value.IsNull) {
                        if (col != System.DBNull.Value) {
                            this[this.tableSeznam.CisloJednaciKapitolaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if (col.GetType() != typeof(string) || val != (string)col) {
                            this[this.tableSeznam.CisloJednaciKapitolaColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString PracovnikOSS {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.PracovnikOSSColumn], (ushort)(this.tableSeznam.PracovnikOSSColumn.MaxLength), true);
                }
                set {
                    object col = this[this.tableSeznam.PracovnikOSSColumn];
                    if (value == null || value.IsNull) {
                        if (col != System.DBNull.Value) {
                            this[this.tableSeznam.PracovnikOSSColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if (col.GetType() != typeof(string) || val != (string)col) {
                            this[this.tableSeznam.PracovnikOSSColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString PracovnikKapitola {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.PracovnikKapitolaColumn], (ushort)(this.tableSeznam.PracovnikKapitolaColumn.MaxLength), true);
                }
                set {
                    object col = this[this.tableSeznam.PracovnikKapitolaColumn];
                    if (value == null || value.IsNull) {
                        if (col != System.DBNull.Value) {
                            this[this.tableSeznam.PracovnikKapitolaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if (col.GetType() != typeof(string) || val != (string)col) {
                            this[this.tableSeznam.PracovnikKapitolaColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString DokladText {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.DokladTextColumn], (ushort)(this.tableSeznam.DokladTextColumn.MaxLength), true);
                }
                set {
                    object col = this[this.tableSeznam.DokladTextColumn];
                    if (value == null || value.IsNull) {
                        if (col != System.DBNull.Value) {
                            this[this.tableSeznam.DokladTextColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if (col.GetType() != typeof(string) || val != (string)col) {
                            this[this.tableSeznam.DokladTextColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString TextDoprovodny {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.TextDoprovodnyColumn], (ushort)(this.tableSeznam.TextDoprovodnyColumn.MaxLength), true);
                }
                set {
                    object col = this[this.tableSeznam.TextDoprovodnyColumn];
                    if (value == null || value.IsNull) {
                        if (col != System.DBNull.Value) {
                            this[this.tableSeznam.TextDoprovodnyColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if (col.GetType() != typeof(string) || val != (string)col) {
                            this[this.tableSeznam.TextDoprovodnyColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString AplikaceHlavickaCislo {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.AplikaceHlavickaCisloColumn], (ushort)(this.tableSeznam.AplikaceHlavickaCisloColumn.MaxLength), true);
                }
                set {
                    object col = this[this.tableSeznam.AplikaceHlavickaCisloColumn];
                    if (value == null || value.IsNull) {
                        if (col != System.DBNull.Value) {
                            this[this.tableSeznam.AplikaceHlavickaCisloColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if (col.GetType() != typeof(string) || val != (string)col) {
                            this[this.tableSeznam.AplikaceHlavickaCisloColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString AplikaceHlavickaRok {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.AplikaceHlavickaRokColumn], (ushort)(this.tableSeznam.AplikaceHlavickaRokColumn.MaxLength), true);
                }
                set {
                    object col = this[this.tableSeznam.AplikaceHlavickaRokColumn];
                    if (value == null || value.IsNull) {
                        if (col != System.DBNull.Value) {
                            this[this.tableSeznam.AplikaceHlavickaRokColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if (col.GetType() != typeof(string) || val != (string)col) {
                            this[this.tableSeznam.AplikaceHlavickaRokColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString DokladOpravnyCislo {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.DokladOpravnyCisloColumn], (ushort)(this.tableSeznam.DokladOpravnyCisloColumn.MaxLength), true);
                }
                set {
                    object col = this[this.tableSeznam.DokladOpravnyCisloColumn];
                    if (value == null || value.IsNull) {
                        if (col != System.DBNull.Value) {
                            this[this.tableSeznam.DokladOpravnyCisloColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if (col.GetType() != typeof(string) || val != (string)col) {
                            this[this.tableSeznam.DokladOpravnyCisloColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ZprVyslTypMaximum {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ZprVyslTypMaximumColumn], (ushort)(this.tableSeznam.ZprVyslTypMaximumColumn.MaxLength), true);
                }
                set {
                    object col = this[this.tableSeznam.ZprVyslTypMaximumColumn];
                    if (value == null || value.IsNull) {
                        if (col != System.DBNull.Value) {
                            this[this.tableSeznam.ZprVyslTypMaximumColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if (col.GetType() != typeof(string) || val != (string)col) {
                            this[this.tableSeznam.ZprVyslTypMaximumColumn] = val;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same int pattern as IdVolani, for the ZprVyslPolozkaPoradi column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 ZprVyslPolozkaPoradi {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.ZprVyslPolozkaPoradiColumn]);
                }
                set {
                    object col = this[this.tableSeznam.ZprVyslPolozkaPoradiColumn];
                    if (value == null || value.IsNull) {
                        if (col != System.DBNull.Value) {
                            this[this.tableSeznam.ZprVyslPolozkaPoradiColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int val = value.BaseValue;
                        if (col.GetType() != typeof(int) || val != (int)col) {
                            this[this.tableSeznam.ZprVyslPolozkaPoradiColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ZprVyslPolozkaTyp {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ZprVyslPolozkaTypColumn], (ushort)(this.tableSeznam.ZprVyslPolozkaTypColumn.MaxLength), true);
                }
                set {
                    object col = this[this.tableSeznam.ZprVyslPolozkaTypColumn];
                    if (value == null || value.IsNull) {
                        if (col != System.DBNull.Value) {
                            this[this.tableSeznam.ZprVyslPolozkaTypColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if (col.GetType() != typeof(string) || val != (string)col) {
                            this[this.tableSeznam.ZprVyslPolozkaTypColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ZprVyslPolozkaId {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ZprVyslPolozkaIdColumn], (ushort)(this.tableSeznam.ZprVyslPolozkaIdColumn.MaxLength), true);
                }
                set {
                    object col = this[this.tableSeznam.ZprVyslPolozkaIdColumn];
                    if (value == null || value.IsNull) {
                        if (col != System.DBNull.Value) {
                            this[this.tableSeznam.ZprVyslPolozkaIdColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if (col.GetType() != typeof(string) || val != (string)col) {
                            this[this.tableSeznam.ZprVyslPolozkaIdColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ZprVyslPolozkaText {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ZprVyslPolozkaTextColumn], (ushort)(this.tableSeznam.ZprVyslPolozkaTextColumn.MaxLength), true);
                }
                set {
                    object col = this[this.tableSeznam.ZprVyslPolozkaTextColumn];
                    if (value == null || value.IsNull) {
                        if (col != System.DBNull.Value) {
                            this[this.tableSeznam.ZprVyslPolozkaTextColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if (col.GetType() != typeof(string) || val != (string)col) {
                            this[this.tableSeznam.ZprVyslPolozkaTextColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString TextChyby {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.TextChybyColumn], (ushort)(this.tableSeznam.TextChybyColumn.MaxLength), true);
                }
                set {
                    object col = this[this.tableSeznam.TextChybyColumn];
                    if (value == null || value.IsNull) {
                        if (col != System.DBNull.Value) {
                            this[this.tableSeznam.TextChybyColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if (col.GetType() != typeof(string) || val != (string)col) {
                            this[this.tableSeznam.TextChybyColumn] = val;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString TypChybyExp {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.TypChybyExpColumn], (ushort)(this.tableSeznam.TypChybyExpColumn.MaxLength), true);
                }
                set {
                    object col = this[this.tableSeznam.TypChybyExpColumn];
                    if (value == null || value.IsNull) {
                        if (col != System.DBNull.Value) {
                            this[this.tableSeznam.TypChybyExpColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if (col.GetType() != typeof(string) || val != (string)col) {
                            this[this.tableSeznam.TypChybyExpColumn] = val;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same int pattern as IdVolani, for the last column, KodChybyExp.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 KodChybyExp {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.KodChybyExpColumn]);
                }
                set {
                    object col = this[this.tableSeznam.KodChybyExpColumn];
                    if (value == null || value.IsNull) {
                        if (col != System.DBNull.Value) {
                            this[this.tableSeznam.KodChybyExpColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int val = value.BaseValue;
                        if (col.GetType() != typeof(int) || val != (int)col) {
                            this[this.tableSeznam.KodChybyExpColumn] = val;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// The row the event is about, the same object the base event arguments carried, cast
            /// to SeznamRow.
            /// </summary>
            private SeznamRow eventRow;
            
            /// <summary>
            /// The DataRowAction taken from the base event arguments without change.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Created by the table's On* overrides, once for each typed event raised.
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
            /// For typed change events this is the action from the base arguments, such as Add,
            /// Change or Delete.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        /// <summary>
        /// Signature of the four typed row events; sender is the SeznamDataTable that raised them.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
    }
}
