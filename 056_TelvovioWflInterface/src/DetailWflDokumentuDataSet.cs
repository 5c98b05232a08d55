/*
 * Defines a typed DataSet holding one table under the name "DetailWflDokumentu", with a nested
 * typed table class that exposes its columns through read-only Column properties. The field
 * tableDetailWflDokumentu caches that table: InitClass sets it when the schema is first built, and
 * InitVars reads it back from Tables after cloning, deserialization, XML reads and table removals.
 * The XML paths first load the stored schema into a scratch DataSet, wrap its table in the typed
 * class, copy the DataSet-level settings and then merge the rest in, so the typed table is already
 * in place when Merge adds anything else. The SchemaChanged handler refreshes the cached field
 * whenever a table or relation is removed.
 */
namespace Telvovio.Wfl.Interface {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DetailWflDokumentuDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        /// Cached reference to the entry named "DetailWflDokumentu" in base.Tables. It is null when
        /// a deserialized schema has no such table, and also after that table is removed, because
        /// SchemaChanged then calls InitVars and the name lookup returns null.
        /// </summary>
        private DetailWflDokumentuDataTable tableDetailWflDokumentu;

        /// <summary>
        /// Returns the cached field rather than looking the table up, so the result is only as
        /// current as the last InitClass or InitVars call. Callers must allow for null when the
        /// instance was loaded from a schema without this table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DetailWflDokumentuDataTable DetailWflDokumentu {
            get {
                return this.tableDetailWflDokumentu;
            }
        }
        
        /// <summary>
        /// Stores the mode in a private field instead of passing it to the base. Clone copies it to
        /// the new instance, and InitClass sets it to IncludeSchema.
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
        /// Starts as IncludeSchema, so the schema travels with the data unless a caller changes
        /// this property before serializing.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// Order matters here. InitClass builds the schema between BeginInit and EndInit. The
        /// SchemaChanged handler is attached only after the table has been added, and the shared
        /// handler is hooked to both the Tables and Relations collections.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DetailWflDokumentuDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Deserialization constructor. Passing false to the base keeps the base from building the
        /// XML-format schema itself, so this constructor has to rebuild the typed table from the
        /// stored schema text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected DetailWflDokumentuDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // In binary format the base constructor has already restored the tables, so
            // InitVars(false) only rebinds the cached field and skips the table's own InitVars.
            // The method returns before the XML handling below.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // The XML branch reads the schema text stored under the key "XmlSchema". Both branches
            // below need it.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema, the stored schema is read into a scratch DataSet instead of into
            // this one. That lets the matching table be wrapped in DetailWflDokumentuDataTable
            // before anything else is merged in.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // If the stored schema has no table with this name, nothing typed is added here.
                // Merge then brings over the other tables as plain tables, and InitVars leaves the
                // cached field null.
                if ((ds.Tables["DetailWflDokumentu"] != null)) {
                    base.Tables.Add(new DetailWflDokumentuDataTable(ds.Tables["DetailWflDokumentu"]));
                }
                // DataSet-level settings are copied one by one because Merge does not carry them
                // over. Locale and CaseSensitive then govern string comparison in this instance.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // preserveChanges is false. MissingSchemaAction.Add lets tables, columns and
                // relations that exist only in the scratch set be added to this instance instead
                // of being dropped.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // With ExcludeSchema, the stored schema is read directly into this instance on top
                // of the schema it already has.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Row data is read only after the schema is in place, because rows can only be loaded
            // into existing columns.
            GetSerializationData(info, context);
            // The removal handler is attached last, so the tables built above are not tracked
            // during the rebuild. Later removals from either collection will refresh the cached
            // field.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        /// <summary>
        /// Rebuilds the schema by running InitClass inside BeginInit and EndInit. Unlike the public
        /// constructor, it attaches no SchemaChanged handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// base.Clone returns an instance of this same type with a copy of the schema. Its cached
        /// field still needs rebinding, so InitVars is called on the clone before it is returned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            DetailWflDokumentuDataSet cln = ((DetailWflDokumentuDataSet)(base.Clone()));
            cln.InitVars();
            // Copies the schema serialization mode so the clone serializes the same way as the
            // original.
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false reports that Tables needs no persisting, because constructing the
        /// instance recreates them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Same reasoning as for Tables: relations come from the schema, so the collection is
        /// reported as not needing persistence.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// Reads the XML form of the DataSet. With IncludeSchema it clears this instance and
        /// rebuilds it through a scratch DataSet, the same way as the deserialization constructor.
        /// Otherwise it reads the XML into the existing typed schema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset removes the current tables, so the cached field points at a detached table
                // until InitVars runs at the end of this branch.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // Reading into the scratch DataSet loads both the schema and the rows that come
                // with it. The typed wrapper and the Merge below carry them into this instance.
                ds.ReadXml(reader);
                if ((ds.Tables["DetailWflDokumentu"] != null)) {
                    base.Tables.Add(new DetailWflDokumentuDataTable(ds.Tables["DetailWflDokumentu"]));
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
                // Excluded-schema XML is read into the existing typed tables. InitVars then
                // rebinds the cached field and the table's column fields.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Produces the schema as an XmlSchema object by writing it into a MemoryStream and parsing
        /// the bytes back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // The writer leaves the stream positioned at its end. Rewinding to 0 is required, or
            // XmlSchema.Read would start with nothing left to read.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Full rebind. It reads the table from Tables and also runs the table's own InitVars.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// initTable is false only in the binary deserialization path. There the table's InitVars
        /// is skipped and only the DataSet's cached field is refreshed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            // Looks the table up by name and casts it. If another table type is registered under
            // this name, the cast throws. If no table has this name, the field becomes null.
            this.tableDetailWflDokumentu = ((DetailWflDokumentuDataTable)(base.Tables["DetailWflDokumentu"]));
            if ((initTable == true)) {
                // The null check covers schemas or removals that leave no table with this name. In
                // that case only UpdateFromNamespace runs.
                if ((this.tableDetailWflDokumentu != null)) {
                    this.tableDetailWflDokumentu.InitVars();
                }
            }
            // Runs on every InitVars call, whether or not the table was found.
            UpdateFromNamespace(true);
        }
        
        /// <summary>
        /// Sets up the DataSet itself and its single table. It is used by the public constructor
        /// and by InitializeDerivedDataSet, in both cases between BeginInit and EndInit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "DetailWflDokumentuDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.records-vendor.example/TR/data/Wfl.DetailWflDokumentu/1.0";
            // A fixed en-US culture makes the DataSet's culture-sensitive string comparisons
            // independent of the culture of the running thread.
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            // Constraints are enforced from the start, so rows added later must satisfy whatever
            // constraints the table defines.
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // The field is set directly and the new table is added under the name the table class
            // gives it. InitVars later finds it by the name "DetailWflDokumentu".
            this.tableDetailWflDokumentu = new DetailWflDokumentuDataTable();
            base.Tables.Add(this.tableDetailWflDokumentu);
            // Sets the three inherited fields to a key string and the numbers 1 and 0.
            m_ixsxme = "Wfl.DetailWflDokumentu";
            m_xmeta_ver = 1;
            m_xmeta_subver = 0;
        }
        
        /// <summary>
        /// Returning false stops property persistence from saving the DetailWflDokumentu property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeDetailWflDokumentu() {
            return false;
        }
        
        /// <summary>
        /// Only Remove actions trigger a rebind, and Add and Refresh are ignored. For example,
        /// after Tables.Remove("DetailWflDokumentu"), InitVars finds nothing, so the
        /// DetailWflDokumentu property then returns null. Relation removals also rerun InitVars and
        /// rebind the table's columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Builds a complex type whose only particle is a sequence holding one any-element limited
        /// to this DataSet's namespace. It adds this DataSet's own schema to xs unless a schema
        /// judged the same is already there.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A throwaway instance supplies the namespace and the serialized schema. It builds the
            // full table schema on every call.
            DetailWflDokumentuDataSet ds = new DetailWflDokumentuDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // Only schemas with the same target namespace are compared. If there are none, the
            // code skips straight to adding dsSchema.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    // The new schema is written once into s1, and each candidate is written into
                    // s2 so their bytes can be compared.
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // SetLength(0) empties s2 so it can be reused for every candidate without
                        // keeping bytes from the previous one.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Streams of different lengths are skipped at once, without any byte
                        // comparison.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // The loop body is empty. The condition itself reads one byte from
                            // each stream per pass and stops at the end of s1 or at the first pair
                            // of bytes that differ.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // When s1 has been read to its end, the candidate is treated as the
                            // same schema. The type is returned and dsSchema is not added.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // The finally block closes both streams whether the method returns from inside
                    // the loop, falls through, or throws.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when no schema with this namespace exists or none was judged the same. The
            // schema is added, and the same type shape is returned as in the early-return case.
            xs.Add(dsSchema);
            return type;
        }
        
        /// <summary>
        /// Hides the base property only to change how the designer serializes it. It returns the
        /// same collection as base.Tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        /// <summary>
        /// Like Tables, this changes only designer serialization and returns base.Relations
        /// unchanged.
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
        public partial class DetailWflDokumentuDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<DetailWflDokumentuRow> {
            
            /// <summary>
            /// Each field holds one column of this table and is returned as-is by the matching
            /// Column property. The table can be enumerated both as plain IEnumerable and as
            /// IEnumerable of DetailWflDokumentuRow.
            /// </summary>
            private global::System.Data.DataColumn columnixp;
            
            private global::System.Data.DataColumn columnlic;
            
            private global::System.Data.DataColumn columnspis_pl;
            
            private global::System.Data.DataColumn columnspis_znak;
            
            private global::System.Data.DataColumn columnixs_vsk;
            
            private global::System.Data.DataColumn columnixp_spis;
            
            private global::System.Data.DataColumn columnixp_top;
            
            /// <summary>
            /// This field name ends in an underscore, but its property, ixp_spis_prirColumn, does
            /// not. Search by both spellings when renaming.
            /// </summary>
            private global::System.Data.DataColumn columnixp_spis_prir_;
            
            private global::System.Data.DataColumn columntyp_duv_del;
            
            private global::System.Data.DataColumn columnpriz_spis;
            
            private global::System.Data.DataColumn columntyp_spis;
            
            private global::System.Data.DataColumn columnixs_fun_akt;
            
            private global::System.Data.DataColumn columnixs_su_akt;
            
            private global::System.Data.DataColumn columnnazev;
            
            private global::System.Data.DataColumn columnakt_znacka;
            
            private global::System.Data.DataColumn columncj;
            
            private global::System.Data.DataColumn columnstav_dist;
            
            private global::System.Data.DataColumn columnstav_pis;
            
            private global::System.Data.DataColumn columnstav_pis_txt;
            
            private global::System.Data.DataColumn columntyp_ag;
            
            private global::System.Data.DataColumn columntyp_ag_txt;
            
            private global::System.Data.DataColumn columnpuvod;
            
            private global::System.Data.DataColumn columnktg_typ;
            
            private global::System.Data.DataColumn columnixs_typ;
            
            private global::System.Data.DataColumn columns_prij;
            
            private global::System.Data.DataColumn columns_ssl;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnzmenu_prov;
            
            private global::System.Data.DataColumn columns_ele;
            
            private global::System.Data.DataColumn columns_fyz;
            
            private global::System.Data.DataColumn columnmisto_vzniku;
            
            private global::System.Data.DataColumn columns_sgn;
            
            private global::System.Data.DataColumn columndat_pod;
            
            private global::System.Data.DataColumn columncs_akt_znacka;
            
            private global::System.Data.DataColumn columnpriz_view_ssl;
            
            private global::System.Data.DataColumn columnuzo;
            
            private global::System.Data.DataColumn columnrok;
            
            private global::System.Data.DataColumn columnstatus_pis;
            
            private global::System.Data.DataColumn columnele_name;
            
            private global::System.Data.DataColumn columnele_ixb;
            
            private global::System.Data.DataColumn columnele_velikost;
            
            private global::System.Data.DataColumn columnele_verze;
            
            private global::System.Data.DataColumn columns_uloz;
            
            private global::System.Data.DataColumn columndat_uloz;
            
            private global::System.Data.DataColumn columns_odes;
            
            private global::System.Data.DataColumn columndat_vyriz;
            
            private global::System.Data.DataColumn columnixs_su_wfl;
            
            private global::System.Data.DataColumn columnele_ixs_ulo;
            
            private global::System.Data.DataColumn columnixs_fun_wfl;
            
            private global::System.Data.DataColumn columnpriz_cj;
            
            private global::System.Data.DataColumn columndat_mpd0;
            
            private global::System.Data.DataColumn columnpriz_v_baliku;
            
            private global::System.Data.DataColumn columnixs_zup;
            
            private global::System.Data.DataColumn columnst_utaj_id;
            
            private global::System.Data.DataColumn columnst_utaj_id_orig;
            
            private global::System.Data.DataColumn columnpriz_rsp;
            
            private global::System.Data.DataColumn columnixs_frm_gform;
            
            private global::System.Data.DataColumn columnixs_frm_gform_spi;
            
            private global::System.Data.DataColumn columnstav_pis_spis;
            
            private global::System.Data.DataColumn columnixs_cj;
            
            private global::System.Data.DataColumn columnumisteni;
            
            private global::System.Data.DataColumn columnixs_su_cil;
            
            private global::System.Data.DataColumn columnixs_su_do;
            
            private global::System.Data.DataColumn columns_schval;
            
            private global::System.Data.DataColumn columnuziv_sl_1;
            
            private global::System.Data.DataColumn columnuziv_sl_2;
            
            private global::System.Data.DataColumn columnuziv_sl_3;
            
            private global::System.Data.DataColumn columnuziv_sl_4;
            
            private global::System.Data.DataColumn columnuziv_sl_5;
            
            private global::System.Data.DataColumn columnskar_lhuta;
            
            private global::System.Data.DataColumn columnskar_znak;
            
            private global::System.Data.DataColumn columnrak;
            
            private global::System.Data.DataColumn columnepk;
            
            private global::System.Data.DataColumn columnepk_pri;
            
            private global::System.Data.DataColumn columnepk_vrac;
            
            private global::System.Data.DataColumn columnepk_stav_vyriz;
            
            private global::System.Data.DataColumn columnepk_pos_kladna;
            
            private global::System.Data.DataColumn columnepk_pos_zaporna;
            
            private global::System.Data.DataColumn columnepk_pos_nevyrizena;
            
            private global::System.Data.DataColumn columnepk_po_pozad_vyr;
            
            private global::System.Data.DataColumn columnskar_lhuta2;
            
            private global::System.Data.DataColumn columnpriz_poz_skar;
            
            private global::System.Data.DataColumn columnduvod_poz_skar;
            
            private global::System.Data.DataColumn columnpopis_spo_uda;
            
            private global::System.Data.DataColumn columnixs_spu;
            
            private global::System.Data.DataColumn columnrok_skartace;
            
            private global::System.Data.DataColumn columnrok_spo_uda;
            
            private global::System.Data.DataColumn columnskar_znak2;
            
            private global::System.Data.DataColumn columnpoc_listu;
            
            private global::System.Data.DataColumn columnpoc_stran;
            
            private global::System.Data.DataColumn columnpoc_kop;
            
            private global::System.Data.DataColumn columnpoc_priloh;
            
            private global::System.Data.DataColumn columnpoc_l_priloh;
            
            private global::System.Data.DataColumn columnwfldtrp_nazev;
            
            private global::System.Data.DataColumn columnixs_ext;
            
            private global::System.Data.DataColumn columnpriz_dupli;
            
            private global::System.Data.DataColumn columnrok_do_poz_skar;
            
            private global::System.Data.DataColumn columnzup_stav_sul;
            
            private global::System.Data.DataColumn columnpriz_skn;
            
            private global::System.Data.DataColumn columnstav_sul;
            
            private global::System.Data.DataColumn columnstav_ext_arch;
            
            private global::System.Data.DataColumn columnbarcode;
            
            private global::System.Data.DataColumn columnepk_moje;
            
            private global::System.Data.DataColumn columnepk_moje_vyriz;
            
            private global::System.Data.DataColumn columnpoc_vla_akt;
            
            private global::System.Data.DataColumn columnulozeno_nl_priloh;
            
            private global::System.Data.DataColumn columnstupen_utaj;
            
            private global::System.Data.DataColumn columnrezim_nakl;
            
            private global::System.Data.DataColumn columnulozeno_listu;
            
            private global::System.Data.DataColumn columnixs_obd;
            
            private global::System.Data.DataColumn columnpor_cislo_obd;
            
            private global::System.Data.DataColumn columndat_prenosu;
            
            private global::System.Data.DataColumn columndat_znepristupneni;
            
            private global::System.Data.DataColumn columnixs_skr;
            
            private global::System.Data.DataColumn columnrok_kon_spu;
            
            private global::System.Data.DataColumn columnid_ext_arch;
            
            private global::System.Data.DataColumn columnpriz_zob_zast;
            
            private global::System.Data.DataColumn columnext_akt_znacka;
            
            private global::System.Data.DataColumn columnixp_soucast;
            
            private global::System.Data.DataColumn columnixp_tss;
            
            private global::System.Data.DataColumn columnpriz_konflikt_ska;
            
            /// <summary>
            /// Every Column property from here on returns its field directly. There is no lookup in
            /// Columns and no null check, so the value reflects the field's current contents.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixpColumn {
                get {
                    return this.columnixp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn licColumn {
                get {
                    return this.columnlic;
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
            public global::System.Data.DataColumn ixs_vskColumn {
                get {
                    return this.columnixs_vsk;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixp_spisColumn {
                get {
                    return this.columnixp_spis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixp_topColumn {
                get {
                    return this.columnixp_top;
                }
            }
            
            /// <summary>
            /// Returns columnixp_spis_prir_, the field with the trailing underscore, even though
            /// the property name has none.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixp_spis_prirColumn {
                get {
                    return this.columnixp_spis_prir_;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_duv_delColumn {
                get {
                    return this.columntyp_duv_del;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_spisColumn {
                get {
                    return this.columnpriz_spis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_spisColumn {
                get {
                    return this.columntyp_spis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_fun_aktColumn {
                get {
                    return this.columnixs_fun_akt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_su_aktColumn {
                get {
                    return this.columnixs_su_akt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn akt_znackaColumn {
                get {
                    return this.columnakt_znacka;
                }
            }
            
            /// <summary>
            /// Like its neighbours, this returns the stored field as-is. Code that needs a column
            /// by name can use Columns instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cjColumn {
                get {
                    return this.columncj;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_distColumn {
                get {
                    return this.columnstav_dist;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_pisColumn {
                get {
                    return this.columnstav_pis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_pis_txtColumn {
                get {
                    return this.columnstav_pis_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_agColumn {
                get {
                    return this.columntyp_ag;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_ag_txtColumn {
                get {
                    return this.columntyp_ag_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn puvodColumn {
                get {
                    return this.columnpuvod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ktg_typColumn {
                get {
                    return this.columnktg_typ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_typColumn {
                get {
                    return this.columnixs_typ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_prijColumn {
                get {
                    return this.columns_prij;
                }
            }
            
            /// <summary>
            /// The s_-prefixed accessors in this stretch each map one-to-one to a field with the
            /// same suffix.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_sslColumn {
                get {
                    return this.columns_ssl;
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
            public global::System.Data.DataColumn misto_vznikuColumn {
                get {
                    return this.columnmisto_vzniku;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_sgnColumn {
                get {
                    return this.columns_sgn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_podColumn {
                get {
                    return this.columndat_pod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cs_akt_znackaColumn {
                get {
                    return this.columncs_akt_znacka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_view_sslColumn {
                get {
                    return this.columnpriz_view_ssl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uzoColumn {
                get {
                    return this.columnuzo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rokColumn {
                get {
                    return this.columnrok;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn status_pisColumn {
                get {
                    return this.columnstatus_pis;
                }
            }
            
            /// <summary>
            /// The four ele_ accessors return four separate fields. Editing one does not affect the
            /// others.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ele_nameColumn {
                get {
                    return this.columnele_name;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ele_ixbColumn {
                get {
                    return this.columnele_ixb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ele_velikostColumn {
                get {
                    return this.columnele_velikost;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ele_verzeColumn {
                get {
                    return this.columnele_verze;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_ulozColumn {
                get {
                    return this.columns_uloz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_ulozColumn {
                get {
                    return this.columndat_uloz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_odesColumn {
                get {
                    return this.columns_odes;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_vyrizColumn {
                get {
                    return this.columndat_vyriz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_su_wflColumn {
                get {
                    return this.columnixs_su_wfl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ele_ixs_uloColumn {
                get {
                    return this.columnele_ixs_ulo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_fun_wflColumn {
                get {
                    return this.columnixs_fun_wfl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_cjColumn {
                get {
                    return this.columnpriz_cj;
                }
            }
            
            /// <summary>
            /// dat_mpd0Column returns columndat_mpd0. The trailing digit is part of both names.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_mpd0Column {
                get {
                    return this.columndat_mpd0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_v_balikuColumn {
                get {
                    return this.columnpriz_v_baliku;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_zupColumn {
                get {
                    return this.columnixs_zup;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn st_utaj_idColumn {
                get {
                    return this.columnst_utaj_id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn st_utaj_id_origColumn {
                get {
                    return this.columnst_utaj_id_orig;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_rspColumn {
                get {
                    return this.columnpriz_rsp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_frm_gformColumn {
                get {
                    return this.columnixs_frm_gform;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_frm_gform_spiColumn {
                get {
                    return this.columnixs_frm_gform_spi;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_pis_spisColumn {
                get {
                    return this.columnstav_pis_spis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_cjColumn {
                get {
                    return this.columnixs_cj;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn umisteniColumn {
                get {
                    return this.columnumisteni;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_su_cilColumn {
                get {
                    return this.columnixs_su_cil;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_su_doColumn {
                get {
                    return this.columnixs_su_do;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_schvalColumn {
                get {
                    return this.columns_schval;
                }
            }
            
            /// <summary>
            /// The five uziv_sl_ properties differ only by their final digit. Each returns the
            /// field with the same digit, so check the number when editing any of them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uziv_sl_1Column {
                get {
                    return this.columnuziv_sl_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uziv_sl_2Column {
                get {
                    return this.columnuziv_sl_2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uziv_sl_3Column {
                get {
                    return this.columnuziv_sl_3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uziv_sl_4Column {
                get {
                    return this.columnuziv_sl_4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uziv_sl_5Column {
                get {
                    return this.columnuziv_sl_5;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn skar_lhutaColumn {
                get {
                    return this.columnskar_lhuta;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn skar_znakColumn {
                get {
                    return this.columnskar_znak;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rakColumn {
                get {
                    return this.columnrak;
                }
            }
            
            /// <summary>
            /// The epk_ accessors from here down each return a separate field, starting with the
            /// plain epk column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn epkColumn {
                get {
                    return this.columnepk;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn epk_priColumn {
                get {
                    return this.columnepk_pri;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn epk_vracColumn {
                get {
                    return this.columnepk_vrac;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn epk_stav_vyrizColumn {
                get {
                    return this.columnepk_stav_vyriz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn epk_pos_kladnaColumn {
                get {
                    return this.columnepk_pos_kladna;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn epk_pos_zapornaColumn {
                get {
                    return this.columnepk_pos_zaporna;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn epk_pos_nevyrizenaColumn {
                get {
                    return this.columnepk_pos_nevyrizena;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn epk_po_pozad_vyrColumn {
                get {
                    return this.columnepk_po_pozad_vyr;
                }
            }
            
            /// <summary>
            /// skar_lhuta2Column returns columnskar_lhuta2, a separate field from columnskar_lhuta,
            /// which skar_lhutaColumn returns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn skar_lhuta2Column {
                get {
                    return this.columnskar_lhuta2;
                }
            }
            
            /// <summary>
            /// Like the other accessors, this returns the field without checking whether it has
            /// been assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_poz_skarColumn {
                get {
                    return this.columnpriz_poz_skar;
                }
            }
        }
    }
}
