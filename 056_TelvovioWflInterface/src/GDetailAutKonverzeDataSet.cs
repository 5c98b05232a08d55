/*
 * Holds one typed in-memory table, DetailAutKonverze, with 53 columns declared in code, and
 * exposes them through typed column accessors, a typed row class, row events and a column enum.
 * Rows read and write their cells through the Telvovio.General value types: getters hand the raw
 * cell to a static Parse, and setters unwrap BaseValue and write only when the stored value
 * differs. The dataset builds its schema in InitClass, and the XML-reading, cloning and
 * table-removal paths rebind the cached table and column fields through InitVars so they point at
 * the live objects. Two schema providers compare the dataset schema byte by byte with those
 * already in an XmlSchemaSet before adding it.
 */
namespace Telvovio.Wfl.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GDetailAutKonverzeDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    public class GDetailAutKonverzeDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        /// Cached reference to the dataset's single typed table. InitClass sets it when the dataset
        /// is constructed, and InitVars re-reads it by name, so it becomes null whenever no table
        /// called DetailAutKonverze is in Tables.
        /// </summary>
        private DetailAutKonverzeDataTable tableDetailAutKonverze;

        /// <summary>
        /// Returns the cached field rather than looking the table up in Tables. It is current only
        /// after InitClass or InitVars has run. After the table is removed, SchemaChanged rebinds
        /// the field and this property returns null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DetailAutKonverzeDataTable DetailAutKonverze {
            get {
                return this.tableDetailAutKonverze;
            }
        }

        /// <summary>
        /// Overrides the DataSet property with a backing field of this class. DataSet serialization
        /// reads this mode to decide whether the schema is written with the data. Clone copies the
        /// mode by hand because a new instance always starts with the field initializer's value.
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
        /// The field initializer gives every new instance IncludeSchema before any constructor body
        /// runs. InitClass then sets the same value again through the property.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// Builds the schema between BeginInit and EndInit, then subscribes one SchemaChanged
        /// handler to both Tables and Relations. The handler is attached after InitClass, so adding
        /// the table in InitClass never reaches it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GDetailAutKonverzeDataSet() : 
                base() {
            // Marks the dataset as being initialized until EndInit, and InitClass creates and adds
            // the table inside that bracket.
            this.BeginInit();
            this.InitClass();
            // One delegate instance serves both collections. SchemaChanged acts only on Remove, so
            // the table added in InitClass would not trigger it even if the handler were attached
            // earlier.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }

        /// <summary>
        /// Deserialization constructor with two paths. For binary data it reads nothing more from
        /// info: it binds the table already in Tables and attaches the handlers. Otherwise it takes
        /// the schema from the XmlSchema entry in info, loads the rows through
        /// GetSerializationData, and then attaches the handlers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GDetailAutKonverzeDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // Passing false binds only the table field and does not call the table's own InitVars,
            // so the column fields are not rebound here.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                base.Tables.CollectionChanged += schemaChangedHandler1;
                base.Relations.CollectionChanged += schemaChangedHandler1;
                // The early return keeps the XML schema path below from running for binary data,
                // and it also skips the second handler subscription at the end.
                return;
            }
            // The XML path expects a string entry named XmlSchema. SerializationInfo.GetValue
            // throws SerializationException when that entry is absent.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            global::System.Xml.XmlTextReader schemaReader = new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema));
            // DTD processing is prohibited, so a schema string that contains a DOCTYPE makes the
            // reader throw instead of processing the DTD.
            schemaReader.DtdProcessing = global::System.Xml.DtdProcessing.Prohibit;
            // With IncludeSchema, the schema is loaded into a scratch DataSet and its table is
            // rebuilt as the typed table, so rows later come back as DetailAutKonverzeRow
            // instances. Otherwise the schema is read straight into this dataset.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(schemaReader);
                // A schema without a table of this name adds no typed table here. InitVars later
                // finds nothing under the name and leaves the field null.
                if ((ds.Tables["DetailAutKonverze"] != null)) {
                    // The internal table constructor copies only the name, prefix, capacity and
                    // the settings that differ from the scratch dataset. It creates no columns, so
                    // the Merge below supplies them.
                    base.Tables.Add(new DetailAutKonverzeDataTable(ds.Tables["DetailAutKonverze"]));
                }
                // These six dataset-level properties are copied from the scratch dataset, so the
                // name, namespace, culture, case rule and constraint setting come from the
                // incoming schema.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with preserveChanges false and MissingSchemaAction.Add copies the scratch
                // table's columns and constraints into the column-less typed table. InitVars has
                // to follow so the column fields point at the new columns and not at null.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(schemaReader);
            }
            // Rows are loaded only after the schema is in place, because the serialized data needs
            // existing columns to land in.
            this.GetSerializationData(info, context);
            // Handlers are attached last, after every table is in place. Adding tables during
            // deserialization therefore never calls SchemaChanged.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        /// <summary>
        /// Override of the DataSet hook that builds a derived dataset's schema. It runs the same
        /// BeginInit, InitClass and EndInit sequence as the default constructor, but it attaches no
        /// SchemaChanged handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// base.Clone returns an instance of the runtime type with a copy of the schema and no
        /// rows, so the cast holds. InitVars then binds the clone's cached table and column fields
        /// to the clone's own objects instead of the source's.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            GDetailAutKonverzeDataSet cln = ((GDetailAutKonverzeDataSet)(base.Clone()));
            cln.InitVars();
            // The mode lives in this class's own field, which starts at IncludeSchema in every new
            // instance. Without this line, a source set to ExcludeSchema would be cloned as
            // IncludeSchema.
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        /// <summary>
        /// Returning false tells design-time serialization not to write out the Tables collection.
        /// The typed table is rebuilt by InitClass whenever the dataset is constructed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }

        /// <summary>
        /// Returning false keeps design-time serialization from writing out the Relations
        /// collection. InitClass creates no relations.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }

        /// <summary>
        /// Runs when the dataset is read through IXmlSerializable. With an inline schema, it resets
        /// the dataset and rebuilds the typed table from a scratch DataSet. Otherwise it reads the
        /// XML into the schema InitClass already built.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset clears all tables and relations first. After that, the typed table added
                // below is the only one under the name, and the lookup in InitVars finds it rather
                // than a leftover.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // The scratch DataSet reads both the inline schema and the data, so the Merge
                // below brings in rows as well as columns.
                ds.ReadXml(reader);
                if ((ds.Tables["DetailAutKonverze"] != null)) {
                    base.Tables.Add(new DetailAutKonverzeDataTable(ds.Tables["DetailAutKonverze"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge copies columns and rows into the typed table. The typed table creates its
                // rows through NewRowFromBuilder, so each merged row is a DetailAutKonverzeRow.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Without an inline schema, the XML is read against the columns InitClass created.
                // InitVars then rebinds the cached fields in case the read replaced any of them.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Produces this dataset's schema as an XmlSchema object by writing it to a memory stream
        /// and parsing it back. Both schema providers call it on a throwaway instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            // XmlTextWriter writes UTF-8 when its encoding argument is null.
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // The stream has to be rewound. Otherwise the reader would start at the end of the
            // written schema and find no document.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        /// <summary>
        /// Shorthand that also rebinds the table's column fields. Clone, ReadXmlSerializable,
        /// SchemaChanged and the XML deserialization path use it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }

        /// <summary>
        /// Looks the table up by name instead of trusting the field, so the field follows whatever
        /// table currently sits under that name. A plain, untyped DataTable under that name makes
        /// the explicit cast throw InvalidCastException.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            this.tableDetailAutKonverze = ((DetailAutKonverzeDataTable)(base.Tables["DetailAutKonverze"]));
            // initTable is false only on the binary deserialization path, which rebinds the table
            // reference but leaves the column fields as they are.
            if ((initTable == true)) {
                // A missing table leaves the field null and skips the column rebind instead of
                // throwing.
                if ((this.tableDetailAutKonverze != null)) {
                    this.tableDetailAutKonverze.InitVars();
                }
            }
            // UpdateFromNamespace is a base-class call made after the fields are bound, and this
            // call passes true.
            this.UpdateFromNamespace(true);
        }

        /// <summary>
        /// Sets the dataset-level properties and creates the one typed table. The default
        /// constructor and InitializeDerivedDataSet both run it inside BeginInit and EndInit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "GDetailAutKonverzeDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.vendor.example/TR/data/Rak.GRakspid/1.0";
            // A fixed en-US culture is used for the dataset's string comparisons and sorting, so
            // results do not depend on the culture of the machine running the code.
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            // With EnforceConstraints false, the dataset does not check the table's unique key or
            // AllowDBNull when rows are added or changed, so a repeated or missing ixp_rak is
            // accepted. Setting it to true later checks every row and throws ConstraintException
            // if any row breaks a constraint.
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // Creating the table runs the table's own InitClass, so its 53 columns and the primary
            // key exist before it joins Tables.
            this.tableDetailAutKonverze = new DetailAutKonverzeDataTable();
            base.Tables.Add(this.tableDetailAutKonverze);
            // Three base-class fields receive fixed values: a string, then the numbers 1 and 0.
            this.m_ixsxme = "Rak.GRakspid";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }

        /// <summary>
        /// Returns false so the designer skips the DetailAutKonverze property, following the
        /// ShouldSerialize plus property name convention.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeDetailAutKonverze() {
            return false;
        }

        /// <summary>
        /// Rebinds the cached fields only when a table or relation is removed. For example, after
        /// Tables.Remove("DetailAutKonverze") the lookup finds nothing and the DetailAutKonverze
        /// property returns null. Add and Refresh actions are ignored.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        /// <summary>
        /// Schema provider named by the XmlSchemaProvider attribute on the dataset class. It
        /// returns a complex type whose content is a single xs:any from the dataset's namespace,
        /// and it adds the full dataset schema to xs unless a schema that compares equal is already
        /// there.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A throwaway instance supplies the namespace and the schema, so the full default
            // constructor runs on each call.
            GDetailAutKonverzeDataSet ds = new GDetailAutKonverzeDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // Only schemas with the same target namespace are candidates. When xs holds none, the
            // schema is added directly below.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    // The new schema is written to s1 once. Each candidate is written to s2, which
                    // SetLength(0) empties before each reuse.
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Lengths are compared before any bytes. For example, a 900-byte candidate
                        // against an 880-byte s1 is skipped without reading from either stream.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // The loop body is empty because the condition does all the work. It
                            // reads one byte from each stream per pass and stops when s1 is
                            // exhausted or a pair differs.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // When s1's position has reached its length, the candidate is taken as
                            // the same schema. The type is returned and xs is left unchanged.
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
            // Reached when the namespace was new or no candidate compared equal. Either way, the
            // caller receives the same type object.
            xs.Add(dsSchema);
            return type;
        }

        /// <summary>
        /// Hides the base property only to mark it Hidden for designer serialization. It returns
        /// the same collection as base.Tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        /// <summary>
        /// Like Tables, this hides the base property only to change its designer-serialization
        /// visibility. It returns base.Relations unchanged.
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
        public class DetailAutKonverzeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<DetailAutKonverzeRow> {
            
            /// <summary>
            /// InitClass assigns each of the 53 column fields when it creates the columns. InitVars
            /// assigns them again by looking the columns up by name after a clone, merge or
            /// deserialization. Until one of the two runs, the fields are null.
            /// </summary>
            private global::System.Data.DataColumn columnixp_rak;
            
            private global::System.Data.DataColumn columntyp_ak;
            
            private global::System.Data.DataColumn columnixp_den;
            
            private global::System.Data.DataColumn columnpor_cislo;
            
            private global::System.Data.DataColumn columndat_kon;
            
            private global::System.Data.DataColumn columnixs_zmp_kon;
            
            private global::System.Data.DataColumn columnoznaceni_vstupu;
            
            private global::System.Data.DataColumn columndat_sepsani;
            
            private global::System.Data.DataColumn columnc_popl;
            
            private global::System.Data.DataColumn columncis_dok_popl;
            
            private global::System.Data.DataColumn columnixp_dok_popl;
            
            private global::System.Data.DataColumn columns_bez_popl;
            
            private global::System.Data.DataColumn columnduv_osv_popl;
            
            private global::System.Data.DataColumn columns_shoda;
            
            private global::System.Data.DataColumn columnpocet_listu;
            
            private global::System.Data.DataColumn columns_vodoznak;
            
            private global::System.Data.DataColumn columns_relief_tisk;
            
            private global::System.Data.DataColumn columns_emboss;
            
            private global::System.Data.DataColumn columns_sucha_pecet;
            
            private global::System.Data.DataColumn columns_relief_razba;
            
            private global::System.Data.DataColumn columns_opt_var_prv;
            
            private global::System.Data.DataColumn columns_jine;
            
            private global::System.Data.DataColumn columnpopis_ochrany;
            
            private global::System.Data.DataColumn columndat_dolozky;
            
            private global::System.Data.DataColumn columns_el_sign;
            
            private global::System.Data.DataColumn columncis_cert_sign;
            
            private global::System.Data.DataColumn columns_el_zn;
            
            private global::System.Data.DataColumn columncis_cert_zn;
            
            private global::System.Data.DataColumn columnvydavatel_cert;
            
            private global::System.Data.DataColumn columndat_kv_raz;
            
            private global::System.Data.DataColumn columncislo_raz;
            
            private global::System.Data.DataColumn columnvydavatel_raz;
            
            private global::System.Data.DataColumn columnpoznamka;
            
            private global::System.Data.DataColumn columnaktivita;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnzmenu_prov;
            
            private global::System.Data.DataColumn columncis_kon;
            
            private global::System.Data.DataColumn columnixs_fun_zad;
            
            private global::System.Data.DataColumn columnixp_vstup;
            
            private global::System.Data.DataColumn columnixb;
            
            private global::System.Data.DataColumn columnixs_ulo;
            
            private global::System.Data.DataColumn columnnazev_pdf_dz;
            
            private global::System.Data.DataColumn columns_npj_na_vstup;
            
            private global::System.Data.DataColumn columns_priloha;
            
            private global::System.Data.DataColumn columnpor_cislo_pri;
            
            private global::System.Data.DataColumn columns_dorucenka;
            
            private global::System.Data.DataColumn columnixs_fun_akt;
            
            private global::System.Data.DataColumn columnixs_su_akt;
            
            private global::System.Data.DataColumn columncj_vstupu;
            
            private global::System.Data.DataColumn columnixs_ulo_vystup;
            
            private global::System.Data.DataColumn columnpocet_chyb_pok;
            
            private global::System.Data.DataColumn columnchyba_txt;
            
            private global::System.Data.DataColumn columnnazev_zmenu_prov;
            
            /// <summary>
            /// Column 0 in InitClass order: a string of at most 12 characters. It is the primary
            /// key and the only column with AllowDBNull false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixp_rakColumn {
                get {
                    return this.columnixp_rak;
                }
            }
            
            /// <summary>
            /// Column 1: a short. The row exposes it through the GInt16 property typ_ak.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_akColumn {
                get {
                    return this.columntyp_ak;
                }
            }
            
            /// <summary>
            /// Column 2: a string of at most 12 characters, read as GString.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixp_denColumn {
                get {
                    return this.columnixp_den;
                }
            }
            
            /// <summary>
            /// Column 3: an int, one of the two int columns. por_cislo_pri is the other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn por_cisloColumn {
                get {
                    return this.columnpor_cislo;
                }
            }
            
            /// <summary>
            /// Column 4: a DateTime column that the row exposes as GDate.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_konColumn {
                get {
                    return this.columndat_kon;
                }
            }
            
            /// <summary>
            /// Column 5: a string of at most 12 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_zmp_konColumn {
                get {
                    return this.columnixs_zmp_kon;
                }
            }
            
            /// <summary>
            /// Column 6: a string of at most 254 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn oznaceni_vstupuColumn {
                get {
                    return this.columnoznaceni_vstupu;
                }
            }
            
            /// <summary>
            /// Column 7: a DateTime column exposed as GDate.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_sepsaniColumn {
                get {
                    return this.columndat_sepsani;
                }
            }
            
            /// <summary>
            /// Column 8: the only decimal column, exposed as GDecimal.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn c_poplColumn {
                get {
                    return this.columnc_popl;
                }
            }
            
            /// <summary>
            /// Column 9: a string of at most 50 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cis_dok_poplColumn {
                get {
                    return this.columncis_dok_popl;
                }
            }
            
            /// <summary>
            /// Column 10: a string of at most 12 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixp_dok_poplColumn {
                get {
                    return this.columnixp_dok_popl;
                }
            }
            
            /// <summary>
            /// Column 11: a short, exposed as GInt16.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_bez_poplColumn {
                get {
                    return this.columns_bez_popl;
                }
            }
            
            /// <summary>
            /// Column 12: a string of at most 254 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn duv_osv_poplColumn {
                get {
                    return this.columnduv_osv_popl;
                }
            }
            
            /// <summary>
            /// Column 13: a short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_shodaColumn {
                get {
                    return this.columns_shoda;
                }
            }
            
            /// <summary>
            /// Column 14: a short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pocet_listuColumn {
                get {
                    return this.columnpocet_listu;
                }
            }
            
            /// <summary>
            /// Column 15: a short, the first of a run of short columns that ends with s_jine at
            /// position 21.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_vodoznakColumn {
                get {
                    return this.columns_vodoznak;
                }
            }
            
            /// <summary>
            /// Column 16: a short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_relief_tiskColumn {
                get {
                    return this.columns_relief_tisk;
                }
            }
            
            /// <summary>
            /// Column 17: a short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_embossColumn {
                get {
                    return this.columns_emboss;
                }
            }
            
            /// <summary>
            /// Column 18: a short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_sucha_pecetColumn {
                get {
                    return this.columns_sucha_pecet;
                }
            }
            
            /// <summary>
            /// Column 19: a short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_relief_razbaColumn {
                get {
                    return this.columns_relief_razba;
                }
            }
            
            /// <summary>
            /// Column 20: a short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_opt_var_prvColumn {
                get {
                    return this.columns_opt_var_prv;
                }
            }
            
            /// <summary>
            /// Column 21: a short, the last of the run that starts at s_vodoznak.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_jineColumn {
                get {
                    return this.columns_jine;
                }
            }
            
            /// <summary>
            /// Column 22: a string of at most 254 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn popis_ochranyColumn {
                get {
                    return this.columnpopis_ochrany;
                }
            }
            
            /// <summary>
            /// Column 23: a DateTime column exposed as GDate.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_dolozkyColumn {
                get {
                    return this.columndat_dolozky;
                }
            }
            
            /// <summary>
            /// Column 24: a short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_el_signColumn {
                get {
                    return this.columns_el_sign;
                }
            }
            
            /// <summary>
            /// Column 25: a string of at most 254 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cis_cert_signColumn {
                get {
                    return this.columncis_cert_sign;
                }
            }
            
            /// <summary>
            /// Column 26: a short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_el_znColumn {
                get {
                    return this.columns_el_zn;
                }
            }
            
            /// <summary>
            /// Column 27: a string of at most 254 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cis_cert_znColumn {
                get {
                    return this.columncis_cert_zn;
                }
            }
            
            /// <summary>
            /// Column 28: a string of at most 254 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vydavatel_certColumn {
                get {
                    return this.columnvydavatel_cert;
                }
            }
            
            /// <summary>
            /// Column 29: a DateTime column that the row exposes as GDateTime rather than GDate.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_kv_razColumn {
                get {
                    return this.columndat_kv_raz;
                }
            }
            
            /// <summary>
            /// Column 30: a string of at most 254 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cislo_razColumn {
                get {
                    return this.columncislo_raz;
                }
            }
            
            /// <summary>
            /// Column 31: a string of at most 254 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vydavatel_razColumn {
                get {
                    return this.columnvydavatel_raz;
                }
            }
            
            /// <summary>
            /// Column 32: a string of at most 254 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poznamkaColumn {
                get {
                    return this.columnpoznamka;
                }
            }
            
            /// <summary>
            /// Column 33: a short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }
            
            /// <summary>
            /// Column 34: a DateTime column exposed as GDateTime.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            /// <summary>
            /// Column 35: a string of at most 12 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zmenu_provColumn {
                get {
                    return this.columnzmenu_prov;
                }
            }
            
            /// <summary>
            /// Column 36: a string of at most 50 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cis_konColumn {
                get {
                    return this.columncis_kon;
                }
            }
            
            /// <summary>
            /// Column 37: a string of at most 12 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_fun_zadColumn {
                get {
                    return this.columnixs_fun_zad;
                }
            }
            
            /// <summary>
            /// Column 38: a string of at most 12 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixp_vstupColumn {
                get {
                    return this.columnixp_vstup;
                }
            }
            
            /// <summary>
            /// Column 39: a string of at most 12 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixbColumn {
                get {
                    return this.columnixb;
                }
            }
            
            /// <summary>
            /// Column 40: a string of at most 12 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_uloColumn {
                get {
                    return this.columnixs_ulo;
                }
            }
            
            /// <summary>
            /// Column 41: a string of at most 254 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_pdf_dzColumn {
                get {
                    return this.columnnazev_pdf_dz;
                }
            }
            
            /// <summary>
            /// Column 42: a short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_npj_na_vstupColumn {
                get {
                    return this.columns_npj_na_vstup;
                }
            }
            
            /// <summary>
            /// Column 43: a short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_prilohaColumn {
                get {
                    return this.columns_priloha;
                }
            }
            
            /// <summary>
            /// Column 44: an int, exposed as GInt32.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn por_cislo_priColumn {
                get {
                    return this.columnpor_cislo_pri;
                }
            }
            
            /// <summary>
            /// Column 45: a short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_dorucenkaColumn {
                get {
                    return this.columns_dorucenka;
                }
            }
            
            /// <summary>
            /// Column 46: a string of at most 12 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_fun_aktColumn {
                get {
                    return this.columnixs_fun_akt;
                }
            }
            
            /// <summary>
            /// Column 47: a string of at most 12 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_su_aktColumn {
                get {
                    return this.columnixs_su_akt;
                }
            }
            
            /// <summary>
            /// Column 48: a string of at most 50 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cj_vstupuColumn {
                get {
                    return this.columncj_vstupu;
                }
            }
            
            /// <summary>
            /// Column 49: a string of at most 12 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_ulo_vystupColumn {
                get {
                    return this.columnixs_ulo_vystup;
                }
            }
            
            /// <summary>
            /// Column 50: a short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pocet_chyb_pokColumn {
                get {
                    return this.columnpocet_chyb_pok;
                }
            }
            
            /// <summary>
            /// Column 51: a string of at most 254 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn chyba_txtColumn {
                get {
                    return this.columnchyba_txt;
                }
            }
            
            /// <summary>
            /// Column 52, the last in InitClass order: a string of at most 254 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_zmenu_provColumn {
                get {
                    return this.columnnazev_zmenu_prov;
                }
            }
            
            /// <summary>
            /// Counts through the collection that the Rows property returns, and the Rows property
            /// wraps base.Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the row at a zero-based position to the typed row. The cast holds because
            /// NewRowFromBuilder creates every row of this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailAutKonverzeRow this[int index] {
                get {
                    return ((DetailAutKonverzeRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed counterparts of the DataTable row events. The On* overrides raise them after
            /// the base events, with e.Row cast to DetailAutKonverzeRow.
            /// </summary>
            public event DetailAutKonverzeRowChangeEventHandler DetailAutKonverzeRowChanging;
            
            public event DetailAutKonverzeRowChangeEventHandler DetailAutKonverzeRowChanged;
            
            public event DetailAutKonverzeRowChangeEventHandler DetailAutKonverzeRowDeleting;
            
            public event DetailAutKonverzeRowChangeEventHandler DetailAutKonverzeRowDeleted;
            
            /// <summary>
            /// Sets the table name first, because the dataset's InitVars finds the table by that
            /// name. It then builds the 53 columns and the key between BeginInit and EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailAutKonverzeDataTable() {
                this.TableName = "DetailAutKonverze";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Gives a typed table the shape of a table from a scratch DataSet without creating any
            /// columns. CaseSensitive, Locale and Namespace are copied only when they differ from
            /// the source table's dataset, so otherwise the typed table follows the dataset it
            /// joins. The source table has to belong to a DataSet, because table.DataSet is
            /// dereferenced.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DetailAutKonverzeDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Cultures are compared by name. For example, en-US against en-US copies nothing
                // and leaves Locale to follow the dataset.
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
            /// Serialization constructor. The base restores the columns, and InitVars then binds
            /// the fields to them by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected DetailAutKonverzeDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Adds a row made by NewDetailAutKonverzeRow. Until this call the row is detached, and
            /// its cell values are not part of the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddDetailAutKonverzeRow(DetailAutKonverzeRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Looks a row up by ixp_rak, the single-column primary key, and passes the value as a
            /// one-element key array to Find on the Rows wrapper. Casting a null result gives null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailAutKonverzeRow FindByixp_rak(string ixp_rak) {
                return ((DetailAutKonverzeRow)(this.Rows.Find(new object[] {
                            ixp_rak})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone creates the copy through CreateInstance, so the copy is a
            /// DetailAutKonverzeDataTable. InitVars then binds the copy's column fields to its own
            /// columns instead of the source's.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                DetailAutKonverzeDataTable cln = ((DetailAutKonverzeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// ADO.NET calls this when it needs a blank table of the same type, as in Clone and
            /// Copy. Returning the typed class keeps those copies typed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DetailAutKonverzeDataTable();
            }
            
            /// <summary>
            /// Rebinds each column field by name after the columns were created by something other
            /// than InitClass. A name that is missing leaves its field null, and the row property
            /// that uses that field then fails when it is read or written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixp_rak = base.Columns["ixp_rak"];
                this.columntyp_ak = base.Columns["typ_ak"];
                this.columnixp_den = base.Columns["ixp_den"];
                this.columnpor_cislo = base.Columns["por_cislo"];
                this.columndat_kon = base.Columns["dat_kon"];
                this.columnixs_zmp_kon = base.Columns["ixs_zmp_kon"];
                this.columnoznaceni_vstupu = base.Columns["oznaceni_vstupu"];
                this.columndat_sepsani = base.Columns["dat_sepsani"];
                this.columnc_popl = base.Columns["c_popl"];
                this.columncis_dok_popl = base.Columns["cis_dok_popl"];
                this.columnixp_dok_popl = base.Columns["ixp_dok_popl"];
                this.columns_bez_popl = base.Columns["s_bez_popl"];
                this.columnduv_osv_popl = base.Columns["duv_osv_popl"];
                this.columns_shoda = base.Columns["s_shoda"];
                this.columnpocet_listu = base.Columns["pocet_listu"];
                this.columns_vodoznak = base.Columns["s_vodoznak"];
                this.columns_relief_tisk = base.Columns["s_relief_tisk"];
                this.columns_emboss = base.Columns["s_emboss"];
                this.columns_sucha_pecet = base.Columns["s_sucha_pecet"];
                this.columns_relief_razba = base.Columns["s_relief_razba"];
                this.columns_opt_var_prv = base.Columns["s_opt_var_prv"];
                this.columns_jine = base.Columns["s_jine"];
                this.columnpopis_ochrany = base.Columns["popis_ochrany"];
                this.columndat_dolozky = base.Columns["dat_dolozky"];
                this.columns_el_sign = base.Columns["s_el_sign"];
                this.columncis_cert_sign = base.Columns["cis_cert_sign"];
                this.columns_el_zn = base.Columns["s_el_zn"];
                this.columncis_cert_zn = base.Columns["cis_cert_zn"];
                this.columnvydavatel_cert = base.Columns["vydavatel_cert"];
                this.columndat_kv_raz = base.Columns["dat_kv_raz"];
                this.columncislo_raz = base.Columns["cislo_raz"];
                this.columnvydavatel_raz = base.Columns["vydavatel_raz"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columncis_kon = base.Columns["cis_kon"];
                this.columnixs_fun_zad = base.Columns["ixs_fun_zad"];
                this.columnixp_vstup = base.Columns["ixp_vstup"];
                this.columnixb = base.Columns["ixb"];
                this.columnixs_ulo = base.Columns["ixs_ulo"];
                this.columnnazev_pdf_dz = base.Columns["nazev_pdf_dz"];
                this.columns_npj_na_vstup = base.Columns["s_npj_na_vstup"];
                this.columns_priloha = base.Columns["s_priloha"];
                this.columnpor_cislo_pri = base.Columns["por_cislo_pri"];
                this.columns_dorucenka = base.Columns["s_dorucenka"];
                this.columnixs_fun_akt = base.Columns["ixs_fun_akt"];
                this.columnixs_su_akt = base.Columns["ixs_su_akt"];
                this.columncj_vstupu = base.Columns["cj_vstupu"];
                this.columnixs_ulo_vystup = base.Columns["ixs_ulo_vystup"];
                this.columnpocet_chyb_pok = base.Columns["pocet_chyb_pok"];
                this.columnchyba_txt = base.Columns["chyba_txt"];
                this.columnnazev_zmenu_prov = base.Columns["nazev_zmenu_prov"];
            }
            
            /// <summary>
            /// Creates the columns in a fixed order, then sets the primary key and the string
            /// length limits. The order must match ColDetailAutKonverze and the argument order of
            /// the long AddDetailAutKonverzeRow, which fills cells by position.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Every column maps to an XML element and has no expression. Only the CLR type
                // varies: string, short, int, DateTime or decimal.
                this.columnixp_rak = new global::System.Data.DataColumn("ixp_rak", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp_rak);
                // typ_ak is created as short, so GInt16 in the row class has to hold a short for
                // its setter comparison to work.
                this.columntyp_ak = new global::System.Data.DataColumn("typ_ak", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_ak);
                this.columnixp_den = new global::System.Data.DataColumn("ixp_den", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp_den);
                // por_cislo is created as int, matching the GInt32 property and the int cast in
                // its setter.
                this.columnpor_cislo = new global::System.Data.DataColumn("por_cislo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cislo);
                // DateTime columns store the date and the time of day. The row class exposes some
                // of them as GDate and dat_kv_raz and dat_zmena as GDateTime.
                this.columndat_kon = new global::System.Data.DataColumn("dat_kon", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_kon);
                this.columnixs_zmp_kon = new global::System.Data.DataColumn("ixs_zmp_kon", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_zmp_kon);
                this.columnoznaceni_vstupu = new global::System.Data.DataColumn("oznaceni_vstupu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoznaceni_vstupu);
                this.columndat_sepsani = new global::System.Data.DataColumn("dat_sepsani", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_sepsani);
                // c_popl is the only decimal column and is set through GDecimal in the row class.
                this.columnc_popl = new global::System.Data.DataColumn("c_popl", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc_popl);
                this.columncis_dok_popl = new global::System.Data.DataColumn("cis_dok_popl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncis_dok_popl);
                this.columnixp_dok_popl = new global::System.Data.DataColumn("ixp_dok_popl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp_dok_popl);
                this.columns_bez_popl = new global::System.Data.DataColumn("s_bez_popl", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_bez_popl);
                this.columnduv_osv_popl = new global::System.Data.DataColumn("duv_osv_popl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnduv_osv_popl);
                this.columns_shoda = new global::System.Data.DataColumn("s_shoda", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_shoda);
                this.columnpocet_listu = new global::System.Data.DataColumn("pocet_listu", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpocet_listu);
                this.columns_vodoznak = new global::System.Data.DataColumn("s_vodoznak", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_vodoznak);
                this.columns_relief_tisk = new global::System.Data.DataColumn("s_relief_tisk", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_relief_tisk);
                this.columns_emboss = new global::System.Data.DataColumn("s_emboss", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_emboss);
                this.columns_sucha_pecet = new global::System.Data.DataColumn("s_sucha_pecet", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_sucha_pecet);
                this.columns_relief_razba = new global::System.Data.DataColumn("s_relief_razba", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_relief_razba);
                this.columns_opt_var_prv = new global::System.Data.DataColumn("s_opt_var_prv", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_opt_var_prv);
                this.columns_jine = new global::System.Data.DataColumn("s_jine", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_jine);
                this.columnpopis_ochrany = new global::System.Data.DataColumn("popis_ochrany", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpopis_ochrany);
                this.columndat_dolozky = new global::System.Data.DataColumn("dat_dolozky", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_dolozky);
                this.columns_el_sign = new global::System.Data.DataColumn("s_el_sign", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_el_sign);
                this.columncis_cert_sign = new global::System.Data.DataColumn("cis_cert_sign", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncis_cert_sign);
                this.columns_el_zn = new global::System.Data.DataColumn("s_el_zn", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_el_zn);
                this.columncis_cert_zn = new global::System.Data.DataColumn("cis_cert_zn", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncis_cert_zn);
                this.columnvydavatel_cert = new global::System.Data.DataColumn("vydavatel_cert", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvydavatel_cert);
                this.columndat_kv_raz = new global::System.Data.DataColumn("dat_kv_raz", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_kv_raz);
                this.columncislo_raz = new global::System.Data.DataColumn("cislo_raz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncislo_raz);
                this.columnvydavatel_raz = new global::System.Data.DataColumn("vydavatel_raz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvydavatel_raz);
                this.columnpoznamka = new global::System.Data.DataColumn("poznamka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columncis_kon = new global::System.Data.DataColumn("cis_kon", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncis_kon);
                this.columnixs_fun_zad = new global::System.Data.DataColumn("ixs_fun_zad", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_zad);
                this.columnixp_vstup = new global::System.Data.DataColumn("ixp_vstup", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp_vstup);
                // ixb keeps its odd name as the column name. The enum member, the row property and
                // the parameter in AddDetailAutKonverzeRow all use the same spelling.
                this.columnixb = new global::System.Data.DataColumn("ixb", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb);
                this.columnixs_ulo = new global::System.Data.DataColumn("ixs_ulo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_ulo);
                this.columnnazev_pdf_dz = new global::System.Data.DataColumn("nazev_pdf_dz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_pdf_dz);
                this.columns_npj_na_vstup = new global::System.Data.DataColumn("s_npj_na_vstup", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_npj_na_vstup);
                this.columns_priloha = new global::System.Data.DataColumn("s_priloha", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_priloha);
                // por_cislo_pri is the second int column, added between the short columns
                // s_priloha and s_dorucenka.
                this.columnpor_cislo_pri = new global::System.Data.DataColumn("por_cislo_pri", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cislo_pri);
                this.columns_dorucenka = new global::System.Data.DataColumn("s_dorucenka", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_dorucenka);
                this.columnixs_fun_akt = new global::System.Data.DataColumn("ixs_fun_akt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_akt);
                this.columnixs_su_akt = new global::System.Data.DataColumn("ixs_su_akt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_su_akt);
                this.columncj_vstupu = new global::System.Data.DataColumn("cj_vstupu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncj_vstupu);
                this.columnixs_ulo_vystup = new global::System.Data.DataColumn("ixs_ulo_vystup", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_ulo_vystup);
                this.columnpocet_chyb_pok = new global::System.Data.DataColumn("pocet_chyb_pok", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpocet_chyb_pok);
                this.columnchyba_txt = new global::System.Data.DataColumn("chyba_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnchyba_txt);
                this.columnnazev_zmenu_prov = new global::System.Data.DataColumn("nazev_zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_zmenu_prov);
                // The unique constraint on ixp_rak is created with true as its third argument,
                // which marks it as the primary key. This makes ixp_rak the table's PrimaryKey and
                // the key that FindByixp_rak searches.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimaryKey", new global::System.Data.DataColumn[] {
                                this.columnixp_rak}, true));
                // AllowDBNull and Unique restate the key's rules on the column itself. Inside this
                // dataset, they are checked only while EnforceConstraints is true.
                this.columnixp_rak.AllowDBNull = false;
                this.columnixp_rak.Unique = true;
                // String limits are 12, 50 or 254 characters. The row getters pass these values to
                // GString.Parse, and the GLength attributes on the row properties repeat them, so
                // a change here needs matching changes there.
                this.columnixp_rak.MaxLength = 12;
                this.columnixp_den.MaxLength = 12;
                this.columnixs_zmp_kon.MaxLength = 12;
                this.columnoznaceni_vstupu.MaxLength = 254;
                this.columncis_dok_popl.MaxLength = 50;
                this.columnixp_dok_popl.MaxLength = 12;
                this.columnduv_osv_popl.MaxLength = 254;
                this.columnpopis_ochrany.MaxLength = 254;
                this.columncis_cert_sign.MaxLength = 254;
                this.columncis_cert_zn.MaxLength = 254;
                this.columnvydavatel_cert.MaxLength = 254;
                this.columncislo_raz.MaxLength = 254;
                this.columnvydavatel_raz.MaxLength = 254;
                this.columnpoznamka.MaxLength = 254;
                this.columnzmenu_prov.MaxLength = 12;
                this.columncis_kon.MaxLength = 50;
                this.columnixs_fun_zad.MaxLength = 12;
                this.columnixp_vstup.MaxLength = 12;
                this.columnixb.MaxLength = 12;
                this.columnixs_ulo.MaxLength = 12;
                this.columnnazev_pdf_dz.MaxLength = 254;
                this.columnixs_fun_akt.MaxLength = 12;
                this.columnixs_su_akt.MaxLength = 12;
                this.columncj_vstupu.MaxLength = 50;
                this.columnixs_ulo_vystup.MaxLength = 12;
                this.columnchyba_txt.MaxLength = 254;
                // Every string column in this table has a MaxLength. A string column added without
                // one keeps the default of -1, which the getter's cast to ushort turns into 65535.
                this.columnnazev_zmenu_prov.MaxLength = 254;
            }
            
            /// <summary>
            /// NewRow creates a detached typed row whose cells all start as DBNull, because no
            /// column sets a DefaultValue. AddDetailAutKonverzeRow(row) has to add it before it
            /// counts as part of the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailAutKonverzeRow NewDetailAutKonverzeRow() {
                return ((DetailAutKonverzeRow)(this.NewRow()));
            }

            /// <summary>
            /// Hides DataTable.Rows with the library's typed collection. Each get wraps base.Rows
            /// in a new GDataRowCollection, so Add, Find, Remove, Count and enumeration in this
            /// class all go through that wrapper. Code that holds the table as a plain DataTable
            /// reaches base.Rows directly.
            /// </summary>
            public Telvovio.General.GDataRowCollection<GDetailAutKonverzeDataSet.DetailAutKonverzeRow> Rows
            {
                get { return new Telvovio.General.GDataRowCollection<GDetailAutKonverzeDataSet.DetailAutKonverzeRow>(base.Rows); }
            }

            /// <summary>
            /// Creates, fills and adds a row in one call, taking one wrapper value per column in
            /// InitClass order. A null argument leaves that cell at its default, which is DBNull
            /// here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailAutKonverzeRow AddDetailAutKonverzeRow(Telvovio.General.GString ixp_rak, Telvovio.General.GInt16 typ_ak, Telvovio.General.GString ixp_den, Telvovio.General.GInt32 por_cislo, Telvovio.General.GDate dat_kon, Telvovio.General.GString ixs_zmp_kon, Telvovio.General.GString oznaceni_vstupu, Telvovio.General.GDate dat_sepsani, Telvovio.General.GDecimal c_popl, Telvovio.General.GString cis_dok_popl, Telvovio.General.GString ixp_dok_popl, Telvovio.General.GInt16 s_bez_popl, Telvovio.General.GString duv_osv_popl, Telvovio.General.GInt16 s_shoda, Telvovio.General.GInt16 pocet_listu, Telvovio.General.GInt16 s_vodoznak, Telvovio.General.GInt16 s_relief_tisk, Telvovio.General.GInt16 s_emboss, Telvovio.General.GInt16 s_sucha_pecet, Telvovio.General.GInt16 s_relief_razba, Telvovio.General.GInt16 s_opt_var_prv, Telvovio.General.GInt16 s_jine, Telvovio.General.GString popis_ochrany, Telvovio.General.GDate dat_dolozky, Telvovio.General.GInt16 s_el_sign, Telvovio.General.GString cis_cert_sign, Telvovio.General.GInt16 s_el_zn, Telvovio.General.GString cis_cert_zn, Telvovio.General.GString vydavatel_cert, Telvovio.General.GDateTime dat_kv_raz, Telvovio.General.GString cislo_raz, Telvovio.General.GString vydavatel_raz, Telvovio.General.GString poznamka, Telvovio.General.GInt16 aktivita, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString zmenu_prov, Telvovio.General.GString cis_kon, Telvovio.General.GString ixs_fun_zad, Telvovio.General.GString ixp_vstup, Telvovio.General.GString ixb, Telvovio.General.GString ixs_ulo, Telvovio.General.GString nazev_pdf_dz, Telvovio.General.GInt16 s_npj_na_vstup, Telvovio.General.GInt16 s_priloha, Telvovio.General.GInt32 por_cislo_pri, Telvovio.General.GInt16 s_dorucenka, Telvovio.General.GString ixs_fun_akt, Telvovio.General.GString ixs_su_akt, Telvovio.General.GString cj_vstupu, Telvovio.General.GString ixs_ulo_vystup, Telvovio.General.GInt16 pocet_chyb_pok, Telvovio.General.GString chyba_txt, Telvovio.General.GString nazev_zmenu_prov) {
                // NewRow goes through NewRowFromBuilder, so the cast to the typed row holds.
                DetailAutKonverzeRow rowDetailAutKonverzeRow = ((DetailAutKonverzeRow)(this.NewRow()));
                // Each element is the argument's DbValue, or null for a null argument. ItemArray
                // treats a null element as no value given. Positions must line up with the
                // columns: element 0 goes to ixp_rak and element 8 to the decimal c_popl.
                object[] columnValuesArray = new object[] {
                        ((ixp_rak != null) ? ((Telvovio.General.GDbType)ixp_rak).DbValue : null),
                        ((typ_ak != null) ? ((Telvovio.General.GDbType)typ_ak).DbValue : null),
                        ((ixp_den != null) ? ((Telvovio.General.GDbType)ixp_den).DbValue : null),
                        ((por_cislo != null) ? ((Telvovio.General.GDbType)por_cislo).DbValue : null),
                        ((dat_kon != null) ? dat_kon.DbValue : null),
                        ((ixs_zmp_kon != null) ? ((Telvovio.General.GDbType)ixs_zmp_kon).DbValue : null),
                        ((oznaceni_vstupu != null) ? ((Telvovio.General.GDbType)oznaceni_vstupu).DbValue : null),
                        ((dat_sepsani != null) ? dat_sepsani.DbValue : null),
                        ((c_popl != null) ? ((Telvovio.General.GDbType)c_popl).DbValue : null),
                        ((cis_dok_popl != null) ? ((Telvovio.General.GDbType)cis_dok_popl).DbValue : null),
                        ((ixp_dok_popl != null) ? ((Telvovio.General.GDbType)ixp_dok_popl).DbValue : null),
                        ((s_bez_popl != null) ? ((Telvovio.General.GDbType)s_bez_popl).DbValue : null),
                        ((duv_osv_popl != null) ? ((Telvovio.General.GDbType)duv_osv_popl).DbValue : null),
                        ((s_shoda != null) ? ((Telvovio.General.GDbType)s_shoda).DbValue : null),
                        ((pocet_listu != null) ? ((Telvovio.General.GDbType)pocet_listu).DbValue : null),
                        ((s_vodoznak != null) ? ((Telvovio.General.GDbType)s_vodoznak).DbValue : null),
                        ((s_relief_tisk != null) ? ((Telvovio.General.GDbType)s_relief_tisk).DbValue : null),
                        ((s_emboss != null) ? ((Telvovio.General.GDbType)s_emboss).DbValue : null),
                        ((s_sucha_pecet != null) ? ((Telvovio.General.GDbType)s_sucha_pecet).DbValue : null),
                        ((s_relief_razba != null) ? ((Telvovio.General.GDbType)s_relief_razba).DbValue : null),
                        ((s_opt_var_prv != null) ? ((Telvovio.General.GDbType)s_opt_var_prv).DbValue : null),
                        ((s_jine != null) ? ((Telvovio.General.GDbType)s_jine).DbValue : null),
                        ((popis_ochrany != null) ? ((Telvovio.General.GDbType)popis_ochrany).DbValue : null),
                        ((dat_dolozky != null) ? dat_dolozky.DbValue : null),
                        ((s_el_sign != null) ? ((Telvovio.General.GDbType)s_el_sign).DbValue : null),
                        ((cis_cert_sign != null) ? ((Telvovio.General.GDbType)cis_cert_sign).DbValue : null),
                        ((s_el_zn != null) ? ((Telvovio.General.GDbType)s_el_zn).DbValue : null),
                        ((cis_cert_zn != null) ? ((Telvovio.General.GDbType)cis_cert_zn).DbValue : null),
                        ((vydavatel_cert != null) ? ((Telvovio.General.GDbType)vydavatel_cert).DbValue : null),
                        ((dat_kv_raz != null) ? ((Telvovio.General.GDbType)dat_kv_raz).DbValue : null),
                        ((cislo_raz != null) ? ((Telvovio.General.GDbType)cislo_raz).DbValue : null),
                        ((vydavatel_raz != null) ? ((Telvovio.General.GDbType)vydavatel_raz).DbValue : null),
                        ((poznamka != null) ? ((Telvovio.General.GDbType)poznamka).DbValue : null),
                        ((aktivita != null) ? ((Telvovio.General.GDbType)aktivita).DbValue : null),
                        ((dat_zmena != null) ? ((Telvovio.General.GDbType)dat_zmena).DbValue : null),
                        ((zmenu_prov != null) ? ((Telvovio.General.GDbType)zmenu_prov).DbValue : null),
                        ((cis_kon != null) ? ((Telvovio.General.GDbType)cis_kon).DbValue : null),
                        ((ixs_fun_zad != null) ? ((Telvovio.General.GDbType)ixs_fun_zad).DbValue : null),
                        ((ixp_vstup != null) ? ((Telvovio.General.GDbType)ixp_vstup).DbValue : null),
                        ((ixb != null) ? ((Telvovio.General.GDbType)ixb).DbValue : null),
                        ((ixs_ulo != null) ? ((Telvovio.General.GDbType)ixs_ulo).DbValue : null),
                        ((nazev_pdf_dz != null) ? ((Telvovio.General.GDbType)nazev_pdf_dz).DbValue : null),
                        ((s_npj_na_vstup != null) ? ((Telvovio.General.GDbType)s_npj_na_vstup).DbValue : null),
                        ((s_priloha != null) ? ((Telvovio.General.GDbType)s_priloha).DbValue : null),
                        ((por_cislo_pri != null) ? ((Telvovio.General.GDbType)por_cislo_pri).DbValue : null),
                        ((s_dorucenka != null) ? ((Telvovio.General.GDbType)s_dorucenka).DbValue : null),
                        ((ixs_fun_akt != null) ? ((Telvovio.General.GDbType)ixs_fun_akt).DbValue : null),
                        ((ixs_su_akt != null) ? ((Telvovio.General.GDbType)ixs_su_akt).DbValue : null),
                        ((cj_vstupu != null) ? ((Telvovio.General.GDbType)cj_vstupu).DbValue : null),
                        ((ixs_ulo_vystup != null) ? ((Telvovio.General.GDbType)ixs_ulo_vystup).DbValue : null),
                        ((pocet_chyb_pok != null) ? ((Telvovio.General.GDbType)pocet_chyb_pok).DbValue : null),
                        ((chyba_txt != null) ? ((Telvovio.General.GDbType)chyba_txt).DbValue : null),
                        ((nazev_zmenu_prov != null) ? ((Telvovio.General.GDbType)nazev_zmenu_prov).DbValue : null)};
                // ItemArray assigns by position and converts each value to its column's type. A
                // value that cannot be converted throws before Rows.Add is reached, so the row is
                // never added.
                rowDetailAutKonverzeRow.ItemArray = columnValuesArray;
                // The row joins the table only after all of its cells are set, so the insert sees
                // complete values.
                this.Rows.Add(rowDetailAutKonverzeRow);
                return rowDetailAutKonverzeRow;
            }
            
            /// <summary>
            /// Adds an empty row at once and returns it for filling. Every cell starts as DBNull,
            /// ixp_rak included, and later cell writes change a row that is already in the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailAutKonverzeRow AddDetailAutKonverzeRow() {
                DetailAutKonverzeRow rowDetailAutKonverzeRow = ((DetailAutKonverzeRow)(this.NewRow()));
                this.Rows.Add(rowDetailAutKonverzeRow);
                return rowDetailAutKonverzeRow;
            }
            
            /// <summary>
            /// ADO.NET calls this for every row the table creates, whether through NewRow, a merge,
            /// a load or deserialization. That is why each cast from DataRow to
            /// DetailAutKonverzeRow in this class holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DetailAutKonverzeRow(builder);
            }
            
            /// <summary>
            /// Runs the base handling first, so the untyped RowChanged event fires before the typed
            /// one. e.Row is cast to the typed row, which NewRowFromBuilder makes possible.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.DetailAutKonverzeRowChanged != null)) {
                    this.DetailAutKonverzeRowChanged(this, new DetailAutKonverzeRowChangeEvent(((DetailAutKonverzeRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same order for the Changing phase. An exception from either handler propagates to
            /// the code that changed the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.DetailAutKonverzeRowChanging != null)) {
                    this.DetailAutKonverzeRowChanging(this, new DetailAutKonverzeRowChangeEvent(((DetailAutKonverzeRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised after Delete has marked the row, with e.Action set to Delete. The typed event
            /// follows the base event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.DetailAutKonverzeRowDeleted != null)) {
                    this.DetailAutKonverzeRowDeleted(this, new DetailAutKonverzeRowChangeEvent(((DetailAutKonverzeRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before the deletion takes effect, so typed handlers can still read the row's
            /// current values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.DetailAutKonverzeRowDeleting != null)) {
                    this.DetailAutKonverzeRowDeleting(this, new DetailAutKonverzeRowChangeEvent(((DetailAutKonverzeRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Remove takes the row out of the table. DataRow.Delete would instead leave it marked
            /// Deleted, so no pending deletion remains after this call.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveDetailAutKonverzeRow(DetailAutKonverzeRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Schema provider for the table alone. Its sequence holds any XML Schema content (zero
            /// or more, lax) followed by at least one element from the diffgram namespace, plus
            /// fixed namespace and tableTypeName attributes. Like the dataset provider, it adds the
            /// full dataset schema to xs unless a schema that compares equal is already there.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A throwaway dataset supplies both the namespace value for the fixed attribute
                // and the schema added to xs.
                GDetailAutKonverzeDataSet ds = new GDetailAutKonverzeDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                // MinOccurs 0 with MaxOccurs decimal.MaxValue lets the inline schema be absent or
                // repeated any number of times.
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // MinOccurs 1 makes the diffgram element required. Lax processing validates its
                // content only where declarations for it are available.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // The fixed values pin the namespace attribute to the dataset's namespace and
                // tableTypeName to this class's name.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "DetailAutKonverzeDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The same duplicate check as in GetTypedDataSetSchema follows. Schemas already in
                // the target namespace are written out and compared byte by byte with this one.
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
                            // Lengths are compared first, and byte pairs are read only when they
                            // match. For two 1200-byte schemas whose first difference is the 40th
                            // byte, the loop stops with s1.Position at 40, short of 1200, and the
                            // next candidate is tried.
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
                        // Both streams are closed on every exit, including the early return.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // No candidate compared equal, or the namespace was new, so the dataset schema
                // joins xs. The returned type is the same either way.
                xs.Add(dsSchema);
                return type;
            }

            /// <summary>
            /// Virtual generic enumerator used by foreach and LINQ. It yields the rows as the Rows
            /// wrapper enumerates them.
            /// </summary>
            public virtual global::System.Collections.Generic.IEnumerator<GDetailAutKonverzeDataSet.DetailAutKonverzeRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class DetailAutKonverzeRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// The owning typed table, cached at construction. Every property reaches its column
            /// field through it.
            /// </summary>
            private DetailAutKonverzeDataTable tableDetailAutKonverze;
            
            /// <summary>
            /// Internal constructor, so rows come only from NewRowFromBuilder. The cast holds
            /// because that method belongs to the typed table. The column fields have to be bound
            /// before any property of the row is used.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DetailAutKonverzeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDetailAutKonverze = ((DetailAutKonverzeDataTable)(this.Table));
            }

            /// <summary>
            /// Primary-key cell, at most 12 characters. The getter passes the raw cell, either a
            /// string or DBNull, together with the column limit of 12 to GString.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixp_rak {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailAutKonverze.ixp_rakColumn], (ushort)(this.tableDetailAutKonverze.ixp_rakColumn.MaxLength), true);
                }
                set {
                    // The current cell is read first so that an unchanged value is not written
                    // back. A write through the indexer raises the column and row change events
                    // even when the value is the same.
                    object current = this[this.tableDetailAutKonverze.ixp_rakColumn];
                    // A null reference and a wrapper whose IsNull is true both clear the cell to
                    // DBNull. A cell that is already DBNull is left untouched, so no events fire.
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableDetailAutKonverze.ixp_rakColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        // The GetType test is true for DBNull, so an empty cell always gets
                        // written, and the short-circuit keeps the string cast from running on
                        // DBNull. For example, stored "A1" with new "A1" skips the write, while
                        // stored "A1" with new "A2" writes.
                        string value2 = value.BaseValue;
                        if (((current.GetType() != typeof(string))
                                        || (value2 != ((string)(current))))) {
                            this[this.tableDetailAutKonverze.ixp_rakColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short cell. GInt16.Parse receives either the boxed short or DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_ak {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailAutKonverze.typ_akColumn]);
                }
                set {
                    object current = this[this.tableDetailAutKonverze.typ_akColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableDetailAutKonverze.typ_akColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        // The comparison uses the unboxed short. A stored 3 with a new 3 skips the
                        // write, while a stored DBNull fails the type test and is replaced.
                        short value2 = value.BaseValue;
                        if (((current.GetType() != typeof(short))
                                        || (value2 != ((short)(current))))) {
                            this[this.tableDetailAutKonverze.typ_akColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String cell of at most 12 characters. The getter reads the limit from the column's
            /// MaxLength, and the GLength attribute repeats the 12.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixp_den {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailAutKonverze.ixp_denColumn], (ushort)(this.tableDetailAutKonverze.ixp_denColumn.MaxLength), true);
                }
                set {
                    object current = this[this.tableDetailAutKonverze.ixp_denColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableDetailAutKonverze.ixp_denColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string value2 = value.BaseValue;
                        if (((current.GetType() != typeof(string))
                                        || (value2 != ((string)(current))))) {
                            this[this.tableDetailAutKonverze.ixp_denColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Int cell, read through GInt32.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 por_cislo {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableDetailAutKonverze.por_cisloColumn]);
                }
                set {
                    object current = this[this.tableDetailAutKonverze.por_cisloColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableDetailAutKonverze.por_cisloColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        // A stored 7 with a new 7 writes nothing. A stored DBNull is replaced
                        // because its type is not int.
                        int value2 = value.BaseValue;
                        if (((current.GetType() != typeof(int))
                                        || (value2 != ((int)(current))))) {
                            this[this.tableDetailAutKonverze.por_cisloColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// DateTime column exposed as GDate. Unlike the numeric setters, this one reads
            /// value.BaseValue directly in the comparison and in the write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate dat_kon {
                get {
                    return Telvovio.General.GDate.Parse(this[this.tableDetailAutKonverze.dat_konColumn]);
                }
                set {
                    object current = this[this.tableDetailAutKonverze.dat_konColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableDetailAutKonverze.dat_konColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((current.GetType() != typeof(System.DateTime))
                                || (value.BaseValue != ((System.DateTime)(current))))) {
                        this[this.tableDetailAutKonverze.dat_konColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// String cell of at most 12 characters. A write that keeps the same text leaves the
            /// cell and its events untouched.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixs_zmp_kon {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailAutKonverze.ixs_zmp_konColumn], (ushort)(this.tableDetailAutKonverze.ixs_zmp_konColumn.MaxLength), true);
                }
                set {
                    object current = this[this.tableDetailAutKonverze.ixs_zmp_konColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableDetailAutKonverze.ixs_zmp_konColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string value2 = value.BaseValue;
                        if (((current.GetType() != typeof(string))
                                        || (value2 != ((string)(current))))) {
                            this[this.tableDetailAutKonverze.ixs_zmp_konColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String cell of at most 254 characters, the longest limit used in this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(254, 0)]
            public Telvovio.General.GString oznaceni_vstupu {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailAutKonverze.oznaceni_vstupuColumn], (ushort)(this.tableDetailAutKonverze.oznaceni_vstupuColumn.MaxLength), true);
                }
                set {
                    object current = this[this.tableDetailAutKonverze.oznaceni_vstupuColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableDetailAutKonverze.oznaceni_vstupuColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string value2 = value.BaseValue;
                        if (((current.GetType() != typeof(string))
                                        || (value2 != ((string)(current))))) {
                            this[this.tableDetailAutKonverze.oznaceni_vstupuColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// DateTime column exposed as GDate. Clearing it needs either a null reference or a
            /// wrapper whose IsNull is true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate dat_sepsani {
                get {
                    return Telvovio.General.GDate.Parse(this[this.tableDetailAutKonverze.dat_sepsaniColumn]);
                }
                set {
                    object current = this[this.tableDetailAutKonverze.dat_sepsaniColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableDetailAutKonverze.dat_sepsaniColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((current.GetType() != typeof(System.DateTime))
                                || (value.BaseValue != ((System.DateTime)(current))))) {
                        this[this.tableDetailAutKonverze.dat_sepsaniColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Decimal cell, read and written through GDecimal.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDecimal c_popl {
                get {
                    return Telvovio.General.GDecimal.Parse(this[this.tableDetailAutKonverze.c_poplColumn]);
                }
                set {
                    object current = this[this.tableDetailAutKonverze.c_poplColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableDetailAutKonverze.c_poplColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        // Decimal equality ignores trailing zeros. A stored 10.0 with a new 10.00
                        // counts as equal, so nothing is written and the cell keeps its old scale.
                        decimal value2 = value.BaseValue;
                        if (((current.GetType() != typeof(decimal))
                                        || (value2 != ((decimal)(current))))) {
                            this[this.tableDetailAutKonverze.c_poplColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String cell of at most 50 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(50, 0)]
            public Telvovio.General.GString cis_dok_popl {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailAutKonverze.cis_dok_poplColumn], (ushort)(this.tableDetailAutKonverze.cis_dok_poplColumn.MaxLength), true);
                }
                set {
                    object current = this[this.tableDetailAutKonverze.cis_dok_poplColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableDetailAutKonverze.cis_dok_poplColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string value2 = value.BaseValue;
                        if (((current.GetType() != typeof(string))
                                        || (value2 != ((string)(current))))) {
                            this[this.tableDetailAutKonverze.cis_dok_poplColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String cell of at most 12 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixp_dok_popl {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailAutKonverze.ixp_dok_poplColumn], (ushort)(this.tableDetailAutKonverze.ixp_dok_poplColumn.MaxLength), true);
                }
                set {
                    object current = this[this.tableDetailAutKonverze.ixp_dok_poplColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableDetailAutKonverze.ixp_dok_poplColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string value2 = value.BaseValue;
                        if (((current.GetType() != typeof(string))
                                        || (value2 != ((string)(current))))) {
                            this[this.tableDetailAutKonverze.ixp_dok_poplColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short cell. Writing 0 over a stored DBNull writes 0, because the type test fails
            /// before any value comparison.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_bez_popl {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailAutKonverze.s_bez_poplColumn]);
                }
                set {
                    object current = this[this.tableDetailAutKonverze.s_bez_poplColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableDetailAutKonverze.s_bez_poplColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short value2 = value.BaseValue;
                        if (((current.GetType() != typeof(short))
                                        || (value2 != ((short)(current))))) {
                            this[this.tableDetailAutKonverze.s_bez_poplColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String cell of at most 254 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(254, 0)]
            public Telvovio.General.GString duv_osv_popl {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailAutKonverze.duv_osv_poplColumn], (ushort)(this.tableDetailAutKonverze.duv_osv_poplColumn.MaxLength), true);
                }
                set {
                    object current = this[this.tableDetailAutKonverze.duv_osv_poplColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableDetailAutKonverze.duv_osv_poplColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string value2 = value.BaseValue;
                        if (((current.GetType() != typeof(string))
                                        || (value2 != ((string)(current))))) {
                            this[this.tableDetailAutKonverze.duv_osv_poplColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short cell. Writing the value already stored raises no change events.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_shoda {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailAutKonverze.s_shodaColumn]);
                }
                set {
                    object current = this[this.tableDetailAutKonverze.s_shodaColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableDetailAutKonverze.s_shodaColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short value2 = value.BaseValue;
                        if (((current.GetType() != typeof(short))
                                        || (value2 != ((short)(current))))) {
                            this[this.tableDetailAutKonverze.s_shodaColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short cell. Storing -1 or 32767 works like any other short. Range checks, if any,
            /// belong to GInt16, since the setter only unwraps BaseValue.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 pocet_listu {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailAutKonverze.pocet_listuColumn]);
                }
                set {
                    object current = this[this.tableDetailAutKonverze.pocet_listuColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableDetailAutKonverze.pocet_listuColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short value2 = value.BaseValue;
                        if (((current.GetType() != typeof(short))
                                        || (value2 != ((short)(current))))) {
                            this[this.tableDetailAutKonverze.pocet_listuColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short cell. A null wrapper reference clears it to DBNull, just as an IsNull wrapper
            /// does.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_vodoznak {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailAutKonverze.s_vodoznakColumn]);
                }
                set {
                    object current = this[this.tableDetailAutKonverze.s_vodoznakColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableDetailAutKonverze.s_vodoznakColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short value2 = value.BaseValue;
                        if (((current.GetType() != typeof(short))
                                        || (value2 != ((short)(current))))) {
                            this[this.tableDetailAutKonverze.s_vodoznakColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short cell with the same unwrap-compare-write sequence as the other short
            /// properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_relief_tisk {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailAutKonverze.s_relief_tiskColumn]);
                }
                set {
                    object current = this[this.tableDetailAutKonverze.s_relief_tiskColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableDetailAutKonverze.s_relief_tiskColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short value2 = value.BaseValue;
                        if (((current.GetType() != typeof(short))
                                        || (value2 != ((short)(current))))) {
                            this[this.tableDetailAutKonverze.s_relief_tiskColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short cell. Stored 1 with new 0 writes 0, and stored 0 with new 0 writes nothing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_emboss {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailAutKonverze.s_embossColumn]);
                }
                set {
                    object current = this[this.tableDetailAutKonverze.s_embossColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableDetailAutKonverze.s_embossColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short value2 = value.BaseValue;
                        if (((current.GetType() != typeof(short))
                                        || (value2 != ((short)(current))))) {
                            this[this.tableDetailAutKonverze.s_embossColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short cell. The getter returns whatever GInt16.Parse makes of DBNull when the cell
            /// is empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_sucha_pecet {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailAutKonverze.s_sucha_pecetColumn]);
                }
                set {
                    object current = this[this.tableDetailAutKonverze.s_sucha_pecetColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableDetailAutKonverze.s_sucha_pecetColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short value2 = value.BaseValue;
                        if (((current.GetType() != typeof(short))
                                        || (value2 != ((short)(current))))) {
                            this[this.tableDetailAutKonverze.s_sucha_pecetColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short cell. The setter writes only a short, so the column keeps its short type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_relief_razba {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailAutKonverze.s_relief_razbaColumn]);
                }
                set {
                    object current = this[this.tableDetailAutKonverze.s_relief_razbaColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableDetailAutKonverze.s_relief_razbaColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short value2 = value.BaseValue;
                        if (((current.GetType() != typeof(short))
                                        || (value2 != ((short)(current))))) {
                            this[this.tableDetailAutKonverze.s_relief_razbaColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short cell, read with GInt16.Parse and written only when the unboxed value differs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_opt_var_prv {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailAutKonverze.s_opt_var_prvColumn]);
                }
                set {
                    object current = this[this.tableDetailAutKonverze.s_opt_var_prvColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableDetailAutKonverze.s_opt_var_prvColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short value2 = value.BaseValue;
                        if (((current.GetType() != typeof(short))
                                        || (value2 != ((short)(current))))) {
                            this[this.tableDetailAutKonverze.s_opt_var_prvColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short cell, the last of the run of short columns that ends at position 21.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_jine {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailAutKonverze.s_jineColumn]);
                }
                set {
                    object current = this[this.tableDetailAutKonverze.s_jineColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableDetailAutKonverze.s_jineColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short value2 = value.BaseValue;
                        if (((current.GetType() != typeof(short))
                                        || (value2 != ((short)(current))))) {
                            this[this.tableDetailAutKonverze.s_jineColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String cell of at most 254 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(254, 0)]
            public Telvovio.General.GString popis_ochrany {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailAutKonverze.popis_ochranyColumn], (ushort)(this.tableDetailAutKonverze.popis_ochranyColumn.MaxLength), true);
                }
                set {
                    object current = this[this.tableDetailAutKonverze.popis_ochranyColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableDetailAutKonverze.popis_ochranyColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string value2 = value.BaseValue;
                        if (((current.GetType() != typeof(string))
                                        || (value2 != ((string)(current))))) {
                            this[this.tableDetailAutKonverze.popis_ochranyColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// DateTime column exposed as GDate. The comparison includes the time of day, so any
            /// time stored in the column matters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate dat_dolozky {
                get {
                    return Telvovio.General.GDate.Parse(this[this.tableDetailAutKonverze.dat_dolozkyColumn]);
                }
                set {
                    object current = this[this.tableDetailAutKonverze.dat_dolozkyColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableDetailAutKonverze.dat_dolozkyColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((current.GetType() != typeof(System.DateTime))
                                || (value.BaseValue != ((System.DateTime)(current))))) {
                        this[this.tableDetailAutKonverze.dat_dolozkyColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// Short cell. Clearing an empty cell does nothing, so setting null twice raises events
            /// at most once.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_el_sign {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailAutKonverze.s_el_signColumn]);
                }
                set {
                    object current = this[this.tableDetailAutKonverze.s_el_signColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableDetailAutKonverze.s_el_signColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short value2 = value.BaseValue;
                        if (((current.GetType() != typeof(short))
                                        || (value2 != ((short)(current))))) {
                            this[this.tableDetailAutKonverze.s_el_signColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String cell of at most 254 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(254, 0)]
            public Telvovio.General.GString cis_cert_sign {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailAutKonverze.cis_cert_signColumn], (ushort)(this.tableDetailAutKonverze.cis_cert_signColumn.MaxLength), true);
                }
                set {
                    object current = this[this.tableDetailAutKonverze.cis_cert_signColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableDetailAutKonverze.cis_cert_signColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string value2 = value.BaseValue;
                        if (((current.GetType() != typeof(string))
                                        || (value2 != ((string)(current))))) {
                            this[this.tableDetailAutKonverze.cis_cert_signColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short cell, handled like s_el_sign.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_el_zn {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailAutKonverze.s_el_znColumn]);
                }
                set {
                    object current = this[this.tableDetailAutKonverze.s_el_znColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableDetailAutKonverze.s_el_znColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short value2 = value.BaseValue;
                        if (((current.GetType() != typeof(short))
                                        || (value2 != ((short)(current))))) {
                            this[this.tableDetailAutKonverze.s_el_znColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String cell of at most 254 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(254, 0)]
            public Telvovio.General.GString cis_cert_zn {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailAutKonverze.cis_cert_znColumn], (ushort)(this.tableDetailAutKonverze.cis_cert_znColumn.MaxLength), true);
                }
                set {
                    object current = this[this.tableDetailAutKonverze.cis_cert_znColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableDetailAutKonverze.cis_cert_znColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string value2 = value.BaseValue;
                        if (((current.GetType() != typeof(string))
                                        || (value2 != ((string)(current))))) {
                            this[this.tableDetailAutKonverze.cis_cert_znColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String cell of at most 254 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(254, 0)]
            public Telvovio.General.GString vydavatel_cert {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailAutKonverze.vydavatel_certColumn], (ushort)(this.tableDetailAutKonverze.vydavatel_certColumn.MaxLength), true);
                }
                set {
                    object current = this[this.tableDetailAutKonverze.vydavatel_certColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableDetailAutKonverze.vydavatel_certColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string value2 = value.BaseValue;
                        if (((current.GetType() != typeof(string))
                                        || (value2 != ((string)(current))))) {
                            this[this.tableDetailAutKonverze.vydavatel_certColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// DateTime column exposed as GDateTime rather than GDate. Both wrappers write
            /// BaseValue into the same DateTime column type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_kv_raz {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableDetailAutKonverze.dat_kv_razColumn]);
                }
                set {
                    object current = this[this.tableDetailAutKonverze.dat_kv_razColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableDetailAutKonverze.dat_kv_razColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((current.GetType() != typeof(System.DateTime))
                                || (value.BaseValue != ((System.DateTime)(current))))) {
                        this[this.tableDetailAutKonverze.dat_kv_razColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// String cell of at most 254 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(254, 0)]
            public Telvovio.General.GString cislo_raz {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailAutKonverze.cislo_razColumn], (ushort)(this.tableDetailAutKonverze.cislo_razColumn.MaxLength), true);
                }
                set {
                    object current = this[this.tableDetailAutKonverze.cislo_razColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableDetailAutKonverze.cislo_razColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string value2 = value.BaseValue;
                        if (((current.GetType() != typeof(string))
                                        || (value2 != ((string)(current))))) {
                            this[this.tableDetailAutKonverze.cislo_razColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String cell of at most 254 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(254, 0)]
            public Telvovio.General.GString vydavatel_raz {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailAutKonverze.vydavatel_razColumn], (ushort)(this.tableDetailAutKonverze.vydavatel_razColumn.MaxLength), true);
                }
                set {
                    object current = this[this.tableDetailAutKonverze.vydavatel_razColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableDetailAutKonverze.vydavatel_razColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string value2 = value.BaseValue;
                        if (((current.GetType() != typeof(string))
                                        || (value2 != ((string)(current))))) {
                            this[this.tableDetailAutKonverze.vydavatel_razColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String cell of at most 254 characters. An empty string is not DBNull, so writing ""
            /// over DBNull stores "".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(254, 0)]
            public Telvovio.General.GString poznamka {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailAutKonverze.poznamkaColumn], (ushort)(this.tableDetailAutKonverze.poznamkaColumn.MaxLength), true);
                }
                set {
                    object current = this[this.tableDetailAutKonverze.poznamkaColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableDetailAutKonverze.poznamkaColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string value2 = value.BaseValue;
                        if (((current.GetType() != typeof(string))
                                        || (value2 != ((string)(current))))) {
                            this[this.tableDetailAutKonverze.poznamkaColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short cell. Stored 1 with new 1 skips the write, and stored 1 with new 0 writes 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 aktivita {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailAutKonverze.aktivitaColumn]);
                }
                set {
                    object current = this[this.tableDetailAutKonverze.aktivitaColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableDetailAutKonverze.aktivitaColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short value2 = value.BaseValue;
                        if (((current.GetType() != typeof(short))
                                        || (value2 != ((short)(current))))) {
                            this[this.tableDetailAutKonverze.aktivitaColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// DateTime column exposed as GDateTime. Two assignments with the same instant raise
            /// change events only once.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableDetailAutKonverze.dat_zmenaColumn]);
                }
                set {
                    object current = this[this.tableDetailAutKonverze.dat_zmenaColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableDetailAutKonverze.dat_zmenaColumn] = System.DBNull.Value;
                        }
                    }
                    else if (((current.GetType() != typeof(System.DateTime))
                                || (value.BaseValue != ((System.DateTime)(current))))) {
                        this[this.tableDetailAutKonverze.dat_zmenaColumn] = value.BaseValue;
                    }
                }
            }
            
            /// <summary>
            /// String cell of at most 12 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString zmenu_prov {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailAutKonverze.zmenu_provColumn], (ushort)(this.tableDetailAutKonverze.zmenu_provColumn.MaxLength), true);
                }
                set {
                    object current = this[this.tableDetailAutKonverze.zmenu_provColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableDetailAutKonverze.zmenu_provColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string value2 = value.BaseValue;
                        if (((current.GetType() != typeof(string))
                                        || (value2 != ((string)(current))))) {
                            this[this.tableDetailAutKonverze.zmenu_provColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String cell of at most 50 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(50, 0)]
            public Telvovio.General.GString cis_kon {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailAutKonverze.cis_konColumn], (ushort)(this.tableDetailAutKonverze.cis_konColumn.MaxLength), true);
                }
                set {
                    object current = this[this.tableDetailAutKonverze.cis_konColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableDetailAutKonverze.cis_konColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string value2 = value.BaseValue;
                        if (((current.GetType() != typeof(string))
                                        || (value2 != ((string)(current))))) {
                            this[this.tableDetailAutKonverze.cis_konColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String cell of at most 12 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixs_fun_zad {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailAutKonverze.ixs_fun_zadColumn], (ushort)(this.tableDetailAutKonverze.ixs_fun_zadColumn.MaxLength), true);
                }
                set {
                    object current = this[this.tableDetailAutKonverze.ixs_fun_zadColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableDetailAutKonverze.ixs_fun_zadColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string value2 = value.BaseValue;
                        if (((current.GetType() != typeof(string))
                                        || (value2 != ((string)(current))))) {
                            this[this.tableDetailAutKonverze.ixs_fun_zadColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String cell of at most 12 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixp_vstup {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailAutKonverze.ixp_vstupColumn], (ushort)(this.tableDetailAutKonverze.ixp_vstupColumn.MaxLength), true);
                }
                set {
                    object current = this[this.tableDetailAutKonverze.ixp_vstupColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableDetailAutKonverze.ixp_vstupColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string value2 = value.BaseValue;
                        if (((current.GetType() != typeof(string))
                                        || (value2 != ((string)(current))))) {
                            this[this.tableDetailAutKonverze.ixp_vstupColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String cell of at most 12 characters. The property keeps the column's name, ixb.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixb {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailAutKonverze.ixbColumn], (ushort)(this.tableDetailAutKonverze.ixbColumn.MaxLength), true);
                }
                set {
                    object current = this[this.tableDetailAutKonverze.ixbColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableDetailAutKonverze.ixbColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string value2 = value.BaseValue;
                        if (((current.GetType() != typeof(string))
                                        || (value2 != ((string)(current))))) {
                            this[this.tableDetailAutKonverze.ixbColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String cell of at most 12 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixs_ulo {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailAutKonverze.ixs_uloColumn], (ushort)(this.tableDetailAutKonverze.ixs_uloColumn.MaxLength), true);
                }
                set {
                    object current = this[this.tableDetailAutKonverze.ixs_uloColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableDetailAutKonverze.ixs_uloColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string value2 = value.BaseValue;
                        if (((current.GetType() != typeof(string))
                                        || (value2 != ((string)(current))))) {
                            this[this.tableDetailAutKonverze.ixs_uloColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String cell of at most 254 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(254, 0)]
            public Telvovio.General.GString nazev_pdf_dz {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailAutKonverze.nazev_pdf_dzColumn], (ushort)(this.tableDetailAutKonverze.nazev_pdf_dzColumn.MaxLength), true);
                }
                set {
                    object current = this[this.tableDetailAutKonverze.nazev_pdf_dzColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableDetailAutKonverze.nazev_pdf_dzColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string value2 = value.BaseValue;
                        if (((current.GetType() != typeof(string))
                                        || (value2 != ((string)(current))))) {
                            this[this.tableDetailAutKonverze.nazev_pdf_dzColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_npj_na_vstup {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailAutKonverze.s_npj_na_vstupColumn]);
                }
                set {
                    object current = this[this.tableDetailAutKonverze.s_npj_na_vstupColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableDetailAutKonverze.s_npj_na_vstupColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short value2 = value.BaseValue;
                        if (((current.GetType() != typeof(short))
                                        || (value2 != ((short)(current))))) {
                            this[this.tableDetailAutKonverze.s_npj_na_vstupColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_priloha {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailAutKonverze.s_prilohaColumn]);
                }
                set {
                    object current = this[this.tableDetailAutKonverze.s_prilohaColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableDetailAutKonverze.s_prilohaColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short value2 = value.BaseValue;
                        if (((current.GetType() != typeof(short))
                                        || (value2 != ((short)(current))))) {
                            this[this.tableDetailAutKonverze.s_prilohaColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Int cell, the second int column, read through GInt32.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 por_cislo_pri {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableDetailAutKonverze.por_cislo_priColumn]);
                }
                set {
                    object current = this[this.tableDetailAutKonverze.por_cislo_priColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableDetailAutKonverze.por_cislo_priColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        // A stored 2 with a new 2 skips the write, and a stored DBNull is always
                        // replaced.
                        int value2 = value.BaseValue;
                        if (((current.GetType() != typeof(int))
                                        || (value2 != ((int)(current))))) {
                            this[this.tableDetailAutKonverze.por_cislo_priColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_dorucenka {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailAutKonverze.s_dorucenkaColumn]);
                }
                set {
                    object current = this[this.tableDetailAutKonverze.s_dorucenkaColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableDetailAutKonverze.s_dorucenkaColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short value2 = value.BaseValue;
                        if (((current.GetType() != typeof(short))
                                        || (value2 != ((short)(current))))) {
                            this[this.tableDetailAutKonverze.s_dorucenkaColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String cell of at most 12 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixs_fun_akt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailAutKonverze.ixs_fun_aktColumn], (ushort)(this.tableDetailAutKonverze.ixs_fun_aktColumn.MaxLength), true);
                }
                set {
                    object current = this[this.tableDetailAutKonverze.ixs_fun_aktColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableDetailAutKonverze.ixs_fun_aktColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string value2 = value.BaseValue;
                        if (((current.GetType() != typeof(string))
                                        || (value2 != ((string)(current))))) {
                            this[this.tableDetailAutKonverze.ixs_fun_aktColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String cell of at most 12 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixs_su_akt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailAutKonverze.ixs_su_aktColumn], (ushort)(this.tableDetailAutKonverze.ixs_su_aktColumn.MaxLength), true);
                }
                set {
                    object current = this[this.tableDetailAutKonverze.ixs_su_aktColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableDetailAutKonverze.ixs_su_aktColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string value2 = value.BaseValue;
                        if (((current.GetType() != typeof(string))
                                        || (value2 != ((string)(current))))) {
                            this[this.tableDetailAutKonverze.ixs_su_aktColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String cell of at most 50 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(50, 0)]
            public Telvovio.General.GString cj_vstupu {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailAutKonverze.cj_vstupuColumn], (ushort)(this.tableDetailAutKonverze.cj_vstupuColumn.MaxLength), true);
                }
                set {
                    object current = this[this.tableDetailAutKonverze.cj_vstupuColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableDetailAutKonverze.cj_vstupuColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string value2 = value.BaseValue;
                        if (((current.GetType() != typeof(string))
                                        || (value2 != ((string)(current))))) {
                            this[this.tableDetailAutKonverze.cj_vstupuColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String cell of at most 12 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixs_ulo_vystup {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailAutKonverze.ixs_ulo_vystupColumn], (ushort)(this.tableDetailAutKonverze.ixs_ulo_vystupColumn.MaxLength), true);
                }
                set {
                    object current = this[this.tableDetailAutKonverze.ixs_ulo_vystupColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableDetailAutKonverze.ixs_ulo_vystupColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string value2 = value.BaseValue;
                        if (((current.GetType() != typeof(string))
                                        || (value2 != ((string)(current))))) {
                            this[this.tableDetailAutKonverze.ixs_ulo_vystupColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short cell. For example, going from a stored 2 to a new 3 writes 3, while setting 2
            /// again writes nothing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 pocet_chyb_pok {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailAutKonverze.pocet_chyb_pokColumn]);
                }
                set {
                    object current = this[this.tableDetailAutKonverze.pocet_chyb_pokColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableDetailAutKonverze.pocet_chyb_pokColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short value2 = value.BaseValue;
                        if (((current.GetType() != typeof(short))
                                        || (value2 != ((short)(current))))) {
                            this[this.tableDetailAutKonverze.pocet_chyb_pokColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String cell of at most 254 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(254, 0)]
            public Telvovio.General.GString chyba_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailAutKonverze.chyba_txtColumn], (ushort)(this.tableDetailAutKonverze.chyba_txtColumn.MaxLength), true);
                }
                set {
                    object current = this[this.tableDetailAutKonverze.chyba_txtColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableDetailAutKonverze.chyba_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string value2 = value.BaseValue;
                        if (((current.GetType() != typeof(string))
                                        || (value2 != ((string)(current))))) {
                            this[this.tableDetailAutKonverze.chyba_txtColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String cell of at most 254 characters, the last column in InitClass order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(254, 0)]
            public Telvovio.General.GString nazev_zmenu_prov {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetailAutKonverze.nazev_zmenu_provColumn], (ushort)(this.tableDetailAutKonverze.nazev_zmenu_provColumn.MaxLength), true);
                }
                set {
                    object current = this[this.tableDetailAutKonverze.nazev_zmenu_provColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((current != System.DBNull.Value)) {
                            this[this.tableDetailAutKonverze.nazev_zmenu_provColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string value2 = value.BaseValue;
                        if (((current.GetType() != typeof(string))
                                        || (value2 != ((string)(current))))) {
                            this[this.tableDetailAutKonverze.nazev_zmenu_provColumn] = value2;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class DetailAutKonverzeRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// The row whose change is being reported, as passed in by the table's On* overrides.
            /// </summary>
            private DetailAutKonverzeRow eventRow;
            
            /// <summary>
            /// The DataRowAction copied from the untyped event arguments, for example Add, Change
            /// or Delete.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Holds the two values unchanged. The table builds one instance per raised typed
            /// event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailAutKonverzeRowChangeEvent(DetailAutKonverzeRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailAutKonverzeRow Row {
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
        /// Lists the columns in the same order as InitClass adds them, so a member's integer value
        /// equals that column's position there: ixp_rak is 0, c_popl 8 and nazev_zmenu_prov 52. A
        /// column added, removed or moved in InitClass needs the same change here.
        /// </summary>
        public enum ColDetailAutKonverze {
            /// <summary>
            /// Value 0 matches the primary-key column ixp_rak.
            /// </summary>
            ixp_rak,
            typ_ak,
            ixp_den,
            por_cislo,
            dat_kon,
            ixs_zmp_kon,
            oznaceni_vstupu,
            dat_sepsani,
            c_popl,
            cis_dok_popl,
            ixp_dok_popl,
            s_bez_popl,
            duv_osv_popl,
            s_shoda,
            pocet_listu,
            s_vodoznak,
            s_relief_tisk,
            s_emboss,
            s_sucha_pecet,
            s_relief_razba,
            s_opt_var_prv,
            s_jine,
            popis_ochrany,
            dat_dolozky,
            s_el_sign,
            cis_cert_sign,
            s_el_zn,
            cis_cert_zn,
            vydavatel_cert,
            dat_kv_raz,
            cislo_raz,
            vydavatel_raz,
            poznamka,
            aktivita,
            dat_zmena,
            zmenu_prov,
            cis_kon,
            ixs_fun_zad,
            ixp_vstup,
            ixb,
            ixs_ulo,
            nazev_pdf_dz,
            s_npj_na_vstup,
            s_priloha,
            por_cislo_pri,
            s_dorucenka,
            ixs_fun_akt,
            ixs_su_akt,
            cj_vstupu,
            ixs_ulo_vystup,
            pocet_chyb_pok,
            chyba_txt,
            /// <summary>
            /// The last member, value 52, matches the 53rd and last column.
            /// </summary>
            nazev_zmenu_prov
        }
        
        /// <summary>
        ///Row event handler
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void DetailAutKonverzeRowChangeEventHandler(object sender, DetailAutKonverzeRowChangeEvent e);
    }
}
