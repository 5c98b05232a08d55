/*
 * Holds one table, SeznamDokumentuUD, of 28 typed columns in an in-memory DataSet, together with
 * its typed table, typed row, row-change event arguments, a column-ordinal enum and a handler
 * delegate. After the schema is built or restored, the public constructor, XML reading, cloning
 * and most deserialization paths bind the field tableSeznamDokumentuUD to the table actually
 * present in Tables, and through the table's own InitVars bind its 28 column fields by name. Row
 * properties read a cell by passing it to a Telvovio.General type's Parse method and write back
 * the unwrapped BaseValue, skipping the write when the cell already holds an equal value. The
 * typed table passes the standard row events on to typed events that carry the same row and
 * action.
 */
namespace Telvovio.Wfl.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("UdaSeznamDokumentuUDDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    public partial class UdaSeznamDokumentuUDDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        /// Typed handle to the single table. InitClass sets it directly, and InitVars sets it again
        /// by looking the table up by name, so it is null whenever Tables holds no table called
        /// SeznamDokumentuUD.
        /// </summary>
        private SeznamDokumentuUDDataTable tableSeznamDokumentuUD;

        /// <summary>
        /// Returns the cached field without a lookup, so it reflects the last InitClass or InitVars
        /// run. Adding or replacing a table through Tables does not update it, because
        /// SchemaChanged reacts only to removals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamDokumentuUDDataTable SeznamDokumentuUD {
            get {
                return this.tableSeznamDokumentuUD;
            }
        }
        
        /// <summary>
        /// The mode is kept in this class's own field rather than in the base, which is why Clone
        /// copies it to the new instance explicitly.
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
        /// Field initializers run before the base constructor is called, so the mode already reads
        /// IncludeSchema on every constructor path, including the deserialization one that never
        /// calls InitClass.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        /// <summary>
        /// Builds the schema between BeginInit and EndInit, then subscribes SchemaChanged to both
        /// Tables and Relations. The subscription comes after InitClass, so adding the initial
        /// table is never seen by the handler, which ignores additions anyway.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public UdaSeznamDokumentuUDDataSet() {
            this.BeginInit();
            this.InitClass();
            // One handler instance serves both collections, so a removal from either one leads to
            // the same InitVars refresh.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Runs when a serialized instance is restored. IsBinarySerialized picks the path. A binary
        /// payload only binds fields and returns. Otherwise the schema text stored under
        /// "XmlSchema" is applied, then GetSerializationData loads the rows into it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected UdaSeznamDokumentuUDDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // In the binary case, InitVars(false) binds only the dataset-level field and skips the
            // table-level InitVars, which the typed table's own serialization constructor already
            // calls when that table is restored.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                // Returning here skips both the schema-text handling and GetSerializationData
                // below, so those steps apply only to the XML form.
                return;
            }
            // The schema is stored as a string, so it is wrapped in a StringReader and an
            // XmlTextReader before it is parsed.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema, the schema is first loaded into a scratch DataSet, so a typed
            // wrapper table can be created and placed in this dataset before any columns arrive.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // If the schema has no table of that name, no typed table is added, and the
                // InitVars call below leaves tableSeznamDokumentuUD null.
                if ((ds.Tables["SeznamDokumentuUD"] != null)) {
                    base.Tables.Add(new SeznamDokumentuUDDataTable(ds.Tables["SeznamDokumentuUD"]));
                }
                // This constructor path never runs InitClass, so the name, prefix, namespace,
                // locale, case sensitivity and constraint setting are copied from the scratch
                // dataset rather than set to the defaults InitClass would use.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // The wrapper table copies only table-level settings and has no columns. Merge
                // with MissingSchemaAction.Add supplies the columns from the scratch table, and
                // because a table of the same name already exists, it fills the typed table
                // instead of adding a plain one.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Runs only after Merge, because the column fields can be bound by name only once
                // Merge has created those columns.
                this.InitVars();
            }
            else {
                // With ExcludeSchema, the schema text is read straight into this dataset and no
                // scratch copy is made.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Loads the serialized row data into whichever schema the branch above produced, so
            // the schema must be in place before this call.
            this.GetSerializationData(info, context);
            // The handlers are subscribed last, so the table additions and merges above never
            // reach SchemaChanged.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        /// <summary>
        /// Rebuilds the default schema the same way the public constructor does, but without
        /// subscribing SchemaChanged to Tables or Relations.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// After the base copy, InitVars looks the table up by name in the copy's own Tables, so
        /// the copy's typed field and column fields point at its own objects. The schema mode lives
        /// in a field of this class, so it is set on the copy explicitly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            UdaSeznamDokumentuUDDataSet cln = ((UdaSeznamDokumentuUDDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false tells the designer's serializer not to write the Tables collection,
        /// whose property below is also marked Hidden.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Same as ShouldSerializeTables, for the Relations collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// Reads this dataset back from XML. DetermineSchemaSerializationMode inspects the reader
        /// to choose between a full rebuild from an embedded schema and a plain read into the
        /// existing schema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset clears the existing schema, including the table InitClass created, so the
                // wrapper table added below does not collide with a table of the same name.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // ReadXml on the scratch dataset takes in the embedded schema and the data
                // together, so after the Merge below the typed table holds both the columns and
                // the rows.
                ds.ReadXml(reader);
                if ((ds.Tables["SeznamDokumentuUD"] != null)) {
                    base.Tables.Add(new SeznamDokumentuUDDataTable(ds.Tables["SeznamDokumentuUD"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // As in the deserialization constructor, Merge adds the columns the wrapper lacks
                // and fills the typed table with the scratch table's rows; preserveChanges false
                // lets the incoming values win.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // When no schema is embedded, the XML is read into the current schema, and
                // InitVars then rebinds the fields in case reading changed the tables.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Serializes the current schema into memory and parses it back as an XmlSchema object.
        /// Both schema-provider methods use it to obtain the schema they register.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Rewinds the stream the schema was just written to. Without this, XmlSchema.Read
            // would start at the end of the stream and find nothing to parse.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Shorthand that also binds the table's column fields. The binary deserialization path is
        /// the one caller in this code that passes false instead.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Re-derives the typed field from Tables by name. When initTable is true and the table
        /// exists, it also rebinds that table's column fields. After both, it calls the base
        /// UpdateFromNamespace with true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            // The cast is a plain cast, so a table of that name that is not a
            // SeznamDokumentuUDDataTable would throw InvalidCastException, while a missing table
            // simply gives null.
            this.tableSeznamDokumentuUD = ((SeznamDokumentuUDDataTable)(base.Tables["SeznamDokumentuUD"]));
            if ((initTable == true)) {
                // Guards the table-level InitVars call, so a dataset without the table is left
                // with a null field and no exception.
                if ((this.tableSeznamDokumentuUD != null)) {
                    this.tableSeznamDokumentuUD.InitVars();
                }
            }
            base.UpdateFromNamespace(true);
        }
        
        /// <summary>
        /// Sets the dataset's identity, creates the one typed table with all its columns and adds
        /// it to Tables. Only the public constructor and InitializeDerivedDataSet call it. Both
        /// wrap it in BeginInit and EndInit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // DataSetName is used as the root element name when this dataset is written as XML. It
            // is the same name given in the XmlRootAttribute on the class.
            this.DataSetName = "UdaSeznamDokumentuUDDataSet";
            this.Prefix = "";
            // The Namespace set here becomes the namespace of the any element in
            // GetTypedDataSetSchema and the fixed namespace attribute in GetTypedTableSchema, so
            // changing it changes both schemas.
            this.Namespace = "http://www.vendor.example/TR/data/Mdl.Seznam/1.0";
            // A fixed culture makes string comparisons and sorting inside the dataset independent
            // of the current thread's culture.
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            // Goes through the overridden property into the local field, repeating the value the
            // field initializer already gave it.
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // The table's own constructor runs its InitClass, so the table already has all 28
            // columns when it is added here.
            this.tableSeznamDokumentuUD = new SeznamDokumentuUDDataTable();
            base.Tables.Add(this.tableSeznamDokumentuUD);
            // Sets three inherited fields. The text and the two numbers are the same name and
            // version that end the Namespace string set above.
            this.m_ixsxme = "Mdl.Seznam";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }
        
        /// <summary>
        /// Paired with the Content visibility on SeznamDokumentuUD, this keeps the designer from
        /// writing out the table's contents as well.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznamDokumentuUD() {
            return false;
        }

        /// <summary>
        /// Reacts only to removals, calling InitVars so that tableSeznamDokumentuUD becomes null,
        /// or is found again, once a table or relation leaves its collection. Additions leave the
        /// fields as they are.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        /// <summary>
        /// The XmlSchemaProviderAttribute on the class names this method, so XML serialization
        /// calls it to describe this type. It returns a complex type holding one any element from
        /// the dataset's namespace, and adds the full dataset schema to xs unless a matching one is
        /// already registered.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A fresh instance is built only to read its Namespace and generate its schema; it is
            // not otherwise used.
            UdaSeznamDokumentuUDDataSet ds = new UdaSeznamDokumentuUDDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            // The schema is generated from the fresh instance, so it reflects the default layout
            // built by InitClass, not any changes made to some other instance.
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // The byte comparison below runs only when xs already holds schemas for the same
            // target namespace. Otherwise the schema is added directly.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    // The new schema is serialized once into s1. Each registered candidate is
                    // serialized into s2, and SetLength(0) empties s2 before each write.
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        // A candidate of a different length is skipped without comparing bytes.
                        // Equal lengths lead to a scan from position 0 in both streams.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // The loop has an empty body. The condition does the work: each
                            // ReadByte advances both streams, and the loop stops at the end of s1
                            // or once a pair of bytes is read that differs.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // Reaching the end of s1 counts as a match, so the method returns the
                            // type without adding dsSchema again. Otherwise the next candidate is
                            // tried.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // The finally block closes both memory streams on every exit, including the
                    // early return on a match.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when the namespace was absent or no candidate matched, so the dataset schema
            // is registered exactly here and not in the loop above.
            xs.Add(dsSchema);
            return type;
        }
        
        /// <summary>
        /// Re-declared only to attach the Hidden designer visibility. It returns the same base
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
        /// Likewise re-declared for the Hidden designer visibility. It returns the base Relations
        /// collection.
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
        public partial class SeznamDokumentuUDDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<SeznamDokumentuUDRow> {
            
            /// <summary>
            /// The first of 28 column fields. Each is assigned by InitClass when the table is built
            /// from scratch and looked up again by name in InitVars after cloning or
            /// deserialization; any field stays null when no column of that name exists.
            /// </summary>
            private global::System.Data.DataColumn columnixs_ulo;
            
            private global::System.Data.DataColumn columnpor_cislo;
            
            private global::System.Data.DataColumn columndat_od;
            
            private global::System.Data.DataColumn columndat_do;
            
            private global::System.Data.DataColumn columnnazev_kat;
            
            private global::System.Data.DataColumn columnktg_dms;
            
            private global::System.Data.DataColumn columnixs_ulz;
            
            private global::System.Data.DataColumn columnnazev;
            
            private global::System.Data.DataColumn columnsoubor;
            
            private global::System.Data.DataColumn columnpopis;
            
            private global::System.Data.DataColumn columnpoznamka;
            
            private global::System.Data.DataColumn columns_ude;
            
            private global::System.Data.DataColumn columnstav;
            
            private global::System.Data.DataColumn columnixs_fun_ozn;
            
            private global::System.Data.DataColumn columnaktivita;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnzmenu_prov;
            
            private global::System.Data.DataColumn columnixs_zmp_schval;
            
            private global::System.Data.DataColumn columndat_schval;
            
            private global::System.Data.DataColumn columnixs_zud;
            
            private global::System.Data.DataColumn columnnazev_zdroj;
            
            private global::System.Data.DataColumn columncj;
            
            private global::System.Data.DataColumn columnixp_wflspid;
            
            private global::System.Data.DataColumn columncj_wflspid;
            
            private global::System.Data.DataColumn columnofic_nazev;
            
            private global::System.Data.DataColumn columnstav_ude;
            
            private global::System.Data.DataColumn columnstav_por;
            
            private global::System.Data.DataColumn columnpocet_priloh;

            /// <summary>
            /// The column accessors return the cached fields. The row properties use them as
            /// indexers into DataRow, which throws on a null column, so an unbound field surfaces
            /// as an exception in the matching row property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_uloColumn {
                get {
                    return this.columnixs_ulo;
                }
            }
            
            /// <summary>
            /// An int column. The row property wraps it in GInt32.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn por_cisloColumn {
                get {
                    return this.columnpor_cislo;
                }
            }
            
            /// <summary>
            /// A DateTime column, exposed on the row as GDateTime.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_odColumn {
                get {
                    return this.columndat_od;
                }
            }
            
            /// <summary>
            /// Also a DateTime column, but the row property for it uses GDate rather than
            /// GDateTime.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_doColumn {
                get {
                    return this.columndat_do;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_katColumn {
                get {
                    return this.columnnazev_kat;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ktg_dmsColumn {
                get {
                    return this.columnktg_dms;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_ulzColumn {
                get {
                    return this.columnixs_ulz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn souborColumn {
                get {
                    return this.columnsoubor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn popisColumn {
                get {
                    return this.columnpopis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poznamkaColumn {
                get {
                    return this.columnpoznamka;
                }
            }
            
            /// <summary>
            /// A short column, exposed on the row as GInt16, like aktivita, stav_ude and stav_por.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_udeColumn {
                get {
                    return this.columns_ude;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stavColumn {
                get {
                    return this.columnstav;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_fun_oznColumn {
                get {
                    return this.columnixs_fun_ozn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }
            
            /// <summary>
            /// A DateTime column, like dat_od and dat_schval.
            /// </summary>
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
            public global::System.Data.DataColumn ixs_zmp_schvalColumn {
                get {
                    return this.columnixs_zmp_schval;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_schvalColumn {
                get {
                    return this.columndat_schval;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_zudColumn {
                get {
                    return this.columnixs_zud;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_zdrojColumn {
                get {
                    return this.columnnazev_zdroj;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cjColumn {
                get {
                    return this.columncj;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixp_wflspidColumn {
                get {
                    return this.columnixp_wflspid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cj_wflspidColumn {
                get {
                    return this.columncj_wflspid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ofic_nazevColumn {
                get {
                    return this.columnofic_nazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_udeColumn {
                get {
                    return this.columnstav_ude;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_porColumn {
                get {
                    return this.columnstav_por;
                }
            }
            
            /// <summary>
            /// The last column, at ordinal 27; it is an int column, like por_cislo.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pocet_prilohColumn {
                get {
                    return this.columnpocet_priloh;
                }
            }
            
            /// <summary>
            /// Counts through the typed Rows wrapper rather than base.Rows. Browsable(false) keeps
            /// it out of property grids.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// The cast succeeds because NewRowFromBuilder makes every row of this table a
            /// SeznamDokumentuUDRow. Index validation is left to the Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamDokumentuUDRow this[int index] {
                get {
                    return ((SeznamDokumentuUDRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Occurs when a SeznamDokumentuUDRow is changing.
            /// </summary>
            public event SeznamDokumentuUDRowChangeEventHandler SeznamDokumentuUDRowChanging;
            
            /// <summary>
            /// Occurs when a SeznamDokumentuUDRow has been changed.
            /// </summary>
            public event SeznamDokumentuUDRowChangeEventHandler SeznamDokumentuUDRowChanged;
            
            /// <summary>
            /// Occurs when a SeznamDokumentuUDRow is being deleted.
            /// </summary>
            public event SeznamDokumentuUDRowChangeEventHandler SeznamDokumentuUDRowDeleting;
            
            /// <summary>
            /// Occurs when a SeznamDokumentuUDRow is deleted.
            /// </summary>
            public event SeznamDokumentuUDRowChangeEventHandler SeznamDokumentuUDRowDeleted;

            /// <summary>
            /// TableName is set before InitClass, so the table is already called SeznamDokumentuUD
            /// when its 28 columns are added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamDokumentuUDDataTable() {
                this.TableName = "SeznamDokumentuUD";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Builds an empty typed shell that copies table-level settings from a plain table, for
            /// the dataset to fill by Merge. It copies no columns and no rows. The source table
            /// must belong to a DataSet, because its DataSet's settings are read below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamDokumentuUDDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // Case sensitivity, locale and namespace are copied only when the source table
                // overrides its dataset's value. When it does not, this table keeps its own
                // default instead of being pinned to a copied value.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Cultures are compared by name through ToString, so "en-US" against "en-US"
                // counts as equal even when the two CultureInfo objects are different instances.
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
            /// The base constructor restores the columns and rows from the stream. InitVars then
            /// binds the column fields to them by name, because InitClass does not run on this
            /// path.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamDokumentuUDDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Adds a row obtained from NewSeznamDokumentuUDRow through the typed Rows wrapper,
            /// keeping whatever values were set on it beforehand.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamDokumentuUDRow(SeznamDokumentuUDRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// The non-generic enumerator also goes through the typed Rows wrapper, so both
            /// enumerators see the same sequence of rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Like the dataset's Clone, this rebinds the column fields on the copy so they refer
            /// to the copy's own columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SeznamDokumentuUDDataTable cln = ((SeznamDokumentuUDDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets base DataTable operations that create a new table of the same kind, such as
            /// cloning, produce a SeznamDokumentuUDDataTable instead of a plain DataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamDokumentuUDDataTable();
            }
            
            /// <summary>
            /// Each lookup is by column name, so it works on a table whose columns came from a
            /// schema, a merge or a stream rather than from InitClass; a name that is missing
            /// leaves its field null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixs_ulo = base.Columns["ixs_ulo"];
                this.columnpor_cislo = base.Columns["por_cislo"];
                this.columndat_od = base.Columns["dat_od"];
                this.columndat_do = base.Columns["dat_do"];
                this.columnnazev_kat = base.Columns["nazev_kat"];
                this.columnktg_dms = base.Columns["ktg_dms"];
                this.columnixs_ulz = base.Columns["ixs_ulz"];
                this.columnnazev = base.Columns["nazev"];
                this.columnsoubor = base.Columns["soubor"];
                this.columnpopis = base.Columns["popis"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columns_ude = base.Columns["s_ude"];
                this.columnstav = base.Columns["stav"];
                this.columnixs_fun_ozn = base.Columns["ixs_fun_ozn"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnixs_zmp_schval = base.Columns["ixs_zmp_schval"];
                this.columndat_schval = base.Columns["dat_schval"];
                this.columnixs_zud = base.Columns["ixs_zud"];
                this.columnnazev_zdroj = base.Columns["nazev_zdroj"];
                this.columncj = base.Columns["cj"];
                this.columnixp_wflspid = base.Columns["ixp_wflspid"];
                this.columncj_wflspid = base.Columns["cj_wflspid"];
                this.columnofic_nazev = base.Columns["ofic_nazev"];
                this.columnstav_ude = base.Columns["stav_ude"];
                this.columnstav_por = base.Columns["stav_por"];
                this.columnpocet_priloh = base.Columns["pocet_priloh"];
            }
            
            /// <summary>
            /// The order of the Columns.Add calls fixes the column ordinals 0 to 27. The ItemArray
            /// built by AddSeznamDokumentuUDRow and the ColSeznamDokumentuUD enum both depend on
            /// that order. No MaxLength is set, so the string columns keep the DataColumn default
            /// of -1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Ordinal 0. MappingType.Element makes each column an XML child element rather
                // than an attribute when the table is written as XML.
                this.columnixs_ulo = new global::System.Data.DataColumn("ixs_ulo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_ulo);
                this.columnpor_cislo = new global::System.Data.DataColumn("por_cislo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cislo);
                this.columndat_od = new global::System.Data.DataColumn("dat_od", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_od);
                this.columndat_do = new global::System.Data.DataColumn("dat_do", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_do);
                this.columnnazev_kat = new global::System.Data.DataColumn("nazev_kat", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_kat);
                this.columnktg_dms = new global::System.Data.DataColumn("ktg_dms", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnktg_dms);
                this.columnixs_ulz = new global::System.Data.DataColumn("ixs_ulz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_ulz);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnsoubor = new global::System.Data.DataColumn("soubor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsoubor);
                this.columnpopis = new global::System.Data.DataColumn("popis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpopis);
                this.columnpoznamka = new global::System.Data.DataColumn("poznamka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                // Ordinal 11. The first short column; aktivita, stav_ude and stav_por are also
                // short.
                this.columns_ude = new global::System.Data.DataColumn("s_ude", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_ude);
                this.columnstav = new global::System.Data.DataColumn("stav", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav);
                this.columnixs_fun_ozn = new global::System.Data.DataColumn("ixs_fun_ozn", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_ozn);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnixs_zmp_schval = new global::System.Data.DataColumn("ixs_zmp_schval", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_zmp_schval);
                this.columndat_schval = new global::System.Data.DataColumn("dat_schval", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_schval);
                this.columnixs_zud = new global::System.Data.DataColumn("ixs_zud", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_zud);
                this.columnnazev_zdroj = new global::System.Data.DataColumn("nazev_zdroj", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_zdroj);
                this.columncj = new global::System.Data.DataColumn("cj", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncj);
                this.columnixp_wflspid = new global::System.Data.DataColumn("ixp_wflspid", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp_wflspid);
                this.columncj_wflspid = new global::System.Data.DataColumn("cj_wflspid", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncj_wflspid);
                this.columnofic_nazev = new global::System.Data.DataColumn("ofic_nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnofic_nazev);
                this.columnstav_ude = new global::System.Data.DataColumn("stav_ude", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_ude);
                this.columnstav_por = new global::System.Data.DataColumn("stav_por", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_por);
                // Ordinal 27, the last column, which matches the 28-slot array in
                // AddSeznamDokumentuUDRow.
                this.columnpocet_priloh = new global::System.Data.DataColumn("pocet_priloh", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpocet_priloh);
            }
            
            /// <summary>
            /// NewRow goes through NewRowFromBuilder below, so the cast to the typed row succeeds.
            /// The row is not yet in the table until it is added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamDokumentuUDRow NewSeznamDokumentuUDRow() {
                return ((SeznamDokumentuUDRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Overriding this makes every NewRow call, including those made inside DataTable
            /// itself, return the typed row, which the casts throughout this table rely on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamDokumentuUDRow(builder);
            }
            
            /// <summary>
            /// The base call comes first, so handlers on the plain RowChanged event run before
            /// subscribers of the typed event. The typed event receives the same row and action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamDokumentuUDRowChanged != null)) {
                    this.SeznamDokumentuUDRowChanged(this, new SeznamDokumentuUDRowChangeEvent(((SeznamDokumentuUDRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// The typed event gets the same Action as the base event; for example, Add when
            /// AddSeznamDokumentuUDRow inserts a row and Change when a row property setter writes a
            /// cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamDokumentuUDRowChanging != null)) {
                    this.SeznamDokumentuUDRowChanging(this, new SeznamDokumentuUDRowChangeEvent(((SeznamDokumentuUDRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Forwards the post-delete notification with the same row. A deleted row's current
            /// values can no longer be read through the typed properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamDokumentuUDRowDeleted != null)) {
                    this.SeznamDokumentuUDRowDeleted(this, new SeznamDokumentuUDRowChangeEvent(((SeznamDokumentuUDRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Forwards the pre-delete notification, while the row's values are still readable
            /// through the typed properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamDokumentuUDRowDeleting != null)) {
                    this.SeznamDokumentuUDRowDeleting(this, new SeznamDokumentuUDRowChangeEvent(((SeznamDokumentuUDRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row through the typed Rows wrapper. The row must belong to this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamDokumentuUDRow(SeznamDokumentuUDRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Describes the table for XML serialization as a sequence of any elements from the XML
            /// Schema namespace followed by one diffgram element, with two fixed attributes naming
            /// the dataset namespace and this table type. Like GetTypedDataSetSchema, it adds the
            /// dataset schema to xs unless a matching one is already registered.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                UdaSeznamDokumentuUDDataSet ds = new UdaSeznamDokumentuUDDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                // MinOccurs 0 with MaxOccurs decimal.MaxValue allows zero or more schema elements;
                // decimal.MaxValue is the value XmlSchemaParticle treats as unbounded.
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // Exactly one diffgram element is required, since MinOccurs is 1 and MaxOccurs
                // keeps its default of 1.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // The fixed namespace comes from a fresh dataset instance, so it always equals the
                // Namespace that the dataset's InitClass sets.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SeznamDokumentuUDDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The duplicate check from here on is the same byte-for-byte comparison used in
                // GetTypedDataSetSchema. A match returns early without registering the schema
                // again.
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
                // Reached when the namespace was absent or no registered schema matched, so the
                // schema is added only here.
                xs.Add(dsSchema);
                return type;
            }
        
            /// <summary>
            /// Gets typed collection of Rows. 
            /// </summary>
            public Telvovio.General.GDataRowCollection<SeznamDokumentuUDRow> Rows {
                // Every read builds a new wrapper over base.Rows. Two reads therefore give
                // different wrapper objects over the same underlying rows, so the wrapper instance
                // should not be cached as if it were the row set.
                get { return new Telvovio.General.GDataRowCollection<SeznamDokumentuUDRow>(base.Rows); }
            }
            
            /// <summary>
            /// Builds a row from one Telvovio.General value per column, in column order, and
            /// appends it. The dat_do argument is a GDate even though its column holds DateTime
            /// values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamDokumentuUDRow AddSeznamDokumentuUDRow(Telvovio.General.GString ixs_ulo, Telvovio.General.GInt32 por_cislo, Telvovio.General.GDateTime dat_od, Telvovio.General.GDate dat_do, Telvovio.General.GString nazev_kat, Telvovio.General.GString ktg_dms, Telvovio.General.GString ixs_ulz, Telvovio.General.GString nazev, Telvovio.General.GString soubor, Telvovio.General.GString popis, Telvovio.General.GString poznamka, Telvovio.General.GInt16 s_ude, Telvovio.General.GString stav, Telvovio.General.GString ixs_fun_ozn, Telvovio.General.GInt16 aktivita, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString zmenu_prov, Telvovio.General.GString ixs_zmp_schval, Telvovio.General.GDateTime dat_schval, Telvovio.General.GString ixs_zud, Telvovio.General.GString nazev_zdroj, Telvovio.General.GString cj, Telvovio.General.GString ixp_wflspid, Telvovio.General.GString cj_wflspid, Telvovio.General.GString ofic_nazev, Telvovio.General.GInt16 stav_ude, Telvovio.General.GInt16 stav_por, Telvovio.General.GInt32 pocet_priloh) {
                // NewRow returns a detached typed row with column defaults. It joins the table
                // only at the Rows.Add call at the end.
                SeznamDokumentuUDRow rowSeznamDokumentuUDRow = ((SeznamDokumentuUDRow)(this.NewRow()));
                // Slot i feeds column ordinal i, so the 28 slots must follow the Columns.Add order
                // in InitClass. For example, pocet_priloh goes to slot 27, the last column.
                object[] columnValuesArray = new object[28];
                // A null argument leaves its slot null, so this call gives that column no value of
                // its own; only non-null arguments are unwrapped through DbValue.
                if ((ixs_ulo != null)) {
                    // The cast to GDbType gives access to DbValue, which is what the column
                    // receives, rather than the wrapper object itself.
                    columnValuesArray[0] = ((Telvovio.General.GDbType)ixs_ulo).DbValue;
                }
                if ((por_cislo != null)) {
                    columnValuesArray[1] = ((Telvovio.General.GDbType)por_cislo).DbValue;
                }
                if ((dat_od != null)) {
                    columnValuesArray[2] = ((Telvovio.General.GDbType)dat_od).DbValue;
                }
                if ((dat_do != null)) {
                    // The GDate's DbValue goes into a DateTime column, so the column's storage
                    // decides how the value is held.
                    columnValuesArray[3] = ((Telvovio.General.GDbType)dat_do).DbValue;
                }
                if ((nazev_kat != null)) {
                    columnValuesArray[4] = ((Telvovio.General.GDbType)nazev_kat).DbValue;
                }
                if ((ktg_dms != null)) {
                    columnValuesArray[5] = ((Telvovio.General.GDbType)ktg_dms).DbValue;
                }
                if ((ixs_ulz != null)) {
                    columnValuesArray[6] = ((Telvovio.General.GDbType)ixs_ulz).DbValue;
                }
                if ((nazev != null)) {
                    columnValuesArray[7] = ((Telvovio.General.GDbType)nazev).DbValue;
                }
                if ((soubor != null)) {
                    columnValuesArray[8] = ((Telvovio.General.GDbType)soubor).DbValue;
                }
                if ((popis != null)) {
                    columnValuesArray[9] = ((Telvovio.General.GDbType)popis).DbValue;
                }
                if ((poznamka != null)) {
                    columnValuesArray[10] = ((Telvovio.General.GDbType)poznamka).DbValue;
                }
                if ((s_ude != null)) {
                    columnValuesArray[11] = ((Telvovio.General.GDbType)s_ude).DbValue;
                }
                if ((stav != null)) {
                    columnValuesArray[12] = ((Telvovio.General.GDbType)stav).DbValue;
                }
                if ((ixs_fun_ozn != null)) {
                    columnValuesArray[13] = ((Telvovio.General.GDbType)ixs_fun_ozn).DbValue;
                }
                if ((aktivita != null)) {
                    columnValuesArray[14] = ((Telvovio.General.GDbType)aktivita).DbValue;
                }
                if ((dat_zmena != null)) {
                    columnValuesArray[15] = ((Telvovio.General.GDbType)dat_zmena).DbValue;
                }
                if ((zmenu_prov != null)) {
                    columnValuesArray[16] = ((Telvovio.General.GDbType)zmenu_prov).DbValue;
                }
                if ((ixs_zmp_schval != null)) {
                    columnValuesArray[17] = ((Telvovio.General.GDbType)ixs_zmp_schval).DbValue;
                }
                if ((dat_schval != null)) {
                    columnValuesArray[18] = ((Telvovio.General.GDbType)dat_schval).DbValue;
                }
                if ((ixs_zud != null)) {
                    columnValuesArray[19] = ((Telvovio.General.GDbType)ixs_zud).DbValue;
                }
                if ((nazev_zdroj != null)) {
                    columnValuesArray[20] = ((Telvovio.General.GDbType)nazev_zdroj).DbValue;
                }
                if ((cj != null)) {
                    columnValuesArray[21] = ((Telvovio.General.GDbType)cj).DbValue;
                }
                if ((ixp_wflspid != null)) {
                    columnValuesArray[22] = ((Telvovio.General.GDbType)ixp_wflspid).DbValue;
                }
                if ((cj_wflspid != null)) {
                    columnValuesArray[23] = ((Telvovio.General.GDbType)cj_wflspid).DbValue;
                }
                if ((ofic_nazev != null)) {
                    columnValuesArray[24] = ((Telvovio.General.GDbType)ofic_nazev).DbValue;
                }
                if ((stav_ude != null)) {
                    columnValuesArray[25] = ((Telvovio.General.GDbType)stav_ude).DbValue;
                }
                if ((stav_por != null)) {
                    columnValuesArray[26] = ((Telvovio.General.GDbType)stav_por).DbValue;
                }
                if ((pocet_priloh != null)) {
                    columnValuesArray[27] = ((Telvovio.General.GDbType)pocet_priloh).DbValue;
                }
                // Setting ItemArray in one step assigns all columns at once before the row is
                // added, instead of writing them one at a time through the typed setters.
                rowSeznamDokumentuUDRow.ItemArray = columnValuesArray;
                // Adding the row raises the table's change events, which OnRowChanging and
                // OnRowChanged pass on to the typed events with the Add action.
                this.Rows.Add(rowSeznamDokumentuUDRow);
                return rowSeznamDokumentuUDRow;
            }
            
            /// <summary>
            /// Adds a row with only column defaults. The caller can then fill it through the typed
            /// properties, each write of which is a separate change on a row that is already
            /// attached.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamDokumentuUDRow AddSeznamDokumentuUDRow() {
                SeznamDokumentuUDRow rowSeznamDokumentuUDRow = ((SeznamDokumentuUDRow)(this.NewRow()));
                this.Rows.Add(rowSeznamDokumentuUDRow);
                return rowSeznamDokumentuUDRow;
            }
            
            /// <summary>
            /// Virtual, so a derived table can change enumeration. It enumerates through the typed
            /// Rows wrapper, just as the non-generic enumerator does.
            /// </summary>
            public virtual global::System.Collections.Generic.IEnumerator<SeznamDokumentuUDRow> GetEnumerator() {
                return Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public partial class SeznamDokumentuUDRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Cached once when the row is built, so the property accessors reach their columns
            /// without casting Table on every call.
            /// </summary>
            private SeznamDokumentuUDDataTable tableSeznamDokumentuUD;

            /// <summary>
            /// Reached through NewRowFromBuilder, after the builder has attached the row to its
            /// table, so this.Table already refers to a SeznamDokumentuUDDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamDokumentuUDRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznamDokumentuUD = ((SeznamDokumentuUDDataTable)(this.Table));
            }
            
            /// <summary>
            /// Column 0, a string column, through GString. The setter below is the pattern every
            /// property of this row follows; the properties differ only in the column, the Parse
            /// type and the unboxed type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixs_ulo {
                get {
                    // Passes the raw cell, DBNull included, to GString.Parse along with the
                    // column's MaxLength cast to ushort. For a column built by InitClass,
                    // MaxLength stays at -1, which the default unchecked cast turns into 65535.
                    return Telvovio.General.GString.Parse(this[this.tableSeznamDokumentuUD.ixs_uloColumn], (ushort)this.tableSeznamDokumentuUD.ixs_uloColumn.MaxLength, true);
                }
                set {
                    // Reads the current cell first so an unchanged value can be skipped. DataRow
                    // reports an empty cell as DBNull rather than a null reference, so GetType
                    // below can be called directly. On a deleted row, this read throws before any
                    // comparison.
                    object storedValue = this[this.tableSeznamDokumentuUD.ixs_uloColumn];
                    // A null reference and a wrapper whose IsNull is set both mean database null,
                    // so callers can clear the cell either way.
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        // DBNull is written only when the cell is not already DBNull, so clearing
                        // an empty cell raises no row events and leaves the row state alone.
                        if ((storedValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamDokumentuUD.ixs_uloColumn] = ((global::System.DBNull)(global::System.DBNull.Value));
                        }
                    }
                    else {
                        // A reference cast: if the wrapper's BaseValue is not a string, this
                        // throws InvalidCastException before the cell is touched.
                        string inputValue = ((string)(value.BaseValue));
                        // When the cell holds DBNull its type is not string, so the first test
                        // succeeds and the cast in the second is never evaluated. String !=
                        // compares ordinally: "abc" over "ABC" is written, while "abc" over "abc"
                        // is skipped.
                        if (((storedValue.GetType() != typeof(string)) 
                                    || (inputValue != ((string)(storedValue))))) {
                            this[this.tableSeznamDokumentuUD.ixs_uloColumn] = inputValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column 1, an int column, read through GInt32.Parse. Unlike the string properties, no
            /// length argument is passed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 por_cislo {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznamDokumentuUD.por_cisloColumn]);
                }
                set {
                    object storedValue = this[this.tableSeznamDokumentuUD.por_cisloColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((storedValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamDokumentuUD.por_cisloColumn] = ((global::System.DBNull)(global::System.DBNull.Value));
                        }
                    }
                    else {
                        // Unboxing must match exactly: BaseValue has to hold a boxed int. A boxed
                        // short or long throws InvalidCastException here.
                        int inputValue = ((int)(value.BaseValue));
                        // Trace: the cell holds DBNull and the value is 7, so the type test
                        // succeeds and 7 is written. Setting 7 again finds a stored int equal to 7
                        // and skips the write, so no further change event fires.
                        if (((storedValue.GetType() != typeof(int)) 
                                    || (inputValue != ((int)(storedValue))))) {
                            this[this.tableSeznamDokumentuUD.por_cisloColumn] = inputValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column 2, a DateTime column, read and written through GDateTime.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_od {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznamDokumentuUD.dat_odColumn]);
                }
                set {
                    object storedValue = this[this.tableSeznamDokumentuUD.dat_odColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((storedValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamDokumentuUD.dat_odColumn] = ((global::System.DBNull)(global::System.DBNull.Value));
                        }
                    }
                    else {
                        global::System.DateTime inputValue = ((global::System.DateTime)(value.BaseValue));
                        // DateTime != compares ticks only, so a value that differs from the stored
                        // one only in its Kind counts as unchanged and is not written.
                        if (((storedValue.GetType() != typeof(global::System.DateTime)) 
                                    || (inputValue != ((global::System.DateTime)(storedValue))))) {
                            this[this.tableSeznamDokumentuUD.dat_odColumn] = inputValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column 3 is exposed as GDate although the column's type is DateTime. The getter
            /// parses with GDate, and the setter still stores a full DateTime.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate dat_do {
                get {
                    return Telvovio.General.GDate.Parse(this[this.tableSeznamDokumentuUD.dat_doColumn]);
                }
                set {
                    object storedValue = this[this.tableSeznamDokumentuUD.dat_doColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((storedValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamDokumentuUD.dat_doColumn] = ((global::System.DBNull)(global::System.DBNull.Value));
                        }
                    }
                    else {
                        // BaseValue of the GDate must hold a boxed DateTime for this unboxing to
                        // succeed. The value is stored as it is, including any time-of-day part it
                        // carries.
                        global::System.DateTime inputValue = ((global::System.DateTime)(value.BaseValue));
                        if (((storedValue.GetType() != typeof(global::System.DateTime)) 
                                    || (inputValue != ((global::System.DateTime)(storedValue))))) {
                            this[this.tableSeznamDokumentuUD.dat_doColumn] = inputValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column 4, string. The getter reads MaxLength on every call, so a limit that came
            /// with a loaded schema reaches Parse instead of 65535.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString nazev_kat {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamDokumentuUD.nazev_katColumn], (ushort)this.tableSeznamDokumentuUD.nazev_katColumn.MaxLength, true);
                }
                set {
                    object storedValue = this[this.tableSeznamDokumentuUD.nazev_katColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((storedValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamDokumentuUD.nazev_katColumn] = ((global::System.DBNull)(global::System.DBNull.Value));
                        }
                    }
                    else {
                        string inputValue = ((string)(value.BaseValue));
                        if (((storedValue.GetType() != typeof(string)) 
                                    || (inputValue != ((string)(storedValue))))) {
                            this[this.tableSeznamDokumentuUD.nazev_katColumn] = inputValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column 5, a string column handled exactly like ixs_ulo.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ktg_dms {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamDokumentuUD.ktg_dmsColumn], (ushort)this.tableSeznamDokumentuUD.ktg_dmsColumn.MaxLength, true);
                }
                set {
                    object storedValue = this[this.tableSeznamDokumentuUD.ktg_dmsColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((storedValue != global::System.DBNull.Value)) {
                            // Trace for clearing: the stored value is "X" and the value is null,
                            // so DBNull is written. A second clear finds DBNull and writes
                            // nothing.
                            this[this.tableSeznamDokumentuUD.ktg_dmsColumn] = ((global::System.DBNull)(global::System.DBNull.Value));
                        }
                    }
                    else {
                        string inputValue = ((string)(value.BaseValue));
                        if (((storedValue.GetType() != typeof(string)) 
                                    || (inputValue != ((string)(storedValue))))) {
                            this[this.tableSeznamDokumentuUD.ktg_dmsColumn] = inputValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column 6, string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixs_ulz {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamDokumentuUD.ixs_ulzColumn], (ushort)this.tableSeznamDokumentuUD.ixs_ulzColumn.MaxLength, true);
                }
                set {
                    object storedValue = this[this.tableSeznamDokumentuUD.ixs_ulzColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((storedValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamDokumentuUD.ixs_ulzColumn] = ((global::System.DBNull)(global::System.DBNull.Value));
                        }
                    }
                    else {
                        string inputValue = ((string)(value.BaseValue));
                        if (((storedValue.GetType() != typeof(string)) 
                                    || (inputValue != ((string)(storedValue))))) {
                            this[this.tableSeznamDokumentuUD.ixs_ulzColumn] = inputValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column 7, string. A write here goes through the row indexer, so it raises the
            /// table's change events and reaches SeznamDokumentuUDRowChanging and
            /// SeznamDokumentuUDRowChanged with the Change action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString nazev {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamDokumentuUD.nazevColumn], (ushort)this.tableSeznamDokumentuUD.nazevColumn.MaxLength, true);
                }
                set {
                    object storedValue = this[this.tableSeznamDokumentuUD.nazevColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((storedValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamDokumentuUD.nazevColumn] = ((global::System.DBNull)(global::System.DBNull.Value));
                        }
                    }
                    else {
                        string inputValue = ((string)(value.BaseValue));
                        if (((storedValue.GetType() != typeof(string)) 
                                    || (inputValue != ((string)(storedValue))))) {
                            this[this.tableSeznamDokumentuUD.nazevColumn] = inputValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column 8, string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString soubor {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamDokumentuUD.souborColumn], (ushort)this.tableSeznamDokumentuUD.souborColumn.MaxLength, true);
                }
                set {
                    object storedValue = this[this.tableSeznamDokumentuUD.souborColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((storedValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamDokumentuUD.souborColumn] = ((global::System.DBNull)(global::System.DBNull.Value));
                        }
                    }
                    else {
                        string inputValue = ((string)(value.BaseValue));
                        // Ordinal comparison also catches whitespace differences: "a.txt " over
                        // "a.txt" counts as a change and is written.
                        if (((storedValue.GetType() != typeof(string)) 
                                    || (inputValue != ((string)(storedValue))))) {
                            this[this.tableSeznamDokumentuUD.souborColumn] = inputValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column 9, string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString popis {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamDokumentuUD.popisColumn], (ushort)this.tableSeznamDokumentuUD.popisColumn.MaxLength, true);
                }
                set {
                    object storedValue = this[this.tableSeznamDokumentuUD.popisColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((storedValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamDokumentuUD.popisColumn] = ((global::System.DBNull)(global::System.DBNull.Value));
                        }
                    }
                    else {
                        string inputValue = ((string)(value.BaseValue));
                        if (((storedValue.GetType() != typeof(string)) 
                                    || (inputValue != ((string)(storedValue))))) {
                            this[this.tableSeznamDokumentuUD.popisColumn] = inputValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column 10, string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString poznamka {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamDokumentuUD.poznamkaColumn], (ushort)this.tableSeznamDokumentuUD.poznamkaColumn.MaxLength, true);
                }
                set {
                    object storedValue = this[this.tableSeznamDokumentuUD.poznamkaColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((storedValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamDokumentuUD.poznamkaColumn] = ((global::System.DBNull)(global::System.DBNull.Value));
                        }
                    }
                    else {
                        string inputValue = ((string)(value.BaseValue));
                        if (((storedValue.GetType() != typeof(string)) 
                                    || (inputValue != ((string)(storedValue))))) {
                            this[this.tableSeznamDokumentuUD.poznamkaColumn] = inputValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column 11, a short column, read through GInt16.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_ude {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamDokumentuUD.s_udeColumn]);
                }
                set {
                    object storedValue = this[this.tableSeznamDokumentuUD.s_udeColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((storedValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamDokumentuUD.s_udeColumn] = ((global::System.DBNull)(global::System.DBNull.Value));
                        }
                    }
                    else {
                        // BaseValue must be a boxed short. Even a boxed int holding a small value
                        // such as 3 throws InvalidCastException on this unboxing.
                        short inputValue = ((short)(value.BaseValue));
                        if (((storedValue.GetType() != typeof(short)) 
                                    || (inputValue != ((short)(storedValue))))) {
                            this[this.tableSeznamDokumentuUD.s_udeColumn] = inputValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column 12, string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString stav {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamDokumentuUD.stavColumn], (ushort)this.tableSeznamDokumentuUD.stavColumn.MaxLength, true);
                }
                set {
                    object storedValue = this[this.tableSeznamDokumentuUD.stavColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((storedValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamDokumentuUD.stavColumn] = ((global::System.DBNull)(global::System.DBNull.Value));
                        }
                    }
                    else {
                        string inputValue = ((string)(value.BaseValue));
                        if (((storedValue.GetType() != typeof(string)) 
                                    || (inputValue != ((string)(storedValue))))) {
                            this[this.tableSeznamDokumentuUD.stavColumn] = inputValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column 13, string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixs_fun_ozn {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamDokumentuUD.ixs_fun_oznColumn], (ushort)this.tableSeznamDokumentuUD.ixs_fun_oznColumn.MaxLength, true);
                }
                set {
                    object storedValue = this[this.tableSeznamDokumentuUD.ixs_fun_oznColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((storedValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamDokumentuUD.ixs_fun_oznColumn] = ((global::System.DBNull)(global::System.DBNull.Value));
                        }
                    }
                    else {
                        string inputValue = ((string)(value.BaseValue));
                        if (((storedValue.GetType() != typeof(string)) 
                                    || (inputValue != ((string)(storedValue))))) {
                            this[this.tableSeznamDokumentuUD.ixs_fun_oznColumn] = inputValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column 14, another short column read through GInt16.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 aktivita {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamDokumentuUD.aktivitaColumn]);
                }
                set {
                    object storedValue = this[this.tableSeznamDokumentuUD.aktivitaColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((storedValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamDokumentuUD.aktivitaColumn] = ((global::System.DBNull)(global::System.DBNull.Value));
                        }
                    }
                    else {
                        short inputValue = ((short)(value.BaseValue));
                        if (((storedValue.GetType() != typeof(short)) 
                                    || (inputValue != ((short)(storedValue))))) {
                            this[this.tableSeznamDokumentuUD.aktivitaColumn] = inputValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column 15, DateTime, read and written through GDateTime.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznamDokumentuUD.dat_zmenaColumn]);
                }
                set {
                    object storedValue = this[this.tableSeznamDokumentuUD.dat_zmenaColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((storedValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamDokumentuUD.dat_zmenaColumn] = ((global::System.DBNull)(global::System.DBNull.Value));
                        }
                    }
                    else {
                        global::System.DateTime inputValue = ((global::System.DateTime)(value.BaseValue));
                        if (((storedValue.GetType() != typeof(global::System.DateTime)) 
                                    || (inputValue != ((global::System.DateTime)(storedValue))))) {
                            this[this.tableSeznamDokumentuUD.dat_zmenaColumn] = inputValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column 16, string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString zmenu_prov {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamDokumentuUD.zmenu_provColumn], (ushort)this.tableSeznamDokumentuUD.zmenu_provColumn.MaxLength, true);
                }
                set {
                    object storedValue = this[this.tableSeznamDokumentuUD.zmenu_provColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((storedValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamDokumentuUD.zmenu_provColumn] = ((global::System.DBNull)(global::System.DBNull.Value));
                        }
                    }
                    else {
                        string inputValue = ((string)(value.BaseValue));
                        if (((storedValue.GetType() != typeof(string)) 
                                    || (inputValue != ((string)(storedValue))))) {
                            this[this.tableSeznamDokumentuUD.zmenu_provColumn] = inputValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column 17, string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixs_zmp_schval {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamDokumentuUD.ixs_zmp_schvalColumn], (ushort)this.tableSeznamDokumentuUD.ixs_zmp_schvalColumn.MaxLength, true);
                }
                set {
                    object storedValue = this[this.tableSeznamDokumentuUD.ixs_zmp_schvalColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((storedValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamDokumentuUD.ixs_zmp_schvalColumn] = ((global::System.DBNull)(global::System.DBNull.Value));
                        }
                    }
                    else {
                        string inputValue = ((string)(value.BaseValue));
                        if (((storedValue.GetType() != typeof(string)) 
                                    || (inputValue != ((string)(storedValue))))) {
                            this[this.tableSeznamDokumentuUD.ixs_zmp_schvalColumn] = inputValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column 18, DateTime, through GDateTime.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_schval {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznamDokumentuUD.dat_schvalColumn]);
                }
                set {
                    object storedValue = this[this.tableSeznamDokumentuUD.dat_schvalColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((storedValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamDokumentuUD.dat_schvalColumn] = ((global::System.DBNull)(global::System.DBNull.Value));
                        }
                    }
                    else {
                        global::System.DateTime inputValue = ((global::System.DateTime)(value.BaseValue));
                        if (((storedValue.GetType() != typeof(global::System.DateTime)) 
                                    || (inputValue != ((global::System.DateTime)(storedValue))))) {
                            this[this.tableSeznamDokumentuUD.dat_schvalColumn] = inputValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Column 19, string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixs_zud {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamDokumentuUD.ixs_zudColumn], (ushort)this.tableSeznamDokumentuUD.ixs_zudColumn.MaxLength, true);
                }
                set {
                    object storedValue = this[this.tableSeznamDokumentuUD.ixs_zudColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((storedValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamDokumentuUD.ixs_zudColumn] = ((global::System.DBNull)(global::System.DBNull.Value));
                        }
                    }
                    else {
                        string inputValue = ((string)(value.BaseValue));
                        if (((storedValue.GetType() != typeof(string)) 
                                    || (inputValue != ((string)(storedValue))))) {
                            this[this.tableSeznamDokumentuUD.ixs_zudColumn] = inputValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column 20, string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString nazev_zdroj {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamDokumentuUD.nazev_zdrojColumn], (ushort)this.tableSeznamDokumentuUD.nazev_zdrojColumn.MaxLength, true);
                }
                set {
                    object storedValue = this[this.tableSeznamDokumentuUD.nazev_zdrojColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((storedValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamDokumentuUD.nazev_zdrojColumn] = ((global::System.DBNull)(global::System.DBNull.Value));
                        }
                    }
                    else {
                        string inputValue = ((string)(value.BaseValue));
                        if (((storedValue.GetType() != typeof(string)) 
                                    || (inputValue != ((string)(storedValue))))) {
                            this[this.tableSeznamDokumentuUD.nazev_zdrojColumn] = inputValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column 21, string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString cj {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamDokumentuUD.cjColumn], (ushort)this.tableSeznamDokumentuUD.cjColumn.MaxLength, true);
                }
                set {
                    object storedValue = this[this.tableSeznamDokumentuUD.cjColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((storedValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamDokumentuUD.cjColumn] = ((global::System.DBNull)(global::System.DBNull.Value));
                        }
                    }
                    else {
                        string inputValue = ((string)(value.BaseValue));
                        if (((storedValue.GetType() != typeof(string)) 
                                    || (inputValue != ((string)(storedValue))))) {
                            this[this.tableSeznamDokumentuUD.cjColumn] = inputValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column 22, string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixp_wflspid {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamDokumentuUD.ixp_wflspidColumn], (ushort)this.tableSeznamDokumentuUD.ixp_wflspidColumn.MaxLength, true);
                }
                set {
                    object storedValue = this[this.tableSeznamDokumentuUD.ixp_wflspidColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((storedValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamDokumentuUD.ixp_wflspidColumn] = ((global::System.DBNull)(global::System.DBNull.Value));
                        }
                    }
                    else {
                        string inputValue = ((string)(value.BaseValue));
                        if (((storedValue.GetType() != typeof(string)) 
                                    || (inputValue != ((string)(storedValue))))) {
                            this[this.tableSeznamDokumentuUD.ixp_wflspidColumn] = inputValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column 23, string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString cj_wflspid {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamDokumentuUD.cj_wflspidColumn], (ushort)this.tableSeznamDokumentuUD.cj_wflspidColumn.MaxLength, true);
                }
                set {
                    object storedValue = this[this.tableSeznamDokumentuUD.cj_wflspidColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((storedValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamDokumentuUD.cj_wflspidColumn] = ((global::System.DBNull)(global::System.DBNull.Value));
                        }
                    }
                    else {
                        string inputValue = ((string)(value.BaseValue));
                        if (((storedValue.GetType() != typeof(string)) 
                                    || (inputValue != ((string)(storedValue))))) {
                            this[this.tableSeznamDokumentuUD.cj_wflspidColumn] = inputValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column 24, string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ofic_nazev {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamDokumentuUD.ofic_nazevColumn], (ushort)this.tableSeznamDokumentuUD.ofic_nazevColumn.MaxLength, true);
                }
                set {
                    object storedValue = this[this.tableSeznamDokumentuUD.ofic_nazevColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((storedValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamDokumentuUD.ofic_nazevColumn] = ((global::System.DBNull)(global::System.DBNull.Value));
                        }
                    }
                    else {
                        string inputValue = ((string)(value.BaseValue));
                        if (((storedValue.GetType() != typeof(string)) 
                                    || (inputValue != ((string)(storedValue))))) {
                            this[this.tableSeznamDokumentuUD.ofic_nazevColumn] = inputValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column 25, a short column through GInt16.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 stav_ude {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamDokumentuUD.stav_udeColumn]);
                }
                set {
                    object storedValue = this[this.tableSeznamDokumentuUD.stav_udeColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((storedValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamDokumentuUD.stav_udeColumn] = ((global::System.DBNull)(global::System.DBNull.Value));
                        }
                    }
                    else {
                        short inputValue = ((short)(value.BaseValue));
                        if (((storedValue.GetType() != typeof(short)) 
                                    || (inputValue != ((short)(storedValue))))) {
                            this[this.tableSeznamDokumentuUD.stav_udeColumn] = inputValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column 26, a short column through GInt16. As with every property, a null value or
            /// one with IsNull set clears the cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 stav_por {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamDokumentuUD.stav_porColumn]);
                }
                set {
                    object storedValue = this[this.tableSeznamDokumentuUD.stav_porColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((storedValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamDokumentuUD.stav_porColumn] = ((global::System.DBNull)(global::System.DBNull.Value));
                        }
                    }
                    else {
                        short inputValue = ((short)(value.BaseValue));
                        if (((storedValue.GetType() != typeof(short)) 
                                    || (inputValue != ((short)(storedValue))))) {
                            this[this.tableSeznamDokumentuUD.stav_porColumn] = inputValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column 27, the last one, an int column through GInt32. BaseValue must hold a boxed
            /// int, as in por_cislo.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 pocet_priloh {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznamDokumentuUD.pocet_prilohColumn]);
                }
                set {
                    object storedValue = this[this.tableSeznamDokumentuUD.pocet_prilohColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((storedValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamDokumentuUD.pocet_prilohColumn] = ((global::System.DBNull)(global::System.DBNull.Value));
                        }
                    }
                    else {
                        int inputValue = ((int)(value.BaseValue));
                        // Trace: the stored value is 2 and the value is 3, so 3 is written; a
                        // later write of 3 finds an equal int and does nothing.
                        if (((storedValue.GetType() != typeof(int)) 
                                    || (inputValue != ((int)(storedValue))))) {
                            this[this.tableSeznamDokumentuUD.pocet_prilohColumn] = inputValue;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamDokumentuUDRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// The row the event refers to. The table's event overrides fill it by casting
            /// DataRowChangeEventArgs.Row.
            /// </summary>
            private SeznamDokumentuUDRow eventRow;

            /// <summary>
            /// The action copied unchanged from the base event, such as Add, Change or Delete.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// The table's four event overrides build a new instance of this class for each typed
            /// event they raise.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamDokumentuUDRowChangeEvent(SeznamDokumentuUDRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// For the deleting and deleted events this is the row being removed, so after a
            /// deletion its current values can no longer be read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamDokumentuUDRow Row {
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
        ///Represents strongly named Enum ColSeznamDokumentuUD.
        ///</summary>
        public enum ColSeznamDokumentuUD
        {
            /// <summary>
            ///Represents strongly named Enum ColSeznamDokumentuUD.
            ///</summary>
            ixs_ulo = 0,

            /// <summary>
            ///Represents strongly named Enum ColSeznamDokumentuUD.
            ///</summary>
            por_cislo = 1,

            /// <summary>
            ///Represents strongly named Enum ColSeznamDokumentuUD.
            ///</summary>
            dat_od = 2,

            /// <summary>
            ///Represents strongly named Enum ColSeznamDokumentuUD.
            ///</summary>
            dat_do = 3,

            /// <summary>
            ///Represents strongly named Enum ColSeznamDokumentuUD.
            ///</summary>
            nazev_kat = 4,

            /// <summary>
            ///Represents strongly named Enum ColSeznamDokumentuUD.
            ///</summary>
            ktg_dms = 5,

            /// <summary>
            ///Represents strongly named Enum ColSeznamDokumentuUD.
            ///</summary>
            ixs_ulz = 6,

            /// <summary>
            ///Represents strongly named Enum ColSeznamDokumentuUD.
            ///</summary>
            nazev = 7,
        
            /// <summary>
            ///Represents strongly named Enum ColSeznamDokumentuUD.
            ///</summary>
            soubor = 8,

            /// <summary>
            ///Represents strongly named Enum ColSeznamDokumentuUD.
            ///</summary>
            popis = 9,

            /// <summary>
            ///Represents strongly named Enum ColSeznamDokumentuUD.
            ///</summary>
            poznamka = 10,

            /// <summary>
            ///Represents strongly named Enum ColSeznamDokumentuUD.
            ///</summary>
            s_ude = 11,

            /// <summary>
            ///Represents strongly named Enum ColSeznamDokumentuUD.
            ///</summary>
            stav = 12,

            /// <summary>
            ///Represents strongly named Enum ColSeznamDokumentuUD.
            ///</summary>
            ixs_fun_ozn = 13,

            /// <summary>
            ///Represents strongly named Enum ColSeznamDokumentuUD.
            ///</summary>
            aktivita = 14,

            /// <summary>
            ///Represents strongly named Enum ColSeznamDokumentuUD.
            ///</summary>
            dat_zmena = 15,

            /// <summary>
            ///Represents strongly named Enum ColSeznamDokumentuUD.
            ///</summary>
            zmenu_prov = 16,

            /// <summary>
            ///Represents strongly named Enum ColSeznamDokumentuUD.
            ///</summary>
            ixs_zmp_schval = 17,

            /// <summary>
            ///Represents strongly named Enum ColSeznamDokumentuUD.
            ///</summary>
            dat_schval = 18,

            /// <summary>
            ///Represents strongly named Enum ColSeznamDokumentuUD.
            ///</summary>
            ixs_zud = 19,

            /// <summary>
            ///Represents strongly named Enum ColSeznamDokumentuUD.
            ///</summary>
            nazev_zdroj = 20,

            /// <summary>
            ///Represents strongly named Enum ColSeznamDokumentuUD.
            ///</summary>
            cj = 21,

            /// <summary>
            ///Represents strongly named Enum ColSeznamDokumentuUD.
            ///</summary>
            ixp_wflspid = 22,

            /// <summary>
            ///Represents strongly named Enum ColSeznamDokumentuUD.
            ///</summary>
            cj_wflspid = 23,

            /// <summary>
            ///Represents strongly named Enum ColSeznamDokumentuUD.
            ///</summary>
            ofic_nazev = 24,

            /// <summary>
            ///Represents strongly named Enum ColSeznamDokumentuUD.
            ///</summary>
            stav_ude = 25,

            /// <summary>
            ///Represents strongly named Enum ColSeznamDokumentuUD.
            ///</summary>
            stav_por = 26,

            /// <summary>
            ///Represents strongly named Enum ColSeznamDokumentuUD.
            ///</summary>
            pocet_priloh = 27,
        }
        
        /// <summary>
        /// Signature shared by all four typed row events of SeznamDokumentuUDDataTable. The sender
        /// is the table that raised the event.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SeznamDokumentuUDRowChangeEventHandler(object sender, SeznamDokumentuUDRowChangeEvent e);
    }
}

#pragma warning restore 1591
