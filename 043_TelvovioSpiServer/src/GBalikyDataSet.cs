/*
 * Holds one table, Seznam, with 56 typed columns keyed by the string column ixs_zup, inside a
 * DataSet subclass. The DataSet can be built fresh, cloned, binary-deserialized or read from XML.
 * Every path that replaces the schema ends in InitVars, which caches the Seznam table and, through
 * the table's own InitVars, each DataColumn in a field. SeznamRow reads and writes cells only
 * through those cached columns, so they must be bound before any row property is used. Row
 * properties convert between raw cells and the G-prefixed wrapper types; table row events are
 * re-raised as typed SeznamRowChangeEvent notifications, and two static schema providers add the
 * DataSet's XML schema to an XmlSchemaSet unless a byte comparison finds it already there.
 */
#pragma warning disable 1591

namespace Telvovio.Spi.Server {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GBalikyDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    public class GBalikyDataSet : global::Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        /// Cached reference to the Seznam table in base.Tables. InitClass sets it on construction,
        /// and InitVars rebinds it after cloning, deserialization, XML reads and table removal, so
        /// it is null whenever the collection holds no table of that name.
        /// </summary>
        private SeznamDataTable tableSeznam;
        
        /// <summary>
        /// Starts at IncludeSchema and is stored in a plain field, which is why Clone copies it by
        /// hand; InitClass also assigns IncludeSchema through the property.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;


