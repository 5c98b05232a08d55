/*
 * Holds a typed in-memory DataSet with a single table, EmlTable, of 28 columns of strings, byte
 * arrays, flags and short codes, and gives callers strongly typed access to it. GDetailEmlDataSet
 * caches the table in tableEmlTable, and EmlTableDataTable caches each of its columns in a field.
 * InitClass creates the table and columns for a new instance, and InitVars fetches them again by
 * name after cloning, deserialization, XML reading and table or relation removals. EmlTableRow
 * reads and writes each column through its cached table, converting between stored values and the
 * GString or GInt16 wrappers. The two static schema providers describe the types for XML
 * serialization and add the dataset schema to a schema set unless a matching copy is found there.
 */
#pragma warning disable 1591

namespace Telvovio.Wfl.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GDetailEmlDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "472.1.0.0")]
    public class GDetailEmlDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator470 {
        
        /// <summary>
        /// Typed handle on the table named EmlTable. InitVars refreshes it from Tables, so it is
        /// null whenever no table of that name is present, for example after a removal or when a
        /// stored schema had no such table.
        /// </summary>
        private EmlTableDataTable tableEmlTable;
        
        /// <summary>
        /// Returns the cached field without a lookup, so callers see null once the table has been
        /// removed and SchemaChanged has rerun InitVars.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public EmlTableDataTable EmlTable {
            get {
                return this.tableEmlTable;
            }
        }
        
        /// <summary>
        /// Overridden so the mode lives in this class's own field; Clone copies it across to the
        /// new instance by hand.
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
        /// Starts as IncludeSchema, and InitClass assigns the same value again, so a newly built
        /// instance writes its schema along with its data unless a caller changes the mode.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        /// <summary>
        /// Builds the schema between BeginInit and EndInit so the dataset and table settings are
        /// applied as one initialization. SchemaChanged is subscribed only after InitClass has
        /// added EmlTable, so the handler sees later changes only.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public GDetailEmlDataSet() {
            this.BeginInit();
            this.InitClass();
            // One handler instance serves both collections. It reacts only to removals and rebinds
            // tableEmlTable so the field does not keep pointing at a table that has left the set.
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler1;
            this.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Restores an instance from runtime serialization. The third base argument is false, and
        /// the body rebuilds the schema itself from the entries held in info.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected GDetailEmlDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // For the binary format the body treats the tables as already restored.
            // InitVars(false) rebinds only tableEmlTable and leaves the table's column fields as
            // they are, and the method returns before any XML schema is read.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // Otherwise the schema travels as an XML string under the XmlSchema key. It is read
            // before the branch because both branches parse it.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema the schema is loaded into a throwaway plain DataSet first, so
            // that EmlTable can be recreated as the typed EmlTableDataTable, not a plain
            // DataTable, before its columns arrive.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // The internal table constructor copies only table-level settings, not columns, so
                // an empty typed table is added here and Merge fills in the columns. If the stored
                // schema has no EmlTable, nothing is added and InitVars later leaves tableEmlTable
                // null.
                if ((ds.Tables["EmlTable"] != null)) {
                    this.Tables.Add(new EmlTableDataTable(ds.Tables["EmlTable"]));
                }
                // Dataset-level settings are copied before Merge, so the merge runs under the
                // stored name, prefix, namespace, locale, case rule and constraint setting, not
                // this instance's current ones.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // With preserveChanges false and MissingSchemaAction.Add, Merge creates in the
                // typed table every column and constraint the stored schema defines. InitVars must
                // follow, because the table's column fields stay null until it looks them up by
                // name.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // With ExcludeSchema the schema string is read straight into this instance instead
                // of going through a plain DataSet.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // In both branches the data is loaded only after the schema exists. The handlers are
            // attached last, so table changes made during restoration do not reach SchemaChanged.
            this.GetSerializationData(info, context);
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Override of the DataSet hook that builds the typed schema on an existing instance. It
        /// repeats the constructor's InitClass step but does not subscribe SchemaChanged again.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// The cast assumes base.Clone returns this same type. InitVars then points the clone's
        /// tableEmlTable and column fields at the clone's own table. SchemaSerializationMode is
        /// copied by hand because it is kept in a private field of this class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override global::System.Data.DataSet Clone() {
            GDetailEmlDataSet cln = ((GDetailEmlDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false stops designer serialization from writing Tables out as separate code;
        /// InitClass already recreates the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Same for Relations; InitClass creates no relations here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// Entry point for XML deserialization of the whole dataset. If the reader carries an
        /// inline schema, the content is read into a plain DataSet first, so EmlTable can be
        /// recreated as the typed table before the rows are merged in.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset clears the existing tables and relations, so the incoming schema replaces
                // the current one instead of being merged into it. tableEmlTable is rebound by
                // InitVars at the end of this branch.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // ReadXml on the plain DataSet reads both the inline schema and the rows.
                ds.ReadXml(reader);
                if ((ds.Tables["EmlTable"] != null)) {
                    this.Tables.Add(new EmlTableDataTable(ds.Tables["EmlTable"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Same sequence as the serialization constructor: copy the settings, Merge with
                // MissingSchemaAction.Add, then run InitVars to bind the fields.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Without an inline schema the XML is read into the existing typed schema.
                // InitVars follows so the fields match whatever table set the read leaves behind.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Produces the dataset's schema as an XmlSchema object by writing it to memory and parsing
        /// it back. Both static schema providers call this on a fresh instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Writing leaves the stream positioned at its end, so it is rewound to 0; otherwise
            // XmlSchema.Read would start at the end and find no content.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Parameterless form used after cloning, merging, XML reading and removals. When the table
        /// exists, it rebinds the table's column fields as well.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Looks EmlTable up by name and casts it. A missing table leaves the field null, and a
        /// table of that name that is not an EmlTableDataTable makes the cast throw.
        /// UpdateFromNamespace(true) runs on every path, including when the table is absent.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected virtual void InitVars(bool initTable) {
            this.tableEmlTable = ((EmlTableDataTable)(this.Tables["EmlTable"]));
            if ((initTable == true)) {
                if ((this.tableEmlTable != null)) {
                    this.tableEmlTable.InitVars();
                }
            }
            this.UpdateFromNamespace(true);
        }
        
        /// <summary>
        /// Builds the schema from scratch: dataset settings first, then the typed table, then
        /// values stored in the base members m_ixsxme, m_xmeta_ver and m_xmeta_subver.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void InitClass() {
            this.DataSetName = "GDetailEmlDataSet";
            this.Prefix = "";
            this.Namespace = "http://data.vendor.example/TR/data/Rak.DetailEml/1.0";
            // The locale is fixed to en-US instead of coming from the current thread culture.
            // Culture-sensitive comparison and formatting inside the dataset therefore do not vary
            // with the machine's settings.
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // Constructing the table runs its own InitClass, so all 28 columns exist before the
            // table is added to Tables.
            this.tableEmlTable = new EmlTableDataTable();
            this.Tables.Add(this.tableEmlTable);
            this.m_ixsxme = "Rak.DetailEml";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }
        
        /// <summary>
        /// Tells designer serialization not to persist EmlTable as a property value; the
        /// constructor recreates the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeEmlTable() {
            return false;
        }
        
        /// <summary>
        /// Only removals trigger a rebind. The paths in this class that add tables either set the
        /// field directly or call InitVars themselves. After EmlTable is removed, the EmlTable
        /// property returns null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        /// <summary>
        /// XML serialization schema provider named in the class attribute. The returned complex
        /// type is a sequence holding one xs:any in the dataset's namespace, so the content is
        /// described by the full schema placed into xs, not inline.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A fresh instance is built only to obtain its namespace and schema, so each call runs
            // the whole constructor.
            GDetailEmlDataSet ds = new GDetailEmlDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // Before adding, every schema already registered for the same target namespace is
            // compared with this one by its serialized bytes, so repeated calls do not add a
            // second copy.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    dsSchema.Write(s1);
                    // s2 is emptied with SetLength(0) for each candidate, so bytes left by a
                    // longer earlier candidate do not remain at its tail.
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        global::System.Xml.Schema.XmlSchema current = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        current.Write(s2);
                        // Lengths are compared first as a cheap filter. For example, a 1,200-byte
                        // schema against a 1,180-byte candidate is skipped without reading a
                        // single byte.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Steps both streams together and stops at the first unequal byte pair
                            // or at the end of s1. For example, two 1,200-byte streams that match
                            // throughout end with s1.Position at 1,200, and the method returns
                            // without adding anything.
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
                    // return inside the loop.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when no schema existed for the namespace or no candidate ended the scan at
            // its end. The schema is added, and the same complex type is returned either way.
            xs.Add(dsSchema);
            return type;
        }
        
        /// <summary>
        /// Hides the base property with Hidden designer visibility. It returns the DataSet's own
        /// collection, so its behaviour is the base one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return ((global::System.Data.DataSet)(this)).Tables;
            }
        }
        
        /// <summary>
        /// Same for Relations: hidden from designer serialization, with the base collection
        /// returned as it is.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return ((global::System.Data.DataSet)(this)).Relations;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "472.1.0.0")]
        public class EmlTableDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator470, global::System.Collections.Generic.IEnumerable<EmlTableRow> {
            
            /// <summary>
            /// Column fields let row accessors skip a name lookup on every read. InitClass creates
            /// them, and InitVars fetches them again by name after cloning or deserialization; a
            /// field stays null if its column is absent.
            /// </summary>
            private global::System.Data.DataColumn columnjmenoEmlSouboru;
            
            private global::System.Data.DataColumn columncestaKSouboru;
            
            private global::System.Data.DataColumn columnemlBodyText;
            
            private global::System.Data.DataColumn columnemlBodyHtml;
            
            /// <summary>
            /// This byte[] column and the next one get no default in InitClass, so new rows hold
            /// DBNull in them.
            /// </summary>
            private global::System.Data.DataColumn columnemlSignature;
            
            private global::System.Data.DataColumn columnemlSigneddata;
            
            /// <summary>
            /// This is the first of four bool columns whose default InitClass sets to false.
            /// </summary>
            private global::System.Data.DataColumn columnemlJePodepsan;
            
            private global::System.Data.DataColumn columnemlPodpisOveren;
            
            private global::System.Data.DataColumn columnemlJeCasoveOrazitkovan;
            
            private global::System.Data.DataColumn columnemlCasoveRazitkoOvereno;
            
            private global::System.Data.DataColumn columntempEmlPath;
            
            private global::System.Data.DataColumn columntempEmlPathPriloh;
            
            /// <summary>
            /// This short column has no default, so a new row hands DBNull to GInt16.Parse when the
            /// property is read.
            /// </summary>
            private global::System.Data.DataColumn columnstavVerifElPodpisu;
            
            private global::System.Data.DataColumn columnstavVerifElPodpisuPopis;
            
            private global::System.Data.DataColumn columnprizVerifElPodpisu;
            
            private global::System.Data.DataColumn columnprizVerifElPodpisuPopis;
            
            private global::System.Data.DataColumn columnstavVerifCasRazitka;
            
            private global::System.Data.DataColumn columnstavVerifCasRazitkaPopis;
            
            private global::System.Data.DataColumn columnprizVerifCasRazitka;
            
            private global::System.Data.DataColumn columnprizVerifCasRazitkaPopis;
            
            private global::System.Data.DataColumn columnixsCer;
            
            private global::System.Data.DataColumn columnixsCerCasRaz;
            
            /// <summary>
            /// This and the next three fields hold short columns whose names end in All. Like every
            /// short column except prizAntivir, they have no default.
            /// </summary>
            private global::System.Data.DataColumn columnstavVerifElPodpisuAll;
            
            private global::System.Data.DataColumn columnprizVerifElPodpisuAll;
            
            private global::System.Data.DataColumn columnstavVerifCasRazitkaAll;
            
            private global::System.Data.DataColumn columnprizVerifCasRazitkaAll;
            
            /// <summary>
            /// This is the only short column with a default; InitClass sets it to 0.
            /// </summary>
            private global::System.Data.DataColumn columnprizAntivir;
            
            private global::System.Data.DataColumn columnnameVirus;
            
            /// <summary>
            /// The column accessors return the cached fields, which are null until InitClass or
            /// InitVars has run on this instance.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn jmenoEmlSouboruColumn {
                get {
                    return this.columnjmenoEmlSouboru;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn cestaKSouboruColumn {
                get {
                    return this.columncestaKSouboru;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn emlBodyTextColumn {
                get {
                    return this.columnemlBodyText;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn emlBodyHtmlColumn {
                get {
                    return this.columnemlBodyHtml;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn emlSignatureColumn {
                get {
                    return this.columnemlSignature;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn emlSigneddataColumn {
                get {
                    return this.columnemlSigneddata;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn emlJePodepsanColumn {
                get {
                    return this.columnemlJePodepsan;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn emlPodpisOverenColumn {
                get {
                    return this.columnemlPodpisOveren;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn emlJeCasoveOrazitkovanColumn {
                get {
                    return this.columnemlJeCasoveOrazitkovan;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn emlCasoveRazitkoOverenoColumn {
                get {
                    return this.columnemlCasoveRazitkoOvereno;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn tempEmlPathColumn {
                get {
                    return this.columntempEmlPath;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn tempEmlPathPrilohColumn {
                get {
                    return this.columntempEmlPathPriloh;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn stavVerifElPodpisuColumn {
                get {
                    return this.columnstavVerifElPodpisu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn stavVerifElPodpisuPopisColumn {
                get {
                    return this.columnstavVerifElPodpisuPopis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn prizVerifElPodpisuColumn {
                get {
                    return this.columnprizVerifElPodpisu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn prizVerifElPodpisuPopisColumn {
                get {
                    return this.columnprizVerifElPodpisuPopis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn stavVerifCasRazitkaColumn {
                get {
                    return this.columnstavVerifCasRazitka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn stavVerifCasRazitkaPopisColumn {
                get {
                    return this.columnstavVerifCasRazitkaPopis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn prizVerifCasRazitkaColumn {
                get {
                    return this.columnprizVerifCasRazitka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn prizVerifCasRazitkaPopisColumn {
                get {
                    return this.columnprizVerifCasRazitkaPopis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ixsCerColumn {
                get {
                    return this.columnixsCer;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ixsCerCasRazColumn {
                get {
                    return this.columnixsCerCasRaz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn stavVerifElPodpisuAllColumn {
                get {
                    return this.columnstavVerifElPodpisuAll;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn prizVerifElPodpisuAllColumn {
                get {
                    return this.columnprizVerifElPodpisuAll;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn stavVerifCasRazitkaAllColumn {
                get {
                    return this.columnstavVerifCasRazitkaAll;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn prizVerifCasRazitkaAllColumn {
                get {
                    return this.columnprizVerifCasRazitkaAll;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn prizAntivirColumn {
                get {
                    return this.columnprizAntivir;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn nameVirusColumn {
                get {
                    return this.columnnameVirus;
                }
            }
            
            /// <summary>
            /// Counts through the Rows wrapper declared further down, which is created anew around
            /// base.Rows on each access.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// The cast holds because every row of this table is created by NewRowFromBuilder as an
            /// EmlTableRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public EmlTableRow this[int index] {
                get {
                    return ((EmlTableRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// These typed events are raised after the matching base event in the OnRow overrides
            /// below. Handlers receive the row already cast to EmlTableRow.
            /// </summary>
            public event EmlTableRowChangeEventHandler EmlTableRowChanging;
            
            public event EmlTableRowChangeEventHandler EmlTableRowChanged;
            
            public event EmlTableRowChangeEventHandler EmlTableRowDeleting;
            
            public event EmlTableRowChangeEventHandler EmlTableRowDeleted;
            
            /// <summary>
            /// Sets the table name before building columns; InitClass then creates the 28 columns
            /// between BeginInit and EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public EmlTableDataTable() {
                this.TableName = "EmlTable";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies table-level settings only and leaves the columns empty for a later Merge.
            /// CaseSensitive, Locale and Namespace are set only when they differ from the source's
            /// dataset, so inherited values stay inherited. For example, if a source table and its
            /// dataset both use en-US, Locale is left untouched and the new table follows whichever
            /// dataset it joins. table.DataSet must not be null, because each comparison reads it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal EmlTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by name through ToString, not by reference.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied whether or not they differ from the
                // dataset's.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// Deserialization constructor: the DataTable base restores the table's contents, then
            /// InitVars binds the column fields by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected EmlTableDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Adds a row that already exists, such as one from NewEmlTableRow, through the Rows
            /// wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddEmlTableRow(EmlTableRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Non-generic enumeration goes straight to the Rows wrapper, the same way the generic
            /// GetEnumerator at the end of the class does.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// The base copy builds the new table through CreateInstance, which yields an
            /// EmlTableDataTable. InitVars then points the clone's column fields at the columns the
            /// clone ends up with, not at any created earlier.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                EmlTableDataTable cln = ((EmlTableDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets base operations that create a new table instance, such as Clone, produce the
            /// typed table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new EmlTableDataTable();
            }
            
            /// <summary>
            /// Looks each column up by the same names InitClass uses. If a column is renamed in one
            /// place but not the other, its field stays null and the row property for that column
            /// fails.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnjmenoEmlSouboru = base.Columns["jmenoEmlSouboru"];
                this.columncestaKSouboru = base.Columns["cestaKSouboru"];
                this.columnemlBodyText = base.Columns["emlBodyText"];
                this.columnemlBodyHtml = base.Columns["emlBodyHtml"];
                this.columnemlSignature = base.Columns["emlSignature"];
                this.columnemlSigneddata = base.Columns["emlSigneddata"];
                this.columnemlJePodepsan = base.Columns["emlJePodepsan"];
                this.columnemlPodpisOveren = base.Columns["emlPodpisOveren"];
                this.columnemlJeCasoveOrazitkovan = base.Columns["emlJeCasoveOrazitkovan"];
                this.columnemlCasoveRazitkoOvereno = base.Columns["emlCasoveRazitkoOvereno"];
                this.columntempEmlPath = base.Columns["tempEmlPath"];
                this.columntempEmlPathPriloh = base.Columns["tempEmlPathPriloh"];
                this.columnstavVerifElPodpisu = base.Columns["stavVerifElPodpisu"];
                this.columnstavVerifElPodpisuPopis = base.Columns["stavVerifElPodpisuPopis"];
                this.columnprizVerifElPodpisu = base.Columns["prizVerifElPodpisu"];
                this.columnprizVerifElPodpisuPopis = base.Columns["prizVerifElPodpisuPopis"];
                this.columnstavVerifCasRazitka = base.Columns["stavVerifCasRazitka"];
                this.columnstavVerifCasRazitkaPopis = base.Columns["stavVerifCasRazitkaPopis"];
                this.columnprizVerifCasRazitka = base.Columns["prizVerifCasRazitka"];
                this.columnprizVerifCasRazitkaPopis = base.Columns["prizVerifCasRazitkaPopis"];
                this.columnixsCer = base.Columns["ixsCer"];
                this.columnixsCerCasRaz = base.Columns["ixsCerCasRaz"];
                this.columnstavVerifElPodpisuAll = base.Columns["stavVerifElPodpisuAll"];
                this.columnprizVerifElPodpisuAll = base.Columns["prizVerifElPodpisuAll"];
                this.columnstavVerifCasRazitkaAll = base.Columns["stavVerifCasRazitkaAll"];
                this.columnprizVerifCasRazitkaAll = base.Columns["prizVerifCasRazitkaAll"];
                this.columnprizAntivir = base.Columns["prizAntivir"];
                this.columnnameVirus = base.Columns["nameVirus"];
            }
            
            /// <summary>
            /// Creates the 28 columns in the order that ColEmlTable numbers and AddEmlTableRow's
            /// value array follow, from 0 for jmenoEmlSouboru to 27 for nameVirus. Reordering the
            /// columns here breaks both. No column is given a MaxLength, so each keeps the
            /// DataColumn default of -1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                // Each column has element mapping and no expression, so it is written as a child
                // element in XML and holds stored values, not computed ones.
                this.columnjmenoEmlSouboru = new global::System.Data.DataColumn("jmenoEmlSouboru", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnjmenoEmlSouboru);
                this.columncestaKSouboru = new global::System.Data.DataColumn("cestaKSouboru", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncestaKSouboru);
                this.columnemlBodyText = new global::System.Data.DataColumn("emlBodyText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnemlBodyText);
                this.columnemlBodyHtml = new global::System.Data.DataColumn("emlBodyHtml", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnemlBodyHtml);
                // Because emlSignature and emlSigneddata have no default, their getters throw on a
                // new row until a value is set.
                this.columnemlSignature = new global::System.Data.DataColumn("emlSignature", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnemlSignature);
                this.columnemlSigneddata = new global::System.Data.DataColumn("emlSigneddata", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnemlSigneddata);
                this.columnemlJePodepsan = new global::System.Data.DataColumn("emlJePodepsan", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnemlJePodepsan);
                this.columnemlPodpisOveren = new global::System.Data.DataColumn("emlPodpisOveren", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnemlPodpisOveren);
                this.columnemlJeCasoveOrazitkovan = new global::System.Data.DataColumn("emlJeCasoveOrazitkovan", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnemlJeCasoveOrazitkovan);
                this.columnemlCasoveRazitkoOvereno = new global::System.Data.DataColumn("emlCasoveRazitkoOvereno", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnemlCasoveRazitkoOvereno);
                this.columntempEmlPath = new global::System.Data.DataColumn("tempEmlPath", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntempEmlPath);
                this.columntempEmlPathPriloh = new global::System.Data.DataColumn("tempEmlPathPriloh", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntempEmlPathPriloh);
                // Like every short column except prizAntivir, this one has no default, so
                // GInt16.Parse receives DBNull from a new row.
                this.columnstavVerifElPodpisu = new global::System.Data.DataColumn("stavVerifElPodpisu", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstavVerifElPodpisu);
                this.columnstavVerifElPodpisuPopis = new global::System.Data.DataColumn("stavVerifElPodpisuPopis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstavVerifElPodpisuPopis);
                this.columnprizVerifElPodpisu = new global::System.Data.DataColumn("prizVerifElPodpisu", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprizVerifElPodpisu);
                this.columnprizVerifElPodpisuPopis = new global::System.Data.DataColumn("prizVerifElPodpisuPopis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprizVerifElPodpisuPopis);
                this.columnstavVerifCasRazitka = new global::System.Data.DataColumn("stavVerifCasRazitka", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstavVerifCasRazitka);
                this.columnstavVerifCasRazitkaPopis = new global::System.Data.DataColumn("stavVerifCasRazitkaPopis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstavVerifCasRazitkaPopis);
                this.columnprizVerifCasRazitka = new global::System.Data.DataColumn("prizVerifCasRazitka", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprizVerifCasRazitka);
                this.columnprizVerifCasRazitkaPopis = new global::System.Data.DataColumn("prizVerifCasRazitkaPopis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprizVerifCasRazitkaPopis);
                this.columnixsCer = new global::System.Data.DataColumn("ixsCer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixsCer);
                this.columnixsCerCasRaz = new global::System.Data.DataColumn("ixsCerCasRaz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixsCerCasRaz);
                this.columnstavVerifElPodpisuAll = new global::System.Data.DataColumn("stavVerifElPodpisuAll", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstavVerifElPodpisuAll);
                this.columnprizVerifElPodpisuAll = new global::System.Data.DataColumn("prizVerifElPodpisuAll", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprizVerifElPodpisuAll);
                this.columnstavVerifCasRazitkaAll = new global::System.Data.DataColumn("stavVerifCasRazitkaAll", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstavVerifCasRazitkaAll);
                this.columnprizVerifCasRazitkaAll = new global::System.Data.DataColumn("prizVerifCasRazitkaAll", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprizVerifCasRazitkaAll);
                this.columnprizAntivir = new global::System.Data.DataColumn("prizAntivir", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprizAntivir);
                this.columnnameVirus = new global::System.Data.DataColumn("nameVirus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnameVirus);
                // Defaults are set once all columns are added and fill every new row. A row from
                // the parameterless AddEmlTableRow therefore starts with the four bool columns
                // false, prizAntivir 0, and every other column DBNull.
                this.columnemlJePodepsan.DefaultValue = ((object)(false));
                this.columnemlPodpisOveren.DefaultValue = ((object)(false));
                this.columnemlJeCasoveOrazitkovan.DefaultValue = ((object)(false));
                this.columnemlCasoveRazitkoOvereno.DefaultValue = ((object)(false));
                this.columnprizAntivir.DefaultValue = ((object)(((short)(0))));
            }
            
            /// <summary>
            /// NewRow goes through NewRowFromBuilder, so the cast always succeeds. The row is
            /// detached until it is added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public EmlTableRow NewEmlTableRow() {
                return ((EmlTableRow)(this.NewRow()));
            }
            
            /// <summary>
            /// This hook makes every row of this table an EmlTableRow; the row's constructor caches
            /// this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EmlTableRow(builder);
            }
            
            /// <summary>
            /// The base call comes first, so standard RowChanged handlers run before the typed one.
            /// The typed event then gets the same row and action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.EmlTableRowChanged != null)) {
                    this.EmlTableRowChanged(this, new EmlTableRowChangeEvent(((EmlTableRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before a change takes effect. An exception thrown by a handler of either the
            /// base or the typed event propagates out of the operation that changed the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.EmlTableRowChanging != null)) {
                    this.EmlTableRowChanging(this, new EmlTableRowChangeEvent(((EmlTableRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Uses the same order as OnRowChanged: base handlers first, then EmlTableRowDeleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.EmlTableRowDeleted != null)) {
                    this.EmlTableRowDeleted(this, new EmlTableRowChangeEvent(((EmlTableRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Deleting fires before the row is marked deleted, so handlers can still read its
            /// current values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.EmlTableRowDeleting != null)) {
                    this.EmlTableRowDeleting(this, new EmlTableRowChangeEvent(((EmlTableRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Goes through the Rows wrapper, as AddEmlTableRow does.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveEmlTableRow(EmlTableRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Schema provider for the table type. It builds a sequence of any number of lax
            /// elements from the XML Schema namespace, followed by one required lax element from
            /// the diffgram namespace. Two fixed attributes name the dataset namespace and the
            /// table type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A whole dataset is constructed to get the namespace and schema, because the
                // table's schema is published as part of the dataset's schema.
                GDetailEmlDataSet ds = new GDetailEmlDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                // decimal.MaxValue is how XmlSchemaParticle expresses an unbounded maxOccurs.
                any1.MaxOccurs = decimal.MaxValue;
                // Lax processing validates these elements only where a declaration for them is
                // available.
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
                // The table type name is a literal, so renaming the class without changing this
                // string lets the two drift apart.
                attribute2.FixedValue = "EmlTableDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Uses the same duplicate check as GetTypedDataSetSchema: the dataset schema is
                // added to xs unless the byte scan below reaches the end of a candidate of equal
                // length.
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
                // Reached when no schema existed for the namespace or no candidate passed the
                // scan.
                xs.Add(dsSchema);
                return type;
            }

            /// <summary>
            /// Hides DataTable.Rows with a GDataRowCollection&lt;EmlTableRow&gt; built around
            /// base.Rows. A new wrapper is created on each access, so holding one reference through
            /// a loop avoids repeated allocations. Count, the indexer, the Add and Remove methods
            /// and enumeration in this class all go through it.
            /// </summary>
            public new Telvovio.General.GDataRowCollection<EmlTableRow> Rows {
                get {
                    return new Telvovio.General.GDataRowCollection<EmlTableRow>(base.Rows);
                }
            }

            /// <summary>
            /// Creates, fills and adds a row in one call. Wrapper arguments that are null become
            /// null entries, and ItemArray skips null entries, so those columns keep their
            /// defaults. For example, passing null for prizAntivir leaves 0, while null for
            /// nameVirus leaves DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public EmlTableRow AddEmlTableRow(Telvovio.General.GString jmenoEmlSouboru, Telvovio.General.GString cestaKSouboru, Telvovio.General.GString emlBodyText, Telvovio.General.GString emlBodyHtml, byte[] emlSignature, byte[] emlSigneddata, bool emlJePodepsan, bool emlPodpisOveren, bool emlJeCasoveOrazitkovan, bool emlCasoveRazitkoOvereno, Telvovio.General.GString tempEmlPath, Telvovio.General.GString tempEmlPathPriloh, Telvovio.General.GInt16 stavVerifElPodpisu, Telvovio.General.GString stavVerifElPodpisuPopis, Telvovio.General.GInt16 prizVerifElPodpisu, Telvovio.General.GString prizVerifElPodpisuPopis, Telvovio.General.GInt16 stavVerifCasRazitka, Telvovio.General.GString stavVerifCasRazitkaPopis, Telvovio.General.GInt16 prizVerifCasRazitka, Telvovio.General.GString prizVerifCasRazitkaPopis, Telvovio.General.GString ixsCer, Telvovio.General.GString ixsCerCasRaz, Telvovio.General.GInt16 stavVerifElPodpisuAll, Telvovio.General.GInt16 prizVerifElPodpisuAll, Telvovio.General.GInt16 stavVerifCasRazitkaAll, Telvovio.General.GInt16 prizVerifCasRazitkaAll, Telvovio.General.GInt16 prizAntivir, Telvovio.General.GString nameVirus) {
                EmlTableRow rowEmlTableRow = ((EmlTableRow)(this.NewRow()));
                // Each G-typed argument is cast to GDbType and its DbValue is stored; byte[] and
                // bool arguments go in as they are. The 28 entries must follow InitClass's column
                // order exactly.
                object[] columnValuesArray = new object[] {
                        ((jmenoEmlSouboru != null) ? (((Telvovio.General.GDbType)(jmenoEmlSouboru)).DbValue) : (null)),
                        ((cestaKSouboru != null) ? (((Telvovio.General.GDbType)(cestaKSouboru)).DbValue) : (null)),
                        ((emlBodyText != null) ? (((Telvovio.General.GDbType)(emlBodyText)).DbValue) : (null)),
                        ((emlBodyHtml != null) ? (((Telvovio.General.GDbType)(emlBodyHtml)).DbValue) : (null)),
                        emlSignature,
                        emlSigneddata,
                        emlJePodepsan,
                        emlPodpisOveren,
                        emlJeCasoveOrazitkovan,
                        emlCasoveRazitkoOvereno,
                        ((tempEmlPath != null) ? (((Telvovio.General.GDbType)(tempEmlPath)).DbValue) : (null)),
                        ((tempEmlPathPriloh != null) ? (((Telvovio.General.GDbType)(tempEmlPathPriloh)).DbValue) : (null)),
                        ((stavVerifElPodpisu != null) ? (((Telvovio.General.GDbType)(stavVerifElPodpisu)).DbValue) : (null)),
                        ((stavVerifElPodpisuPopis != null) ? (((Telvovio.General.GDbType)(stavVerifElPodpisuPopis)).DbValue) : (null)),
                        ((prizVerifElPodpisu != null) ? (((Telvovio.General.GDbType)(prizVerifElPodpisu)).DbValue) : (null)),
                        ((prizVerifElPodpisuPopis != null) ? (((Telvovio.General.GDbType)(prizVerifElPodpisuPopis)).DbValue) : (null)),
                        ((stavVerifCasRazitka != null) ? (((Telvovio.General.GDbType)(stavVerifCasRazitka)).DbValue) : (null)),
                        ((stavVerifCasRazitkaPopis != null) ? (((Telvovio.General.GDbType)(stavVerifCasRazitkaPopis)).DbValue) : (null)),
                        ((prizVerifCasRazitka != null) ? (((Telvovio.General.GDbType)(prizVerifCasRazitka)).DbValue) : (null)),
                        ((prizVerifCasRazitkaPopis != null) ? (((Telvovio.General.GDbType)(prizVerifCasRazitkaPopis)).DbValue) : (null)),
                        ((ixsCer != null) ? (((Telvovio.General.GDbType)(ixsCer)).DbValue) : (null)),
                        ((ixsCerCasRaz != null) ? (((Telvovio.General.GDbType)(ixsCerCasRaz)).DbValue) : (null)),
                        ((stavVerifElPodpisuAll != null) ? (((Telvovio.General.GDbType)(stavVerifElPodpisuAll)).DbValue) : (null)),
                        ((prizVerifElPodpisuAll != null) ? (((Telvovio.General.GDbType)(prizVerifElPodpisuAll)).DbValue) : (null)),
                        ((stavVerifCasRazitkaAll != null) ? (((Telvovio.General.GDbType)(stavVerifCasRazitkaAll)).DbValue) : (null)),
                        ((prizVerifCasRazitkaAll != null) ? (((Telvovio.General.GDbType)(prizVerifCasRazitkaAll)).DbValue) : (null)),
                        ((prizAntivir != null) ? (((Telvovio.General.GDbType)(prizAntivir)).DbValue) : (null)),
                        ((nameVirus != null) ? (((Telvovio.General.GDbType)(nameVirus)).DbValue) : (null))};
                // Assigning ItemArray on the detached row sets all columns at once. A value that
                // cannot be converted to its column's type throws here, before the row reaches the
                // table.
                rowEmlTableRow.ItemArray = columnValuesArray;
                // The row is added only after all values are set, so the add's RowChanging and
                // RowChanged events see the complete row.
                this.Rows.Add(rowEmlTableRow);
                return rowEmlTableRow;
            }
            
            /// <summary>
            /// The row is added before any value is set, so each later property assignment changes
            /// an attached row and raises RowChanging and RowChanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public EmlTableRow AddEmlTableRow() {
                EmlTableRow rowEmlTableRow = ((EmlTableRow)(this.NewRow()));
                this.Rows.Add(rowEmlTableRow);
                return rowEmlTableRow;
            }

            /// <summary>
            /// Generic enumeration delegates to the Rows wrapper. The method is virtual, but the
            /// non-generic GetEnumerator calls the wrapper directly, so an override here does not
            /// affect it.
            /// </summary>
            public virtual global::System.Collections.Generic.IEnumerator<EmlTableRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "472.1.0.0")]
        public class EmlTableRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator470 {
            
            /// <summary>
            /// Cached at construction, so each property reads its column field without looking the
            /// table up. The column used is whichever one the field holds at the time of the read.
            /// </summary>
            private EmlTableDataTable tableEmlTable;
            
            /// <summary>
            /// The cast of Table to EmlTableDataTable holds for rows built by NewRowFromBuilder
            /// above.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal EmlTableRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEmlTable = ((EmlTableDataTable)(this.Table));
            }
            
            /// <summary>
            /// Reads the raw value, DBNull included, and passes it to GString.Parse with the
            /// column's MaxLength cast to ushort and true. With the MaxLength default of -1 left by
            /// InitClass, the unchecked cast yields 65535; a loaded schema that sets MaxLength
            /// passes that value instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString jmenoEmlSouboru {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableEmlTable.jmenoEmlSouboruColumn], ((ushort)(this.tableEmlTable.jmenoEmlSouboruColumn.MaxLength)), true);
                }
                // Writes only when the stored value would change. Null or an IsNull wrapper clears
                // the column to DBNull unless it already holds DBNull; otherwise BaseValue is
                // written unless the stored value is already an equal string. For example, setting
                // "a" over "a" does nothing, while setting it over DBNull writes "a". Skipping the
                // write avoids the column and row change events that a write raises.
                set {
                    object value1 = this[this.tableEmlTable.jmenoEmlSouboruColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((value1 != global::System.DBNull.Value)) {
                            this[this.tableEmlTable.jmenoEmlSouboruColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value2 = value.BaseValue;
                        // The type is checked before the cast, so a stored DBNull or value of
                        // another type falls through to the write instead of throwing
                        // InvalidCastException.
                        if (((value1.GetType() != typeof(string)) 
                                    || (value2 != ((string)(value1))))) {
                            this[this.tableEmlTable.jmenoEmlSouboruColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Uses the same read and write rules as jmenoEmlSouboru, including the MaxLength cast
            /// and the change-only setter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString cestaKSouboru {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableEmlTable.cestaKSouboruColumn], ((ushort)(this.tableEmlTable.cestaKSouboruColumn.MaxLength)), true);
                }
                set {
                    object value1 = this[this.tableEmlTable.cestaKSouboruColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((value1 != global::System.DBNull.Value)) {
                            this[this.tableEmlTable.cestaKSouboruColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value2 = value.BaseValue;
                        if (((value1.GetType() != typeof(string)) 
                                    || (value2 != ((string)(value1))))) {
                            this[this.tableEmlTable.cestaKSouboruColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// The body-text column follows the same string pattern, so an unchanged assignment
            /// leaves the row untouched.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString emlBodyText {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableEmlTable.emlBodyTextColumn], ((ushort)(this.tableEmlTable.emlBodyTextColumn.MaxLength)), true);
                }
                set {
                    object value1 = this[this.tableEmlTable.emlBodyTextColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((value1 != global::System.DBNull.Value)) {
                            this[this.tableEmlTable.emlBodyTextColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value2 = value.BaseValue;
                        if (((value1.GetType() != typeof(string)) 
                                    || (value2 != ((string)(value1))))) {
                            this[this.tableEmlTable.emlBodyTextColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// The HTML body column follows the same string pattern; clearing it with null or an
            /// IsNull wrapper stores DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString emlBodyHtml {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableEmlTable.emlBodyHtmlColumn], ((ushort)(this.tableEmlTable.emlBodyHtmlColumn.MaxLength)), true);
                }
                set {
                    object value1 = this[this.tableEmlTable.emlBodyHtmlColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((value1 != global::System.DBNull.Value)) {
                            this[this.tableEmlTable.emlBodyHtmlColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value2 = value.BaseValue;
                        if (((value1.GetType() != typeof(string)) 
                                    || (value2 != ((string)(value1))))) {
                            this[this.tableEmlTable.emlBodyHtmlColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// A DBNull value fails the cast, and the InvalidCastException is rethrown as a
            /// StrongTypingException naming the column. A new row with no value set throws here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public byte[] emlSignature {
                get {
                    try {
                        return ((byte[])(this[this.tableEmlTable.emlSignatureColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'emlSignature\' in table \'EmlTable\' is DBNull.", e);
                    }
                }
                // The setter writes on every assignment with no equality check, so the row's
                // change handling runs even when the same array is assigned again.
                set {
                    this[this.tableEmlTable.emlSignatureColumn] = value;
                }
            }
            
            /// <summary>
            /// Behaves like emlSignature: DBNull makes the getter throw, and the setter writes on
            /// every assignment.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public byte[] emlSigneddata {
                get {
                    try {
                        return ((byte[])(this[this.tableEmlTable.emlSigneddataColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'emlSigneddata\' in table \'EmlTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmlTable.emlSigneddataColumn] = value;
                }
            }
            
            /// <summary>
            /// A new row reads false here from the column default. A DBNull that arrives through
            /// loaded, merged or directly written data makes the getter throw
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool emlJePodepsan {
                get {
                    try {
                        return ((bool)(this[this.tableEmlTable.emlJePodepsanColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'emlJePodepsan\' in table \'EmlTable\' is DBNull.", e);
                    }
                }
                // As with the byte[] properties, the setter writes on every assignment.
                set {
                    this[this.tableEmlTable.emlJePodepsanColumn] = value;
                }
            }
            
            /// <summary>
            /// Same bool pattern: false by default, and StrongTypingException on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool emlPodpisOveren {
                get {
                    try {
                        return ((bool)(this[this.tableEmlTable.emlPodpisOverenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'emlPodpisOveren\' in table \'EmlTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmlTable.emlPodpisOverenColumn] = value;
                }
            }
            
            /// <summary>
            /// Same bool pattern as emlJePodepsan.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool emlJeCasoveOrazitkovan {
                get {
                    try {
                        return ((bool)(this[this.tableEmlTable.emlJeCasoveOrazitkovanColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'emlJeCasoveOrazitkovan\' in table \'EmlTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmlTable.emlJeCasoveOrazitkovanColumn] = value;
                }
            }
            
            /// <summary>
            /// Same bool pattern; this is the last of the four columns defaulting to false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool emlCasoveRazitkoOvereno {
                get {
                    try {
                        return ((bool)(this[this.tableEmlTable.emlCasoveRazitkoOverenoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'emlCasoveRazitkoOvereno\' in table \'EmlTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmlTable.emlCasoveRazitkoOverenoColumn] = value;
                }
            }
            
            /// <summary>
            /// Follows the string pattern of jmenoEmlSouboru.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString tempEmlPath {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableEmlTable.tempEmlPathColumn], ((ushort)(this.tableEmlTable.tempEmlPathColumn.MaxLength)), true);
                }
                set {
                    object value1 = this[this.tableEmlTable.tempEmlPathColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((value1 != global::System.DBNull.Value)) {
                            this[this.tableEmlTable.tempEmlPathColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value2 = value.BaseValue;
                        if (((value1.GetType() != typeof(string)) 
                                    || (value2 != ((string)(value1))))) {
                            this[this.tableEmlTable.tempEmlPathColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Follows the string pattern of jmenoEmlSouboru.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString tempEmlPathPriloh {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableEmlTable.tempEmlPathPrilohColumn], ((ushort)(this.tableEmlTable.tempEmlPathPrilohColumn.MaxLength)), true);
                }
                set {
                    object value1 = this[this.tableEmlTable.tempEmlPathPrilohColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((value1 != global::System.DBNull.Value)) {
                            this[this.tableEmlTable.tempEmlPathPrilohColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value2 = value.BaseValue;
                        if (((value1.GetType() != typeof(string)) 
                                    || (value2 != ((string)(value1))))) {
                            this[this.tableEmlTable.tempEmlPathPrilohColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Parses the raw value with GInt16.Parse, which takes no length argument. DBNull is
            /// passed through to it, not rejected here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt16 stavVerifElPodpisu {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableEmlTable.stavVerifElPodpisuColumn]);
                }
                // Uses the same change-only write as the string properties, comparing as short.
                // For example, storing 3 over a stored 3 does nothing, while storing it over
                // DBNull writes 3.
                set {
                    object value1 = this[this.tableEmlTable.stavVerifElPodpisuColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((value1 != global::System.DBNull.Value)) {
                            this[this.tableEmlTable.stavVerifElPodpisuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // BaseValue is read as short. The stored value is cast only after its type
                        // has been checked, so a boxed value of another numeric type leads to a
                        // write, not an exception.
                        short value2 = value.BaseValue;
                        if (((value1.GetType() != typeof(short)) 
                                    || (value2 != ((short)(value1))))) {
                            this[this.tableEmlTable.stavVerifElPodpisuColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Follows the string pattern of jmenoEmlSouboru.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString stavVerifElPodpisuPopis {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableEmlTable.stavVerifElPodpisuPopisColumn], ((ushort)(this.tableEmlTable.stavVerifElPodpisuPopisColumn.MaxLength)), true);
                }
                set {
                    object value1 = this[this.tableEmlTable.stavVerifElPodpisuPopisColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((value1 != global::System.DBNull.Value)) {
                            this[this.tableEmlTable.stavVerifElPodpisuPopisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value2 = value.BaseValue;
                        if (((value1.GetType() != typeof(string)) 
                                    || (value2 != ((string)(value1))))) {
                            this[this.tableEmlTable.stavVerifElPodpisuPopisColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Follows the short pattern of stavVerifElPodpisu.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt16 prizVerifElPodpisu {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableEmlTable.prizVerifElPodpisuColumn]);
                }
                set {
                    object value1 = this[this.tableEmlTable.prizVerifElPodpisuColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((value1 != global::System.DBNull.Value)) {
                            this[this.tableEmlTable.prizVerifElPodpisuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short value2 = value.BaseValue;
                        if (((value1.GetType() != typeof(short)) 
                                    || (value2 != ((short)(value1))))) {
                            this[this.tableEmlTable.prizVerifElPodpisuColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Follows the string pattern of jmenoEmlSouboru.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString prizVerifElPodpisuPopis {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableEmlTable.prizVerifElPodpisuPopisColumn], ((ushort)(this.tableEmlTable.prizVerifElPodpisuPopisColumn.MaxLength)), true);
                }
                set {
                    object value1 = this[this.tableEmlTable.prizVerifElPodpisuPopisColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((value1 != global::System.DBNull.Value)) {
                            this[this.tableEmlTable.prizVerifElPodpisuPopisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value2 = value.BaseValue;
                        if (((value1.GetType() != typeof(string)) 
                                    || (value2 != ((string)(value1))))) {
                            this[this.tableEmlTable.prizVerifElPodpisuPopisColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Follows the short pattern of stavVerifElPodpisu.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt16 stavVerifCasRazitka {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableEmlTable.stavVerifCasRazitkaColumn]);
                }
                set {
                    object value1 = this[this.tableEmlTable.stavVerifCasRazitkaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((value1 != global::System.DBNull.Value)) {
                            this[this.tableEmlTable.stavVerifCasRazitkaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short value2 = value.BaseValue;
                        if (((value1.GetType() != typeof(short)) 
                                    || (value2 != ((short)(value1))))) {
                            this[this.tableEmlTable.stavVerifCasRazitkaColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Follows the string pattern of jmenoEmlSouboru.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString stavVerifCasRazitkaPopis {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableEmlTable.stavVerifCasRazitkaPopisColumn], ((ushort)(this.tableEmlTable.stavVerifCasRazitkaPopisColumn.MaxLength)), true);
                }
                set {
                    object value1 = this[this.tableEmlTable.stavVerifCasRazitkaPopisColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((value1 != global::System.DBNull.Value)) {
                            this[this.tableEmlTable.stavVerifCasRazitkaPopisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value2 = value.BaseValue;
                        if (((value1.GetType() != typeof(string)) 
                                    || (value2 != ((string)(value1))))) {
                            this[this.tableEmlTable.stavVerifCasRazitkaPopisColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Follows the short pattern of stavVerifElPodpisu.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt16 prizVerifCasRazitka {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableEmlTable.prizVerifCasRazitkaColumn]);
                }
                set {
                    object value1 = this[this.tableEmlTable.prizVerifCasRazitkaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((value1 != global::System.DBNull.Value)) {
                            this[this.tableEmlTable.prizVerifCasRazitkaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short value2 = value.BaseValue;
                        if (((value1.GetType() != typeof(short)) 
                                    || (value2 != ((short)(value1))))) {
                            this[this.tableEmlTable.prizVerifCasRazitkaColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Follows the string pattern of jmenoEmlSouboru.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString prizVerifCasRazitkaPopis {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableEmlTable.prizVerifCasRazitkaPopisColumn], ((ushort)(this.tableEmlTable.prizVerifCasRazitkaPopisColumn.MaxLength)), true);
                }
                set {
                    object value1 = this[this.tableEmlTable.prizVerifCasRazitkaPopisColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((value1 != global::System.DBNull.Value)) {
                            this[this.tableEmlTable.prizVerifCasRazitkaPopisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value2 = value.BaseValue;
                        if (((value1.GetType() != typeof(string)) 
                                    || (value2 != ((string)(value1))))) {
                            this[this.tableEmlTable.prizVerifCasRazitkaPopisColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Follows the string pattern of jmenoEmlSouboru, with the name used as it stands.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString ixsCer {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableEmlTable.ixsCerColumn], ((ushort)(this.tableEmlTable.ixsCerColumn.MaxLength)), true);
                }
                set {
                    object value1 = this[this.tableEmlTable.ixsCerColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((value1 != global::System.DBNull.Value)) {
                            this[this.tableEmlTable.ixsCerColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value2 = value.BaseValue;
                        if (((value1.GetType() != typeof(string)) 
                                    || (value2 != ((string)(value1))))) {
                            this[this.tableEmlTable.ixsCerColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Follows the string pattern of jmenoEmlSouboru.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString ixsCerCasRaz {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableEmlTable.ixsCerCasRazColumn], ((ushort)(this.tableEmlTable.ixsCerCasRazColumn.MaxLength)), true);
                }
                set {
                    object value1 = this[this.tableEmlTable.ixsCerCasRazColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((value1 != global::System.DBNull.Value)) {
                            this[this.tableEmlTable.ixsCerCasRazColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value2 = value.BaseValue;
                        if (((value1.GetType() != typeof(string)) 
                                    || (value2 != ((string)(value1))))) {
                            this[this.tableEmlTable.ixsCerCasRazColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Follows the short pattern of stavVerifElPodpisu; on a new row Parse receives DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt16 stavVerifElPodpisuAll {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableEmlTable.stavVerifElPodpisuAllColumn]);
                }
                set {
                    object value1 = this[this.tableEmlTable.stavVerifElPodpisuAllColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((value1 != global::System.DBNull.Value)) {
                            this[this.tableEmlTable.stavVerifElPodpisuAllColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short value2 = value.BaseValue;
                        if (((value1.GetType() != typeof(short)) 
                                    || (value2 != ((short)(value1))))) {
                            this[this.tableEmlTable.stavVerifElPodpisuAllColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Follows the short pattern of stavVerifElPodpisu.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt16 prizVerifElPodpisuAll {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableEmlTable.prizVerifElPodpisuAllColumn]);
                }
                set {
                    object value1 = this[this.tableEmlTable.prizVerifElPodpisuAllColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((value1 != global::System.DBNull.Value)) {
                            this[this.tableEmlTable.prizVerifElPodpisuAllColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short value2 = value.BaseValue;
                        if (((value1.GetType() != typeof(short)) 
                                    || (value2 != ((short)(value1))))) {
                            this[this.tableEmlTable.prizVerifElPodpisuAllColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Follows the short pattern of stavVerifElPodpisu.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt16 stavVerifCasRazitkaAll {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableEmlTable.stavVerifCasRazitkaAllColumn]);
                }
                set {
                    object value1 = this[this.tableEmlTable.stavVerifCasRazitkaAllColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((value1 != global::System.DBNull.Value)) {
                            this[this.tableEmlTable.stavVerifCasRazitkaAllColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short value2 = value.BaseValue;
                        if (((value1.GetType() != typeof(short)) 
                                    || (value2 != ((short)(value1))))) {
                            this[this.tableEmlTable.stavVerifCasRazitkaAllColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Follows the short pattern of stavVerifElPodpisu.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt16 prizVerifCasRazitkaAll {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableEmlTable.prizVerifCasRazitkaAllColumn]);
                }
                set {
                    object value1 = this[this.tableEmlTable.prizVerifCasRazitkaAllColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((value1 != global::System.DBNull.Value)) {
                            this[this.tableEmlTable.prizVerifCasRazitkaAllColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short value2 = value.BaseValue;
                        if (((value1.GetType() != typeof(short)) 
                                    || (value2 != ((short)(value1))))) {
                            this[this.tableEmlTable.prizVerifCasRazitkaAllColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Unlike the other short properties, a new row reads the column default 0 here instead
            /// of DBNull. Setting 0 on such a row therefore writes nothing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt16 prizAntivir {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableEmlTable.prizAntivirColumn]);
                }
                set {
                    object value1 = this[this.tableEmlTable.prizAntivirColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((value1 != global::System.DBNull.Value)) {
                            this[this.tableEmlTable.prizAntivirColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short value2 = value.BaseValue;
                        if (((value1.GetType() != typeof(short)) 
                                    || (value2 != ((short)(value1))))) {
                            this[this.tableEmlTable.prizAntivirColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// The last column, index 27 in ColEmlTable; its getter and setter follow the string
            /// pattern of jmenoEmlSouboru.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString nameVirus {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableEmlTable.nameVirusColumn], ((ushort)(this.tableEmlTable.nameVirusColumn.MaxLength)), true);
                }
                set {
                    object value1 = this[this.tableEmlTable.nameVirusColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((value1 != global::System.DBNull.Value)) {
                            this[this.tableEmlTable.nameVirusColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value2 = value.BaseValue;
                        if (((value1.GetType() != typeof(string)) 
                                    || (value2 != ((string)(value1))))) {
                            this[this.tableEmlTable.nameVirusColumn] = value2;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRowChangeEvent.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "472.1.0.0")]
        public class EmlTableRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator470 {
            
            /// <summary>
            /// The row and action are captured at construction and exposed read-only. The table's
            /// OnRow overrides create one of these for each typed event they raise.
            /// </summary>
            private EmlTableRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// The constructor does no checking; the arguments are stored as given.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public EmlTableRowChangeEvent(EmlTableRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public EmlTableRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// Carries the DataRowAction of the base event, for example Add when a row is added,
            /// Change for an edit and Delete for a deletion.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        /// Names each column's ordinal in the order InitClass creates the columns. For example,
        /// (int)ColEmlTable.prizAntivir is 26, so Columns[26] is prizAntivir on a table built by
        /// InitClass. A table whose schema came from stored XML follows that schema's order
        /// instead.
        /// </summary>
        public enum ColEmlTable {
            
            jmenoEmlSouboru = 0,
            
            cestaKSouboru = 1,
            
            emlBodyText = 2,
            
            emlBodyHtml = 3,
            
            emlSignature = 4,
            
            emlSigneddata = 5,
            
            emlJePodepsan = 6,
            
            emlPodpisOveren = 7,
            
            emlJeCasoveOrazitkovan = 8,
            
            emlCasoveRazitkoOvereno = 9,
            
            tempEmlPath = 10,
            
            tempEmlPathPriloh = 11,
            
            stavVerifElPodpisu = 12,
            
            stavVerifElPodpisuPopis = 13,
            
            prizVerifElPodpisu = 14,
            
            prizVerifElPodpisuPopis = 15,
            
            stavVerifCasRazitka = 16,
            
            stavVerifCasRazitkaPopis = 17,
            
            prizVerifCasRazitka = 18,
            
            prizVerifCasRazitkaPopis = 19,
            
            ixsCer = 20,
            
            ixsCerCasRaz = 21,
            
            stavVerifElPodpisuAll = 22,
            
            prizVerifElPodpisuAll = 23,
            
            stavVerifCasRazitkaAll = 24,
            
            prizVerifCasRazitkaAll = 25,
            
            prizAntivir = 26,
            
            /// <summary>
            /// The highest value is 27, one less than the 28 columns.
            /// </summary>
            nameVirus = 27,
        }
        
        /// <summary>
        ///Represents the method that handles the <see cref="EmlTableRowChanging"/>, <see cref="EmlTableRowChanged"/>, <see cref="EmlTableRowDeleting"/>, <see cref="EmlTableRowDeleted"/> events.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "472.1.0.0")]
        public delegate void EmlTableRowChangeEventHandler(object sender, EmlTableRowChangeEvent e);
    }
}

#pragma warning restore 1591
