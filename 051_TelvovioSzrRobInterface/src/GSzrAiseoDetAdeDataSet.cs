/*
 * Keeps a typed, in-memory set of rows in one DataSet built on GDataSet, with a single table named
 * Szrsade of 38 typed columns. The public constructor and InitializeDerivedDataSet build the
 * schema through InitClass. The SerializationInfo and XML paths instead rebuild it from a schema
 * string or a plain DataSet, then call InitVars so the cached table and column fields point at the
 * live objects. Each SzrsadeRow reaches its cells through its table's column fields and converts
 * between raw cell values and the GString, GInt16, GInt32 and GDateTime wrappers. Row changes are
 * raised again as typed events, and two static schema providers add the dataset schema to an
 * XmlSchemaSet unless a matching serialization is already there.
 */
namespace Telvovio.SzrRob.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GSzrAiseoDetAdeDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "476.4.0.0")]
    public class GSzrAiseoDetAdeDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator470 {
        
        /// <summary>
        /// Typed handle to the Szrsade table. InitClass creates it and InitVars reads it again from
        /// Tables by name, so it is null whenever no table of that name is present, for example
        /// after SchemaChanged reacts to a removal.
        /// </summary>
        private SzrsadeDataTable tableSzrsade;

        /// <summary>
        /// Returns the cached field rather than looking the table up, so after a schema change it
        /// is only as current as the last InitVars call.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SzrsadeDataTable Szrsade {
            get {
                return this.tableSzrsade;
            }
        }
        
        /// <summary>
        /// Backed by _schemaSerializationMode instead of the base implementation; Clone copies it
        /// to the clone by hand, and both the field initializer and InitClass start it at
        /// IncludeSchema.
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
        /// Initial value of the mode; InitClass assigns the same value again through the property.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// BeginInit and EndInit bracket InitClass, so the table and its columns are added while
        /// the dataset is in initialization mode. The SchemaChanged handler is attached only after
        /// the schema is complete.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GSzrAiseoDetAdeDataSet() {
            this.BeginInit();
            this.InitClass();
            // One handler watches both Tables and Relations, because a removal from either
            // collection can leave a cached table or column field pointing at an object that is no
            // longer in the dataset.
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler1;
            this.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Rebuilds the dataset from SerializationInfo along one of three paths: binary format,
        /// schema included, or schema excluded. The base constructor is called with false, and the
        /// schema is then supplied below instead of through InitClass.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GSzrAiseoDetAdeDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            string strSchema;
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1;
            // This branch reads nothing from info itself. It rebinds only the table field by name,
            // leaving the column fields as SzrsadeDataTable's serialization constructor set them
            // through its own InitVars call, attaches the handler, and returns before
            // GetSerializationData.
            if ((base.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1_1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1_1;
                this.Relations.CollectionChanged += schemaChangedHandler1_1;
                return;
            }
            // The XmlSchema entry carries the schema as a string. It is read before the mode check
            // because both branches below parse it.
            strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema the schema goes into a plain DataSet first, so an empty typed
            // table can be added before any columns exist. Merge with MissingSchemaAction.Add then
            // supplies the columns to that table, and InitVars binds the column fields afterwards.
            // If InitVars ran before Merge, every column field would be null.
            if ((base.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // Only a table named exactly Szrsade is wrapped in the typed class. Any other
                // table in the schema is still brought in by the Merge below, but as a plain
                // DataTable.
                if ((ds.Tables["Szrsade"] != null)) {
                    this.Tables.Add(new SzrsadeDataTable(ds.Tables["Szrsade"]));
                }
                // Dataset-level settings come from the parsed schema, not from InitClass.
                // EnforceConstraints is among them, so a schema that carries true turns constraint
                // checking on here.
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
                // With ExcludeSchema the schema is read directly into this instance, with no
                // intermediate DataSet and no Merge step.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Row data is read only after the schema is in place. The handler is attached last, in
            // the same order as in the public constructor.
            this.GetSerializationData(info, context);
            schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler1;
            this.Relations.CollectionChanged += schemaChangedHandler1;
        }

        /// <summary>
        /// Runs the same schema build as the public constructor but does not attach SchemaChanged.
        /// It overrides a hook that the base class invokes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// base.Clone yields an instance of this class with the schema copied but no rows. InitVars
        /// then points the clone's cached table and column fields at its own objects, and the
        /// serialization mode, which lives in a field, is copied explicitly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            GSzrAiseoDetAdeDataSet cln = ((GSzrAiseoDetAdeDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false keeps designers and code serializers from persisting the Tables
        /// collection; Relations below is handled the same way.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Same rule as ShouldSerializeTables, applied to Relations.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// Chooses a path from what DetermineSchemaSerializationMode finds in the reader. The
        /// IncludeSchema branch mirrors the deserialization constructor: read into a plain DataSet,
        /// add the empty typed table, copy the settings, merge, and bind the columns last.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset clears the current tables first, so the typed table is recreated from the
                // stream instead of being merged into the one InitClass built.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["Szrsade"] != null)) {
                    this.Tables.Add(new SzrsadeDataTable(ds.Tables["Szrsade"]));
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
                // Without an embedded schema, the XML is read into the schema this instance
                // already has, and InitVars then rebinds the typed fields.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Round-trips the schema through a MemoryStream: WriteXmlSchema writes it, the stream is
        /// rewound, and XmlSchema.Read parses it back into an object model for the two schema
        /// providers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Without the rewind, the reader would start at the end of the written bytes and find
            // no schema.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Shorthand for InitVars(true), which also rebinds the table's column fields. It is called
        /// after each path that may have replaced tables or columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Tables["Szrsade"] gives null when no such table exists, and the cast lets null through,
        /// so column binding is skipped in that case. A table of that name that is not a
        /// SzrsadeDataTable makes the cast throw InvalidCastException. Within this class, false is
        /// passed only from the binary deserialization branch.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            this.tableSzrsade = ((SzrsadeDataTable)(this.Tables["Szrsade"]));
            if ((initTable == true)) {
                if ((this.tableSzrsade != null)) {
                    this.tableSzrsade.InitVars();
                }
            }
            // UpdateFromNamespace is inherited from GDataSet and runs on each call, whether or not
            // the table was found.
            this.UpdateFromNamespace(true);
        }
        
        /// <summary>
        /// Builds the schema from scratch: dataset name, namespace, culture and flags, then the
        /// single Szrsade table, then three inherited fields. It does not subscribe to any event;
        /// its callers wrap it in BeginInit and EndInit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "GSzrAiseoDetAdeDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.vendor.example/TR/data/SzrRob.GSzrRobSzrlisc/1.0";
            // The locale is fixed to en-US instead of following the current thread culture, so
            // comparisons and formatting inside the dataset do not vary from machine to machine.
            this.Locale = new System.Globalization.CultureInfo("en-US");
            // Starts false. The IncludeSchema paths overwrite it with the value carried by the
            // incoming schema.
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // Creating the table runs its own InitClass, so all 38 columns exist before the table
            // joins the dataset.
            this.tableSzrsade = new SzrsadeDataTable();
            this.Tables.Add(this.tableSzrsade);
            this.m_ixsxme = "SzrRob.GSzrRobSzrlisc";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }
        
        /// <summary>
        /// A private ShouldSerialize method named after the Szrsade property, which the component
        /// model finds by that naming pattern. Returning false keeps the property out of designer
        /// serialization.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSzrsade() {
            return false;
        }
        
        /// <summary>
        /// Reacts only to removals. An added table or relation cannot leave a cached field stale,
        /// but a removed Szrsade table must not stay referenced, so InitVars reads it again by name
        /// and gets null if it is gone.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// XmlSchemaProviderAttribute names this method, so XmlSerializer calls it to describe the
        /// type. It returns a complex type whose sequence holds one xs:any from the dataset
        /// namespace, and it makes sure the full dataset schema is in the given XmlSchemaSet.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A whole dataset is constructed on each call, only to read its Namespace and produce
            // its schema.
            GSzrAiseoDetAdeDataSet ds = new GSzrAiseoDetAdeDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // When the set already holds schemas for the same target namespace, each one is
            // serialized and compared with this one. A match returns without adding, so repeated
            // calls do not keep adding the same schema.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    // This schema is written once into s1. s2 is cleared with SetLength(0) and
                    // refilled for each candidate schema.
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Serializations of different length are skipped without a byte scan; when
                        // the lengths are equal, both streams are rewound to position 0 first.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // The empty loop body means each test of the condition reads one byte
                            // from each stream. It stops at the first unequal pair or when s1 is
                            // exhausted, and reaching the end of s1 counts as a match. For
                            // example, two 4000-byte serializations that agree throughout leave
                            // s1.Position at 4000, so type is returned.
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
            // Reached when the set has no schema for this namespace or none of them matched.
            xs.Add(dsSchema);
            return type;
        }
        
        /// <summary>
        /// Redeclared only to hide the collection from designer serialization; it returns
        /// base.Tables unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        /// <summary>
        /// Same treatment as Tables: hidden from designer serialization, returning base.Relations.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        /// <summary>
        /// Signature of the four typed row events on SzrsadeDataTable. Handlers receive the typed
        /// row together with the DataRowAction.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "476.4.0.0")]
        public delegate void SzrsadeRowChangeEventHandler(object sender, SzrsadeRowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "476.4.0.0")]
        public class SzrsadeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator470, System.Collections.Generic.IEnumerable<SzrsadeRow> {
            
            /// <summary>
            /// SzrsadeDataTable keeps one DataColumn field per column, 38 in all. InitClass creates
            /// and adds them when the table builds its own schema, and InitVars looks them up by
            /// name when the columns came from a Merge, a clone or a serialization stream. Every
            /// SzrsadeRow property reads and writes through these fields, so they must be bound
            /// before a row property is used.
            /// </summary>
            private global::System.Data.DataColumn columnaifo;
            
            /// <summary>
            /// typ_ade is a required short column; no length limit applies.
            /// </summary>
            private global::System.Data.DataColumn columntyp_ade;
            
            /// <summary>
            /// typ_ade_txt is the only string column whose MaxLength InitClass leaves at the
            /// DataColumn default of -1.
            /// </summary>
            private global::System.Data.DataColumn columntyp_ade_txt;
            
            /// <summary>
            /// por_cislo is the second required short column.
            /// </summary>
            private global::System.Data.DataColumn columnpor_cislo;
            
            private global::System.Data.DataColumn columncislo_domu;
            
            private global::System.Data.DataColumn columncislo_domu_dr;
            
            private global::System.Data.DataColumn columncislo_o;
            
            private global::System.Data.DataColumn columncislo_oznak;
            
            private global::System.Data.DataColumn columnpsc;
            
            /// <summary>
            /// adr_statut_kod is limited to 10 characters; its text partner adr_statut_txt allows
            /// 254, the largest limit in the table.
            /// </summary>
            private global::System.Data.DataColumn columnadr_statut_kod;
            
            private global::System.Data.DataColumn columnadr_statut_txt;
            
            /// <summary>
            /// From here the columns come in code and text pairs: each ..._kod column is limited to
            /// 10 characters and its ..._txt partner to 100.
            /// </summary>
            private global::System.Data.DataColumn columnulice_kod;
            
            private global::System.Data.DataColumn columnulice_txt;
            
            private global::System.Data.DataColumn columnc_obec_kod;
            
            private global::System.Data.DataColumn columnc_obec_txt;
            
            private global::System.Data.DataColumn columnmc_obec_kod;
            
            private global::System.Data.DataColumn columnmc_obec_txt;
            
            private global::System.Data.DataColumn columnobec_kod;
            
            private global::System.Data.DataColumn columnobec_txt;
            
            private global::System.Data.DataColumn columnokres_kod;
            
            private global::System.Data.DataColumn columnokres_txt;
            
            private global::System.Data.DataColumn columnsp_obec_kod;
            
            private global::System.Data.DataColumn columnsp_obec_txt;
            
            private global::System.Data.DataColumn columntyp_pobytu_kod;
            
            private global::System.Data.DataColumn columntyp_pobytu_txt;
            
            /// <summary>
            /// typ_pobytu_od is a string of at most 20 characters, not a date column.
            /// </summary>
            private global::System.Data.DataColumn columntyp_pobytu_od;
            
            /// <summary>
            /// The five ..._csu columns that start here, and stat_csu further down, are strings
            /// limited to 10 characters.
            /// </summary>
            private global::System.Data.DataColumn columnc_obec_csu;
            
            private global::System.Data.DataColumn columnmc_obec_csu;
            
            private global::System.Data.DataColumn columnobec_csu;
            
            private global::System.Data.DataColumn columnokres_csu;
            
            private global::System.Data.DataColumn columnsp_obec_csu;
            
            private global::System.Data.DataColumn columnstat_kod;
            
            private global::System.Data.DataColumn columnstat_txt;
            
            private global::System.Data.DataColumn columnstat_csu;
            
            /// <summary>
            /// ovm allows up to 36 characters.
            /// </summary>
            private global::System.Data.DataColumn columnovm;
            
            /// <summary>
            /// ais is the only int column in the table.
            /// </summary>
            private global::System.Data.DataColumn columnais;
            
            /// <summary>
            /// agenda allows up to 15 characters.
            /// </summary>
            private global::System.Data.DataColumn columnagenda;
            
            /// <summary>
            /// cas_odpovedi is the only DateTime column and one of four with AllowDBNull false,
            /// together with aifo, typ_ade and por_cislo.
            /// </summary>
            private global::System.Data.DataColumn columncas_odpovedi;

            /// <summary>
            /// Each ...Column property returns its cached field. After InitVars on a table that
            /// lacks a column of that name, the field and therefore the property are null, and any
            /// row property indexing with it throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aifoColumn {
                get {
                    return this.columnaifo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_adeColumn {
                get {
                    return this.columntyp_ade;
                }
            }
            
            /// <summary>
            /// Its MaxLength stays at -1, which the typ_ade_txt row getter casts to ushort.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_ade_txtColumn {
                get {
                    return this.columntyp_ade_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn por_cisloColumn {
                get {
                    return this.columnpor_cislo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cislo_domuColumn {
                get {
                    return this.columncislo_domu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cislo_domu_drColumn {
                get {
                    return this.columncislo_domu_dr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cislo_oColumn {
                get {
                    return this.columncislo_o;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cislo_oznakColumn {
                get {
                    return this.columncislo_oznak;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pscColumn {
                get {
                    return this.columnpsc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn adr_statut_kodColumn {
                get {
                    return this.columnadr_statut_kod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn adr_statut_txtColumn {
                get {
                    return this.columnadr_statut_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ulice_kodColumn {
                get {
                    return this.columnulice_kod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ulice_txtColumn {
                get {
                    return this.columnulice_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn c_obec_kodColumn {
                get {
                    return this.columnc_obec_kod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn c_obec_txtColumn {
                get {
                    return this.columnc_obec_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mc_obec_kodColumn {
                get {
                    return this.columnmc_obec_kod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mc_obec_txtColumn {
                get {
                    return this.columnmc_obec_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn obec_kodColumn {
                get {
                    return this.columnobec_kod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn obec_txtColumn {
                get {
                    return this.columnobec_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn okres_kodColumn {
                get {
                    return this.columnokres_kod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn okres_txtColumn {
                get {
                    return this.columnokres_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sp_obec_kodColumn {
                get {
                    return this.columnsp_obec_kod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sp_obec_txtColumn {
                get {
                    return this.columnsp_obec_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_pobytu_kodColumn {
                get {
                    return this.columntyp_pobytu_kod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_pobytu_txtColumn {
                get {
                    return this.columntyp_pobytu_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_pobytu_odColumn {
                get {
                    return this.columntyp_pobytu_od;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn c_obec_csuColumn {
                get {
                    return this.columnc_obec_csu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mc_obec_csuColumn {
                get {
                    return this.columnmc_obec_csu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn obec_csuColumn {
                get {
                    return this.columnobec_csu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn okres_csuColumn {
                get {
                    return this.columnokres_csu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sp_obec_csuColumn {
                get {
                    return this.columnsp_obec_csu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stat_kodColumn {
                get {
                    return this.columnstat_kod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stat_txtColumn {
                get {
                    return this.columnstat_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stat_csuColumn {
                get {
                    return this.columnstat_csu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ovmColumn {
                get {
                    return this.columnovm;
                }
            }
            
            /// <summary>
            /// The row property ais uses this column and converts through GInt32.
            /// </summary>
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
            
            /// <summary>
            /// The row property cas_odpovedi uses this column and converts through GDateTime.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cas_odpovediColumn {
                get {
                    return this.columncas_odpovedi;
                }
            }
            
            /// <summary>
            /// Goes through the typed Rows property below, so each call builds a new wrapper over
            /// base.Rows and asks it for its count.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the row at index to SzrsadeRow. The cast holds for rows created through
            /// NewRow, because NewRowFromBuilder builds SzrsadeRow instances; index is passed
            /// straight through to the Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SzrsadeRow this[int index] {
                get {
                    return ((SzrsadeRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// The four typed events are raised from the OnRow... overrides below, after the base
            /// handlers have run. Each carries the row cast to SzrsadeRow and the DataRowAction.
            /// </summary>
            public event SzrsadeRowChangeEventHandler SzrsadeRowChanging;
            
            public event SzrsadeRowChangeEventHandler SzrsadeRowChanged;
            
            public event SzrsadeRowChangeEventHandler SzrsadeRowDeleting;
            
            public event SzrsadeRowChangeEventHandler SzrsadeRowDeleted;

            /// <summary>
            /// The name is set before InitClass, so the table is called Szrsade from the start.
            /// BeginInit and EndInit bracket the column additions.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SzrsadeDataTable() {
                this.TableName = "Szrsade";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies table-level settings, but not columns, from a table parsed into a plain
            /// DataSet. The columns arrive later through Merge, so InitVars has to run after that.
            /// table must belong to a DataSet, since table.DataSet is dereferenced.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SzrsadeDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are copied only when the source table
                // differs from its own dataset; otherwise they are left to follow whichever
                // dataset this table joins.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by name, so en-US against en-US counts as equal and nothing
                // is copied.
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
            /// The base DataTable serialization constructor restores the columns and rows, and
            /// InitVars then binds the column fields to them by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SzrsadeDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
           
            /// <summary>
            /// Adds a row the caller has already filled, normally one obtained from NewSzrsadeRow,
            /// through the Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSzrsadeRow(SzrsadeRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Non-generic enumeration uses the same Rows wrapper as the generic GetEnumerator
            /// further down.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone builds the copy through CreateInstance, so the cast to SzrsadeDataTable
            /// holds. InitVars then rebinds the column fields to the clone's own columns by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SzrsadeDataTable cln = ((SzrsadeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Called by the base DataTable whenever it needs a fresh instance, as during Clone, so
            /// copies keep the typed class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SzrsadeDataTable();
            }
            
            /// <summary>
            /// Looks each column up by the same name InitClass uses. A missing name leaves its
            /// field null instead of throwing, so a table built from a partial schema still binds
            /// the columns it has.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnaifo = base.Columns["aifo"];
                this.columntyp_ade = base.Columns["typ_ade"];
                this.columntyp_ade_txt = base.Columns["typ_ade_txt"];
                this.columnpor_cislo = base.Columns["por_cislo"];
                this.columncislo_domu = base.Columns["cislo_domu"];
                this.columncislo_domu_dr = base.Columns["cislo_domu_dr"];
                this.columncislo_o = base.Columns["cislo_o"];
                this.columncislo_oznak = base.Columns["cislo_oznak"];
                this.columnpsc = base.Columns["psc"];
                this.columnadr_statut_kod = base.Columns["adr_statut_kod"];
                this.columnadr_statut_txt = base.Columns["adr_statut_txt"];
                this.columnulice_kod = base.Columns["ulice_kod"];
                this.columnulice_txt = base.Columns["ulice_txt"];
                this.columnc_obec_kod = base.Columns["c_obec_kod"];
                this.columnc_obec_txt = base.Columns["c_obec_txt"];
                this.columnmc_obec_kod = base.Columns["mc_obec_kod"];
                this.columnmc_obec_txt = base.Columns["mc_obec_txt"];
                this.columnobec_kod = base.Columns["obec_kod"];
                this.columnobec_txt = base.Columns["obec_txt"];
                this.columnokres_kod = base.Columns["okres_kod"];
                this.columnokres_txt = base.Columns["okres_txt"];
                this.columnsp_obec_kod = base.Columns["sp_obec_kod"];
                this.columnsp_obec_txt = base.Columns["sp_obec_txt"];
                this.columntyp_pobytu_kod = base.Columns["typ_pobytu_kod"];
                this.columntyp_pobytu_txt = base.Columns["typ_pobytu_txt"];
                this.columntyp_pobytu_od = base.Columns["typ_pobytu_od"];
                this.columnc_obec_csu = base.Columns["c_obec_csu"];
                this.columnmc_obec_csu = base.Columns["mc_obec_csu"];
                this.columnobec_csu = base.Columns["obec_csu"];
                this.columnokres_csu = base.Columns["okres_csu"];
                this.columnsp_obec_csu = base.Columns["sp_obec_csu"];
                this.columnstat_kod = base.Columns["stat_kod"];
                this.columnstat_txt = base.Columns["stat_txt"];
                this.columnstat_csu = base.Columns["stat_csu"];
                this.columnovm = base.Columns["ovm"];
                this.columnais = base.Columns["ais"];
                this.columnagenda = base.Columns["agenda"];
                this.columncas_odpovedi = base.Columns["cas_odpovedi"];
            }
            
            /// <summary>
            /// Adds the 38 columns in a fixed order, which both the ItemArray in AddSzrsadeRow and
            /// the ColSzrsade enum follow, and then sets nullability and length limits. Every
            /// column is an XML element with no default value or expression.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // aifo is a string column; the lines at the end of this method make it required
                // with a limit of 24 characters.
                this.columnaifo = new global::System.Data.DataColumn("aifo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaifo);
                // typ_ade is stored as a short, so setting it from text that cannot convert to a
                // short fails.
                this.columntyp_ade = new global::System.Data.DataColumn("typ_ade", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_ade);
                this.columntyp_ade_txt = new global::System.Data.DataColumn("typ_ade_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_ade_txt);
                this.columnpor_cislo = new global::System.Data.DataColumn("por_cislo", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cislo);
                this.columncislo_domu = new global::System.Data.DataColumn("cislo_domu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncislo_domu);
                this.columncislo_domu_dr = new global::System.Data.DataColumn("cislo_domu_dr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncislo_domu_dr);
                this.columncislo_o = new global::System.Data.DataColumn("cislo_o", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncislo_o);
                this.columncislo_oznak = new global::System.Data.DataColumn("cislo_oznak", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncislo_oznak);
                this.columnpsc = new global::System.Data.DataColumn("psc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpsc);
                this.columnadr_statut_kod = new global::System.Data.DataColumn("adr_statut_kod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadr_statut_kod);
                this.columnadr_statut_txt = new global::System.Data.DataColumn("adr_statut_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadr_statut_txt);
                this.columnulice_kod = new global::System.Data.DataColumn("ulice_kod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnulice_kod);
                this.columnulice_txt = new global::System.Data.DataColumn("ulice_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnulice_txt);
                this.columnc_obec_kod = new global::System.Data.DataColumn("c_obec_kod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc_obec_kod);
                this.columnc_obec_txt = new global::System.Data.DataColumn("c_obec_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc_obec_txt);
                this.columnmc_obec_kod = new global::System.Data.DataColumn("mc_obec_kod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmc_obec_kod);
                this.columnmc_obec_txt = new global::System.Data.DataColumn("mc_obec_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmc_obec_txt);
                this.columnobec_kod = new global::System.Data.DataColumn("obec_kod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnobec_kod);
                this.columnobec_txt = new global::System.Data.DataColumn("obec_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnobec_txt);
                this.columnokres_kod = new global::System.Data.DataColumn("okres_kod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnokres_kod);
                this.columnokres_txt = new global::System.Data.DataColumn("okres_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnokres_txt);
                this.columnsp_obec_kod = new global::System.Data.DataColumn("sp_obec_kod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsp_obec_kod);
                this.columnsp_obec_txt = new global::System.Data.DataColumn("sp_obec_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsp_obec_txt);
                this.columntyp_pobytu_kod = new global::System.Data.DataColumn("typ_pobytu_kod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_pobytu_kod);
                this.columntyp_pobytu_txt = new global::System.Data.DataColumn("typ_pobytu_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_pobytu_txt);
                this.columntyp_pobytu_od = new global::System.Data.DataColumn("typ_pobytu_od", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_pobytu_od);
                this.columnc_obec_csu = new global::System.Data.DataColumn("c_obec_csu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc_obec_csu);
                this.columnmc_obec_csu = new global::System.Data.DataColumn("mc_obec_csu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmc_obec_csu);
                this.columnobec_csu = new global::System.Data.DataColumn("obec_csu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnobec_csu);
                this.columnokres_csu = new global::System.Data.DataColumn("okres_csu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnokres_csu);
                this.columnsp_obec_csu = new global::System.Data.DataColumn("sp_obec_csu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsp_obec_csu);
                this.columnstat_kod = new global::System.Data.DataColumn("stat_kod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstat_kod);
                this.columnstat_txt = new global::System.Data.DataColumn("stat_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstat_txt);
                this.columnstat_csu = new global::System.Data.DataColumn("stat_csu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstat_csu);
                this.columnovm = new global::System.Data.DataColumn("ovm", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnovm);
                // ais is stored as an int.
                this.columnais = new global::System.Data.DataColumn("ais", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnais);
                this.columnagenda = new global::System.Data.DataColumn("agenda", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnagenda);
                // cas_odpovedi is stored as a DateTime; it is the last column, index 37.
                this.columncas_odpovedi = new global::System.Data.DataColumn("cas_odpovedi", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncas_odpovedi);
                // Constraints are set after all columns exist. Exactly four columns reject DBNull:
                // aifo, typ_ade, por_cislo and cas_odpovedi.
                this.columnaifo.AllowDBNull = false;
                this.columnaifo.MaxLength = 24;
                this.columntyp_ade.AllowDBNull = false;
                this.columnpor_cislo.AllowDBNull = false;
                // The cislo columns, psc and every ..._kod and ..._csu column get a limit of 10.
                // Each ..._txt column gets 100, except adr_statut_txt at 254 and typ_ade_txt,
                // which gets no limit here.
                this.columncislo_domu.MaxLength = 10;
                this.columncislo_domu_dr.MaxLength = 10;
                this.columncislo_o.MaxLength = 10;
                this.columncislo_oznak.MaxLength = 10;
                this.columnpsc.MaxLength = 10;
                this.columnadr_statut_kod.MaxLength = 10;
                this.columnadr_statut_txt.MaxLength = 254;
                this.columnulice_kod.MaxLength = 10;
                this.columnulice_txt.MaxLength = 100;
                this.columnc_obec_kod.MaxLength = 10;
                this.columnc_obec_txt.MaxLength = 100;
                this.columnmc_obec_kod.MaxLength = 10;
                this.columnmc_obec_txt.MaxLength = 100;
                this.columnobec_kod.MaxLength = 10;
                this.columnobec_txt.MaxLength = 100;
                this.columnokres_kod.MaxLength = 10;
                this.columnokres_txt.MaxLength = 100;
                this.columnsp_obec_kod.MaxLength = 10;
                this.columnsp_obec_txt.MaxLength = 100;
                this.columntyp_pobytu_kod.MaxLength = 10;
                this.columntyp_pobytu_txt.MaxLength = 100;
                // typ_pobytu_od gets 20, twice the limit of the code columns.
                this.columntyp_pobytu_od.MaxLength = 20;
                this.columnc_obec_csu.MaxLength = 10;
                this.columnmc_obec_csu.MaxLength = 10;
                this.columnobec_csu.MaxLength = 10;
                this.columnokres_csu.MaxLength = 10;
                this.columnsp_obec_csu.MaxLength = 10;
                this.columnstat_kod.MaxLength = 10;
                this.columnstat_txt.MaxLength = 100;
                // ovm is limited to 36 characters and agenda to 15. MaxLength is set here only on
                // string columns, so typ_ade, por_cislo, ais and cas_odpovedi keep the default.
                this.columnovm.MaxLength = 36;
                this.columnagenda.MaxLength = 15;
                this.columncas_odpovedi.AllowDBNull = false;
            }
            
            /// <summary>
            /// NewRow creates a detached row through NewRowFromBuilder, so the cast holds. The row
            /// still has to be added with AddSzrsadeRow before it belongs to the table's rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SzrsadeRow NewSzrsadeRow() {
                return ((SzrsadeRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Overriding this makes every row of the table a SzrsadeRow; the row constructor
            /// caches this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SzrsadeRow(builder);
            }

            /// <summary>
            /// The base handler runs first, so ordinary RowChanged subscribers see the change
            /// before the typed event, which is raised only when it has subscribers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SzrsadeRowChanged != null)) {
                    this.SzrsadeRowChanged(this, new SzrsadeRowChangeEvent(((SzrsadeRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same order as OnRowChanged: the base RowChanging handlers run first, then the typed
            /// SzrsadeRowChanging event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SzrsadeRowChanging != null)) {
                    this.SzrsadeRowChanging(this, new SzrsadeRowChangeEvent(((SzrsadeRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same order for deletions that have completed: base handlers first, then
            /// SzrsadeRowDeleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SzrsadeRowDeleted != null)) {
                    this.SzrsadeRowDeleted(this, new SzrsadeRowChangeEvent(((SzrsadeRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same order for deletions about to happen: base handlers first, then
            /// SzrsadeRowDeleting.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SzrsadeRowDeleting != null)) {
                    this.SzrsadeRowDeleting(this, new SzrsadeRowChangeEvent(((SzrsadeRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes through the Rows wrapper, the same path AddSzrsadeRow uses for adding.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSzrsadeRow(SzrsadeRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Schema provider for the table type. The returned complex type allows any number of
            /// XML Schema elements, processed laxly, followed by one diffgram element, and carries
            /// fixed namespace and tableTypeName attributes. Like the dataset provider, it adds the
            /// dataset schema to xs unless a matching serialization is already there.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A whole dataset is constructed to obtain its namespace and its serialized
                // schema.
                GSzrAiseoDetAdeDataSet ds = new GSzrAiseoDetAdeDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                // MinOccurs 0 with MaxOccurs decimal.MaxValue is how the schema object model
                // expresses an unbounded, optional particle.
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // The diffgram element is required exactly once: MinOccurs is 1 and MaxOccurs
                // keeps its default of 1.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // The fixed attribute values let a consumer identify both the dataset namespace
                // and the typed table class name.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SzrsadeDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Same check as in GetTypedDataSetSchema: compare the serialized bytes, and return
                // without adding when the scan reaches the end of this schema's bytes.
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
                // Reached when no schema for the namespace exists in xs or none matched.
                xs.Add(dsSchema);
                return type;
            }

            /// <summary>
            /// Hides the base Rows with a typed wrapper. A new GDataRowCollection is built on each
            /// read, so two reads return different objects over the same base.Rows, and each member
            /// of this table that uses this.Rows goes through such a wrapper.
            /// </summary>
            public Telvovio.General.GDataRowCollection<SzrsadeRow> Rows {
                get {
                    return new Telvovio.General.GDataRowCollection<SzrsadeRow>(base.Rows);
                }
            }

            /// <summary>
            /// Builds a row from 38 wrappers given in column order. Each wrapper contributes its
            /// DbValue, and a null wrapper contributes null to the array. The row is added before
            /// it is returned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SzrsadeRow AddSzrsadeRow(Telvovio.General.GString aifo, Telvovio.General.GInt16 typ_ade, Telvovio.General.GString typ_ade_txt, Telvovio.General.GInt16 por_cislo, Telvovio.General.GString cislo_domu, Telvovio.General.GString cislo_domu_dr, Telvovio.General.GString cislo_o, Telvovio.General.GString cislo_oznak, Telvovio.General.GString psc, Telvovio.General.GString adr_statut_kod, Telvovio.General.GString adr_statut_txt, Telvovio.General.GString ulice_kod, Telvovio.General.GString ulice_txt, Telvovio.General.GString c_obec_kod, Telvovio.General.GString c_obec_txt, Telvovio.General.GString mc_obec_kod, Telvovio.General.GString mc_obec_txt, Telvovio.General.GString obec_kod, Telvovio.General.GString obec_txt, Telvovio.General.GString okres_kod, Telvovio.General.GString okres_txt, Telvovio.General.GString sp_obec_kod, Telvovio.General.GString sp_obec_txt, Telvovio.General.GString typ_pobytu_kod, Telvovio.General.GString typ_pobytu_txt, Telvovio.General.GString typ_pobytu_od, Telvovio.General.GString c_obec_csu, Telvovio.General.GString mc_obec_csu, Telvovio.General.GString obec_csu, Telvovio.General.GString okres_csu, Telvovio.General.GString sp_obec_csu, Telvovio.General.GString stat_kod, Telvovio.General.GString stat_txt, Telvovio.General.GString stat_csu, Telvovio.General.GString ovm, Telvovio.General.GInt32 ais, Telvovio.General.GString agenda, Telvovio.General.GDateTime cas_odpovedi) {
                SzrsadeRow rowSzrsadeRow = ((SzrsadeRow)(this.NewRow()));
                // The array order must stay in step with InitClass. A column inserted there
                // without a matching change here would shift each later value into the wrong
                // column; for example, element 35 would no longer land in ais.
                object[] columnValuesArray = new object[] {
                        ((aifo != null) ? aifo.DbValue : null),
                        ((typ_ade != null) ? typ_ade.DbValue : null),
                        ((typ_ade_txt != null) ? typ_ade_txt.DbValue : null),
                        ((por_cislo != null) ? por_cislo.DbValue : null),
                        ((cislo_domu != null) ? cislo_domu.DbValue : null),
                        ((cislo_domu_dr != null) ? cislo_domu_dr.DbValue : null),
                        ((cislo_o != null) ? cislo_o.DbValue : null),
                        ((cislo_oznak != null) ? cislo_oznak.DbValue : null),
                        ((psc != null) ? psc.DbValue : null),
                        ((adr_statut_kod != null) ? adr_statut_kod.DbValue : null),
                        ((adr_statut_txt != null) ? adr_statut_txt.DbValue : null),
                        ((ulice_kod != null) ? ulice_kod.DbValue : null),
                        ((ulice_txt != null) ? ulice_txt.DbValue : null),
                        ((c_obec_kod != null) ? c_obec_kod.DbValue : null),
                        ((c_obec_txt != null) ? c_obec_txt.DbValue : null),
                        ((mc_obec_kod != null) ? mc_obec_kod.DbValue : null),
                        ((mc_obec_txt != null) ? mc_obec_txt.DbValue : null),
                        ((obec_kod != null) ? obec_kod.DbValue : null),
                        ((obec_txt != null) ? obec_txt.DbValue : null),
                        ((okres_kod != null) ? okres_kod.DbValue : null),
                        ((okres_txt != null) ? okres_txt.DbValue : null),
                        ((sp_obec_kod != null) ? sp_obec_kod.DbValue : null),
                        ((sp_obec_txt != null) ? sp_obec_txt.DbValue : null),
                        ((typ_pobytu_kod != null) ? typ_pobytu_kod.DbValue : null),
                        ((typ_pobytu_txt != null) ? typ_pobytu_txt.DbValue : null),
                        ((typ_pobytu_od != null) ? typ_pobytu_od.DbValue : null),
                        ((c_obec_csu != null) ? c_obec_csu.DbValue : null),
                        ((mc_obec_csu != null) ? mc_obec_csu.DbValue : null),
                        ((obec_csu != null) ? obec_csu.DbValue : null),
                        ((okres_csu != null) ? okres_csu.DbValue : null),
                        ((sp_obec_csu != null) ? sp_obec_csu.DbValue : null),
                        ((stat_kod != null) ? stat_kod.DbValue : null),
                        ((stat_txt != null) ? stat_txt.DbValue : null),
                        ((stat_csu != null) ? stat_csu.DbValue : null),
                        ((ovm != null) ? ovm.DbValue : null),
                        ((ais != null) ? ais.DbValue : null),
                        ((agenda != null) ? agenda.DbValue : null),
                        ((cas_odpovedi != null) ? cas_odpovedi.DbValue : null)};
                // ItemArray assigns all cells in one step and by position, element i going to
                // column i.
                rowSzrsadeRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSzrsadeRow);
                return rowSzrsadeRow;
            }

            /// <summary>
            /// Adds a row whose cells all hold their column defaults; since no column sets a
            /// DefaultValue, each cell starts as DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SzrsadeRow AddSzrsadeRow() {
                SzrsadeRow rowSzrsadeRow = ((SzrsadeRow)(this.NewRow()));
                this.Rows.Add(rowSzrsadeRow);
                return rowSzrsadeRow;
            }
                    
            /// <summary>
            /// Metoda vrátí enumerátor pro procházení záznamů v tabulce.
            /// </summary>
            /// <returns>Enumerátor.</returns>
            public virtual System.Collections.Generic.IEnumerator<SzrsadeRow> GetEnumerator() {
                // Enumeration is delegated to the Rows wrapper. The method is virtual, so a
                // subclass can replace it.
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "476.4.0.0")]
        public class SzrsadeRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator470 {
            
            /// <summary>
            /// The owning table, cached once in the constructor. Each property uses its column
            /// fields, so they reflect whatever InitVars last bound on that table.
            /// </summary>
            private SzrsadeDataTable tableSzrsade;

            /// <summary>
            /// Called from NewRowFromBuilder while the table is building the row, so this.Table is
            /// the SzrsadeDataTable and the cast succeeds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SzrsadeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSzrsade = ((SzrsadeDataTable)(this.Table));
            }
            
            /// <summary>
            /// Required string column with a limit of 24 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString aifo {
                get {
                    // Reads the raw cell, a string or DBNull, and passes it to GString.Parse
                    // together with the column's MaxLength, 24 here, cast to ushort.
                    return Telvovio.General.GString.Parse(this[this.tableSzrsade.aifoColumn], (ushort)this.tableSzrsade.aifoColumn.MaxLength, true);
                }
                set {
                    // The current cell is read first so that a write happens only when the value
                    // really changes. Skipping equal writes also skips the column and row change
                    // events the DataRow indexer raises. Example: with cell "A1", assigning "A1"
                    // writes nothing; with a DBNull cell, assigning "A1" writes.
                    object colBaseValue = this[this.tableSzrsade.aifoColumn];
                    // A null wrapper and a wrapper whose IsNull is true both mean DBNull. Thanks
                    // to the short-circuit ||, IsNull is read only from a non-null wrapper.
                    if (((value == null) 
                                || value.IsNull)) {
                        // DBNull.Value is a single shared instance, so a reference comparison is
                        // enough to tell whether the cell is already null.
                        if ((colBaseValue != global::System.DBNull.Value)) {
                            this[this.tableSzrsade.aifoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string nValue = value.BaseValue;
                        // The indexer gives DBNull rather than null for an empty cell, so GetType
                        // can be called. The type test comes first, so the cast to string is
                        // reached only when the cell already holds a string.
                        if (((colBaseValue.GetType() != typeof(string)) 
                                    || (nValue != ((string)(colBaseValue))))) {
                            this[this.tableSzrsade.aifoColumn] = nValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Required short column, read and written through GInt16.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_ade {
                get {
                    // GInt16.Parse receives only the raw cell, since a numeric column has no
                    // length limit to pass.
                    return Telvovio.General.GInt16.Parse(this[this.tableSzrsade.typ_adeColumn]);
                }
                set {
                    object colBaseValue = this[this.tableSzrsade.typ_adeColumn];
                    // Null handling as for aifo: DBNull is written only if the cell is not already
                    // DBNull.
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((colBaseValue != global::System.DBNull.Value)) {
                            this[this.tableSzrsade.typ_adeColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // A GInt16's BaseValue is a short. The unboxing cast runs only after the
                        // type check has shown that the cell holds a short, so cell 3 with value 3
                        // writes nothing.
                        short nValue = value.BaseValue;
                        if (((colBaseValue.GetType() != typeof(short)) 
                                    || (nValue != ((short)(colBaseValue))))) {
                            this[this.tableSzrsade.typ_adeColumn] = nValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column with no MaxLength set in InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString typ_ade_txt {
                get {
                    // MaxLength is -1 here, and in the default unchecked context (ushort)(-1) is
                    // 65535, so Parse receives 65535 as the limit.
                    return Telvovio.General.GString.Parse(this[this.tableSzrsade.typ_ade_txtColumn], (ushort)this.tableSzrsade.typ_ade_txtColumn.MaxLength, true);
                }
                set {
                    object colBaseValue = this[this.tableSzrsade.typ_ade_txtColumn];
                    // A null or IsNull value clears the cell to DBNull unless it is already
                    // DBNull.
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((colBaseValue != global::System.DBNull.Value)) {
                            this[this.tableSzrsade.typ_ade_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // A new string is written only when the cell holds a non-string, such as
                        // DBNull, or a different string.
                        string nValue = value.BaseValue;
                        if (((colBaseValue.GetType() != typeof(string)) 
                                    || (nValue != ((string)(colBaseValue))))) {
                            this[this.tableSzrsade.typ_ade_txtColumn] = nValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Second required short column; its setter follows the same change test as typ_ade.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 por_cislo {
                get {
                    // Parses the raw cell with GInt16.Parse, with no length argument.
                    return Telvovio.General.GInt16.Parse(this[this.tableSzrsade.por_cisloColumn]);
                }
                set {
                    object colBaseValue = this[this.tableSzrsade.por_cisloColumn];
                    // DBNull is written only if the cell holds something else.
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((colBaseValue != global::System.DBNull.Value)) {
                            this[this.tableSzrsade.por_cisloColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // Cell 7 with value 7 is left alone, while cell DBNull with value 7 is
                        // written, because DBNull is not a short.
                        short nValue = value.BaseValue;
                        if (((colBaseValue.GetType() != typeof(short)) 
                                    || (nValue != ((short)(colBaseValue))))) {
                            this[this.tableSzrsade.por_cisloColumn] = nValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Optional string column limited to 10 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString cislo_domu {
                get {
                    // Parse receives the limit 10 from cislo_domuColumn.MaxLength.
                    return Telvovio.General.GString.Parse(this[this.tableSzrsade.cislo_domuColumn], (ushort)this.tableSzrsade.cislo_domuColumn.MaxLength, true);
                }
                set {
                    object colBaseValue = this[this.tableSzrsade.cislo_domuColumn];
                    // Setting null on a cell that is already DBNull writes nothing and raises no
                    // event.
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((colBaseValue != global::System.DBNull.Value)) {
                            this[this.tableSzrsade.cislo_domuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // An equal string is not written again; a different string or a DBNull
                        // cell leads to a write.
                        string nValue = value.BaseValue;
                        if (((colBaseValue.GetType() != typeof(string)) 
                                    || (nValue != ((string)(colBaseValue))))) {
                            this[this.tableSzrsade.cislo_domuColumn] = nValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Optional string column limited to 10 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString cislo_domu_dr {
                get {
                    // Parse receives the column limit of 10.
                    return Telvovio.General.GString.Parse(this[this.tableSzrsade.cislo_domu_drColumn], (ushort)this.tableSzrsade.cislo_domu_drColumn.MaxLength, true);
                }
                set {
                    object colBaseValue = this[this.tableSzrsade.cislo_domu_drColumn];
                    // A null or IsNull wrapper clears the cell only when it is not already DBNull.
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((colBaseValue != global::System.DBNull.Value)) {
                            this[this.tableSzrsade.cislo_domu_drColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // The string is written only on a real change.
                        string nValue = value.BaseValue;
                        if (((colBaseValue.GetType() != typeof(string)) 
                                    || (nValue != ((string)(colBaseValue))))) {
                            this[this.tableSzrsade.cislo_domu_drColumn] = nValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Optional string column limited to 10 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString cislo_o {
                get {
                    // Parse receives the limit 10 read from the column.
                    return Telvovio.General.GString.Parse(this[this.tableSzrsade.cislo_oColumn], (ushort)this.tableSzrsade.cislo_oColumn.MaxLength, true);
                }
                set {
                    object colBaseValue = this[this.tableSzrsade.cislo_oColumn];
                    // Same null rule as the other setters: DBNull is written only on a change.
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((colBaseValue != global::System.DBNull.Value)) {
                            this[this.tableSzrsade.cislo_oColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // An unchanged string skips the indexer and its events.
                        string nValue = value.BaseValue;
                        if (((colBaseValue.GetType() != typeof(string)) 
                                    || (nValue != ((string)(colBaseValue))))) {
                            this[this.tableSzrsade.cislo_oColumn] = nValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Optional string column limited to 10 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString cislo_oznak {
                get {
                    // Parse receives the column limit of 10.
                    return Telvovio.General.GString.Parse(this[this.tableSzrsade.cislo_oznakColumn], (ushort)this.tableSzrsade.cislo_oznakColumn.MaxLength, true);
                }
                set {
                    object colBaseValue = this[this.tableSzrsade.cislo_oznakColumn];
                    // A null or IsNull value clears the cell unless it is already DBNull.
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((colBaseValue != global::System.DBNull.Value)) {
                            this[this.tableSzrsade.cislo_oznakColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // The string is written only when the cell differs.
                        string nValue = value.BaseValue;
                        if (((colBaseValue.GetType() != typeof(string)) 
                                    || (nValue != ((string)(colBaseValue))))) {
                            this[this.tableSzrsade.cislo_oznakColumn] = nValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Optional string column limited to 10 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString psc {
                get {
                    // Parse receives the limit 10 from pscColumn.
                    return Telvovio.General.GString.Parse(this[this.tableSzrsade.pscColumn], (ushort)this.tableSzrsade.pscColumn.MaxLength, true);
                }
                set {
                    object colBaseValue = this[this.tableSzrsade.pscColumn];
                    // DBNull is written only when the cell is not DBNull already.
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((colBaseValue != global::System.DBNull.Value)) {
                            this[this.tableSzrsade.pscColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // Equal strings are not written again.
                        string nValue = value.BaseValue;
                        if (((colBaseValue.GetType() != typeof(string)) 
                                    || (nValue != ((string)(colBaseValue))))) {
                            this[this.tableSzrsade.pscColumn] = nValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Optional code column limited to 10 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString adr_statut_kod {
                get {
                    // Parse receives the limit 10.
                    return Telvovio.General.GString.Parse(this[this.tableSzrsade.adr_statut_kodColumn], (ushort)this.tableSzrsade.adr_statut_kodColumn.MaxLength, true);
                }
                set {
                    object colBaseValue = this[this.tableSzrsade.adr_statut_kodColumn];
                    // A null or IsNull wrapper clears the cell only when needed.
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((colBaseValue != global::System.DBNull.Value)) {
                            this[this.tableSzrsade.adr_statut_kodColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // A new string is written only if it differs from the stored one.
                        string nValue = value.BaseValue;
                        if (((colBaseValue.GetType() != typeof(string)) 
                                    || (nValue != ((string)(colBaseValue))))) {
                            this[this.tableSzrsade.adr_statut_kodColumn] = nValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Optional text column with the table's largest limit, 254 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString adr_statut_txt {
                get {
                    // Parse receives 254 as the limit, the largest value passed by any getter here
                    // except the 65535 of typ_ade_txt.
                    return Telvovio.General.GString.Parse(this[this.tableSzrsade.adr_statut_txtColumn], (ushort)this.tableSzrsade.adr_statut_txtColumn.MaxLength, true);
                }
                set {
                    object colBaseValue = this[this.tableSzrsade.adr_statut_txtColumn];
                    // DBNull is written only when the cell is not DBNull already.
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((colBaseValue != global::System.DBNull.Value)) {
                            this[this.tableSzrsade.adr_statut_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // An unchanged string skips the write.
                        string nValue = value.BaseValue;
                        if (((colBaseValue.GetType() != typeof(string)) 
                                    || (nValue != ((string)(colBaseValue))))) {
                            this[this.tableSzrsade.adr_statut_txtColumn] = nValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Optional code column limited to 10 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ulice_kod {
                get {
                    // Parse receives the limit 10.
                    return Telvovio.General.GString.Parse(this[this.tableSzrsade.ulice_kodColumn], (ushort)this.tableSzrsade.ulice_kodColumn.MaxLength, true);
                }
                set {
                    object colBaseValue = this[this.tableSzrsade.ulice_kodColumn];
                    // A null or IsNull value clears the cell unless it is already DBNull.
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((colBaseValue != global::System.DBNull.Value)) {
                            this[this.tableSzrsade.ulice_kodColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // The string is written only on a change.
                        string nValue = value.BaseValue;
                        if (((colBaseValue.GetType() != typeof(string)) 
                                    || (nValue != ((string)(colBaseValue))))) {
                            this[this.tableSzrsade.ulice_kodColumn] = nValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Optional text column limited to 100 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ulice_txt {
                get {
                    // Parse receives the limit 100 from ulice_txtColumn.
                    return Telvovio.General.GString.Parse(this[this.tableSzrsade.ulice_txtColumn], (ushort)this.tableSzrsade.ulice_txtColumn.MaxLength, true);
                }
                set {
                    object colBaseValue = this[this.tableSzrsade.ulice_txtColumn];
                    // DBNull is written only on a change from a non-null cell.
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((colBaseValue != global::System.DBNull.Value)) {
                            this[this.tableSzrsade.ulice_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // Equal strings are not written again.
                        string nValue = value.BaseValue;
                        if (((colBaseValue.GetType() != typeof(string)) 
                                    || (nValue != ((string)(colBaseValue))))) {
                            this[this.tableSzrsade.ulice_txtColumn] = nValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Optional code column limited to 10 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString c_obec_kod {
                get {
                    // Parse receives the limit 10.
                    return Telvovio.General.GString.Parse(this[this.tableSzrsade.c_obec_kodColumn], (ushort)this.tableSzrsade.c_obec_kodColumn.MaxLength, true);
                }
                set {
                    object colBaseValue = this[this.tableSzrsade.c_obec_kodColumn];
                    // A null or IsNull wrapper clears the cell only when needed.
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((colBaseValue != global::System.DBNull.Value)) {
                            this[this.tableSzrsade.c_obec_kodColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // The string is written only when it differs.
                        string nValue = value.BaseValue;
                        if (((colBaseValue.GetType() != typeof(string)) 
                                    || (nValue != ((string)(colBaseValue))))) {
                            this[this.tableSzrsade.c_obec_kodColumn] = nValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Optional text column limited to 100 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString c_obec_txt {
                get {
                    // Parse receives the limit 100.
                    return Telvovio.General.GString.Parse(this[this.tableSzrsade.c_obec_txtColumn], (ushort)this.tableSzrsade.c_obec_txtColumn.MaxLength, true);
                }
                set {
                    object colBaseValue = this[this.tableSzrsade.c_obec_txtColumn];
                    // DBNull is written only if the cell is not DBNull.
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((colBaseValue != global::System.DBNull.Value)) {
                            this[this.tableSzrsade.c_obec_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // An unchanged string skips the indexer.
                        string nValue = value.BaseValue;
                        if (((colBaseValue.GetType() != typeof(string)) 
                                    || (nValue != ((string)(colBaseValue))))) {
                            this[this.tableSzrsade.c_obec_txtColumn] = nValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Optional code column limited to 10 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString mc_obec_kod {
                get {
                    // Parse receives the limit 10.
                    return Telvovio.General.GString.Parse(this[this.tableSzrsade.mc_obec_kodColumn], (ushort)this.tableSzrsade.mc_obec_kodColumn.MaxLength, true);
                }
                set {
                    object colBaseValue = this[this.tableSzrsade.mc_obec_kodColumn];
                    // A null or IsNull value clears the cell unless it is already DBNull.
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((colBaseValue != global::System.DBNull.Value)) {
                            this[this.tableSzrsade.mc_obec_kodColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // A new string is written only on a change.
                        string nValue = value.BaseValue;
                        if (((colBaseValue.GetType() != typeof(string)) 
                                    || (nValue != ((string)(colBaseValue))))) {
                            this[this.tableSzrsade.mc_obec_kodColumn] = nValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Optional text column limited to 100 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString mc_obec_txt {
                get {
                    // Parse receives the limit 100.
                    return Telvovio.General.GString.Parse(this[this.tableSzrsade.mc_obec_txtColumn], (ushort)this.tableSzrsade.mc_obec_txtColumn.MaxLength, true);
                }
                set {
                    object colBaseValue = this[this.tableSzrsade.mc_obec_txtColumn];
                    // DBNull is written only on a change.
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((colBaseValue != global::System.DBNull.Value)) {
                            this[this.tableSzrsade.mc_obec_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // Equal strings are not written again.
                        string nValue = value.BaseValue;
                        if (((colBaseValue.GetType() != typeof(string)) 
                                    || (nValue != ((string)(colBaseValue))))) {
                            this[this.tableSzrsade.mc_obec_txtColumn] = nValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Optional code column limited to 10 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString obec_kod {
                get {
                    // Parse receives the limit 10.
                    return Telvovio.General.GString.Parse(this[this.tableSzrsade.obec_kodColumn], (ushort)this.tableSzrsade.obec_kodColumn.MaxLength, true);
                }
                set {
                    object colBaseValue = this[this.tableSzrsade.obec_kodColumn];
                    // A null or IsNull wrapper clears the cell only when it is not DBNull.
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((colBaseValue != global::System.DBNull.Value)) {
                            this[this.tableSzrsade.obec_kodColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // The string is written only when it differs from the cell.
                        string nValue = value.BaseValue;
                        if (((colBaseValue.GetType() != typeof(string)) 
                                    || (nValue != ((string)(colBaseValue))))) {
                            this[this.tableSzrsade.obec_kodColumn] = nValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Optional text column limited to 100 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString obec_txt {
                get {
                    // Parse receives the limit 100.
                    return Telvovio.General.GString.Parse(this[this.tableSzrsade.obec_txtColumn], (ushort)this.tableSzrsade.obec_txtColumn.MaxLength, true);
                }
                set {
                    object colBaseValue = this[this.tableSzrsade.obec_txtColumn];
                    // DBNull is written only if the cell holds a value.
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((colBaseValue != global::System.DBNull.Value)) {
                            this[this.tableSzrsade.obec_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // An unchanged string skips the write.
                        string nValue = value.BaseValue;
                        if (((colBaseValue.GetType() != typeof(string)) 
                                    || (nValue != ((string)(colBaseValue))))) {
                            this[this.tableSzrsade.obec_txtColumn] = nValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Optional code column limited to 10 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString okres_kod {
                get {
                    // Parse receives the limit 10.
                    return Telvovio.General.GString.Parse(this[this.tableSzrsade.okres_kodColumn], (ushort)this.tableSzrsade.okres_kodColumn.MaxLength, true);
                }
                set {
                    object colBaseValue = this[this.tableSzrsade.okres_kodColumn];
                    // A null or IsNull value clears the cell unless it is already DBNull.
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((colBaseValue != global::System.DBNull.Value)) {
                            this[this.tableSzrsade.okres_kodColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // The string is written only on a change.
                        string nValue = value.BaseValue;
                        if (((colBaseValue.GetType() != typeof(string)) 
                                    || (nValue != ((string)(colBaseValue))))) {
                            this[this.tableSzrsade.okres_kodColumn] = nValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Optional text column limited to 100 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString okres_txt {
                get {
                    // Parse receives the limit 100.
                    return Telvovio.General.GString.Parse(this[this.tableSzrsade.okres_txtColumn], (ushort)this.tableSzrsade.okres_txtColumn.MaxLength, true);
                }
                set {
                    object colBaseValue = this[this.tableSzrsade.okres_txtColumn];
                    // DBNull is written only on a change.
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((colBaseValue != global::System.DBNull.Value)) {
                            this[this.tableSzrsade.okres_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // Equal strings are not written again.
                        string nValue = value.BaseValue;
                        if (((colBaseValue.GetType() != typeof(string)) 
                                    || (nValue != ((string)(colBaseValue))))) {
                            this[this.tableSzrsade.okres_txtColumn] = nValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Optional code column limited to 10 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString sp_obec_kod {
                get {
                    // Parse receives the limit 10.
                    return Telvovio.General.GString.Parse(this[this.tableSzrsade.sp_obec_kodColumn], (ushort)this.tableSzrsade.sp_obec_kodColumn.MaxLength, true);
                }
                set {
                    object colBaseValue = this[this.tableSzrsade.sp_obec_kodColumn];
                    // A null or IsNull wrapper clears the cell only when needed.
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((colBaseValue != global::System.DBNull.Value)) {
                            this[this.tableSzrsade.sp_obec_kodColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // The string is written only when it differs.
                        string nValue = value.BaseValue;
                        if (((colBaseValue.GetType() != typeof(string)) 
                                    || (nValue != ((string)(colBaseValue))))) {
                            this[this.tableSzrsade.sp_obec_kodColumn] = nValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Optional text column limited to 100 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString sp_obec_txt {
                get {
                    // Parse receives the limit 100.
                    return Telvovio.General.GString.Parse(this[this.tableSzrsade.sp_obec_txtColumn], (ushort)this.tableSzrsade.sp_obec_txtColumn.MaxLength, true);
                }
                set {
                    object colBaseValue = this[this.tableSzrsade.sp_obec_txtColumn];
                    // DBNull is written only if the cell is not DBNull.
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((colBaseValue != global::System.DBNull.Value)) {
                            this[this.tableSzrsade.sp_obec_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // An unchanged string skips the indexer.
                        string nValue = value.BaseValue;
                        if (((colBaseValue.GetType() != typeof(string)) 
                                    || (nValue != ((string)(colBaseValue))))) {
                            this[this.tableSzrsade.sp_obec_txtColumn] = nValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Optional code column limited to 10 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString typ_pobytu_kod {
                get {
                    // Parse receives the limit 10.
                    return Telvovio.General.GString.Parse(this[this.tableSzrsade.typ_pobytu_kodColumn], (ushort)this.tableSzrsade.typ_pobytu_kodColumn.MaxLength, true);
                }
                set {
                    object colBaseValue = this[this.tableSzrsade.typ_pobytu_kodColumn];
                    // A null or IsNull value clears the cell unless it is already DBNull.
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((colBaseValue != global::System.DBNull.Value)) {
                            this[this.tableSzrsade.typ_pobytu_kodColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // The string is written only on a change.
                        string nValue = value.BaseValue;
                        if (((colBaseValue.GetType() != typeof(string)) 
                                    || (nValue != ((string)(colBaseValue))))) {
                            this[this.tableSzrsade.typ_pobytu_kodColumn] = nValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Optional text column limited to 100 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString typ_pobytu_txt {
                get {
                    // Parse receives the limit 100.
                    return Telvovio.General.GString.Parse(this[this.tableSzrsade.typ_pobytu_txtColumn], (ushort)this.tableSzrsade.typ_pobytu_txtColumn.MaxLength, true);
                }
                set {
                    object colBaseValue = this[this.tableSzrsade.typ_pobytu_txtColumn];
                    // DBNull is written only on a change.
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((colBaseValue != global::System.DBNull.Value)) {
                            this[this.tableSzrsade.typ_pobytu_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // Equal strings are not written again.
                        string nValue = value.BaseValue;
                        if (((colBaseValue.GetType() != typeof(string)) 
                                    || (nValue != ((string)(colBaseValue))))) {
                            this[this.tableSzrsade.typ_pobytu_txtColumn] = nValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Optional string column limited to 20 characters, held as text rather than as a
            /// DateTime.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString typ_pobytu_od {
                get {
                    // Parse receives the limit 20, the only getter here to pass that value.
                    return Telvovio.General.GString.Parse(this[this.tableSzrsade.typ_pobytu_odColumn], (ushort)this.tableSzrsade.typ_pobytu_odColumn.MaxLength, true);
                }
                set {
                    object colBaseValue = this[this.tableSzrsade.typ_pobytu_odColumn];
                    // A null or IsNull wrapper clears the cell only when needed.
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((colBaseValue != global::System.DBNull.Value)) {
                            this[this.tableSzrsade.typ_pobytu_odColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // The string is written only when it differs; no date parsing or
                        // normalising happens on this path.
                        string nValue = value.BaseValue;
                        if (((colBaseValue.GetType() != typeof(string)) 
                                    || (nValue != ((string)(colBaseValue))))) {
                            this[this.tableSzrsade.typ_pobytu_odColumn] = nValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Optional string column limited to 10 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString c_obec_csu {
                get {
                    // Parse receives the limit 10.
                    return Telvovio.General.GString.Parse(this[this.tableSzrsade.c_obec_csuColumn], (ushort)this.tableSzrsade.c_obec_csuColumn.MaxLength, true);
                }
                set {
                    object colBaseValue = this[this.tableSzrsade.c_obec_csuColumn];
                    // DBNull is written only if the cell is not DBNull.
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((colBaseValue != global::System.DBNull.Value)) {
                            this[this.tableSzrsade.c_obec_csuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // An unchanged string skips the write.
                        string nValue = value.BaseValue;
                        if (((colBaseValue.GetType() != typeof(string)) 
                                    || (nValue != ((string)(colBaseValue))))) {
                            this[this.tableSzrsade.c_obec_csuColumn] = nValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Optional string column limited to 10 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString mc_obec_csu {
                get {
                    // Parse receives the limit 10.
                    return Telvovio.General.GString.Parse(this[this.tableSzrsade.mc_obec_csuColumn], (ushort)this.tableSzrsade.mc_obec_csuColumn.MaxLength, true);
                }
                set {
                    object colBaseValue = this[this.tableSzrsade.mc_obec_csuColumn];
                    // A null or IsNull value clears the cell unless it is already DBNull.
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((colBaseValue != global::System.DBNull.Value)) {
                            this[this.tableSzrsade.mc_obec_csuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // The string is written only on a change.
                        string nValue = value.BaseValue;
                        if (((colBaseValue.GetType() != typeof(string)) 
                                    || (nValue != ((string)(colBaseValue))))) {
                            this[this.tableSzrsade.mc_obec_csuColumn] = nValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Optional string column limited to 10 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString obec_csu {
                get {
                    // Parse receives the limit 10.
                    return Telvovio.General.GString.Parse(this[this.tableSzrsade.obec_csuColumn], (ushort)this.tableSzrsade.obec_csuColumn.MaxLength, true);
                }
                set {
                    object colBaseValue = this[this.tableSzrsade.obec_csuColumn];
                    // DBNull is written only on a change.
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((colBaseValue != global::System.DBNull.Value)) {
                            this[this.tableSzrsade.obec_csuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // Equal strings are not written again.
                        string nValue = value.BaseValue;
                        if (((colBaseValue.GetType() != typeof(string)) 
                                    || (nValue != ((string)(colBaseValue))))) {
                            this[this.tableSzrsade.obec_csuColumn] = nValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Optional string column limited to 10 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString okres_csu {
                get {
                    // Parse receives the limit 10.
                    return Telvovio.General.GString.Parse(this[this.tableSzrsade.okres_csuColumn], (ushort)this.tableSzrsade.okres_csuColumn.MaxLength, true);
                }
                set {
                    object colBaseValue = this[this.tableSzrsade.okres_csuColumn];
                    // A null or IsNull wrapper clears the cell only when needed.
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((colBaseValue != global::System.DBNull.Value)) {
                            this[this.tableSzrsade.okres_csuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // The string is written only when it differs.
                        string nValue = value.BaseValue;
                        if (((colBaseValue.GetType() != typeof(string)) 
                                    || (nValue != ((string)(colBaseValue))))) {
                            this[this.tableSzrsade.okres_csuColumn] = nValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Optional string column limited to 10 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString sp_obec_csu {
                get {
                    // Parse receives the limit 10.
                    return Telvovio.General.GString.Parse(this[this.tableSzrsade.sp_obec_csuColumn], (ushort)this.tableSzrsade.sp_obec_csuColumn.MaxLength, true);
                }
                set {
                    object colBaseValue = this[this.tableSzrsade.sp_obec_csuColumn];
                    // DBNull is written only if the cell is not DBNull.
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((colBaseValue != global::System.DBNull.Value)) {
                            this[this.tableSzrsade.sp_obec_csuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // An unchanged string skips the indexer.
                        string nValue = value.BaseValue;
                        if (((colBaseValue.GetType() != typeof(string)) 
                                    || (nValue != ((string)(colBaseValue))))) {
                            this[this.tableSzrsade.sp_obec_csuColumn] = nValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Optional code column limited to 10 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString stat_kod {
                get {
                    // Parse receives the limit 10.
                    return Telvovio.General.GString.Parse(this[this.tableSzrsade.stat_kodColumn], (ushort)this.tableSzrsade.stat_kodColumn.MaxLength, true);
                }
                set {
                    object colBaseValue = this[this.tableSzrsade.stat_kodColumn];
                    // A null or IsNull value clears the cell unless it is already DBNull.
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((colBaseValue != global::System.DBNull.Value)) {
                            this[this.tableSzrsade.stat_kodColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // The string is written only on a change.
                        string nValue = value.BaseValue;
                        if (((colBaseValue.GetType() != typeof(string)) 
                                    || (nValue != ((string)(colBaseValue))))) {
                            this[this.tableSzrsade.stat_kodColumn] = nValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Optional text column limited to 100 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString stat_txt {
                get {
                    // Parse receives the limit 100.
                    return Telvovio.General.GString.Parse(this[this.tableSzrsade.stat_txtColumn], (ushort)this.tableSzrsade.stat_txtColumn.MaxLength, true);
                }
                set {
                    object colBaseValue = this[this.tableSzrsade.stat_txtColumn];
                    // DBNull is written only on a change.
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((colBaseValue != global::System.DBNull.Value)) {
                            this[this.tableSzrsade.stat_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // Equal strings are not written again.
                        string nValue = value.BaseValue;
                        if (((colBaseValue.GetType() != typeof(string)) 
                                    || (nValue != ((string)(colBaseValue))))) {
                            this[this.tableSzrsade.stat_txtColumn] = nValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Optional string column limited to 10 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString stat_csu {
                get {
                    // Parse receives the limit 10.
                    return Telvovio.General.GString.Parse(this[this.tableSzrsade.stat_csuColumn], (ushort)this.tableSzrsade.stat_csuColumn.MaxLength, true);
                }
                set {
                    object colBaseValue = this[this.tableSzrsade.stat_csuColumn];
                    // A null or IsNull wrapper clears the cell only when needed.
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((colBaseValue != global::System.DBNull.Value)) {
                            this[this.tableSzrsade.stat_csuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // The string is written only when it differs.
                        string nValue = value.BaseValue;
                        if (((colBaseValue.GetType() != typeof(string)) 
                                    || (nValue != ((string)(colBaseValue))))) {
                            this[this.tableSzrsade.stat_csuColumn] = nValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Optional string column limited to 36 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ovm {
                get {
                    // Parse receives the limit 36 from ovmColumn.
                    return Telvovio.General.GString.Parse(this[this.tableSzrsade.ovmColumn], (ushort)this.tableSzrsade.ovmColumn.MaxLength, true);
                }
                set {
                    object colBaseValue = this[this.tableSzrsade.ovmColumn];
                    // DBNull is written only if the cell is not DBNull.
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((colBaseValue != global::System.DBNull.Value)) {
                            this[this.tableSzrsade.ovmColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // An unchanged string skips the write.
                        string nValue = value.BaseValue;
                        if (((colBaseValue.GetType() != typeof(string)) 
                                    || (nValue != ((string)(colBaseValue))))) {
                            this[this.tableSzrsade.ovmColumn] = nValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Optional int column, read and written through GInt32.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 ais {
                get {
                    // GInt32.Parse receives only the raw cell, an int or DBNull.
                    return Telvovio.General.GInt32.Parse(this[this.tableSzrsade.aisColumn]);
                }
                set {
                    object colBaseValue = this[this.tableSzrsade.aisColumn];
                    // A null or IsNull value clears the cell unless it is already DBNull.
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((colBaseValue != global::System.DBNull.Value)) {
                            this[this.tableSzrsade.aisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // A GInt32's BaseValue is an int. The unboxing comparison runs only after
                        // the type check, so cell 12 with value 12 writes nothing.
                        int nValue = value.BaseValue;
                        if (((colBaseValue.GetType() != typeof(int)) 
                                    || (nValue != ((int)(colBaseValue))))) {
                            this[this.tableSzrsade.aisColumn] = nValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Optional string column limited to 15 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString agenda {
                get {
                    // Parse receives the limit 15.
                    return Telvovio.General.GString.Parse(this[this.tableSzrsade.agendaColumn], (ushort)this.tableSzrsade.agendaColumn.MaxLength, true);
                }
                set {
                    object colBaseValue = this[this.tableSzrsade.agendaColumn];
                    // DBNull is written only on a change.
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((colBaseValue != global::System.DBNull.Value)) {
                            this[this.tableSzrsade.agendaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // Equal strings are not written again.
                        string nValue = value.BaseValue;
                        if (((colBaseValue.GetType() != typeof(string)) 
                                    || (nValue != ((string)(colBaseValue))))) {
                            this[this.tableSzrsade.agendaColumn] = nValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Required DateTime column, read and written through GDateTime.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime cas_odpovedi {
                get {
                    // GDateTime.Parse receives only the raw cell, a DateTime or DBNull.
                    return Telvovio.General.GDateTime.Parse(this[this.tableSzrsade.cas_odpovediColumn]);
                }
                set {
                    object colBaseValue = this[this.tableSzrsade.cas_odpovediColumn];
                    // A null or IsNull wrapper clears the cell only when it is not DBNull already.
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((colBaseValue != global::System.DBNull.Value)) {
                            this[this.tableSzrsade.cas_odpovediColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // DateTime equality compares ticks only, so a value with the same ticks as
                        // the cell but a different Kind counts as equal and is not written.
                        System.DateTime nValue = value.BaseValue;
                        if (((colBaseValue.GetType() != typeof(global::System.DateTime)) 
                                    || (nValue != ((global::System.DateTime)(colBaseValue))))) {
                            this[this.tableSzrsade.cas_odpovediColumn] = nValue;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "476.4.0.0")]
        public class SzrsadeRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator470 {
            
            /// <summary>
            /// Row and action are fixed at construction; the table's OnRow... overrides create a
            /// new instance for each event they raise.
            /// </summary>
            private SzrsadeRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;

            /// <summary>
            /// Stores the row, already cast to SzrsadeRow by the table, and the action reported by
            /// the base DataTable event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SzrsadeRowChangeEvent(SzrsadeRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SzrsadeRow Row {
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
        /// Lists the 38 column names in the order InitClass adds them. In a table built by
        /// InitClass, a member's ordinal therefore equals the column index: aifo is 0, ais is 35
        /// and cas_odpovedi is 37.
        /// </summary>
        public enum ColSzrsade {
            
            /// <summary>
            /// Value 0, the first column added by InitClass.
            /// </summary>
            aifo,
            
            typ_ade,
            
            typ_ade_txt,
            
            por_cislo,
            
            cislo_domu,
            
            cislo_domu_dr,
            
            cislo_o,
            
            cislo_oznak,
            
            psc,
            
            adr_statut_kod,
            
            adr_statut_txt,
            
            ulice_kod,
            
            ulice_txt,
            
            c_obec_kod,
            
            c_obec_txt,
            
            mc_obec_kod,
            
            mc_obec_txt,
            
            obec_kod,
            
            obec_txt,
            
            okres_kod,
            
            okres_txt,
            
            sp_obec_kod,
            
            sp_obec_txt,
            
            typ_pobytu_kod,
            
            typ_pobytu_txt,
            
            typ_pobytu_od,
            
            c_obec_csu,
            
            mc_obec_csu,
            
            obec_csu,
            
            okres_csu,
            
            sp_obec_csu,
            
            stat_kod,
            
            stat_txt,
            
            stat_csu,
            
            ovm,
            
            /// <summary>
            /// Value 35, the index of the int column ais.
            /// </summary>
            ais,
            
            agenda,
            
            /// <summary>
            /// Value 37, the last column; the trailing comma after it is valid C#.
            /// </summary>
            cas_odpovedi,
        }
    }
}