        /// <summary>
        /// Returns the cached field rather than looking up base.Tables, so it reflects the last
        /// InitClass or InitVars call; after the table is removed, SchemaChanged rebinds it to
        /// null. Browsable(false) hides it from property grids, while Content visibility lets
        /// designer serialization descend into the table.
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
        /// Overrides the base property with a backing field, so the value set here is what Clone
        /// carries over. The deserialization constructor and ReadXmlSerializable decide their path
        /// by calling DetermineSchemaSerializationMode on the incoming data, not by reading this
        /// property.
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
        /// Builds the schema inside BeginInit/EndInit, so the table, its 56 columns and its
        /// constraints are added as one initialization batch. The constructor then hooks a single
        /// SchemaChanged delegate to both Tables and Relations before EndInit closes the batch.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GBalikyDataSet() {
            this.BeginInit();
            this.InitClass();
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            base.EndInit();
        }
        
        /// <summary>
        /// Rebuilds the DataSet from SerializationInfo. The false passed to the base constructor
        /// keeps the base from building the schema itself, so the body picks one of three paths:
        /// binary form, XML form with the schema included, or XML form without it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GBalikyDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // In binary form the base constructor has already restored the tables, and each
            // SeznamDataTable ran its own serialization constructor, which calls InitVars.
            // InitVars(false) therefore only rebinds tableSeznam and leaves the column fields
            // alone. This path hooks SchemaChanged itself and returns before the XML steps.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // The XmlSchema entry holds the schema as a string, and both remaining paths parse it.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema the schema is first loaded into a plain DataSet, so that a typed
            // SeznamDataTable can be put in place and then filled with columns by Merge. Letting
            // ReadXmlSchema build the tables directly would create a plain DataTable instead.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // Only a table named Seznam is replaced by the typed class. If the schema has no
                // such table, nothing is added here, Merge brings in whatever tables the schema
                // does have as plain DataTables, and InitVars leaves tableSeznam null.
                if ((ds.Tables["Seznam"] != null)) {
                    // The copy constructor takes only table-level settings (name, prefix, capacity
                    // and any locale, namespace or case setting that differs from the source
                    // DataSet). The new table has no columns until Merge runs.
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                // Copies the DataSet-level settings from the parsed schema before merging.
                // InitClass is not run on this path, so these lines are the only source of the
                // name, namespace, locale and EnforceConstraints flag.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with preserveChanges false and MissingSchemaAction.Add copies the schema's
                // columns and constraints into the typed table, which matches by name, and adds
                // any other tables. Only after this do the column names exist for InitVars to
                // bind.
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                // The parameterless InitVars passes true, so the table's 56 column fields are
                // rebound as well as tableSeznam.
                this.InitVars();
            }
            else {
                // Without an included schema, the schema string is read straight into this DataSet
                // and no typed table is substituted here.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // GetSerializationData loads the row data from the same SerializationInfo into the
            // schema just built, so the schema steps above must come first.
            this.GetSerializationData(info, context);
            // The schema handler is hooked last, once the schema and data are in place; the binary
            // path above does the same before its early return.
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Runs the same InitClass as the public constructor, inside BeginInit/EndInit, but it does
        /// not hook SchemaChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// base.Clone returns an instance of this same type with the schema copied. InitVars then
        /// points tableSeznam and the column fields at that instance's own table, and the
        /// serialization mode is copied by hand because it lives in a plain field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            GBalikyDataSet cln = ((GBalikyDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false for Tables, and for Relations below, keeps designer code serialization
        /// from writing these collections out.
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
        /// Reads the DataSet through the IXmlSerializable path. With IncludeSchema the DataSet is
        /// Reset, the XML is read into a plain DataSet, and a typed Seznam table is put in before
        /// Merge copies columns and rows. Otherwise ReadXml reads straight into the existing
        /// schema, and InitVars rebinds afterwards.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset clears all tables, including the one InitClass added, so adding the typed
                // table below does not collide with an existing Seznam.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // ReadXml on the plain DataSet reads both the inline schema and the data, so Merge
                // later brings over rows as well as columns.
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
                // Because the typed table was added first under the same name, Merge fills that
                // table instead of adding a plain DataTable, and any other tables in the XML are
                // added as they are.
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Without an included schema, the reader's data goes into the schema this DataSet
                // already has, and the table built by the constructor is kept.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Produces an XmlSchema object by writing the DataSet's schema into a memory stream and
        /// parsing it back. Resetting Position to 0 is required, because otherwise the reader would
        /// start at the end of the stream and find nothing. Both static schema providers call this
        /// on a fresh instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Shorthand for InitVars(true). It is used wherever the table's column fields need
        /// rebinding too: after Clone, Merge, ReadXml and table removal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Looks Seznam up by name. The DataTableCollection indexer returns null for an absent
        /// name, and the cast passes that null on to the field. With initTable true, the table's
        /// own column fields are rebound as well; only the binary deserialization path passes
        /// false, because there the table already did it. UpdateFromNamespace is a base-class call
        /// made on every path.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            this.tableSeznam = ((SeznamDataTable)(base.Tables["Seznam"]));
            if ((initTable == true)) {
                if ((this.tableSeznam != null)) {
                    this.tableSeznam.InitVars();
                }
            }
            base.UpdateFromNamespace(true);
        }
        
        /// <summary>
        /// Sets the DataSet-level settings, creates the Seznam table (whose constructor builds all
        /// 56 columns), adds it, and then assigns three base-class fields. Locale is fixed to en-US
        /// whatever the machine culture is. EnforceConstraints is false, so the primary-key and
        /// non-null rules on Seznam are not checked while the flag stays false; setting it to true
        /// checks every row and throws ConstraintException on a violation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "GBalikyDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Spi.GSpiSpiszup/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
			// These three fields belong to the base GDataSet; the code shown only assigns them
			// fixed values.
			m_ixsxme = "Spi.GSpiSpiszup";
			m_xmeta_ver = 1;
			m_xmeta_subver = 0;
        }
        
        /// <summary>
        /// Returning false keeps designer code serialization from writing the Seznam property, even
        /// though its visibility is Content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznam() {
            return false;
        }
        
        /// <summary>
        /// Serves both the Tables and Relations collections. Only Remove triggers a rebind, so a
        /// removed Seznam table leaves tableSeznam null rather than pointing at a detached table.
        /// Add and Refresh are ignored, so a table added later under the name Seznam is picked up
        /// only when something else calls InitVars.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Named in the class's XmlSchemaProvider attribute, so XML serialization calls it to
        /// describe this type. It builds a fresh instance only to read its namespace and schema,
        /// returns a complex type whose content is a single xs:any in that namespace, and adds the
        /// full schema to xs unless the comparison below finds it already present.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            GBalikyDataSet ds = new GBalikyDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // The comparison runs only when xs already holds a schema for the same target
            // namespace; otherwise the schema is added directly below.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    // The new schema is written once to s1. Each candidate is written into s2,
                    // which SetLength(0) truncates first, so bytes left over from a longer earlier
                    // candidate cannot remain.
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        global::System.Xml.Schema.XmlSchema current = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        current.Write(s2);
                        // Length is compared first, so a candidate whose serialized size differs
                        // is skipped without reading a byte.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Each test reads one byte from each stream; the loop stops when s1
                            // reaches its end or a read pair differs.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // When s1's position has reached its length, the candidate counts as a
                            // match and the method returns the type without adding the schema
                            // again.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // The finally block closes both memory streams on every exit, including the
                    // early return inside the loop.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when xs had no schema in that namespace or no candidate passed the
            // comparison.
            xs.Add(dsSchema);
            return type;
        }






        /// <summary>
        /// Redeclares Tables and Relations with Hidden visibility so designers do not serialize
        /// them; both return the base collections unchanged, and the constructors hook
        /// SchemaChanged on exactly these collections.
        /// </summary>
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
        public class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<SeznamRow> {
            
            /// <summary>
            /// ixs_zup, ordinal 0: string of at most 12 characters, non-null, marked Unique, and
            /// the only column of the PrimaryKey constraint.
            /// </summary>
            private global::System.Data.DataColumn columnixs_zup;
            
            /// <summary>
            /// ixs_ulm, ordinal 1: string of at most 12 characters; it keeps the default
            /// AllowDBNull of true.
            /// </summary>
            private global::System.Data.DataColumn columnixs_ulm;
            
            /// <summary>
            /// ixs_zup_nad, ordinal 2: string of at most 12 characters, non-null.
            /// </summary>
            private global::System.Data.DataColumn columnixs_zup_nad;
            
            /// <summary>
            /// priz_nad, ordinal 3: short, non-null.
            /// </summary>
            private global::System.Data.DataColumn columnpriz_nad;
            
            /// <summary>
            /// pocet_pis, ordinal 4: int, non-null.
            /// </summary>
            private global::System.Data.DataColumn columnpocet_pis;
            
            /// <summary>
            /// pocet_j, ordinal 5: int, non-null.
            /// </summary>
            private global::System.Data.DataColumn columnpocet_j;
            
            /// <summary>
            /// stav_sul, ordinal 6: short, non-null.
            /// </summary>
            private global::System.Data.DataColumn columnstav_sul;
            
            /// <summary>
            /// priz_skn, ordinal 7: short, non-null.
            /// </summary>
            private global::System.Data.DataColumn columnpriz_skn;
            
            /// <summary>
            /// priz_vyp, ordinal 8: short, non-null.
            /// </summary>
            private global::System.Data.DataColumn columnpriz_vyp;
            
            /// <summary>
            /// kod_tyz, ordinal 9: short, non-null; it closes the first run of non-null columns.
            /// </summary>
            private global::System.Data.DataColumn columnkod_tyz;
            
            /// <summary>
            /// spis_pl, ordinal 10: string of at most 5 characters, nullable.
            /// </summary>
            private global::System.Data.DataColumn columnspis_pl;
            
            /// <summary>
            /// spis_znak, ordinal 11: string of at most 50 characters, nullable.
            /// </summary>
            private global::System.Data.DataColumn columnspis_znak;
            
            /// <summary>
            /// skar_znak, ordinal 12: string of at most 2 characters, the shortest limit in the
            /// table; nullable.
            /// </summary>
            private global::System.Data.DataColumn columnskar_znak;
            
            /// <summary>
            /// skar_lhuta, ordinal 13: short, nullable.
            /// </summary>
            private global::System.Data.DataColumn columnskar_lhuta;
            
            /// <summary>
            /// nazev, ordinal 14: string of at most 100 characters, nullable.
            /// </summary>
            private global::System.Data.DataColumn columnnazev;
            
            /// <summary>
            /// popis, ordinal 15: string of at most 100 characters, nullable.
            /// </summary>
            private global::System.Data.DataColumn columnpopis;
            
            /// <summary>
            /// rok_skartace, ordinal 16: short, nullable.
            /// </summary>
            private global::System.Data.DataColumn columnrok_skartace;
            
            /// <summary>
            /// bm, ordinal 17: decimal, nullable.
            /// </summary>
            private global::System.Data.DataColumn columnbm;
            
            /// <summary>
            /// bm_pos, ordinal 18: decimal, nullable.
            /// </summary>
            private global::System.Data.DataColumn columnbm_pos;
            
            /// <summary>
            /// kubatura, ordinal 19: decimal, nullable.
            /// </summary>
            private global::System.Data.DataColumn columnkubatura;
            
            /// <summary>
            /// umisteni, ordinal 20: string of at most 100 characters, nullable.
            /// </summary>
            private global::System.Data.DataColumn columnumisteni;
            
            /// <summary>
            /// ixs_su_od, ordinal 21: string of at most 12 characters, nullable.
            /// </summary>
            private global::System.Data.DataColumn columnixs_su_od;
            
            /// <summary>
            /// ixs_spi_do, ordinal 22: string of at most 12 characters, nullable.
            /// </summary>
            private global::System.Data.DataColumn columnixs_spi_do;
            
            /// <summary>
            /// ixs_fun_do, ordinal 23: string of at most 12 characters, nullable.
            /// </summary>
            private global::System.Data.DataColumn columnixs_fun_do;
            
            /// <summary>
            /// ixs_spi_akt, ordinal 24: string of at most 12 characters, nullable.
            /// </summary>
            private global::System.Data.DataColumn columnixs_spi_akt;
            
            /// <summary>
            /// ixs_fun_akt, ordinal 25: string of at most 12 characters, nullable.
            /// </summary>
            private global::System.Data.DataColumn columnixs_fun_akt;
            
            /// <summary>
            /// dat_skartace, ordinal 26: DateTime, nullable.
            /// </summary>
            private global::System.Data.DataColumn columndat_skartace;
            
            /// <summary>
            /// dat_vzniku, ordinal 27: DateTime, non-null.
            /// </summary>
            private global::System.Data.DataColumn columndat_vzniku;
            
            /// <summary>
            /// dat_uloz_spi, ordinal 28: DateTime, nullable.
            /// </summary>
            private global::System.Data.DataColumn columndat_uloz_spi;
            
            /// <summary>
            /// dat_prij_spi, ordinal 29: DateTime, nullable.
            /// </summary>
            private global::System.Data.DataColumn columndat_prij_spi;
            
            /// <summary>
            /// dat_zmena, ordinal 30: DateTime, non-null.
            /// </summary>
            private global::System.Data.DataColumn columndat_zmena;
            
            /// <summary>
            /// zmenu_prov, ordinal 31: string of at most 12 characters, non-null.
            /// </summary>
            private global::System.Data.DataColumn columnzmenu_prov;
            
            /// <summary>
            /// poz_skar, ordinal 32: string of at most 50 characters, nullable.
            /// </summary>
            private global::System.Data.DataColumn columnpoz_skar;
            
            /// <summary>
            /// vaha, ordinal 33: decimal, nullable.
            /// </summary>
            private global::System.Data.DataColumn columnvaha;
            
            /// <summary>
            /// police, ordinal 34: string of at most 20 characters, nullable.
            /// </summary>
            private global::System.Data.DataColumn columnpolice;
            
            /// <summary>
            /// paprsek, ordinal 35: string of at most 20 characters, nullable.
            /// </summary>
            private global::System.Data.DataColumn columnpaprsek;
            
            /// <summary>
            /// poznamka, ordinal 36: string of at most 50 characters, nullable.
            /// </summary>
            private global::System.Data.DataColumn columnpoznamka;
            
            /// <summary>
            /// ixs_zmp_od, ordinal 37: string of at most 12 characters, nullable.
            /// </summary>
            private global::System.Data.DataColumn columnixs_zmp_od;
            
            /// <summary>
            /// skar_lhuta_spra, ordinal 38: short, nullable.
            /// </summary>
            private global::System.Data.DataColumn columnskar_lhuta_spra;
            
            /// <summary>
            /// rok_predani_spra, ordinal 39: short, nullable.
            /// </summary>
            private global::System.Data.DataColumn columnrok_predani_spra;
            
            /// <summary>
            /// rok_od, ordinal 40: short, nullable.
            /// </summary>
            private global::System.Data.DataColumn columnrok_od;
            
            /// <summary>
            /// rok_do, ordinal 41: short, nullable.
            /// </summary>
            private global::System.Data.DataColumn columnrok_do;
            
            /// <summary>
            /// priz_rok_prep, ordinal 42: short, non-null.
            /// </summary>
            private global::System.Data.DataColumn columnpriz_rok_prep;
            
            /// <summary>
            /// priz_rok_sk_pre, ordinal 43: short, non-null.
            /// </summary>
            private global::System.Data.DataColumn columnpriz_rok_sk_pre;
            
            /// <summary>
            /// poc_krabic, ordinal 44: int, non-null.
            /// </summary>
            private global::System.Data.DataColumn columnpoc_krabic;
            
            /// <summary>
            /// pocet_listu, ordinal 45: int, nullable, unlike the int columns on either side of it.
            /// </summary>
            private global::System.Data.DataColumn columnpocet_listu;
            
            /// <summary>
            /// ixs_lpc, ordinal 46: string of at most 12 characters, non-null.
            /// </summary>
            private global::System.Data.DataColumn columnixs_lpc;
            
            /// <summary>
            /// s_ele, ordinal 47: short, non-null.
            /// </summary>
            private global::System.Data.DataColumn columns_ele;
            
            /// <summary>
            /// s_fyz, ordinal 48: short, non-null.
            /// </summary>
            private global::System.Data.DataColumn columns_fyz;
            
            /// <summary>
            /// pocet_j_fyz, ordinal 49: int, nullable.
            /// </summary>
            private global::System.Data.DataColumn columnpocet_j_fyz;
            
            /// <summary>
            /// pocet_pis_fyz, ordinal 50: int, nullable.
            /// </summary>
            private global::System.Data.DataColumn columnpocet_pis_fyz;
            
            /// <summary>
            /// priz_poc_prep, ordinal 51: short, non-null.
            /// </summary>
            private global::System.Data.DataColumn columnpriz_poc_prep;
            
            /// <summary>
            /// priz_skzn_prep, ordinal 52: short, non-null.
            /// </summary>
            private global::System.Data.DataColumn columnpriz_skzn_prep;
            
            /// <summary>
            /// ixb_aip, ordinal 53: string of at most 12 characters, non-null.
            /// </summary>
            private global::System.Data.DataColumn columnixb_aip;
            
            /// <summary>
            /// priz_trans_log, ordinal 54: short, non-null.
            /// </summary>
            private global::System.Data.DataColumn columnpriz_trans_log;
            
            /// <summary>
            /// z_int, ordinal 55 and the last column: short, non-null.
            /// </summary>
            private global::System.Data.DataColumn columnz_int;
            
            /// <summary>
            /// Each xxxColumn property returns its cached field. The field is null when the table's
            /// columns came from a schema without that name, and the matching SeznamRow property
            /// then has no column to index the row with.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_zupColumn {
                get {
                    return this.columnixs_zup;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_ulmColumn {
                get {
                    return this.columnixs_ulm;
                }
            }
            
            /// <summary>
            /// SeznamRow.ixs_zup_nad reads MaxLength from this column on every get, so a change to
            /// the limit here changes what GString.Parse receives.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_zup_nadColumn {
                get {
                    return this.columnixs_zup_nad;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_nadColumn {
                get {
                    return this.columnpriz_nad;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pocet_pisColumn {
                get {
                    return this.columnpocet_pis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pocet_jColumn {
                get {
                    return this.columnpocet_j;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_sulColumn {
                get {
                    return this.columnstav_sul;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_sknColumn {
                get {
                    return this.columnpriz_skn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_vypColumn {
                get {
                    return this.columnpriz_vyp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kod_tyzColumn {
                get {
                    return this.columnkod_tyz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn spis_plColumn {
                get {
                    return this.columnspis_pl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn spis_znakColumn {
                get {
                    return this.columnspis_znak;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn skar_znakColumn {
                get {
                    return this.columnskar_znak;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn skar_lhutaColumn {
                get {
                    return this.columnskar_lhuta;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn popisColumn {
                get {
                    return this.columnpopis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rok_skartaceColumn {
                get {
                    return this.columnrok_skartace;
                }
            }
            
            /// <summary>
            /// bm, bm_pos, kubatura and vaha are the four decimal columns; their row setters
            /// compare numerically, as described at SeznamRow.bm.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bmColumn {
                get {
                    return this.columnbm;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bm_posColumn {
                get {
                    return this.columnbm_pos;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kubaturaColumn {
                get {
                    return this.columnkubatura;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn umisteniColumn {
                get {
                    return this.columnumisteni;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_su_odColumn {
                get {
                    return this.columnixs_su_od;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_spi_doColumn {
                get {
                    return this.columnixs_spi_do;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_fun_doColumn {
                get {
                    return this.columnixs_fun_do;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_spi_aktColumn {
                get {
                    return this.columnixs_spi_akt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_fun_aktColumn {
                get {
                    return this.columnixs_fun_akt;
                }
            }
            
            /// <summary>
            /// One of five DateTime columns; of these, only dat_vzniku and dat_zmena are non-null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_skartaceColumn {
                get {
                    return this.columndat_skartace;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_vznikuColumn {
                get {
                    return this.columndat_vzniku;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_uloz_spiColumn {
                get {
                    return this.columndat_uloz_spi;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_prij_spiColumn {
                get {
                    return this.columndat_prij_spi;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            /// <summary>
            /// zmenu_prov is the only non-null string column between ixs_zup_nad and ixs_lpc.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zmenu_provColumn {
                get {
                    return this.columnzmenu_prov;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poz_skarColumn {
                get {
                    return this.columnpoz_skar;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vahaColumn {
                get {
                    return this.columnvaha;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn policeColumn {
                get {
                    return this.columnpolice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn paprsekColumn {
                get {
                    return this.columnpaprsek;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poznamkaColumn {
                get {
                    return this.columnpoznamka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_zmp_odColumn {
                get {
                    return this.columnixs_zmp_od;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn skar_lhuta_spraColumn {
                get {
                    return this.columnskar_lhuta_spra;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rok_predani_spraColumn {
                get {
                    return this.columnrok_predani_spra;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rok_odColumn {
                get {
                    return this.columnrok_od;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rok_doColumn {
                get {
                    return this.columnrok_do;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_rok_prepColumn {
                get {
                    return this.columnpriz_rok_prep;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_rok_sk_preColumn {
                get {
                    return this.columnpriz_rok_sk_pre;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poc_krabicColumn {
                get {
                    return this.columnpoc_krabic;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pocet_listuColumn {
                get {
                    return this.columnpocet_listu;
                }
            }
            
            /// <summary>
            /// ixs_lpc is one of four non-null string columns, with ixs_zup, ixs_zup_nad and
            /// zmenu_prov; ixb_aip is a fifth.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_lpcColumn {
                get {
                    return this.columnixs_lpc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_eleColumn {
                get {
                    return this.columns_ele;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_fyzColumn {
                get {
                    return this.columns_fyz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pocet_j_fyzColumn {
                get {
                    return this.columnpocet_j_fyz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pocet_pis_fyzColumn {
                get {
                    return this.columnpocet_pis_fyz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_poc_prepColumn {
                get {
                    return this.columnpriz_poc_prep;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_skzn_prepColumn {
                get {
                    return this.columnpriz_skzn_prep;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixb_aipColumn {
                get {
                    return this.columnixb_aip;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_trans_logColumn {
                get {
                    return this.columnpriz_trans_log;
                }
            }
            
            /// <summary>
            /// z_int is the last column, so ColSeznam.z_int, value 55, is also the highest ordinal.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn z_intColumn {
                get {
                    return this.columnz_int;
                }
            }
            
            /// <summary>
            /// Counts rows through the Rows wrapper declared further down; Browsable(false) keeps
            /// the property out of property grids.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the row at the given index to SeznamRow. The cast holds for rows this table
            /// creates, because NewRowFromBuilder builds SeznamRow instances.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow this[int index] {
                get {
                    return ((SeznamRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed counterparts of RowChanging, RowChanged, RowDeleting and RowDeleted. The OnRow
            /// overrides below raise them right after the base events, with the same row and
            /// action.
            /// </summary>
            public event SeznamRowChangeEventHandler SeznamRowChanging;
            
            public event SeznamRowChangeEventHandler SeznamRowChanged;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleting;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleted;
            
            /// <summary>
            /// Names the table Seznam first, then builds all 56 columns and the PrimaryKey
            /// constraint inside BeginInit/EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamDataTable() {
                this.TableName = "Seznam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies only table-level settings from a schema-only table and builds no columns; the
            /// deserialization and ReadXmlSerializable paths then fill the columns by Merge. The
            /// source is read through table.DataSet, so it must belong to a DataSet, and both
            /// callers pass a table from one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are copied only when they differ from the
                // source DataSet's values, so settings the source inherited from its DataSet stay
                // inherited here instead of being fixed on the table.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by the names from ToString, so two separate en-US
                // CultureInfo objects count as equal and nothing is copied.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied unconditionally, unlike the three
                // inherited settings above.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// Binary deserialization of the table itself. The base restores columns and rows, and
            /// InitVars then binds the 56 column fields to them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Adds a row created by NewSeznamRow, going through the Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Passes the key value as a one-element array to Find on the Rows wrapper; ixs_zup is
            /// the only column of the PrimaryKey constraint. If Find returns null, the cast passes
            /// the null on to the caller.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow FindByixs_zup(string ixs_zup) {
                return ((SeznamRow)(this.Rows.Find(new object[] {
                            ixs_zup})));
            }
            
            /// <summary>
            /// Non-generic enumeration calls the same GetEnumerator on the Rows wrapper as the
            /// typed GetEnumerator below, so both kinds of foreach walk the same rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone creates the copy through CreateInstance and copies the schema; InitVars
            /// then binds the copy's column fields to its own columns instead of leaving them
            /// empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets DataTable cloning and copying create a SeznamDataTable instead of a plain
            /// DataTable. The default constructor runs, so the new instance starts with the full
            /// column set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamDataTable();
            }
            
            /// <summary>
            /// Rebinds every column field by name after the columns were created elsewhere
            /// (deserialization, Merge, Clone). The DataColumnCollection indexer returns null for
            /// an absent name, so each name here must match the one in InitClass. Renaming a column
            /// means changing InitClass, this list, ColSeznam and the row accessor together.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixs_zup = base.Columns["ixs_zup"];
                this.columnixs_ulm = base.Columns["ixs_ulm"];
                this.columnixs_zup_nad = base.Columns["ixs_zup_nad"];
                this.columnpriz_nad = base.Columns["priz_nad"];
                this.columnpocet_pis = base.Columns["pocet_pis"];
                this.columnpocet_j = base.Columns["pocet_j"];
                this.columnstav_sul = base.Columns["stav_sul"];
                this.columnpriz_skn = base.Columns["priz_skn"];
                this.columnpriz_vyp = base.Columns["priz_vyp"];
                this.columnkod_tyz = base.Columns["kod_tyz"];
                this.columnspis_pl = base.Columns["spis_pl"];
                this.columnspis_znak = base.Columns["spis_znak"];
                this.columnskar_znak = base.Columns["skar_znak"];
                this.columnskar_lhuta = base.Columns["skar_lhuta"];
                this.columnnazev = base.Columns["nazev"];
                this.columnpopis = base.Columns["popis"];
                this.columnrok_skartace = base.Columns["rok_skartace"];
                this.columnbm = base.Columns["bm"];
                this.columnbm_pos = base.Columns["bm_pos"];
                this.columnkubatura = base.Columns["kubatura"];
                this.columnumisteni = base.Columns["umisteni"];
                this.columnixs_su_od = base.Columns["ixs_su_od"];
                this.columnixs_spi_do = base.Columns["ixs_spi_do"];
                this.columnixs_fun_do = base.Columns["ixs_fun_do"];
                this.columnixs_spi_akt = base.Columns["ixs_spi_akt"];
                this.columnixs_fun_akt = base.Columns["ixs_fun_akt"];
                this.columndat_skartace = base.Columns["dat_skartace"];
                this.columndat_vzniku = base.Columns["dat_vzniku"];
                this.columndat_uloz_spi = base.Columns["dat_uloz_spi"];
                this.columndat_prij_spi = base.Columns["dat_prij_spi"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnpoz_skar = base.Columns["poz_skar"];
                this.columnvaha = base.Columns["vaha"];
                this.columnpolice = base.Columns["police"];
                this.columnpaprsek = base.Columns["paprsek"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columnixs_zmp_od = base.Columns["ixs_zmp_od"];
                this.columnskar_lhuta_spra = base.Columns["skar_lhuta_spra"];
                this.columnrok_predani_spra = base.Columns["rok_predani_spra"];
                this.columnrok_od = base.Columns["rok_od"];
                this.columnrok_do = base.Columns["rok_do"];
                this.columnpriz_rok_prep = base.Columns["priz_rok_prep"];
                this.columnpriz_rok_sk_pre = base.Columns["priz_rok_sk_pre"];
                this.columnpoc_krabic = base.Columns["poc_krabic"];
                this.columnpocet_listu = base.Columns["pocet_listu"];
                this.columnixs_lpc = base.Columns["ixs_lpc"];
                this.columns_ele = base.Columns["s_ele"];
                this.columns_fyz = base.Columns["s_fyz"];
                this.columnpocet_j_fyz = base.Columns["pocet_j_fyz"];
                this.columnpocet_pis_fyz = base.Columns["pocet_pis_fyz"];
                this.columnpriz_poc_prep = base.Columns["priz_poc_prep"];
                this.columnpriz_skzn_prep = base.Columns["priz_skzn_prep"];
                this.columnixb_aip = base.Columns["ixb_aip"];
                this.columnpriz_trans_log = base.Columns["priz_trans_log"];
                this.columnz_int = base.Columns["z_int"];
            }
            
            /// <summary>
            /// Creates the 56 columns in a fixed order that both ColSeznam and the positional
            /// AddSeznamRow overload rely on. It then adds the PrimaryKey constraint and the
            /// per-column null and length limits. Every column uses MappingType.Element, so each
            /// value is written as a child element in XML.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixs_zup = new global::System.Data.DataColumn("ixs_zup", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_zup);
                this.columnixs_ulm = new global::System.Data.DataColumn("ixs_ulm", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_ulm);
                this.columnixs_zup_nad = new global::System.Data.DataColumn("ixs_zup_nad", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_zup_nad);
                this.columnpriz_nad = new global::System.Data.DataColumn("priz_nad", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_nad);
                this.columnpocet_pis = new global::System.Data.DataColumn("pocet_pis", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpocet_pis);
                this.columnpocet_j = new global::System.Data.DataColumn("pocet_j", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpocet_j);
                this.columnstav_sul = new global::System.Data.DataColumn("stav_sul", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_sul);
                this.columnpriz_skn = new global::System.Data.DataColumn("priz_skn", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_skn);
                this.columnpriz_vyp = new global::System.Data.DataColumn("priz_vyp", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_vyp);
                this.columnkod_tyz = new global::System.Data.DataColumn("kod_tyz", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkod_tyz);
                this.columnspis_pl = new global::System.Data.DataColumn("spis_pl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnspis_pl);
                this.columnspis_znak = new global::System.Data.DataColumn("spis_znak", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnspis_znak);
                this.columnskar_znak = new global::System.Data.DataColumn("skar_znak", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnskar_znak);
                this.columnskar_lhuta = new global::System.Data.DataColumn("skar_lhuta", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnskar_lhuta);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnpopis = new global::System.Data.DataColumn("popis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpopis);
                this.columnrok_skartace = new global::System.Data.DataColumn("rok_skartace", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok_skartace);
                this.columnbm = new global::System.Data.DataColumn("bm", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbm);
                this.columnbm_pos = new global::System.Data.DataColumn("bm_pos", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbm_pos);
                this.columnkubatura = new global::System.Data.DataColumn("kubatura", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkubatura);
                this.columnumisteni = new global::System.Data.DataColumn("umisteni", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnumisteni);
                this.columnixs_su_od = new global::System.Data.DataColumn("ixs_su_od", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_su_od);
                this.columnixs_spi_do = new global::System.Data.DataColumn("ixs_spi_do", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_spi_do);
                this.columnixs_fun_do = new global::System.Data.DataColumn("ixs_fun_do", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_do);
                this.columnixs_spi_akt = new global::System.Data.DataColumn("ixs_spi_akt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_spi_akt);
                this.columnixs_fun_akt = new global::System.Data.DataColumn("ixs_fun_akt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_akt);
                this.columndat_skartace = new global::System.Data.DataColumn("dat_skartace", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_skartace);
                this.columndat_vzniku = new global::System.Data.DataColumn("dat_vzniku", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_vzniku);
                this.columndat_uloz_spi = new global::System.Data.DataColumn("dat_uloz_spi", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_uloz_spi);
                this.columndat_prij_spi = new global::System.Data.DataColumn("dat_prij_spi", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_prij_spi);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnpoz_skar = new global::System.Data.DataColumn("poz_skar", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoz_skar);
                this.columnvaha = new global::System.Data.DataColumn("vaha", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvaha);
                this.columnpolice = new global::System.Data.DataColumn("police", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpolice);
                this.columnpaprsek = new global::System.Data.DataColumn("paprsek", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpaprsek);
                this.columnpoznamka = new global::System.Data.DataColumn("poznamka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columnixs_zmp_od = new global::System.Data.DataColumn("ixs_zmp_od", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_zmp_od);
                this.columnskar_lhuta_spra = new global::System.Data.DataColumn("skar_lhuta_spra", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnskar_lhuta_spra);
                this.columnrok_predani_spra = new global::System.Data.DataColumn("rok_predani_spra", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok_predani_spra);
                this.columnrok_od = new global::System.Data.DataColumn("rok_od", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok_od);
                this.columnrok_do = new global::System.Data.DataColumn("rok_do", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok_do);
                this.columnpriz_rok_prep = new global::System.Data.DataColumn("priz_rok_prep", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_rok_prep);
                this.columnpriz_rok_sk_pre = new global::System.Data.DataColumn("priz_rok_sk_pre", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_rok_sk_pre);
                this.columnpoc_krabic = new global::System.Data.DataColumn("poc_krabic", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoc_krabic);
                this.columnpocet_listu = new global::System.Data.DataColumn("pocet_listu", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpocet_listu);
                this.columnixs_lpc = new global::System.Data.DataColumn("ixs_lpc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_lpc);
                this.columns_ele = new global::System.Data.DataColumn("s_ele", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_ele);
                this.columns_fyz = new global::System.Data.DataColumn("s_fyz", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_fyz);
                this.columnpocet_j_fyz = new global::System.Data.DataColumn("pocet_j_fyz", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpocet_j_fyz);
                this.columnpocet_pis_fyz = new global::System.Data.DataColumn("pocet_pis_fyz", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpocet_pis_fyz);
                this.columnpriz_poc_prep = new global::System.Data.DataColumn("priz_poc_prep", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_poc_prep);
                this.columnpriz_skzn_prep = new global::System.Data.DataColumn("priz_skzn_prep", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_skzn_prep);
                this.columnixb_aip = new global::System.Data.DataColumn("ixb_aip", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb_aip);
                this.columnpriz_trans_log = new global::System.Data.DataColumn("priz_trans_log", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_trans_log);
                this.columnz_int = new global::System.Data.DataColumn("z_int", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnz_int);
                // The true argument makes this unique constraint the table's primary key, which
                // Find uses for lookups. While the owning GBalikyDataSet keeps EnforceConstraints
                // false, as its InitClass sets it, duplicate keys are not rejected.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimaryKey", new global::System.Data.DataColumn[] {
                                this.columnixs_zup}, true));
                // Of the 56 columns, 23 are marked non-null below; all others keep the default
                // AllowDBNull of true.
                this.columnixs_zup.AllowDBNull = false;
                this.columnixs_zup.Unique = true;
                // All 22 string columns get a MaxLength below, and the row getters cast it to
                // ushort, e.g. 12 for ixs_zup. A column left at the default of -1 would cast to
                // 65535.
                this.columnixs_zup.MaxLength = 12;
                this.columnixs_ulm.MaxLength = 12;
                this.columnixs_zup_nad.AllowDBNull = false;
                this.columnixs_zup_nad.MaxLength = 12;
                this.columnpriz_nad.AllowDBNull = false;
                this.columnpocet_pis.AllowDBNull = false;
                this.columnpocet_j.AllowDBNull = false;
                this.columnstav_sul.AllowDBNull = false;
                this.columnpriz_skn.AllowDBNull = false;
                this.columnpriz_vyp.AllowDBNull = false;
                this.columnkod_tyz.AllowDBNull = false;
                // Limits differ by column: 5 for spis_pl, 50 for spis_znak, 2 for skar_znak and
                // 100 for nazev, popis and umisteni.
                this.columnspis_pl.MaxLength = 5;
                this.columnspis_znak.MaxLength = 50;
                this.columnskar_znak.MaxLength = 2;
                this.columnnazev.MaxLength = 100;
                this.columnpopis.MaxLength = 100;
                this.columnumisteni.MaxLength = 100;
                this.columnixs_su_od.MaxLength = 12;
                this.columnixs_spi_do.MaxLength = 12;
                this.columnixs_fun_do.MaxLength = 12;
                this.columnixs_spi_akt.MaxLength = 12;
                this.columnixs_fun_akt.MaxLength = 12;
                // dat_vzniku and dat_zmena are the only DateTime columns that must be non-null;
                // the other three date columns accept DBNull.
                this.columndat_vzniku.AllowDBNull = false;
                this.columndat_zmena.AllowDBNull = false;
                this.columnzmenu_prov.AllowDBNull = false;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnpoz_skar.MaxLength = 50;
                this.columnpolice.MaxLength = 20;
                this.columnpaprsek.MaxLength = 20;
                this.columnpoznamka.MaxLength = 50;
                this.columnixs_zmp_od.MaxLength = 12;
                // From priz_rok_prep to z_int most columns are non-null; pocet_listu, pocet_j_fyz
                // and pocet_pis_fyz are the exceptions and stay nullable.
                this.columnpriz_rok_prep.AllowDBNull = false;
                this.columnpriz_rok_sk_pre.AllowDBNull = false;
                this.columnpoc_krabic.AllowDBNull = false;
                this.columnixs_lpc.AllowDBNull = false;
                this.columnixs_lpc.MaxLength = 12;
                this.columns_ele.AllowDBNull = false;
                this.columns_fyz.AllowDBNull = false;
                this.columnpriz_poc_prep.AllowDBNull = false;
                this.columnpriz_skzn_prep.AllowDBNull = false;
                this.columnixb_aip.AllowDBNull = false;
                this.columnixb_aip.MaxLength = 12;
                this.columnpriz_trans_log.AllowDBNull = false;
                this.columnz_int.AllowDBNull = false;
            }
            
            /// <summary>
            /// Returns a detached row typed as SeznamRow, because NewRow goes through
            /// NewRowFromBuilder. It joins the table only when it is passed to AddSeznamRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow NewSeznamRow() {
                return ((SeznamRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Every row this table creates, whether by NewRow, loading or merging, is made here,
            /// which is why the indexer, the event overrides and the enumerators can all cast to
            /// SeznamRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamRow(builder);
            }
            
            /// <summary>
            /// The base handler runs first, so RowChanged subscribers see each change before
            /// SeznamRowChanged subscribers. The event args are rebuilt as a SeznamRowChangeEvent
            /// with the same row and action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamRowChanged != null)) {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same ordering as OnRowChanged: RowChanging subscribers first, then
            /// SeznamRowChanging.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null)) {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised after the deletion. A row that was already in the table is now Deleted, so
            /// handlers cannot read its current values through the typed getters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null)) {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before the deletion, while the row's values can still be read through the
            /// typed getters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamRowDeleting != null)) {
                    this.SeznamRowDeleting(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Takes the row out through the Rows wrapper rather than calling Delete on it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamRow(SeznamRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Named by the table's XmlSchemaProvider attribute. It describes a table as optional
            /// schema content followed by a required diffgram element, with two fixed attributes
            /// naming the DataSet namespace and the table type. It adds the DataSet's schema to xs
            /// using the same comparison as GetTypedDataSetSchema.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A fresh GBalikyDataSet supplies both the namespace for the fixed attribute and
                // the schema to add.
                GBalikyDataSet ds = new GBalikyDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                // decimal.MaxValue is how XmlSchemaParticle expresses maxOccurs unbounded;
                // together with MinOccurs 0, the schema part may be absent or repeated.
                any1.MaxOccurs = decimal.MaxValue;
                // Lax processing validates the matched elements only where a schema for them is
                // known.
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // The diffgram element must appear exactly once: MinOccurs is 1 and MaxOccurs
                // keeps its default of 1.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // FixedValue ties the attribute to the namespace that InitClass gives every fresh
                // GBalikyDataSet.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                // The second fixed attribute names this table class, so the described type is
                // specific to SeznamDataTable.
                attribute2.FixedValue = "SeznamDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Same check as in GetTypedDataSetSchema, applied to the whole DataSet's schema
                // and not to a schema for this table alone.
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
                xs.Add(dsSchema);
                return type;
            }

            #pragma warning disable 1591

                        #region GDataSetGenerator
                /// <summary>
                /// Hides DataTable.Rows with a typed wrapper over base.Rows, creating a new wrapper
                /// object on each access. Every use of Rows in this class (Count, indexer, Find,
                /// Add, Remove, enumeration) goes through it, while code holding the table as a
                /// plain DataTable still sees the base collection.
                /// </summary>
                public new global::Telvovio.General.GDataRowCollection<SeznamRow> Rows {
                    get {
                        return new global::Telvovio.General.GDataRowCollection<SeznamRow>(base.Rows);
                    }
                }
                
                /// <summary>
                /// Builds a row from 56 wrapper arguments given in column order and adds it. Each
                /// null argument becomes DBNull, and each other argument contributes its DbValue.
                /// ItemArray fills cells by position, so the parameter order must match the column
                /// order in InitClass; for example, the fourth argument, priz_nad, lands in ordinal
                /// 3.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public SeznamRow AddSeznamRow(global::Telvovio.General.GString ixs_zup, global::Telvovio.General.GString ixs_ulm, global::Telvovio.General.GString ixs_zup_nad, global::Telvovio.General.GInt16 priz_nad, global::Telvovio.General.GInt32 pocet_pis, global::Telvovio.General.GInt32 pocet_j, global::Telvovio.General.GInt16 stav_sul, global::Telvovio.General.GInt16 priz_skn, global::Telvovio.General.GInt16 priz_vyp, global::Telvovio.General.GInt16 kod_tyz, global::Telvovio.General.GString spis_pl, global::Telvovio.General.GString spis_znak, global::Telvovio.General.GString skar_znak, global::Telvovio.General.GInt16 skar_lhuta, global::Telvovio.General.GString nazev, global::Telvovio.General.GString popis, global::Telvovio.General.GInt16 rok_skartace, global::Telvovio.General.GDecimal bm, global::Telvovio.General.GDecimal bm_pos, global::Telvovio.General.GDecimal kubatura, global::Telvovio.General.GString umisteni, global::Telvovio.General.GString ixs_su_od, global::Telvovio.General.GString ixs_spi_do, global::Telvovio.General.GString ixs_fun_do, global::Telvovio.General.GString ixs_spi_akt, global::Telvovio.General.GString ixs_fun_akt, global::Telvovio.General.GDateTime dat_skartace, global::Telvovio.General.GDateTime dat_vzniku, global::Telvovio.General.GDateTime dat_uloz_spi, global::Telvovio.General.GDateTime dat_prij_spi, global::Telvovio.General.GDateTime dat_zmena, global::Telvovio.General.GString zmenu_prov, global::Telvovio.General.GString poz_skar, global::Telvovio.General.GDecimal vaha, global::Telvovio.General.GString police, global::Telvovio.General.GString paprsek, global::Telvovio.General.GString poznamka, global::Telvovio.General.GString ixs_zmp_od, global::Telvovio.General.GInt16 skar_lhuta_spra, global::Telvovio.General.GInt16 rok_predani_spra, global::Telvovio.General.GInt16 rok_od, global::Telvovio.General.GInt16 rok_do, global::Telvovio.General.GInt16 priz_rok_prep, global::Telvovio.General.GInt16 priz_rok_sk_pre, global::Telvovio.General.GInt32 poc_krabic, global::Telvovio.General.GInt32 pocet_listu, global::Telvovio.General.GString ixs_lpc, global::Telvovio.General.GInt16 s_ele, global::Telvovio.General.GInt16 s_fyz, global::Telvovio.General.GInt32 pocet_j_fyz, global::Telvovio.General.GInt32 pocet_pis_fyz, global::Telvovio.General.GInt16 priz_poc_prep, global::Telvovio.General.GInt16 priz_skzn_prep, global::Telvovio.General.GString ixb_aip, global::Telvovio.General.GInt16 priz_trans_log, global::Telvovio.General.GInt16 z_int) {
                    // NewRow yields a SeznamRow through NewRowFromBuilder, so the cast holds.
                    SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                    // Entry k of this array goes to column ordinal k; the 56 entries match the 56
                    // columns, so no cell is left at its default.
                    object[] columnValuesArray = new object[] {
                            ((ixs_zup != null) ? ixs_zup.DbValue : global::System.Convert.DBNull),
                            ((ixs_ulm != null) ? ixs_ulm.DbValue : global::System.Convert.DBNull),
                            ((ixs_zup_nad != null) ? ixs_zup_nad.DbValue : global::System.Convert.DBNull),
                            ((priz_nad != null) ? priz_nad.DbValue : global::System.Convert.DBNull),
                            ((pocet_pis != null) ? pocet_pis.DbValue : global::System.Convert.DBNull),
                            ((pocet_j != null) ? pocet_j.DbValue : global::System.Convert.DBNull),
                            ((stav_sul != null) ? stav_sul.DbValue : global::System.Convert.DBNull),
                            ((priz_skn != null) ? priz_skn.DbValue : global::System.Convert.DBNull),
                            ((priz_vyp != null) ? priz_vyp.DbValue : global::System.Convert.DBNull),
                            ((kod_tyz != null) ? kod_tyz.DbValue : global::System.Convert.DBNull),
                            ((spis_pl != null) ? spis_pl.DbValue : global::System.Convert.DBNull),
                            ((spis_znak != null) ? spis_znak.DbValue : global::System.Convert.DBNull),
                            ((skar_znak != null) ? skar_znak.DbValue : global::System.Convert.DBNull),
                            ((skar_lhuta != null) ? skar_lhuta.DbValue : global::System.Convert.DBNull),
                            ((nazev != null) ? nazev.DbValue : global::System.Convert.DBNull),
                            ((popis != null) ? popis.DbValue : global::System.Convert.DBNull),
                            ((rok_skartace != null) ? rok_skartace.DbValue : global::System.Convert.DBNull),
                            ((bm != null) ? bm.DbValue : global::System.Convert.DBNull),
                            ((bm_pos != null) ? bm_pos.DbValue : global::System.Convert.DBNull),
                            ((kubatura != null) ? kubatura.DbValue : global::System.Convert.DBNull),
                            ((umisteni != null) ? umisteni.DbValue : global::System.Convert.DBNull),
                            ((ixs_su_od != null) ? ixs_su_od.DbValue : global::System.Convert.DBNull),
                            ((ixs_spi_do != null) ? ixs_spi_do.DbValue : global::System.Convert.DBNull),
                            ((ixs_fun_do != null) ? ixs_fun_do.DbValue : global::System.Convert.DBNull),
                            ((ixs_spi_akt != null) ? ixs_spi_akt.DbValue : global::System.Convert.DBNull),
                            ((ixs_fun_akt != null) ? ixs_fun_akt.DbValue : global::System.Convert.DBNull),
                            ((dat_skartace != null) ? dat_skartace.DbValue : global::System.Convert.DBNull),
                            ((dat_vzniku != null) ? dat_vzniku.DbValue : global::System.Convert.DBNull),
                            ((dat_uloz_spi != null) ? dat_uloz_spi.DbValue : global::System.Convert.DBNull),
                            ((dat_prij_spi != null) ? dat_prij_spi.DbValue : global::System.Convert.DBNull),
                            ((dat_zmena != null) ? dat_zmena.DbValue : global::System.Convert.DBNull),
                            ((zmenu_prov != null) ? zmenu_prov.DbValue : global::System.Convert.DBNull),
                            ((poz_skar != null) ? poz_skar.DbValue : global::System.Convert.DBNull),
                            ((vaha != null) ? vaha.DbValue : global::System.Convert.DBNull),
                            ((police != null) ? police.DbValue : global::System.Convert.DBNull),
                            ((paprsek != null) ? paprsek.DbValue : global::System.Convert.DBNull),
                            ((poznamka != null) ? poznamka.DbValue : global::System.Convert.DBNull),
                            ((ixs_zmp_od != null) ? ixs_zmp_od.DbValue : global::System.Convert.DBNull),
                            ((skar_lhuta_spra != null) ? skar_lhuta_spra.DbValue : global::System.Convert.DBNull),
                            ((rok_predani_spra != null) ? rok_predani_spra.DbValue : global::System.Convert.DBNull),
                            ((rok_od != null) ? rok_od.DbValue : global::System.Convert.DBNull),
                            ((rok_do != null) ? rok_do.DbValue : global::System.Convert.DBNull),
                            ((priz_rok_prep != null) ? priz_rok_prep.DbValue : global::System.Convert.DBNull),
                            ((priz_rok_sk_pre != null) ? priz_rok_sk_pre.DbValue : global::System.Convert.DBNull),
                            ((poc_krabic != null) ? poc_krabic.DbValue : global::System.Convert.DBNull),
                            ((pocet_listu != null) ? pocet_listu.DbValue : global::System.Convert.DBNull),
                            ((ixs_lpc != null) ? ixs_lpc.DbValue : global::System.Convert.DBNull),
                            ((s_ele != null) ? s_ele.DbValue : global::System.Convert.DBNull),
                            ((s_fyz != null) ? s_fyz.DbValue : global::System.Convert.DBNull),
                            ((pocet_j_fyz != null) ? pocet_j_fyz.DbValue : global::System.Convert.DBNull),
                            ((pocet_pis_fyz != null) ? pocet_pis_fyz.DbValue : global::System.Convert.DBNull),
                            ((priz_poc_prep != null) ? priz_poc_prep.DbValue : global::System.Convert.DBNull),
                            ((priz_skzn_prep != null) ? priz_skzn_prep.DbValue : global::System.Convert.DBNull),
                            ((ixb_aip != null) ? ixb_aip.DbValue : global::System.Convert.DBNull),
                            ((priz_trans_log != null) ? priz_trans_log.DbValue : global::System.Convert.DBNull),
                            ((z_int != null) ? z_int.DbValue : global::System.Convert.DBNull)};
                    // All cells are set while the row is still detached, so the values are
                    // complete by the time Add fires the row events.
                    rowSeznamRow.ItemArray = columnValuesArray;
                    this.Rows.Add(rowSeznamRow);
                    return rowSeznamRow;
                }
                
                /// <summary>
                /// Adds an empty row and returns it for the caller to fill. No column has a
                /// DefaultValue here, so every cell starts as DBNull, including the key and the 22
                /// other non-null columns; they must be set before constraints are enforced.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public SeznamRow AddSeznamRow() {
                    SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                    this.Rows.Add(rowSeznamRow);
                    return rowSeznamRow;
                }
                
                /// <summary>
                /// Typed enumeration for foreach over the table. It is declared new and virtual, so
                /// a subclass can replace it.
                /// </summary>
                public new virtual System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
                    return this.Rows.GetEnumerator();
                }
                #endregion
            }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRow : global::Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// The owning table, cast once in the constructor. Every accessor takes its DataColumn
            /// from here, so the table's column fields must already be bound when a property is
            /// read or written.
            /// </summary>
            private SeznamDataTable tableSeznam;

            #pragma warning disable 1591

                        #region GDataSetGenerator
                /// <summary>
                /// Rows are created only through NewRowFromBuilder, and the builder belongs to a
                /// SeznamDataTable, so the cast of Table holds.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
                        base(rb) {
                    this.tableSeznam = ((SeznamDataTable)(this.Table));
                }
                
                /// <summary>
                /// ixs_zup is the key: at most 12 characters and non-null, and GLength(12, 0)
                /// repeats the column's MaxLength. Changing its value changes which value
                /// FindByixs_zup locates the row under.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::Telvovio.General.GLength(12, 0)]
                public global::Telvovio.General.GString ixs_zup {
                    get {
                        // Reads the current cell, which is DBNull when unset, and passes it to
                        // GString.Parse together with the column's MaxLength cast to ushort (12)
                        // and true; GString decides what DBNull turns into.
                        global::Telvovio.General.GString ret = global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_zupColumn], (ushort)this.tableSeznam.ixs_zupColumn.MaxLength, true);
                        return ret;
                    }
                    // Writes DBNull for a null reference or a wrapper whose IsNull is true, and
                    // BaseValue otherwise. Both branches compare with the current cell first and
                    // skip the write when nothing would change, so a no-op assignment raises no
                    // ColumnChanging or ColumnChanged events.
                    set {
                        object oldVal = this[this.tableSeznam.ixs_zupColumn];
                        // The null check comes first, so IsNull is never read on a null reference.
                        if ((value == null || value.IsNull)) {
                            // DBNull.Value is a singleton, so this reference comparison recognizes
                            // a cell that is already null.
                            if (oldVal != global::System.DBNull.Value) {
                                this[this.tableSeznam.ixs_zupColumn] = global::System.Convert.DBNull;
                            }
                        } else {
                            string varVal = value.BaseValue;
                            // The type test guards the cast, and string != compares contents. If
                            // the old cell is DBNull and the new value is "A", the type test is
                            // true and "A" is written. If the old cell is "A" and the new value is
                            // "A", both tests are false and nothing is written.
                            if (oldVal.GetType() != typeof(string) || varVal != (string)oldVal) {
                                this[this.tableSeznam.ixs_zupColumn] = varVal;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// Same pattern and 12-character limit as ixs_zup, but the column accepts DBNull,
                /// so assigning a null wrapper simply clears the cell.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::Telvovio.General.GLength(12, 0)]
                public global::Telvovio.General.GString ixs_ulm {
                    get {
                        global::Telvovio.General.GString ret = global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_ulmColumn], (ushort)this.tableSeznam.ixs_ulmColumn.MaxLength, true);
                        return ret;
                    }
                    set {
                        object oldVal = this[this.tableSeznam.ixs_ulmColumn];
                        if ((value == null || value.IsNull)) {
                            if (oldVal != global::System.DBNull.Value) {
                                this[this.tableSeznam.ixs_ulmColumn] = global::System.Convert.DBNull;
                            }
                        } else {
                            string varVal = value.BaseValue;
                            if (oldVal.GetType() != typeof(string) || varVal != (string)oldVal) {
                                this[this.tableSeznam.ixs_ulmColumn] = varVal;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// At most 12 characters and non-null. The setter will still write DBNull for a
                /// null wrapper, and that is rejected only once constraints are enforced.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::Telvovio.General.GLength(12, 0)]
                public global::Telvovio.General.GString ixs_zup_nad {
                    get {
                        global::Telvovio.General.GString ret = global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_zup_nadColumn], (ushort)this.tableSeznam.ixs_zup_nadColumn.MaxLength, true);
                        return ret;
                    }
                    set {
                        object oldVal = this[this.tableSeznam.ixs_zup_nadColumn];
                        if ((value == null || value.IsNull)) {
                            if (oldVal != global::System.DBNull.Value) {
                                this[this.tableSeznam.ixs_zup_nadColumn] = global::System.Convert.DBNull;
                            }
                        } else {
                            string varVal = value.BaseValue;
                            if (oldVal.GetType() != typeof(string) || varVal != (string)oldVal) {
                                this[this.tableSeznam.ixs_zup_nadColumn] = varVal;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// Short, non-null. The getter passes the raw cell to GInt16.Parse with no length
                /// argument; the setter casts the old cell to short only after confirming its type,
                /// so old 5 and new 5 writes nothing, while an old DBNull means the new value is
                /// written.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::Telvovio.General.GInt16 priz_nad {
                    get {
                        global::Telvovio.General.GInt16 ret = global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_nadColumn]);
                        return ret;
                    }
                    set {
                        object oldVal = this[this.tableSeznam.priz_nadColumn];
                        if ((value == null || value.IsNull)) {
                            if (oldVal != global::System.DBNull.Value) {
                                this[this.tableSeznam.priz_nadColumn] = global::System.Convert.DBNull;
                            }
                        } else {
                            // BaseValue is unwrapped into a short before the comparison, so the
                            // value is compared and boxed as short, matching the column type.
                            short varVal = value.BaseValue;
                            if (oldVal.GetType() != typeof(short) || varVal != (short)oldVal) {
                                this[this.tableSeznam.priz_nadColumn] = varVal;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// Int, non-null; same shape as priz_nad with int in place of short, so a cell
                /// holding 0 and a new value of 0 leaves the row untouched.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::Telvovio.General.GInt32 pocet_pis {
                    get {
                        global::Telvovio.General.GInt32 ret = global::Telvovio.General.GInt32.Parse(this[this.tableSeznam.pocet_pisColumn]);
                        return ret;
                    }
                    set {
                        object oldVal = this[this.tableSeznam.pocet_pisColumn];
                        if ((value == null || value.IsNull)) {
                            if (oldVal != global::System.DBNull.Value) {
                                this[this.tableSeznam.pocet_pisColumn] = global::System.Convert.DBNull;
                            }
                        } else {
                            int varVal = value.BaseValue;
                            if (oldVal.GetType() != typeof(int) || varVal != (int)oldVal) {
                                this[this.tableSeznam.pocet_pisColumn] = varVal;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// Int, non-null; read through GInt32.Parse and written only when the int value or
                /// the stored type differs.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::Telvovio.General.GInt32 pocet_j {
                    get {
                        global::Telvovio.General.GInt32 ret = global::Telvovio.General.GInt32.Parse(this[this.tableSeznam.pocet_jColumn]);
                        return ret;
                    }
                    set {
                        object oldVal = this[this.tableSeznam.pocet_jColumn];
                        if ((value == null || value.IsNull)) {
                            if (oldVal != global::System.DBNull.Value) {
                                this[this.tableSeznam.pocet_jColumn] = global::System.Convert.DBNull;
                            }
                        } else {
                            int varVal = value.BaseValue;
                            if (oldVal.GetType() != typeof(int) || varVal != (int)oldVal) {
                                this[this.tableSeznam.pocet_jColumn] = varVal;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// Short, non-null; a null wrapper still reaches the cell as DBNull, and the column
                /// rule rejects it only while constraints are enforced.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::Telvovio.General.GInt16 stav_sul {
                    get {
                        global::Telvovio.General.GInt16 ret = global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.stav_sulColumn]);
                        return ret;
                    }
                    set {
                        object oldVal = this[this.tableSeznam.stav_sulColumn];
                        if ((value == null || value.IsNull)) {
                            if (oldVal != global::System.DBNull.Value) {
                                this[this.tableSeznam.stav_sulColumn] = global::System.Convert.DBNull;
                            }
                        } else {
                            short varVal = value.BaseValue;
                            if (oldVal.GetType() != typeof(short) || varVal != (short)oldVal) {
                                this[this.tableSeznam.stav_sulColumn] = varVal;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// Short, non-null; GInt16.Parse on read, short comparison on write.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::Telvovio.General.GInt16 priz_skn {
                    get {
                        global::Telvovio.General.GInt16 ret = global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_sknColumn]);
                        return ret;
                    }
                    set {
                        object oldVal = this[this.tableSeznam.priz_sknColumn];
                        if ((value == null || value.IsNull)) {
                            if (oldVal != global::System.DBNull.Value) {
                                this[this.tableSeznam.priz_sknColumn] = global::System.Convert.DBNull;
                            }
                        } else {
                            short varVal = value.BaseValue;
                            if (oldVal.GetType() != typeof(short) || varVal != (short)oldVal) {
                                this[this.tableSeznam.priz_sknColumn] = varVal;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// Short, non-null; the type test in the setter also covers a cell that holds a
                /// non-short value, which is then overwritten instead of being cast.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::Telvovio.General.GInt16 priz_vyp {
                    get {
                        global::Telvovio.General.GInt16 ret = global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_vypColumn]);
                        return ret;
                    }
                    set {
                        object oldVal = this[this.tableSeznam.priz_vypColumn];
                        if ((value == null || value.IsNull)) {
                            if (oldVal != global::System.DBNull.Value) {
                                this[this.tableSeznam.priz_vypColumn] = global::System.Convert.DBNull;
                            }
                        } else {
                            short varVal = value.BaseValue;
                            if (oldVal.GetType() != typeof(short) || varVal != (short)oldVal) {
                                this[this.tableSeznam.priz_vypColumn] = varVal;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// Short, non-null; the last of the nine non-null columns that open the table.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::Telvovio.General.GInt16 kod_tyz {
                    get {
                        global::Telvovio.General.GInt16 ret = global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.kod_tyzColumn]);
                        return ret;
                    }
                    set {
                        object oldVal = this[this.tableSeznam.kod_tyzColumn];
                        if ((value == null || value.IsNull)) {
                            if (oldVal != global::System.DBNull.Value) {
                                this[this.tableSeznam.kod_tyzColumn] = global::System.Convert.DBNull;
                            }
                        } else {
                            short varVal = value.BaseValue;
                            if (oldVal.GetType() != typeof(short) || varVal != (short)oldVal) {
                                this[this.tableSeznam.kod_tyzColumn] = varVal;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// At most 5 characters and nullable; the getter passes 5 as the ushort length to
                /// GString.Parse.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::Telvovio.General.GLength(5, 0)]
                public global::Telvovio.General.GString spis_pl {
                    get {
                        global::Telvovio.General.GString ret = global::Telvovio.General.GString.Parse(this[this.tableSeznam.spis_plColumn], (ushort)this.tableSeznam.spis_plColumn.MaxLength, true);
                        return ret;
                    }
                    set {
                        object oldVal = this[this.tableSeznam.spis_plColumn];
                        if ((value == null || value.IsNull)) {
                            if (oldVal != global::System.DBNull.Value) {
                                this[this.tableSeznam.spis_plColumn] = global::System.Convert.DBNull;
                            }
                        } else {
                            string varVal = value.BaseValue;
                            if (oldVal.GetType() != typeof(string) || varVal != (string)oldVal) {
                                this[this.tableSeznam.spis_plColumn] = varVal;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// At most 50 characters and nullable; GLength(50, 0) repeats the column limit.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::Telvovio.General.GLength(50, 0)]
                public global::Telvovio.General.GString spis_znak {
                    get {
                        global::Telvovio.General.GString ret = global::Telvovio.General.GString.Parse(this[this.tableSeznam.spis_znakColumn], (ushort)this.tableSeznam.spis_znakColumn.MaxLength, true);
                        return ret;
                    }
                    set {
                        object oldVal = this[this.tableSeznam.spis_znakColumn];
                        if ((value == null || value.IsNull)) {
                            if (oldVal != global::System.DBNull.Value) {
                                this[this.tableSeznam.spis_znakColumn] = global::System.Convert.DBNull;
                            }
                        } else {
                            string varVal = value.BaseValue;
                            if (oldVal.GetType() != typeof(string) || varVal != (string)oldVal) {
                                this[this.tableSeznam.spis_znakColumn] = varVal;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// At most 2 characters and nullable, the tightest string limit; the getter passes
                /// 2 to GString.Parse.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::Telvovio.General.GLength(2, 0)]
                public global::Telvovio.General.GString skar_znak {
                    get {
                        global::Telvovio.General.GString ret = global::Telvovio.General.GString.Parse(this[this.tableSeznam.skar_znakColumn], (ushort)this.tableSeznam.skar_znakColumn.MaxLength, true);
                        return ret;
                    }
                    set {
                        object oldVal = this[this.tableSeznam.skar_znakColumn];
                        if ((value == null || value.IsNull)) {
                            if (oldVal != global::System.DBNull.Value) {
                                this[this.tableSeznam.skar_znakColumn] = global::System.Convert.DBNull;
                            }
                        } else {
                            string varVal = value.BaseValue;
                            if (oldVal.GetType() != typeof(string) || varVal != (string)oldVal) {
                                this[this.tableSeznam.skar_znakColumn] = varVal;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// Short and nullable, so assigning null clears the cell without conflicting with
                /// any column rule.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::Telvovio.General.GInt16 skar_lhuta {
                    get {
                        global::Telvovio.General.GInt16 ret = global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.skar_lhutaColumn]);
                        return ret;
                    }
                    set {
                        object oldVal = this[this.tableSeznam.skar_lhutaColumn];
                        if ((value == null || value.IsNull)) {
                            if (oldVal != global::System.DBNull.Value) {
                                this[this.tableSeznam.skar_lhutaColumn] = global::System.Convert.DBNull;
                            }
                        } else {
                            short varVal = value.BaseValue;
                            if (oldVal.GetType() != typeof(short) || varVal != (short)oldVal) {
                                this[this.tableSeznam.skar_lhutaColumn] = varVal;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// At most 100 characters and nullable; one of three columns with the 100 limit.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::Telvovio.General.GLength(100, 0)]
                public global::Telvovio.General.GString nazev {
                    get {
                        global::Telvovio.General.GString ret = global::Telvovio.General.GString.Parse(this[this.tableSeznam.nazevColumn], (ushort)this.tableSeznam.nazevColumn.MaxLength, true);
                        return ret;
                    }
                    set {
                        object oldVal = this[this.tableSeznam.nazevColumn];
                        if ((value == null || value.IsNull)) {
                            if (oldVal != global::System.DBNull.Value) {
                                this[this.tableSeznam.nazevColumn] = global::System.Convert.DBNull;
                            }
                        } else {
                            string varVal = value.BaseValue;
                            if (oldVal.GetType() != typeof(string) || varVal != (string)oldVal) {
                                this[this.tableSeznam.nazevColumn] = varVal;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// At most 100 characters and nullable; same handling as nazev.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::Telvovio.General.GLength(100, 0)]
                public global::Telvovio.General.GString popis {
                    get {
                        global::Telvovio.General.GString ret = global::Telvovio.General.GString.Parse(this[this.tableSeznam.popisColumn], (ushort)this.tableSeznam.popisColumn.MaxLength, true);
                        return ret;
                    }
                    set {
                        object oldVal = this[this.tableSeznam.popisColumn];
                        if ((value == null || value.IsNull)) {
                            if (oldVal != global::System.DBNull.Value) {
                                this[this.tableSeznam.popisColumn] = global::System.Convert.DBNull;
                            }
                        } else {
                            string varVal = value.BaseValue;
                            if (oldVal.GetType() != typeof(string) || varVal != (string)oldVal) {
                                this[this.tableSeznam.popisColumn] = varVal;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// Short and nullable; GInt16.Parse receives DBNull when the cell was never set.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::Telvovio.General.GInt16 rok_skartace {
                    get {
                        global::Telvovio.General.GInt16 ret = global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.rok_skartaceColumn]);
                        return ret;
                    }
                    set {
                        object oldVal = this[this.tableSeznam.rok_skartaceColumn];
                        if ((value == null || value.IsNull)) {
                            if (oldVal != global::System.DBNull.Value) {
                                this[this.tableSeznam.rok_skartaceColumn] = global::System.Convert.DBNull;
                            }
                        } else {
                            short varVal = value.BaseValue;
                            if (oldVal.GetType() != typeof(short) || varVal != (short)oldVal) {
                                this[this.tableSeznam.rok_skartaceColumn] = varVal;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// Decimal and nullable. The decimal != comparison ignores scale, so assigning 1.50
                /// over a stored 1.5 writes nothing and the cell keeps 1.5.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::Telvovio.General.GDecimal bm {
                    get {
                        global::Telvovio.General.GDecimal ret = global::Telvovio.General.GDecimal.Parse(this[this.tableSeznam.bmColumn]);
                        return ret;
                    }
                    set {
                        object oldVal = this[this.tableSeznam.bmColumn];
                        if ((value == null || value.IsNull)) {
                            if (oldVal != global::System.DBNull.Value) {
                                this[this.tableSeznam.bmColumn] = global::System.Convert.DBNull;
                            }
                        } else {
                            decimal varVal = value.BaseValue;
                            if (oldVal.GetType() != typeof(decimal) || varVal != (decimal)oldVal) {
                                this[this.tableSeznam.bmColumn] = varVal;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// Decimal and nullable; numeric comparison as for bm, so 2.0 and 2.00 count as the
                /// same value.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::Telvovio.General.GDecimal bm_pos {
                    get {
                        global::Telvovio.General.GDecimal ret = global::Telvovio.General.GDecimal.Parse(this[this.tableSeznam.bm_posColumn]);
                        return ret;
                    }
                    set {
                        object oldVal = this[this.tableSeznam.bm_posColumn];
                        if ((value == null || value.IsNull)) {
                            if (oldVal != global::System.DBNull.Value) {
                                this[this.tableSeznam.bm_posColumn] = global::System.Convert.DBNull;
                            }
                        } else {
                            decimal varVal = value.BaseValue;
                            if (oldVal.GetType() != typeof(decimal) || varVal != (decimal)oldVal) {
                                this[this.tableSeznam.bm_posColumn] = varVal;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// Decimal and nullable; read through GDecimal.Parse and unwrapped through
                /// BaseValue on write.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::Telvovio.General.GDecimal kubatura {
                    get {
                        global::Telvovio.General.GDecimal ret = global::Telvovio.General.GDecimal.Parse(this[this.tableSeznam.kubaturaColumn]);
                        return ret;
                    }
                    set {
                        object oldVal = this[this.tableSeznam.kubaturaColumn];
                        if ((value == null || value.IsNull)) {
                            if (oldVal != global::System.DBNull.Value) {
                                this[this.tableSeznam.kubaturaColumn] = global::System.Convert.DBNull;
                            }
                        } else {
                            decimal varVal = value.BaseValue;
                            if (oldVal.GetType() != typeof(decimal) || varVal != (decimal)oldVal) {
                                this[this.tableSeznam.kubaturaColumn] = varVal;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// At most 100 characters and nullable; GLength(100, 0) repeats the column limit.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::Telvovio.General.GLength(100, 0)]
                public global::Telvovio.General.GString umisteni {
                    get {
                        global::Telvovio.General.GString ret = global::Telvovio.General.GString.Parse(this[this.tableSeznam.umisteniColumn], (ushort)this.tableSeznam.umisteniColumn.MaxLength, true);
                        return ret;
                    }
                    set {
                        object oldVal = this[this.tableSeznam.umisteniColumn];
                        if ((value == null || value.IsNull)) {
                            if (oldVal != global::System.DBNull.Value) {
                                this[this.tableSeznam.umisteniColumn] = global::System.Convert.DBNull;
                            }
                        } else {
                            string varVal = value.BaseValue;
                            if (oldVal.GetType() != typeof(string) || varVal != (string)oldVal) {
                                this[this.tableSeznam.umisteniColumn] = varVal;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// At most 12 characters and nullable; GString pattern with a length of 12.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::Telvovio.General.GLength(12, 0)]
                public global::Telvovio.General.GString ixs_su_od {
                    get {
                        global::Telvovio.General.GString ret = global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_su_odColumn], (ushort)this.tableSeznam.ixs_su_odColumn.MaxLength, true);
                        return ret;
                    }
                    set {
                        object oldVal = this[this.tableSeznam.ixs_su_odColumn];
                        if ((value == null || value.IsNull)) {
                            if (oldVal != global::System.DBNull.Value) {
                                this[this.tableSeznam.ixs_su_odColumn] = global::System.Convert.DBNull;
                            }
                        } else {
                            string varVal = value.BaseValue;
                            if (oldVal.GetType() != typeof(string) || varVal != (string)oldVal) {
                                this[this.tableSeznam.ixs_su_odColumn] = varVal;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// At most 12 characters and nullable.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::Telvovio.General.GLength(12, 0)]
                public global::Telvovio.General.GString ixs_spi_do {
                    get {
                        global::Telvovio.General.GString ret = global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_spi_doColumn], (ushort)this.tableSeznam.ixs_spi_doColumn.MaxLength, true);
                        return ret;
                    }
                    set {
                        object oldVal = this[this.tableSeznam.ixs_spi_doColumn];
                        if ((value == null || value.IsNull)) {
                            if (oldVal != global::System.DBNull.Value) {
                                this[this.tableSeznam.ixs_spi_doColumn] = global::System.Convert.DBNull;
                            }
                        } else {
                            string varVal = value.BaseValue;
                            if (oldVal.GetType() != typeof(string) || varVal != (string)oldVal) {
                                this[this.tableSeznam.ixs_spi_doColumn] = varVal;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// At most 12 characters and nullable.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::Telvovio.General.GLength(12, 0)]
                public global::Telvovio.General.GString ixs_fun_do {
                    get {
                        global::Telvovio.General.GString ret = global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_fun_doColumn], (ushort)this.tableSeznam.ixs_fun_doColumn.MaxLength, true);
                        return ret;
                    }
                    set {
                        object oldVal = this[this.tableSeznam.ixs_fun_doColumn];
                        if ((value == null || value.IsNull)) {
                            if (oldVal != global::System.DBNull.Value) {
                                this[this.tableSeznam.ixs_fun_doColumn] = global::System.Convert.DBNull;
                            }
                        } else {
                            string varVal = value.BaseValue;
                            if (oldVal.GetType() != typeof(string) || varVal != (string)oldVal) {
                                this[this.tableSeznam.ixs_fun_doColumn] = varVal;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// At most 12 characters and nullable.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::Telvovio.General.GLength(12, 0)]
                public global::Telvovio.General.GString ixs_spi_akt {
                    get {
                        global::Telvovio.General.GString ret = global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_spi_aktColumn], (ushort)this.tableSeznam.ixs_spi_aktColumn.MaxLength, true);
                        return ret;
                    }
                    set {
                        object oldVal = this[this.tableSeznam.ixs_spi_aktColumn];
                        if ((value == null || value.IsNull)) {
                            if (oldVal != global::System.DBNull.Value) {
                                this[this.tableSeznam.ixs_spi_aktColumn] = global::System.Convert.DBNull;
                            }
                        } else {
                            string varVal = value.BaseValue;
                            if (oldVal.GetType() != typeof(string) || varVal != (string)oldVal) {
                                this[this.tableSeznam.ixs_spi_aktColumn] = varVal;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// At most 12 characters and nullable; the last of the five adjacent 12-character
                /// nullable columns.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::Telvovio.General.GLength(12, 0)]
                public global::Telvovio.General.GString ixs_fun_akt {
                    get {
                        global::Telvovio.General.GString ret = global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_fun_aktColumn], (ushort)this.tableSeznam.ixs_fun_aktColumn.MaxLength, true);
                        return ret;
                    }
                    set {
                        object oldVal = this[this.tableSeznam.ixs_fun_aktColumn];
                        if ((value == null || value.IsNull)) {
                            if (oldVal != global::System.DBNull.Value) {
                                this[this.tableSeznam.ixs_fun_aktColumn] = global::System.Convert.DBNull;
                            }
                        } else {
                            string varVal = value.BaseValue;
                            if (oldVal.GetType() != typeof(string) || varVal != (string)oldVal) {
                                this[this.tableSeznam.ixs_fun_aktColumn] = varVal;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// DateTime and nullable. DateTime != compares ticks only, so assigning a value
                /// with the same ticks but a different Kind writes nothing and the stored Kind
                /// stays.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::Telvovio.General.GDateTime dat_skartace {
                    get {
                        global::Telvovio.General.GDateTime ret = global::Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_skartaceColumn]);
                        return ret;
                    }
                    set {
                        object oldVal = this[this.tableSeznam.dat_skartaceColumn];
                        if ((value == null || value.IsNull)) {
                            if (oldVal != global::System.DBNull.Value) {
                                this[this.tableSeznam.dat_skartaceColumn] = global::System.Convert.DBNull;
                            }
                        } else {
                            global::System.DateTime varVal = value.BaseValue;
                            if (oldVal.GetType() != typeof(global::System.DateTime) || varVal != (global::System.DateTime)oldVal) {
                                this[this.tableSeznam.dat_skartaceColumn] = varVal;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// DateTime and non-null; a null wrapper here writes DBNull, which is rejected only
                /// once constraints are enforced.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::Telvovio.General.GDateTime dat_vzniku {
                    get {
                        global::Telvovio.General.GDateTime ret = global::Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_vznikuColumn]);
                        return ret;
                    }
                    set {
                        object oldVal = this[this.tableSeznam.dat_vznikuColumn];
                        if ((value == null || value.IsNull)) {
                            if (oldVal != global::System.DBNull.Value) {
                                this[this.tableSeznam.dat_vznikuColumn] = global::System.Convert.DBNull;
                            }
                        } else {
                            global::System.DateTime varVal = value.BaseValue;
                            if (oldVal.GetType() != typeof(global::System.DateTime) || varVal != (global::System.DateTime)oldVal) {
                                this[this.tableSeznam.dat_vznikuColumn] = varVal;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// DateTime and nullable; read through GDateTime.Parse.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::Telvovio.General.GDateTime dat_uloz_spi {
                    get {
                        global::Telvovio.General.GDateTime ret = global::Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_uloz_spiColumn]);
                        return ret;
                    }
                    set {
                        object oldVal = this[this.tableSeznam.dat_uloz_spiColumn];
                        if ((value == null || value.IsNull)) {
                            if (oldVal != global::System.DBNull.Value) {
                                this[this.tableSeznam.dat_uloz_spiColumn] = global::System.Convert.DBNull;
                            }
                        } else {
                            global::System.DateTime varVal = value.BaseValue;
                            if (oldVal.GetType() != typeof(global::System.DateTime) || varVal != (global::System.DateTime)oldVal) {
                                this[this.tableSeznam.dat_uloz_spiColumn] = varVal;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// DateTime and nullable; written only when the ticks differ or the cell held no
                /// DateTime.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::Telvovio.General.GDateTime dat_prij_spi {
                    get {
                        global::Telvovio.General.GDateTime ret = global::Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_prij_spiColumn]);
                        return ret;
                    }
                    set {
                        object oldVal = this[this.tableSeznam.dat_prij_spiColumn];
                        if ((value == null || value.IsNull)) {
                            if (oldVal != global::System.DBNull.Value) {
                                this[this.tableSeznam.dat_prij_spiColumn] = global::System.Convert.DBNull;
                            }
                        } else {
                            global::System.DateTime varVal = value.BaseValue;
                            if (oldVal.GetType() != typeof(global::System.DateTime) || varVal != (global::System.DateTime)oldVal) {
                                this[this.tableSeznam.dat_prij_spiColumn] = varVal;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// DateTime and non-null, one of only two required date columns.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::Telvovio.General.GDateTime dat_zmena {
                    get {
                        global::Telvovio.General.GDateTime ret = global::Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_zmenaColumn]);
                        return ret;
                    }
                    set {
                        object oldVal = this[this.tableSeznam.dat_zmenaColumn];
                        if ((value == null || value.IsNull)) {
                            if (oldVal != global::System.DBNull.Value) {
                                this[this.tableSeznam.dat_zmenaColumn] = global::System.Convert.DBNull;
                            }
                        } else {
                            global::System.DateTime varVal = value.BaseValue;
                            if (oldVal.GetType() != typeof(global::System.DateTime) || varVal != (global::System.DateTime)oldVal) {
                                this[this.tableSeznam.dat_zmenaColumn] = varVal;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// At most 12 characters and non-null, the only required string column between
                /// ixs_zup_nad and ixs_lpc.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::Telvovio.General.GLength(12, 0)]
                public global::Telvovio.General.GString zmenu_prov {
                    get {
                        global::Telvovio.General.GString ret = global::Telvovio.General.GString.Parse(this[this.tableSeznam.zmenu_provColumn], (ushort)this.tableSeznam.zmenu_provColumn.MaxLength, true);
                        return ret;
                    }
                    set {
                        object oldVal = this[this.tableSeznam.zmenu_provColumn];
                        if ((value == null || value.IsNull)) {
                            if (oldVal != global::System.DBNull.Value) {
                                this[this.tableSeznam.zmenu_provColumn] = global::System.Convert.DBNull;
                            }
                        } else {
                            string varVal = value.BaseValue;
                            if (oldVal.GetType() != typeof(string) || varVal != (string)oldVal) {
                                this[this.tableSeznam.zmenu_provColumn] = varVal;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// At most 50 characters and nullable.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::Telvovio.General.GLength(50, 0)]
                public global::Telvovio.General.GString poz_skar {
                    get {
                        global::Telvovio.General.GString ret = global::Telvovio.General.GString.Parse(this[this.tableSeznam.poz_skarColumn], (ushort)this.tableSeznam.poz_skarColumn.MaxLength, true);
                        return ret;
                    }
                    set {
                        object oldVal = this[this.tableSeznam.poz_skarColumn];
                        if ((value == null || value.IsNull)) {
                            if (oldVal != global::System.DBNull.Value) {
                                this[this.tableSeznam.poz_skarColumn] = global::System.Convert.DBNull;
                            }
                        } else {
                            string varVal = value.BaseValue;
                            if (oldVal.GetType() != typeof(string) || varVal != (string)oldVal) {
                                this[this.tableSeznam.poz_skarColumn] = varVal;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// Decimal and nullable; as with bm, the comparison is numeric, so a different
                /// scale alone never causes a write.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::Telvovio.General.GDecimal vaha {
                    get {
                        global::Telvovio.General.GDecimal ret = global::Telvovio.General.GDecimal.Parse(this[this.tableSeznam.vahaColumn]);
                        return ret;
                    }
                    set {
                        object oldVal = this[this.tableSeznam.vahaColumn];
                        if ((value == null || value.IsNull)) {
                            if (oldVal != global::System.DBNull.Value) {
                                this[this.tableSeznam.vahaColumn] = global::System.Convert.DBNull;
                            }
                        } else {
                            decimal varVal = value.BaseValue;
                            if (oldVal.GetType() != typeof(decimal) || varVal != (decimal)oldVal) {
                                this[this.tableSeznam.vahaColumn] = varVal;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// At most 20 characters and nullable; the getter passes 20 to GString.Parse.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::Telvovio.General.GLength(20, 0)]
                public global::Telvovio.General.GString police {
                    get {
                        global::Telvovio.General.GString ret = global::Telvovio.General.GString.Parse(this[this.tableSeznam.policeColumn], (ushort)this.tableSeznam.policeColumn.MaxLength, true);
                        return ret;
                    }
                    set {
                        object oldVal = this[this.tableSeznam.policeColumn];
                        if ((value == null || value.IsNull)) {
                            if (oldVal != global::System.DBNull.Value) {
                                this[this.tableSeznam.policeColumn] = global::System.Convert.DBNull;
                            }
                        } else {
                            string varVal = value.BaseValue;
                            if (oldVal.GetType() != typeof(string) || varVal != (string)oldVal) {
                                this[this.tableSeznam.policeColumn] = varVal;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// At most 20 characters and nullable; same limit as police.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::Telvovio.General.GLength(20, 0)]
                public global::Telvovio.General.GString paprsek {
                    get {
                        global::Telvovio.General.GString ret = global::Telvovio.General.GString.Parse(this[this.tableSeznam.paprsekColumn], (ushort)this.tableSeznam.paprsekColumn.MaxLength, true);
                        return ret;
                    }
                    set {
                        object oldVal = this[this.tableSeznam.paprsekColumn];
                        if ((value == null || value.IsNull)) {
                            if (oldVal != global::System.DBNull.Value) {
                                this[this.tableSeznam.paprsekColumn] = global::System.Convert.DBNull;
                            }
                        } else {
                            string varVal = value.BaseValue;
                            if (oldVal.GetType() != typeof(string) || varVal != (string)oldVal) {
                                this[this.tableSeznam.paprsekColumn] = varVal;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// At most 50 characters and nullable.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::Telvovio.General.GLength(50, 0)]
                public global::Telvovio.General.GString poznamka {
                    get {
                        global::Telvovio.General.GString ret = global::Telvovio.General.GString.Parse(this[this.tableSeznam.poznamkaColumn], (ushort)this.tableSeznam.poznamkaColumn.MaxLength, true);
                        return ret;
                    }
                    set {
                        object oldVal = this[this.tableSeznam.poznamkaColumn];
                        if ((value == null || value.IsNull)) {
                            if (oldVal != global::System.DBNull.Value) {
                                this[this.tableSeznam.poznamkaColumn] = global::System.Convert.DBNull;
                            }
                        } else {
                            string varVal = value.BaseValue;
                            if (oldVal.GetType() != typeof(string) || varVal != (string)oldVal) {
                                this[this.tableSeznam.poznamkaColumn] = varVal;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// At most 12 characters and nullable.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::Telvovio.General.GLength(12, 0)]
                public global::Telvovio.General.GString ixs_zmp_od {
                    get {
                        global::Telvovio.General.GString ret = global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_zmp_odColumn], (ushort)this.tableSeznam.ixs_zmp_odColumn.MaxLength, true);
                        return ret;
                    }
                    set {
                        object oldVal = this[this.tableSeznam.ixs_zmp_odColumn];
                        if ((value == null || value.IsNull)) {
                            if (oldVal != global::System.DBNull.Value) {
                                this[this.tableSeznam.ixs_zmp_odColumn] = global::System.Convert.DBNull;
                            }
                        } else {
                            string varVal = value.BaseValue;
                            if (oldVal.GetType() != typeof(string) || varVal != (string)oldVal) {
                                this[this.tableSeznam.ixs_zmp_odColumn] = varVal;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// Short and nullable.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::Telvovio.General.GInt16 skar_lhuta_spra {
                    get {
                        global::Telvovio.General.GInt16 ret = global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.skar_lhuta_spraColumn]);
                        return ret;
                    }
                    set {
                        object oldVal = this[this.tableSeznam.skar_lhuta_spraColumn];
                        if ((value == null || value.IsNull)) {
                            if (oldVal != global::System.DBNull.Value) {
                                this[this.tableSeznam.skar_lhuta_spraColumn] = global::System.Convert.DBNull;
                            }
                        } else {
                            short varVal = value.BaseValue;
                            if (oldVal.GetType() != typeof(short) || varVal != (short)oldVal) {
                                this[this.tableSeznam.skar_lhuta_spraColumn] = varVal;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// Short and nullable.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::Telvovio.General.GInt16 rok_predani_spra {
                    get {
                        global::Telvovio.General.GInt16 ret = global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.rok_predani_spraColumn]);
                        return ret;
                    }
                    set {
                        object oldVal = this[this.tableSeznam.rok_predani_spraColumn];
                        if ((value == null || value.IsNull)) {
                            if (oldVal != global::System.DBNull.Value) {
                                this[this.tableSeznam.rok_predani_spraColumn] = global::System.Convert.DBNull;
                            }
                        } else {
                            short varVal = value.BaseValue;
                            if (oldVal.GetType() != typeof(short) || varVal != (short)oldVal) {
                                this[this.tableSeznam.rok_predani_spraColumn] = varVal;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// Short and nullable; the table places no check between rok_od and rok_do.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::Telvovio.General.GInt16 rok_od {
                    get {
                        global::Telvovio.General.GInt16 ret = global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.rok_odColumn]);
                        return ret;
                    }
                    set {
                        object oldVal = this[this.tableSeznam.rok_odColumn];
                        if ((value == null || value.IsNull)) {
                            if (oldVal != global::System.DBNull.Value) {
                                this[this.tableSeznam.rok_odColumn] = global::System.Convert.DBNull;
                            }
                        } else {
                            short varVal = value.BaseValue;
                            if (oldVal.GetType() != typeof(short) || varVal != (short)oldVal) {
                                this[this.tableSeznam.rok_odColumn] = varVal;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// Short and nullable.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::Telvovio.General.GInt16 rok_do {
                    get {
                        global::Telvovio.General.GInt16 ret = global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.rok_doColumn]);
                        return ret;
                    }
                    set {
                        object oldVal = this[this.tableSeznam.rok_doColumn];
                        if ((value == null || value.IsNull)) {
                            if (oldVal != global::System.DBNull.Value) {
                                this[this.tableSeznam.rok_doColumn] = global::System.Convert.DBNull;
                            }
                        } else {
                            short varVal = value.BaseValue;
                            if (oldVal.GetType() != typeof(short) || varVal != (short)oldVal) {
                                this[this.tableSeznam.rok_doColumn] = varVal;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// Short and non-null; it starts the last block of mostly required columns.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::Telvovio.General.GInt16 priz_rok_prep {
                    get {
                        global::Telvovio.General.GInt16 ret = global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_rok_prepColumn]);
                        return ret;
                    }
                    set {
                        object oldVal = this[this.tableSeznam.priz_rok_prepColumn];
                        if ((value == null || value.IsNull)) {
                            if (oldVal != global::System.DBNull.Value) {
                                this[this.tableSeznam.priz_rok_prepColumn] = global::System.Convert.DBNull;
                            }
                        } else {
                            short varVal = value.BaseValue;
                            if (oldVal.GetType() != typeof(short) || varVal != (short)oldVal) {
                                this[this.tableSeznam.priz_rok_prepColumn] = varVal;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// Short and non-null.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::Telvovio.General.GInt16 priz_rok_sk_pre {
                    get {
                        global::Telvovio.General.GInt16 ret = global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_rok_sk_preColumn]);
                        return ret;
                    }
                    set {
                        object oldVal = this[this.tableSeznam.priz_rok_sk_preColumn];
                        if ((value == null || value.IsNull)) {
                            if (oldVal != global::System.DBNull.Value) {
                                this[this.tableSeznam.priz_rok_sk_preColumn] = global::System.Convert.DBNull;
                            }
                        } else {
                            short varVal = value.BaseValue;
                            if (oldVal.GetType() != typeof(short) || varVal != (short)oldVal) {
                                this[this.tableSeznam.priz_rok_sk_preColumn] = varVal;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// Int and non-null; GInt32.Parse on read.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::Telvovio.General.GInt32 poc_krabic {
                    get {
                        global::Telvovio.General.GInt32 ret = global::Telvovio.General.GInt32.Parse(this[this.tableSeznam.poc_krabicColumn]);
                        return ret;
                    }
                    set {
                        object oldVal = this[this.tableSeznam.poc_krabicColumn];
                        if ((value == null || value.IsNull)) {
                            if (oldVal != global::System.DBNull.Value) {
                                this[this.tableSeznam.poc_krabicColumn] = global::System.Convert.DBNull;
                            }
                        } else {
                            int varVal = value.BaseValue;
                            if (oldVal.GetType() != typeof(int) || varVal != (int)oldVal) {
                                this[this.tableSeznam.poc_krabicColumn] = varVal;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// Int and nullable, unlike its int neighbour poc_krabic, so null assignments leave
                /// no rule broken.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::Telvovio.General.GInt32 pocet_listu {
                    get {
                        global::Telvovio.General.GInt32 ret = global::Telvovio.General.GInt32.Parse(this[this.tableSeznam.pocet_listuColumn]);
                        return ret;
                    }
                    set {
                        object oldVal = this[this.tableSeznam.pocet_listuColumn];
                        if ((value == null || value.IsNull)) {
                            if (oldVal != global::System.DBNull.Value) {
                                this[this.tableSeznam.pocet_listuColumn] = global::System.Convert.DBNull;
                            }
                        } else {
                            int varVal = value.BaseValue;
                            if (oldVal.GetType() != typeof(int) || varVal != (int)oldVal) {
                                this[this.tableSeznam.pocet_listuColumn] = varVal;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// At most 12 characters and non-null.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::Telvovio.General.GLength(12, 0)]
                public global::Telvovio.General.GString ixs_lpc {
                    get {
                        global::Telvovio.General.GString ret = global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_lpcColumn], (ushort)this.tableSeznam.ixs_lpcColumn.MaxLength, true);
                        return ret;
                    }
                    set {
                        object oldVal = this[this.tableSeznam.ixs_lpcColumn];
                        if ((value == null || value.IsNull)) {
                            if (oldVal != global::System.DBNull.Value) {
                                this[this.tableSeznam.ixs_lpcColumn] = global::System.Convert.DBNull;
                            }
                        } else {
                            string varVal = value.BaseValue;
                            if (oldVal.GetType() != typeof(string) || varVal != (string)oldVal) {
                                this[this.tableSeznam.ixs_lpcColumn] = varVal;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// Short and non-null.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::Telvovio.General.GInt16 s_ele {
                    get {
                        global::Telvovio.General.GInt16 ret = global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.s_eleColumn]);
                        return ret;
                    }
                    set {
                        object oldVal = this[this.tableSeznam.s_eleColumn];
                        if ((value == null || value.IsNull)) {
                            if (oldVal != global::System.DBNull.Value) {
                                this[this.tableSeznam.s_eleColumn] = global::System.Convert.DBNull;
                            }
                        } else {
                            short varVal = value.BaseValue;
                            if (oldVal.GetType() != typeof(short) || varVal != (short)oldVal) {
                                this[this.tableSeznam.s_eleColumn] = varVal;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// Short and non-null.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::Telvovio.General.GInt16 s_fyz {
                    get {
                        global::Telvovio.General.GInt16 ret = global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.s_fyzColumn]);
                        return ret;
                    }
                    set {
                        object oldVal = this[this.tableSeznam.s_fyzColumn];
                        if ((value == null || value.IsNull)) {
                            if (oldVal != global::System.DBNull.Value) {
                                this[this.tableSeznam.s_fyzColumn] = global::System.Convert.DBNull;
                            }
                        } else {
                            short varVal = value.BaseValue;
                            if (oldVal.GetType() != typeof(short) || varVal != (short)oldVal) {
                                this[this.tableSeznam.s_fyzColumn] = varVal;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// Int and nullable.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::Telvovio.General.GInt32 pocet_j_fyz {
                    get {
                        global::Telvovio.General.GInt32 ret = global::Telvovio.General.GInt32.Parse(this[this.tableSeznam.pocet_j_fyzColumn]);
                        return ret;
                    }
                    set {
                        object oldVal = this[this.tableSeznam.pocet_j_fyzColumn];
                        if ((value == null || value.IsNull)) {
                            if (oldVal != global::System.DBNull.Value) {
                                this[this.tableSeznam.pocet_j_fyzColumn] = global::System.Convert.DBNull;
                            }
                        } else {
                            int varVal = value.BaseValue;
                            if (oldVal.GetType() != typeof(int) || varVal != (int)oldVal) {
                                this[this.tableSeznam.pocet_j_fyzColumn] = varVal;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// Int and nullable.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::Telvovio.General.GInt32 pocet_pis_fyz {
                    get {
                        global::Telvovio.General.GInt32 ret = global::Telvovio.General.GInt32.Parse(this[this.tableSeznam.pocet_pis_fyzColumn]);
                        return ret;
                    }
                    set {
                        object oldVal = this[this.tableSeznam.pocet_pis_fyzColumn];
                        if ((value == null || value.IsNull)) {
                            if (oldVal != global::System.DBNull.Value) {
                                this[this.tableSeznam.pocet_pis_fyzColumn] = global::System.Convert.DBNull;
                            }
                        } else {
                            int varVal = value.BaseValue;
                            if (oldVal.GetType() != typeof(int) || varVal != (int)oldVal) {
                                this[this.tableSeznam.pocet_pis_fyzColumn] = varVal;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// Short and non-null.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::Telvovio.General.GInt16 priz_poc_prep {
                    get {
                        global::Telvovio.General.GInt16 ret = global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_poc_prepColumn]);
                        return ret;
                    }
                    set {
                        object oldVal = this[this.tableSeznam.priz_poc_prepColumn];
                        if ((value == null || value.IsNull)) {
                            if (oldVal != global::System.DBNull.Value) {
                                this[this.tableSeznam.priz_poc_prepColumn] = global::System.Convert.DBNull;
                            }
                        } else {
                            short varVal = value.BaseValue;
                            if (oldVal.GetType() != typeof(short) || varVal != (short)oldVal) {
                                this[this.tableSeznam.priz_poc_prepColumn] = varVal;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// Short and non-null.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::Telvovio.General.GInt16 priz_skzn_prep {
                    get {
                        global::Telvovio.General.GInt16 ret = global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_skzn_prepColumn]);
                        return ret;
                    }
                    set {
                        object oldVal = this[this.tableSeznam.priz_skzn_prepColumn];
                        if ((value == null || value.IsNull)) {
                            if (oldVal != global::System.DBNull.Value) {
                                this[this.tableSeznam.priz_skzn_prepColumn] = global::System.Convert.DBNull;
                            }
                        } else {
                            short varVal = value.BaseValue;
                            if (oldVal.GetType() != typeof(short) || varVal != (short)oldVal) {
                                this[this.tableSeznam.priz_skzn_prepColumn] = varVal;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// At most 12 characters and non-null; the last string column, ordinal 53.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::Telvovio.General.GLength(12, 0)]
                public global::Telvovio.General.GString ixb_aip {
                    get {
                        global::Telvovio.General.GString ret = global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixb_aipColumn], (ushort)this.tableSeznam.ixb_aipColumn.MaxLength, true);
                        return ret;
                    }
                    set {
                        object oldVal = this[this.tableSeznam.ixb_aipColumn];
                        if ((value == null || value.IsNull)) {
                            if (oldVal != global::System.DBNull.Value) {
                                this[this.tableSeznam.ixb_aipColumn] = global::System.Convert.DBNull;
                            }
                        } else {
                            string varVal = value.BaseValue;
                            if (oldVal.GetType() != typeof(string) || varVal != (string)oldVal) {
                                this[this.tableSeznam.ixb_aipColumn] = varVal;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// Short and non-null.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::Telvovio.General.GInt16 priz_trans_log {
                    get {
                        global::Telvovio.General.GInt16 ret = global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_trans_logColumn]);
                        return ret;
                    }
                    set {
                        object oldVal = this[this.tableSeznam.priz_trans_logColumn];
                        if ((value == null || value.IsNull)) {
                            if (oldVal != global::System.DBNull.Value) {
                                this[this.tableSeznam.priz_trans_logColumn] = global::System.Convert.DBNull;
                            }
                        } else {
                            short varVal = value.BaseValue;
                            if (oldVal.GetType() != typeof(short) || varVal != (short)oldVal) {
                                this[this.tableSeznam.priz_trans_logColumn] = varVal;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// Short and non-null; the last column, so its cell is the final entry of
                /// ItemArray.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::Telvovio.General.GInt16 z_int {
                    get {
                        global::Telvovio.General.GInt16 ret = global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.z_intColumn]);
                        return ret;
                    }
                    set {
                        object oldVal = this[this.tableSeznam.z_intColumn];
                        if ((value == null || value.IsNull)) {
                            if (oldVal != global::System.DBNull.Value) {
                                this[this.tableSeznam.z_intColumn] = global::System.Convert.DBNull;
                            }
                        } else {
                            short varVal = value.BaseValue;
                            if (oldVal.GetType() != typeof(short) || varVal != (short)oldVal) {
                                this[this.tableSeznam.z_intColumn] = varVal;
                            }
                        }
                    }
                }
                #endregion
            }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Set once in the constructor from the table's OnRow overrides and only read
            /// afterwards.
            /// </summary>
            private SeznamRow eventRow;
            
            /// <summary>
            /// The DataRowAction from the base event, e.g. Add when a row joins the table or Delete
            /// for a deleted row.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Takes the row already cast to SeznamRow by the caller; no check is made here.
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

        #region GDataSetGenerator
        /// <summary>
        /// Lists the columns in the order InitClass adds them, so a member's integer value equals
        /// the column ordinal in a table built by InitClass, e.g. priz_nad is 3.
        /// </summary>
        public enum ColSeznam {
            /// <summary>
            /// Value 0, the key column.
            /// </summary>
            ixs_zup, 
            ixs_ulm, 
            ixs_zup_nad, 
            priz_nad, 
            pocet_pis, 
            pocet_j, 
            stav_sul, 
            priz_skn, 
            priz_vyp, 
            kod_tyz, 
            spis_pl, 
            spis_znak, 
            skar_znak, 
            skar_lhuta, 
            nazev, 
            popis, 
            rok_skartace, 
            bm, 
            bm_pos, 
            kubatura, 
            umisteni, 
            ixs_su_od, 
            ixs_spi_do, 
            ixs_fun_do, 
            ixs_spi_akt, 
            ixs_fun_akt, 
            dat_skartace, 
            dat_vzniku, 
            dat_uloz_spi, 
            dat_prij_spi, 
            dat_zmena, 
            /// <summary>
            /// Value 31, the required string zmenu_prov.
            /// </summary>
            zmenu_prov, 
            poz_skar, 
            vaha, 
            police, 
            paprsek, 
            poznamka, 
            ixs_zmp_od, 
            skar_lhuta_spra, 
            rok_predani_spra, 
            rok_od, 
            rok_do, 
            priz_rok_prep, 
            priz_rok_sk_pre, 
            poc_krabic, 
            pocet_listu, 
            ixs_lpc, 
            s_ele, 
            s_fyz, 
            pocet_j_fyz, 
            pocet_pis_fyz, 
            priz_poc_prep, 
            priz_skzn_prep, 
            ixb_aip, 
            priz_trans_log, 
            /// <summary>
            /// Value 55, the highest value and the last column.
            /// </summary>
            z_int, 
        }
        
        /// <summary>
        ///Row event handler
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
        #endregion
    }
}

#pragma warning restore 1591
