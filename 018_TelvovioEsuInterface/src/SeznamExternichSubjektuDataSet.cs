/*
 * Builds the typed data set that owns a single SeznamExternichSubjektuDataTable and keeps a direct
 * reference to it in a field that has to be re-synchronised with the Tables collection. The public
 * constructor and InitializeDerivedDataSet create the table through InitClass. The serialization
 * constructor and ReadXmlSerializable instead rebuild it from an XML schema or payload, then call
 * InitVars to refresh the cached reference. A handler on Tables and Relations calls InitVars again
 * when something is removed, and Clone does the same on the copy. GetTypedDataSetSchema adds the
 * schema to an XmlSchemaSet unless it finds a byte-identical schema for the same target namespace.
 */
#pragma warning disable 1591

namespace Telvovio.Esu.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SeznamExternichSubjektuDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        /// <summary>
        /// This is the cached typed table that the SeznamExternichSubjektu property returns.
        /// InitVars reassigns it from Tables["SeznamExternichSubjektu"], so after Tables is rebuilt
        /// it is stale until InitVars runs.
        /// </summary>
        private SeznamExternichSubjektuDataTable tableSeznamExternichSubjektu;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamExternichSubjektuDataTable SeznamExternichSubjektu {
            get {
                return this.tableSeznamExternichSubjektu;
            }
        }
        
        /// <summary>
        /// Overrides the base property with a plain backing field, so the mode is kept per instance
        /// and Clone has to copy it explicitly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return _schemaSerializationMode;
            }
            set {
                _schemaSerializationMode = value;
            }
        }
        
        /// <summary>
        /// The initial value is IncludeSchema, the same mode InitClass sets again during
        /// construction.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        /// <summary>
        /// The order matters. BeginInit opens the init block, InitClass sets the data set
        /// properties and adds the table, and the handler is hooked afterwards so that only later
        /// changes reach SchemaChanged. EndInit then closes the block.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SeznamExternichSubjektuDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected SeznamExternichSubjektuDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // For binary payloads only the cached field is refreshed, with InitVars(false)
            // skipping the table's own InitVars, and the handler is attached before the
            // constructor returns early.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // Non-binary payloads carry the schema as a string under the key XmlSchema. It is read
            // before the mode check because both branches need it.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // In IncludeSchema mode the schema is first loaded into a scratch DataSet. If it
            // defines SeznamExternichSubjektu, a typed table is built from it and added. Name,
            // prefix, namespace, locale, case sensitivity and constraint settings are then copied,
            // and Merge with MissingSchemaAction.Add brings in any other tables or columns before
            // InitVars picks up the typed table.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["SeznamExternichSubjektu"] != null)) {
                    base.Tables.Add(new SeznamExternichSubjektuDataTable(ds.Tables["SeznamExternichSubjektu"]));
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
                // In the other mode the schema is read straight into this instance, and InitVars
                // is not called on this branch.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Row data is loaded only after the schema exists, and then the removal handler is
            // attached for both collections.
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        /// <summary>
        /// This hook runs the same BeginInit, InitClass, EndInit sequence as the public constructor
        /// but does not attach SchemaChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// base.Clone copies structure without rows. InitVars then points the clone's cached field
        /// at the table in the clone's own Tables, and the serialization mode, held in a plain
        /// field, is copied by hand.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            SeznamExternichSubjektuDataSet cln = ((SeznamExternichSubjektuDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false from these ShouldSerialize methods makes designer serialization skip
        /// Tables, Relations and the typed table property, so no designer code is emitted for them.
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
        /// Replaces the content from XML. In IncludeSchema mode Reset clears this instance first,
        /// and the same scratch-DataSet import as the serialization constructor follows; otherwise
        /// ReadXml fills the existing schema. Both branches end with InitVars so the cached field
        /// matches Tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["SeznamExternichSubjektu"] != null)) {
                    base.Tables.Add(new SeznamExternichSubjektuDataTable(ds.Tables["SeznamExternichSubjektu"]));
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
        /// Writes the schema to an in-memory stream and parses it back as an XmlSchema. The rewind
        /// to position 0 is required because writing leaves the stream at its end, where reading
        /// would find nothing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Casts the table named SeznamExternichSubjektu to the typed class. A missing table gives
        /// null, while a table of another class under that name makes the cast throw
        /// InvalidCastException. With initTable false the table's own InitVars is skipped, as on
        /// the binary deserialization path; UpdateFromNamespace(true) runs in both cases.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            this.tableSeznamExternichSubjektu = ((SeznamExternichSubjektuDataTable)(base.Tables["SeznamExternichSubjektu"]));
            if ((initTable == true)) {
                if ((this.tableSeznamExternichSubjektu != null)) {
                    this.tableSeznamExternichSubjektu.InitVars();
                }
            }
            this.UpdateFromNamespace(true);
        }
        
        /// <summary>
        /// Fixes the identity of the data set (name, empty prefix, XML namespace, en-US locale,
        /// enforced constraints) and then creates and adds the one typed table. It finally sets the
        /// inherited m_ixsxme to "Esu.SeznamExternichSubjektu", m_xmeta_ver to 1 and m_xmeta_subver
        /// to 0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "SeznamExternichSubjektuDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.vendor.example/TR/data/Esu.SeznamExternichSubjektu/1.0";
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSeznamExternichSubjektu = new SeznamExternichSubjektuDataTable();
            base.Tables.Add(this.tableSeznamExternichSubjektu);
            this.m_ixsxme = "Esu.SeznamExternichSubjektu";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznamExternichSubjektu() {
            return false;
        }

        /// <summary>
        /// Only removals matter here. When a table or relation is removed, InitVars re-reads the
        /// cached field, which becomes null if SeznamExternichSubjektu itself was removed;
        /// additions are ignored.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Returns a complex type whose sequence holds an xs:any for this data set's namespace, and
        /// makes sure the set contains the schema. If xs already has schemas for that target
        /// namespace, each one of equal serialized length is compared byte by byte with this one.
        /// For example, two 2048-byte renderings that match throughout leave s1.Position at 2048,
        /// so the type is returned without adding a duplicate; otherwise the schema is added.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            SeznamExternichSubjektuDataSet ds = new SeznamExternichSubjektuDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // s2 is truncated before each write so a shorter schema cannot keep
                        // trailing bytes from a longer one written earlier.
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
        /// The new modifier hides the base Tables only to mark it Hidden for designer
        /// serialization; it returns the same base collection, as Relations below does.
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
    }
}

#pragma warning restore 1591
